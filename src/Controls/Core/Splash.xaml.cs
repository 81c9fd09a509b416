/*
 * Startup window. On a single timer tick it either installs a copy into the documents folder or
 * runs the update check and opens the main window, then closes itself. Installing happens only
 * when versioninfo.xml is missing next to the executable, and when the program runs from a
 * removable drive the user is asked first. Any startup exception is appended to startingerror.log
 * and then rethrown.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.IO;
using System.Threading;
using LormeTec.Primero;
using LormeTec.Primero.Helpers;
using LormeTec.Primero.Properties;
using LormeTec.Primero.Updater;

namespace LormeTec.Primero.Controls.Core
{
    /// <summary>
    /// Interaktionslogik für Splash.xaml
    /// </summary>
    public partial class Splash : Window
    {
        /// <summary>
        /// Delays the startup work until after the constructor has returned, so the splash can
        /// appear before the work starts.
        /// </summary>
        readonly DispatcherTimer _dt = new DispatcherTimer();

        public Splash()
        {
            this.InitializeComponent();
            try
            {
                // Deletes MahApps.Metro.dll from the program folder unless a debugger is attached;
                // any failure is ignored.
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "MahApps.Metro.dll") && !Debugger.IsAttached) (AppDomain.CurrentDomain.BaseDirectory + "MahApps.Metro.dll").DeleteFile();
            }
            catch (Exception) { }
            _dt.Tick += new EventHandler(dT_Tick);
            _dt.Interval = new TimeSpan(0, 0, 0, 0, 150);
            _dt.Start();
        }

        void dT_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the tick run only once.
            _dt.Stop();
            //Do a bit logic
            try
            {
                var _installed = false;
                var _updateFileExists = File.Exists(AppDomain.CurrentDomain.BaseDirectory + "versioninfo.xml");
                // A missing versioninfo.xml counts as a first start; the drive letter of the
                // program folder decides whether to ask before installing.
                if (!_updateFileExists)
                {
                    if (new DriveInfo(AppDomain.CurrentDomain.BaseDirectory.Substring(0, 1)).DriveType == DriveType.Removable)
                    {
                        if (MessageBox.Show("Möchten Sie Primero auf Ihren Computer kopieren um künftig ohne USB Stick zu arbeiten?", "Installation", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes) == MessageBoxResult.Yes)
                        {
                            _installed = SystemTools.InstallToDocuments();
                        }
                    }
                    else _installed = SystemTools.InstallToDocuments();
                }
                // After an install nothing else runs here, and the splash just closes without
                // opening the main window.
                if (!_installed)
                {
                    // Writes the built-in default versioninfo.xml, for example after the user
                    // declined to install.
                    if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + "versioninfo.xml")) File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + "versioninfo.xml", Properties.Resources.versioninfo);
                    var _updateNeedet = false;
                    if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "versioninfo.xml"))
                    {
                        var _u = new Updater.Updater(new FileInfo(AppDomain.CurrentDomain.BaseDirectory + "versioninfo.xml"));
                        DataHub.ConfigFileVersion = _u._localConfig.Version.ToString();
                        _updateNeedet = _u.Check();
                    }
                    // If the updater reports that an update is needed, the main window is not
                    // opened and only the splash closes.
                    if (!_updateNeedet)
                    {
                        // Preloading DLLs runs on the thread pool while the main window is
                        // created.
                        ThreadPool.QueueUserWorkItem(App.PreLoadDlls);
                        LabelInfo.Content = "Startet...";
                        var _mw = new MainWindow();
                        _mw.Show();
                    }
                }
                //Close self
                Close();
            }
            catch (Exception M_Ex)
            {
                // The error is logged before rethrowing, so the cause is recorded even though the
                // exception still propagates.
                File.AppendAllText(AppDomain.CurrentDomain.BaseDirectory + "startingerror.log", "failed to start " + M_Ex.Message + "\r\n\r\n");
                throw;
            }

        }
    }
}
