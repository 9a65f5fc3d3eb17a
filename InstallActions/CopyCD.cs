/*
 * At install time, copies the full contents of an inserted CD or removable drive into a "CD
 * Contents" folder, and deletes that folder at uninstall time. Install finds the source drive with
 * GetCDDirectory, creates the destination folder, then fills it using the recursive CopyFiles.
 * Install and Uninstall build the folder path the same way, from the parent of the directory that
 * holds this assembly, so the two must stay in step or uninstall will miss the copied folder.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Collections;
using System.Configuration.Install;
using System.Reflection;

namespace InstallActions
{
    [RunInstaller(true)]
    public class CopyCD : Installer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CopyCD()
        {
            InitializeComponent();
        }
        public override void Uninstall(IDictionary savedState)
        {
            base.Uninstall(savedState);
            Assembly executingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            FileInfo info = new FileInfo(executingAssembly.Location);
            // For example, an assembly at C:\App\bin\x.dll gives C:\App, so the folder is
            // C:\App\CD Contents.
            DirectoryInfo installDir = info.Directory.Parent;
            string cdPath = installDir.FullName + "\\CD Contents";
            DirectoryInfo destination = new DirectoryInfo(cdPath);
            // Deletes the whole tree; a folder that is already gone leaves nothing to delete.
            if (destination.Exists) destination.Delete(true);
        }
        protected override void OnCommitted(IDictionary savedState)
        {
            base.OnCommitted(savedState);
        }
        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);
            DirectoryInfo destination = null;
            try
            {
                // When no drive qualifies, this returns null. The destination folder is still
                // created, and CopyFiles then throws inside this try.
                DirectoryInfo cdInfo = GetCDDirectory();
                Assembly executingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                FileInfo info = new FileInfo(executingAssembly.Location);
                DirectoryInfo installDir = info.Directory.Parent;
                string duplicatedCDPath = installDir.FullName + "\\CD Contents";
                destination = new DirectoryInfo(duplicatedCDPath);
                // Create does nothing if the folder already exists.
                destination.Create();
                CopyFiles(cdInfo, destination);
            }
            catch (Exception ex)//Don't not install the program if we can't read the CD
            {
                Console.WriteLine(ex.Message);
            }

        }
        /// <summary>
        /// Copies depth-first: first the files at this level, overwriting any existing copies, then
        /// each subfolder in turn. Each copy has its read-only flag cleared, because files copied
        /// from a CD keep that attribute and it would block later overwrites and the recursive
        /// delete in Uninstall.
        /// </summary>
        private void CopyFiles(DirectoryInfo source, DirectoryInfo destination)
        {
            string newPath;
            FileInfo[] files = source.GetFiles();
            foreach (FileInfo file in files)
            {
                newPath = destination.FullName + "\\" + file.Name;
                file.CopyTo(newPath, true);
                FileInfo newFile = new FileInfo(newPath);
                newFile.IsReadOnly = false;
            }
            DirectoryInfo[] directories = source.GetDirectories();
            foreach (DirectoryInfo directory in directories)
            {
                // If the subfolder already exists, CreateSubdirectory returns it rather than
                // failing.
                DirectoryInfo newDestination = destination.CreateSubdirectory(directory.Name);
                CopyFiles(directory, newDestination);
            }

        }
        /// <summary>
        /// Returns the root of the first ready optical or removable drive, in the order GetDrives
        /// lists them, whose root holds Setup.exe; otherwise returns null. Drives that are not
        /// ready, such as an empty tray, are skipped.
        /// </summary>
        private DirectoryInfo GetCDDirectory()
        {
            DirectoryInfo CD = null;
            DriveInfo[] drives = DriveInfo.GetDrives();
            foreach (DriveInfo drive in drives)
            {
                if (drive.IsReady)
                {
                    if (drive.DriveType == DriveType.CDRom || drive.DriveType == DriveType.Removable)
                    {
                        CD = drive.RootDirectory;
                        FileInfo[] cdFiles = CD.GetFiles("Setup.exe");
                        if (cdFiles.Length > 0) break;
						// Reset so that a drive without Setup.exe is not returned when it is the
						// last one checked.
						CD = null;
					}
				}
			}
			return CD;
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
	}
}
