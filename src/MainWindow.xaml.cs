/*
 * Copies, moves or lists files from a chosen source folder into a chosen target folder, and
 * deletes empty subfolders under the source. Each button handler reads its settings straight from
 * the window's text boxes, radio buttons and checkbox. Copy, move and list first pass pathOK, then
 * collect paths either from the source folder alone (using the pattern in ext_txt) or recursively
 * through listFiles. Each file is handled in its own try, so one failure does not stop the rest.
 * Progress and errors go through write_to_error_file, which appends to Info.txt in the folder
 * named by target_txt, and each run ends with a count in a message box and a summary line in that
 * log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;

namespace FileMover
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets the user pick the source folder. On Cancel the box is reset to the placeholder text
        /// 'Source Directory', which pathOK treats the same as an empty box. Any other dialog
        /// result leaves the current text unchanged.
        /// </summary>
        private void browse1_bttn_Click(object sender, RoutedEventArgs e)
        {

            FolderBrowserDialog dlg = new FolderBrowserDialog();

            DialogResult result = dlg.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                source_txt.Text = dlg.SelectedPath;
            }
            else if (result == System.Windows.Forms.DialogResult.Cancel)
            {
                source_txt.Text = "Source Directory";
            }

        }
        /// <summary>
        /// Same as the source picker, but for target_txt, with 'Target Directory' as the
        /// placeholder that pathOK rejects.
        /// </summary>
        private void browse2_bttn_Click(object sender, RoutedEventArgs e)
        {

            FolderBrowserDialog dlg = new FolderBrowserDialog();

            DialogResult result = dlg.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                target_txt.Text = dlg.SelectedPath;
            }
            else if (result == System.Windows.Forms.DialogResult.Cancel)
            {
                target_txt.Text = "Target Directory";
            }
        }

        /// <summary>
        /// Runs the copy or move. Scope comes from sourceDir_rd (top folder only) versus subDir_rd
        /// (recursive), and mode from copy_rd versus move_rd; rename_ckbox is read only in the
        /// recursive case. In the top-folder case, move is chosen whenever copy_rd is not checked.
        /// In the recursive case, move_rd must itself be checked. If neither scope radio is
        /// checked, nothing happens after validation.
        /// </summary>
        private void go_bttn_Click(object sender, RoutedEventArgs e)
        {
            if (pathOK(GetSource(), GetTarget()))
            {
                try
                {

                    DirectoryInfo d = new DirectoryInfo(source_txt.Text);

                    int filecount;
                    filecount = 0;
                    // Parent is null only for a root, such as a drive. The warning is
                    // informational only and processing continues.
                    if (d.Parent == null)
                    {
                        System.Windows.MessageBox.Show("I noticed this is a parent directory, please note that it may take longer for your files to process if your directory contains a large amount of files.");
                    }

                    //If only the current directory IS CHECKED....
                    if (sourceDir_rd.IsChecked == true)
                    {
                        string filename;
                        string sourceFile;
                        string targetFile;
                        string extensions;

                        extensions = ext_txt.Text;
                        // ext_txt is used as a search pattern, for example '*.txt'. Only files
                        // directly inside the source match; subfolders are not entered here.
                        string[] sourceDirectoryFiles = Directory.GetFiles(GetSource(), extensions);

                        if (copy_rd.IsChecked == true)
                        {
                            for (int i = 0; i < sourceDirectoryFiles.Length; i++)
                            {
                                try
                                {
                                    FileInfo fileExist = new FileInfo(sourceDirectoryFiles[i]);
                                    filename = fileExist.Name;
                                    sourceFile = sourceDirectoryFiles[i];
                                    // The target keeps only the file name, so any folder layout is
                                    // not reproduced. File.Copy here does not overwrite: a
                                    // same-named file already in the target makes it throw, the
                                    // message is logged and the file is not counted.
                                    targetFile = GetTarget() + "\\" + filename;

                                    System.IO.File.Copy(sourceFile, targetFile);

                                    // The source path is logged only after the copy has succeeded,
                                    // so the log lists exactly the counted files.
                                    write_to_error_file(sourceDirectoryFiles[i]);

                                    filecount++;
                                }
                                catch (Exception inner_e)
                                {
                                    write_to_error_file(inner_e.Message);
                                    continue;
                                }


                            }
                            // The separator and summary go to the log only when at least one file
                            // went through; a zero count produces just the message box.
                            if (filecount == 0)
                            {
                                System.Windows.MessageBox.Show("No files were copied.");
                            }
                            else if (filecount == 1)
                            {
                                System.Windows.MessageBox.Show(filecount + " file was copied successfully.");
                                write_to_error_file(" ------------------------------");
                                write_to_error_file(filecount + " file was copied successfully.");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show(filecount + " files were copied successfully.");
                                write_to_error_file(" ------------------------------");
                                write_to_error_file(filecount + " files were copied successfully.");
                            }
                        }

                        else
                        {
                            for (int i = 0; i < sourceDirectoryFiles.Length; i++)
                            {
                                try
                                {
                                    FileInfo fileExist = new FileInfo(sourceDirectoryFiles[i]);
                                    filename = fileExist.Name;
                                    sourceFile = sourceDirectoryFiles[i];
                                    targetFile = GetTarget() + "\\" + filename;

                                    // File.Move also fails when the target name is taken, so such
                                    // a file stays in the source and only its error message is
                                    // logged.
                                    System.IO.File.Move(sourceFile, targetFile);

                                    write_to_error_file(sourceDirectoryFiles[i]);

                                    filecount++;
                                }
                                catch (Exception inner_e)
                                {
                                    write_to_error_file(inner_e.Message);
                                    continue;
                                }
                            }
                            if (filecount == 0)
                            {
                                System.Windows.MessageBox.Show("No files were moved.");
                            }
                            else if (filecount == 1)
                            {
                                System.Windows.MessageBox.Show(filecount + " file was moved successfully.");
                                write_to_error_file(" ------------------------------");
                                write_to_error_file(filecount + " file was moved successfully.");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show(filecount + " files were moved successfully.");
                                write_to_error_file(" ------------------------------");
                                write_to_error_file(filecount + " files were moved successfully.");
                            }

                        }

                    }

                    //If subdirectories IS CHECKED....
                    else if (subDir_rd.IsChecked == true)
                    {
                        string filename;
                        string targetFile;

                        //This list holds file path's inside source directory and the subdirectories
                        List<string> files = new List<string>();
                        // listFiles fills files in place and returns that same list, so array is a
                        // snapshot holding the same paths. The rename branches walk array, while
                        // the plain branches walk files.
                        string[] array = listFiles(GetSource(), files).ToArray();

                        if (copy_rd.IsChecked == true)
                        {
                            // Renaming gives a numbered name to each file whose name already
                            // exists in the target, instead of letting the copy fail.
                            if (rename_ckbox.IsChecked == true)
                            {
                                string targetTemp = "";
                                int tempCount = 0;

                                for (int i = 0; i <= array.Length-1; i++)
                                {

                                    try
                                    {
                                        FileInfo fileExist = new FileInfo(array[i]);
                                        filename = fileExist.Name;

                                        // Every subfolder flattens into the one target folder, so
                                        // same-named files from different subfolders collide at
                                        // this path.
                                        targetFile = GetTarget() + "\\" + filename;

                                        //If file to be copied already exist in destination, change name to add a number at the end.
                                        if (System.IO.File.Exists(targetFile) == true)
                                        {
                                            // targetTemp remembers the last colliding path. A
                                            // repeat of it bumps tempCount, while a new colliding
                                            // name restarts at 0. Example: with 'a.txt' already in
                                            // the target and two more 'a.txt' arriving in a row,
                                            // the first becomes 'a_0.txt' and the second
                                            // 'a_1.txt'.
                                            if (targetTemp != targetFile)
                                            {
                                                tempCount = 0;
                                                targetTemp = targetFile;
                                            }
                                            else if (targetTemp == targetFile)
                                            {
                                                tempCount = tempCount + 1;
                                            }


                                            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(targetFile);
                                            string fileExtension = Path.GetExtension(targetFile);
                                            string newFileName = GetTarget() + "\\" + fileNameWithoutExtension + "_" + tempCount + fileExtension;
                                            
                                            //If newFileName already exists
                                            while (System.IO.File.Exists(newFileName))
                                            {
                                                // Because tempCount resets when another name
                                                // collides in between, a later repeat can restart at
                                                // a suffix already on disk. This loop steps past it;
                                                // for example, if 'a_0.txt' exists, the next try is
                                                // 'a_1.txt'.
                                                tempCount = tempCount + 1;
                                                newFileName = GetTarget() + "\\" + fileNameWithoutExtension + "_" + tempCount + fileExtension;
                                            }

                                            System.IO.File.Copy(array[i], newFileName); //copy the file.

                                            write_to_error_file(array[i]);
                                            filecount++;
                                        }

                                        //If file to be copied does not already exist in destination
                                        if(System.IO.File.Exists(targetFile) == false)
                                        {
                                            // Reached only when no file of that name was in the
                                            // target. After a renamed copy above, targetFile still
                                            // exists, so this block is skipped and the file is not
                                            // copied twice.
                                            System.IO.File.Copy(array[i], targetFile); //copy the file.

                                            write_to_error_file(array[i]);
                                            filecount++;
                                        }
                                    }
                                    catch (Exception inner_e)
                                    {
                                        write_to_error_file(inner_e.Message);
                                        continue;
                                    }



                                }
                            }

                            else
                            {
                                // Without renaming, the first file of each name wins. Later
                                // same-named files fail in File.Copy and are only logged.
                                foreach (string path in files)
                                {

                                    try
                                    {
                                        FileInfo fileExist = new FileInfo(path);
                                        filename = fileExist.Name;
                                        targetFile = GetTarget() + "\\" + filename;

                                        System.IO.File.Copy(path, targetFile);

                                        write_to_error_file(path);
                                        filecount++;
                                    }
                                    catch (Exception inner_e)
                                    {
                                        write_to_error_file(inner_e.Message);
                                        continue;
                                    }



                                }
                            }

                            if (filecount == 0)
                            {
                                System.Windows.MessageBox.Show("No files were copied.");
                            }
                            else if (filecount == 1)
                            {
                                System.Windows.MessageBox.Show(filecount + " file was copied successfully.");
                                write_to_error_file(" ------------------------------");
                                write_to_error_file(filecount + " file was copied successfully.");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show(filecount + " files were copied successfully.");
                                write_to_error_file(" ------------------------------");
                                write_to_error_file(filecount + " files were copied successfully.");
                            }
                        }


                        //Move files insted.
                        else if (move_rd.IsChecked == true)
                        {
                            // Uses the same numbered-suffix scheme as the copy branch, but
                            // File.Move takes each original out of its subfolder.
                            if (rename_ckbox.IsChecked == true)
                            {
                                string targetTemp = "";
                                int tempCount = 0;

                                for (int i = 0; i <= array.Length-1; i++)
                                {
                                    try
                                    {
                                        FileInfo fileExist = new FileInfo(array[i]);
                                        filename = fileExist.Name;

                                        targetFile = GetTarget() + "\\" + filename;

                                        //If file to be moved already exist in destination, change name to add a number at the end
                                        if (System.IO.File.Exists(targetFile) == true)
                                        {
                                            // Same counter rule as the copy branch: the suffix
                                            // continues for a repeat of the last colliding path
                                            // and restarts at 0 for a new one.
                                            if (targetTemp != targetFile)
                                            {
                                                tempCount = 0;
                                                targetTemp = targetFile;
                                            }
                                            else if (targetTemp == targetFile)
                                            {
                                                tempCount = tempCount + 1;
                                            }


                                            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(targetFile);
                                            string fileExtension = Path.GetExtension(targetFile);
                                            string newFileName = GetTarget() + "\\" + fileNameWithoutExtension + "_" + tempCount + fileExtension;

                                            //If newFileName already exists
                                            while (System.IO.File.Exists(newFileName))
                                            {
                                                tempCount = tempCount + 1;
                                                newFileName = GetTarget() + "\\" + fileNameWithoutExtension + "_" + tempCount + fileExtension;
                                            }

                                            System.IO.File.Move(array[i], newFileName); //Move the file.

                                            write_to_error_file(array[i]);
                                            filecount++;
                                        }

                                        //If file to be moved does not already exist in destination
                                        if (System.IO.File.Exists(targetFile) == false)
                                        {
                                            // Reached only when the name was free. After a renamed
                                            // move above, targetFile still exists, so this second
                                            // move is skipped.
                                            System.IO.File.Move(array[i], targetFile); //Move the file.

                                            write_to_error_file(array[i]);
                                            filecount++;
                                        }
                                    }
                                    catch (Exception inner_e)
                                    {
                                        write_to_error_file(inner_e.Message);
                                        continue;
                                    }
                                }
                            }

                            else
                            {
                                // Without renaming, a same-named file already in the target makes
                                // File.Move throw, and the source file stays where it was.
                                foreach (string path in files)
                                {

                                    try
                                    {
                                        FileInfo fileExist = new FileInfo(path);
                                        filename = fileExist.Name;
                                        targetFile = GetTarget() + "\\" + filename;


                                        System.IO.File.Move(path, targetFile);

                                        write_to_error_file(path);
                                        filecount++;

                                    }
                                    catch (Exception inner_e)
                                    {
                                        write_to_error_file(inner_e.Message);
                                        continue;
                                    }
                                }
                            }

                            if (filecount == 0)
                            {
                                System.Windows.MessageBox.Show("No files were moved.");
                            }
                            else if (filecount == 1)
                            {
                                System.Windows.MessageBox.Show(filecount + " file was moved successfully.");
                                write_to_error_file(" ------------------------------");
                                write_to_error_file(filecount + " file was moved successfully.");
                            }
                            else
                            {
                                System.Windows.MessageBox.Show(filecount + " files were moved successfully.");
                                write_to_error_file(" ------------------------------");
                                write_to_error_file(filecount + " files were moved successfully.");
                            }


                        }


                    }


                }
                catch (Exception e2)
                {
                    // Catches errors raised outside the per-file try blocks, such as
                    // Directory.GetFiles rejecting the folder or pattern, and anything thrown
                    // while a per-file error was being logged.
                    System.Windows.MessageBox.Show("Exeption at Main " + e2.Message);
                    write_to_error_file(e2.Message);
                }
            }

        }


        //Method to return source directory
        private string GetSource()
        {
            // Returns the raw text, which may still be the placeholder; callers check it through
            // pathOK or Directory.Exists before use.
            return source_txt.Text;
        }

        //Method to return target directory
        private string GetTarget()
        {
            return target_txt.Text;
        }

        /// <summary>
        /// Reads source_txt and target_txt directly; the callers pass the same values. Returns true
        /// only when both folders exist. Otherwise it shows one prompt, checking the source before
        /// the target, and resets an empty box to its placeholder.
        /// </summary>
        private bool pathOK(string source, string destination)
        {
            string sourceThere;
            string targetThere;
            sourceThere = source_txt.Text;
            targetThere = target_txt.Text;

            // Because == binds tighter than &&, this is true only when both directories exist.
            if (System.IO.Directory.Exists(sourceThere) && System.IO.Directory.Exists(targetThere) == true)
            {
                return true;
            }
            else if (string.IsNullOrEmpty(sourceThere) == true || sourceThere == "Source Directory")
            {
                System.Windows.MessageBox.Show("Select Source Directory.");
                source_txt.Text = "Source Directory";
                return false;
            }
            else if (string.IsNullOrEmpty(targetThere) == true || targetThere == "Target Directory")
            {
                // Also reached with a typed but nonexistent source: for example, 'C:\nope' with
                // the target still 'Target Directory' gives the destination prompt, not the source
                // one.
                System.Windows.MessageBox.Show("Select Destination Directory.");
                target_txt.Text = "Target Directory";
                return false;
            }
            else
            {
                // Reached when both boxes hold real text but at least one of those folders does
                // not exist.
                System.Windows.MessageBox.Show("Please select a valid directory.");
                return false;
            }

        }
        //This method take all files recursively...
        private List<string> listFiles(string path, List<string> files)
        {
            // Files matching ext_txt in path are added first, then each subfolder is visited in
            // turn. The list therefore comes out depth-first, with a folder's own files before its
            // subfolders' files.
            string extensions;
            extensions = ext_txt.Text;

            // One try covers a whole folder. If listing it fails, the message is logged and that
            // branch stops, but files already added remain. Each recursive call catches its own
            // errors, so the parent still goes on to the next sibling.
            try
            {
                Directory.GetFiles(path, extensions).ToList()
                    .ForEach(s => //Where s is File Path...
                    {
                        files.Add(s);
                    });

                Directory.GetDirectories(path).ToList()
                 .ForEach(s => //Where s is Directory Path...
                 {
                     listFiles(s, files);
                 });

            }

            catch (UnauthorizedAccessException uAEx)
            {
                write_to_error_file(uAEx.Message);
            }
            catch (Exception inner_e)
            {
                write_to_error_file(inner_e.Message);
            }

            // Returns the same list that was passed in, now filled in place.
            return files;

        }

        /// <summary>
        /// Appends one line to Info.txt in the target folder and opens a dated header block on the
        /// first write of each day. Only DirectoryNotFoundException is caught here; any other
        /// exception passes to the caller.
        /// </summary>
        private void write_to_error_file(string fromError)
        {


            try
            {
                // A new log starts with a header stamped with the current date and time.
                // File.AppendText creates the file when it is missing.
                if (System.IO.File.Exists(GetTarget() + "\\Info.txt") == false)
                {
                    StreamWriter sw = System.IO.File.AppendText(GetTarget() + "\\Info.txt");
                    sw.WriteLine("------ Hello -------------------- Date/Time: " + DateTime.Now.ToString() + " --------------------");
                    sw.WriteLine(fromError);
                    sw.Close();
                }
                else if (System.IO.File.Exists(GetTarget() + "\\Info.txt") == true)
                {
                    DateTime lastModified;
                    // A last write time earlier than today's midnight means the log has not been
                    // touched today, so a fresh header is written before the line.
                    lastModified = System.IO.File.GetLastWriteTime(GetTarget() + "\\Info.txt");

                    //If the file has not been modified today.
                    if (lastModified < DateTime.Today)
                    {
                        //Write a print header with hello and date/time.
                        StreamWriter sw = System.IO.File.AppendText(GetTarget() + "\\Info.txt");
                        sw.WriteLine("------ Hello -------------------- Date/Time: " + DateTime.Now.ToString() + " --------------------");
                        sw.WriteLine(fromError);
                        sw.Close();
                    }
                    //Else if the file has been modified today, just continue writing.
                    else
                    {
                        // Writes on the same day append the line with no header.
                        StreamWriter w = System.IO.File.AppendText(GetTarget() + "\\Info.txt");
                        w.WriteLine(fromError);
                        w.Close();
                    }
                }

            }
            catch (DirectoryNotFoundException directoryErr)
            {
                // Typically seen when target_txt does not name an existing folder; the message box
                // is the only report, since there is nowhere to log it.
                System.Windows.MessageBox.Show(directoryErr.Message);
            }
        }

        /// <summary>
        /// Walks the tree below startLocation and deletes each folder left with no subfolders and
        /// no non-hidden files. startLocation itself is never deleted.
        /// </summary>
        private void processEmptyDirectory(string startLocation)
        {
            // A failure in one subfolder is logged and the loop moves on to the next sibling.
            foreach (var directory in Directory.GetDirectories(startLocation))
            {
                try{
                    // Children are handled before their parent is tested. A folder whose only
                    // contents were empty subfolders is therefore empty by the time it is checked,
                    // and goes in the same pass.
                    processEmptyDirectory(directory);//Recursively call process directory method.

                    DirectoryInfo di = new DirectoryInfo(directory);//gain directory info for this directory
                    FileInfo[] files = di.GetFiles();//get all the files in di;

                    //This query returns only non-hidden files.
                    var fileQuery = from file in files
                                    let f = file
                                    where (file.Attributes & FileAttributes.Hidden) == 0
                                    select f;
                    // count only serves as a flag, set to 1 if at least one non-hidden file is
                    // present.
                    int count = 0;
                    foreach (var fi in fileQuery)
                    {
                        count = 1;
                    }

                    // A folder holding only hidden files counts as empty. Directory.Delete with
                    // recursive set to true removes those hidden files along with it.
                    if (count == 0 && Directory.GetDirectories(directory).Length == 0)
                    {

                        Directory.Delete(directory, true);
                    }
                }
                catch(UnauthorizedAccessException uAEx){
                    write_to_error_file(uAEx.Message);
                }
                catch (Exception inner_e)
                {
                    write_to_error_file(inner_e.Message);
                }   
            }
        }

        private void emptyDir_bttn_Click(object sender, RoutedEventArgs e)
        {

            // Needs only the source folder. Errors are still logged against whatever target_txt
            // currently holds.
            if (System.IO.Directory.Exists(GetSource()))
            {
                processEmptyDirectory(GetSource());
                // 'Done!' is shown whether or not anything was deleted or failed.
                System.Windows.MessageBox.Show("Done!");
            }
            else
            {
                System.Windows.MessageBox.Show("Please select a valid directory.");
            }

        }



        /// <summary>
        /// Writes matching file paths to Info.txt without touching the files, using the same scope
        /// radios and ext_txt pattern as the copy and move handler. It then opens the log when
        /// anything was listed. The copy, move and rename settings play no part here.
        /// </summary>
        private void list_bttn_Click(object sender, RoutedEventArgs e)
        {

            if (pathOK(GetSource(), GetTarget()))
            {
                try
                {

                    int filecount;
                    filecount = 0;

                    //If only the current directory IS CHECKED....
                    if (sourceDir_rd.IsChecked == true)
                    {
                        string extensions;

                        extensions = ext_txt.Text;
                        // Top-folder scope only; files in subfolders are not listed.
                        string[] sourceDirectoryFiles = Directory.GetFiles(GetSource(), extensions);


                        for (int i = 0; i < sourceDirectoryFiles.Length; i++)
                        {
                            try
                            {
                                // filecount counts paths written to the log. If writing one fails,
                                // the error handling runs and that path is not counted.
                                write_to_error_file(sourceDirectoryFiles[i]);

                                filecount++;
                            }
                            catch (Exception inner_e)
                            {
                                write_to_error_file(inner_e.Message);
                                continue;
                            }


                        }
                        if (filecount == 0)
                        {
                            System.Windows.MessageBox.Show("No files were found.");
                        }
                        else if (filecount == 1)
                        {
                            System.Windows.MessageBox.Show(filecount + " file was listed successfully.");
                            write_to_error_file(" ------------------------------");
                            write_to_error_file(filecount + " file was listed successfully.");
                            // Process.Start is given the log path itself, so the system opens it
                            // with whatever program is associated with that file type.
                            System.Diagnostics.Process.Start(GetTarget() + "\\Info.txt");
                        }
                        else
                        {
                            System.Windows.MessageBox.Show(filecount + " files were listed successfully.");
                            write_to_error_file(" ------------------------------");
                            write_to_error_file(filecount + " files were listed successfully.");
                            System.Diagnostics.Process.Start(GetTarget() + "\\Info.txt");
                        }

                    }

                    //If subdirectories IS CHECKED....
                    else if (subDir_rd.IsChecked == true)
                    {
                        //This list holds file path's inside source directory and the subdirectories
                        List<string> files = new List<string>();
                        // The return value is ignored, since listFiles fills files in place.
                        listFiles(GetSource(), files);



                        foreach (string path in files)
                        {

                            try
                            {
                                write_to_error_file(path);
                                filecount++;

                            }
                            catch (Exception inner_e)
                            {
                                write_to_error_file(inner_e.Message);
                                continue;
                            }
                        }


                        // When nothing was found, the log gets no summary line and is not opened.
                        if (filecount == 0)
                        {
                            System.Windows.MessageBox.Show("No files were found.");
                        }
                        else if (filecount == 1)
                        {
                            System.Windows.MessageBox.Show(filecount + " file was listed successfully.");
                            write_to_error_file(" ------------------------------");
                            write_to_error_file(filecount + " file was listed successfully.");
                            System.Diagnostics.Process.Start(GetTarget() + "\\Info.txt");
                        }
                        else
                        {
                            System.Windows.MessageBox.Show(filecount + " files were listed successfully.");
                            write_to_error_file(" ------------------------------");
                            write_to_error_file(filecount + " files were listed successfully.");
                            System.Diagnostics.Process.Start(GetTarget() + "\\Info.txt");
                        }

                    }


                }
                catch (Exception e2)
                {
                    // Catches errors from the top-folder GetFiles call and from logging inside the
                    // per-path catch blocks. They are reported in a message box and, where
                    // possible, logged.
                    System.Windows.MessageBox.Show("Exeption at Main " + e2.Message);
                    write_to_error_file(e2.Message);
                }
            }

        }




    }
}
