using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;

namespace LormeTec.Primero.Helpers
{
    /// <summary>
    /// Installing the program folder into the user's documents or onto a USB stick, and its
    /// shortcut on the desktop.
    /// </summary>
    public static class SystemTools
    {
        private const string FolderName = "Primero";

        private static string ProgramFolder
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar); }
        }

        private static string ProgramFile
        {
            get { return Assembly.GetEntryAssembly().Location; }
        }

        /// <summary>
        /// Copies the program folder into the user's documents and starts the copy; false when the
        /// program already runs from there or the copy fails, and then a folder this install
        /// made is removed again, an existing installation kept.
        /// </summary>
        public static bool InstallToDocuments()
        {
            var target = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), FolderName);
            if (string.Equals(Path.GetFullPath(target), ProgramFolder, StringComparison.OrdinalIgnoreCase))
                return false;
            var existed = Directory.Exists(target);
            try
            {
                CopyFolder(ProgramFolder, target);
                Process.Start(Path.Combine(target, Path.GetFileName(ProgramFile)));
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                if (!existed)
                    target.DeleteDirectory();
                return false;
            }
        }

        /// <summary>
        /// Puts a shortcut to the program on the desktop.
        /// </summary>
        public static void CreateShortCut()
        {
            var link = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), FolderName + ".url");
            File.WriteAllText(link, "[InternetShortcut]\r\nURL=" + new Uri(ProgramFile).AbsoluteUri + "\r\nIconIndex=0\r\nIconFile=" + ProgramFile + "\r\n");
        }

        /// <summary>
        /// Copies the program folder, without this workstation's settings, version information
        /// and cache, onto the first removable drive and says where, or that there is none.
        /// </summary>
        public static void CopyToUSB()
        {
            var drive = DriveInfo.GetDrives().FirstOrDefault(d => d.DriveType == DriveType.Removable && d.IsReady);
            if (drive == null)
            {
                MessageBox.Show("Es wurde kein USB-Stick gefunden.", DataHub.MessageboxHeader, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            var target = Path.Combine(drive.RootDirectory.FullName, FolderName);
            CopyFolder(ProgramFolder, target, "settings.xml", "versioninfo.xml", "Cache");
            MessageBox.Show("Das Programm wurde nach " + target + " kopiert.", DataHub.MessageboxHeader, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>
        /// Copies the folder with its subfolders, but for the files and folders named to leave out.
        /// </summary>
        private static void CopyFolder(string source, string target, params string[] leaveOut)
        {
            Func<string, bool> copied = x => !leaveOut.Contains(Path.GetFileName(x), StringComparer.OrdinalIgnoreCase);
            Directory.CreateDirectory(target);
            foreach (var file in Directory.GetFiles(source).Where(copied))
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)), true);
            foreach (var folder in Directory.GetDirectories(source).Where(copied))
                CopyFolder(folder, Path.Combine(target, Path.GetFileName(folder)));
        }
    }
}
