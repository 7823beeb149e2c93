using System.Windows;

namespace FileMover
{
    public partial class App : Application
    {
    }
}
