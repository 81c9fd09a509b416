/*
 * Main window code-behind that starts the client, logs in, loads shared reference data into
 * DataHub, imports CAD part files into jobs and hosts a stack of modal overlay controls. The
 * constructor loads settings, prepares the cache folders, starts watching an import folder and
 * calls Startup, which logs in on a worker thread and then loads materials, reject reasons, part
 * states, translations and news in parallel before choosing the first view. ImportParts copies and
 * splits source files into TempPath\Import and queues them in _fileToImport; ImportPart then takes
 * one file at a time into a modal import control and uses a 200 ms timer to start the next one
 * until the queue is empty. NavigateTo and GoBackward add and remove overlays on modalGrid in step
 * with _backFunctions, so each NavigateTo has to be matched by exactly one GoBackward.
 * _functionMessage is shared between settings calls, Login and the loaders, and Startup reads it
 * to decide whether to continue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using MahApps.Metro.Controls;
using LormeTec.Primero.Controls.CADIntegration;
using LormeTec.Primero.Controls.Core;
using LormeTec.Primero.Controls.CostEntities;
using LormeTec.Primero.Controls.Jobs;
using LormeTec.Primero.Controls.Part;
using LormeTec.Primero.Helpers;
using LormeTec.Primero.PrimeroCloud;
using LormeTec.Primero.Shared;
using devDept.Eyeshot.Entities;
using Microsoft.Win32;

namespace LormeTec.Primero
{
    public partial class MainWindow : IModalService
    {
        /// <summary>
        /// Shared status text. Login sets it to "OK" first and the Load* methods overwrite it only
        /// when they fail, so after Startup's parallel loads any value other than "OK" means at
        /// least one step failed; if several fail, the last one to write wins. AppSettings.Load and
        /// Save use an empty string for success instead, so what the value means depends on which
        /// call wrote it last.
        /// </summary>
        private string _functionMessage;
        /// <summary>
        /// Static handle to this window, set in the constructor; the import-folder handler reaches
        /// activeControl and ImportParts through it.
        /// </summary>
        public static MainWindow Instance;
        /// <summary>
        /// Paths of staged temp copies waiting for ImportPart. ImportParts fills it and each
        /// ImportPart call dequeues one entry. It is replaced with an empty queue when the user
        /// chooses to stop a batch after skipping a part.
        /// </summary>
        public Queue<string> _fileToImport = new Queue<string>();
        /// <summary>
        /// Timer that starts the next ImportPart after an import overlay closes. ImportPart stops
        /// it and sets it to null, and the back callback creates a new one for each step.
        /// </summary>
        private DispatcherTimer _fileImportDispatcherTimer = new DispatcherTimer();
        /// <summary>
        /// Watches Cache\ImportMonitor for *.cadxml files dropped by a CAD integration. The handler
        /// disables event raising while it processes a file.
        /// </summary>
        private FileSystemWatcher fswImportRemoteFiles;
        /// <summary>
        /// Job id carried from ImportPart to the timer tick, so every file of one batch is imported
        /// into the same job.
        /// </summary>
        private Guid _fileImportJobId;
        /// <summary>
        /// One back callback per overlay in modalGrid. NavigateTo pushes and GoBackward pops, so
        /// the top of the stack always belongs to the topmost overlay.
        /// </summary>
        private readonly Stack<BackNavigationEventHandler> _backFunctions = new Stack<BackNavigationEventHandler>();
        /// <summary>
        /// True while the side menu is closed. ButtonMenu_Click toggles it and CloseMenu sets it
        /// back to true.
        /// </summary>
        private bool _stateClosed = true;

        public MainWindow()
        {
            // Everything is inside one try: any exception shows an error box and, when settings
            // were loaded and TempPath exists, is appended to errorlog_primero.txt. The window
            // still opens, but later steps such as the watcher or the background tasks may not
            // have run.
            try
            {
                InitializeComponent();
                Instance = this;
                GlobalServices.ModalService = this;

                // A primary working area wider than 3700 px puts the window on the right half at
                // full height. For example, a 3840x2100 working area gives Left=1920, Width=1920,
                // Height=2100; anything narrower opens maximized.
                var workingRectangle = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
                if (workingRectangle.Width > 3700)
                {
                    Left = workingRectangle.Width / 2;
                    Top = 0;
                    Height = workingRectangle.Height;
                    Width = workingRectangle.Width / 2;
                }
                else
                {
                    WindowState = WindowState.Maximized;
                }

                // SetBusyIndicator only posts the change to the dispatcher, so the ring appears
                // when the UI thread is next idle, which is after this constructor returns.
                SetBusyIndicator(true);

                DataHub.Client = new PrimeroInterfaceClient();

                // Settings live in settings.xml beside the executable. Any non-empty message from
                // Load counts as a failed load: the flags below are switched on and written back
                // to the same path.
                DataHub.AppSettingsPath = AppDomain.CurrentDomain.BaseDirectory + "settings.xml";
                DataHub.AppSettings = AppSettings.Load(DataHub.AppSettingsPath, ref _functionMessage);
                if (_functionMessage != "") // Reset 
                {
                    DataHub.AppSettings.DynamicCache = true;
                    DataHub.AppSettings.IncludeDeburring = true;
                    DataHub.AppSettings.IncludeBending = true;
                    DataHub.AppSettings.AutoAcceptTerms = true;
                    DataHub.AppSettings.AutoLogIn = true;
                    DataHub.AppSettings.GrainDirectionAutoPopupDisabled = true;
                    DataHub.AppSettings.NewsOnlyOnce = true;
                    DataHub.AppSettings.PreDeliveryPermitted = true;
                    DataHub.AppSettings.Save(DataHub.AppSettingsPath, out _functionMessage);
                }

                // With DynamicCache on, TempPath is replaced by Cache\ under the app folder,
                // whatever value is stored. The trailing backslash matters because every subfolder
                // and file name is added by plain string concatenation.
                if (DataHub.AppSettings.DynamicCache)
                    DataHub.AppSettings.TempPath = AppDomain.CurrentDomain.BaseDirectory + "Cache\\";


                // The shortcut is created only once; the persisted LinkCreated flag stops it from
                // being created again on later starts.
                if (!DataHub.AppSettings.LinkCreated)
                {
                    SystemTools.CreateShortCut();
                    DataHub.AppSettings.LinkCreated = true;
                    DataHub.AppSettings.Save(DataHub.AppSettingsPath, out _functionMessage);
                }

                // Creates TempPath and its Parts and Documents subfolders; CreateDirectory leaves
                // existing folders as they are.
                System.IO.Directory.CreateDirectory(DataHub.AppSettings.TempPath);
                System.IO.Directory.CreateDirectory(DataHub.AppSettings.TempPath + "Parts");
                System.IO.Directory.CreateDirectory(DataHub.AppSettings.TempPath + "Documents");

                // The monitor folder is always under the app folder, independent of TempPath.
                // Files already in it are deleted before events are enabled, so leftovers from an
                // earlier run are discarded, not imported. Only *.cadxml creations raise events;
                // the STEP files they name are read from the same folder.
                var importMonitorFolder = AppDomain.CurrentDomain.BaseDirectory + "Cache\\ImportMonitor";
                Directory.CreateDirectory(importMonitorFolder);
                fswImportRemoteFiles = new FileSystemWatcher(importMonitorFolder, "*.cadxml");
                fswImportRemoteFiles.Created += FswImportRemoteFiles_Created;
                foreach (var f in Directory.GetFiles(importMonitorFolder))
                    f.DeleteFile();
                fswImportRemoteFiles.EnableRaisingEvents = true;

                // An empty label hides the status bar (see ReportStatus).
                ReportStatus("");

                // The settings flyout binds directly to the live AppSettings instance, so edits
                // change DataHub.AppSettings before they are saved.
                FlyOutSettings.DataContext = DataHub.AppSettings;

                SetBusyIndicator(false);
                
                // Startup is async void: the constructor continues at its first await, and
                // exceptions raised after that point are not caught by this try.
                Startup();

                // Start Background Tasks
                Task.Run(() => BackgroundTasks.HearBeatToCloud());
                // Background loops are started fire-and-forget and run alongside Startup's login,
                // so they can begin before DataHub.CustomerData is set. Their exceptions are not
                // observed here.
                Task.Run(() => BackgroundTasks.CloudSync());
                Task.Run(() => BackgroundTasks.Parts_CloudFileSync());
                Task.Run(() => BackgroundTasks.Parts_GrainDirectionProcessor());
                Task.Run(() => BackgroundTasks.SideLoadFiles_Monitor());
            }
            catch (Exception e)
            {
                // Only e.Message is logged, without the stack trace. The log file is written only
                // when settings exist and TempPath already exists.
                MessageBox.Show("Fehler beim Start!\r\n\r\n" + e.Message, "ACHTUNG!", MessageBoxButton.OK, MessageBoxImage.Error);
                if (DataHub.AppSettings != null && Directory.Exists(DataHub.AppSettings.TempPath))
                    File.AppendAllText(DataHub.AppSettings.TempPath + "errorlog_primero.txt", e.Message);
            }
        }

        /// <summary>
        /// FileSystemWatcher raises Created on a thread-pool thread, so the work is posted to the
        /// UI dispatcher. The watcher is disabled while one file is handled, so files created
        /// during that time raise no event and stay in the folder.
        /// </summary>
        private void FswImportRemoteFiles_Created(object sender, FileSystemEventArgs e)
        {
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
            {
                try
                {
                    fswImportRemoteFiles.EnableRaisingEvents = false;
                    var fi = new FileInfo(e.FullPath);
                    // Unreadable XML comes back as null: the user is told, the watcher is
                    // re-enabled and the file is left in place.
                    var cadPart = new CadPart().DeSerializeObject<CadPart>(e.FullPath);
                    if (cadPart == null)
                    {
                        MessageBox.Show("Datei mit unbekanntem XML Format empfangen!", DataHub.MessageboxHeader, MessageBoxButton.OK, MessageBoxImage.Error);
                        fswImportRemoteFiles.EnableRaisingEvents = true;
                        return;
                    }

                    // Autopilot is on when the CadIntegration setting contains "mit", compared
                    // case-insensitively through ToLower.
                    DataHub.ImportAutoPilot = DataHub.AppSettings.CadIntegration.ToLower().Contains("mit");

                    // For an assembly, each child's ExportFileName is resolved in the folder of
                    // the incoming .cadxml, and its sidecar path is made by replacing ".stp". For
                    // example, child "bracket.stp" in ...\ImportMonitor gives
                    // ...\ImportMonitor\bracket.stp and ...\ImportMonitor\bracket.cadxml.
                    // PathInFolder throws for names outside that folder, and the catch below
                    // reports it.
                    if (cadPart.PartType == CadPartType.Assembly)
                    {
                        var files = new List<string>();
                        var childXmlFiles = new List<string>();
                        foreach (var child in cadPart.Children)
                        {
                            files.Add(PathInFolder(fi.DirectoryName, child.ExportFileName));
                            childXmlFiles.Add(PathInFolder(fi.DirectoryName, child.ExportFileName.Replace(".stp", ".cadxml")));
                        }

                        // A new job is built from the assembly's part number, description and
                        // stock number and saved on the server. It is then made the active job and
                        // opened in the editor before any part is imported.
                        var newJob = new Job
                        {
                            JobId = Guid.NewGuid(),
                            CustomerId = DataHub.CustomerData.Customer.CustomerID,
                            CreatedOn = DataHub.GetTimeStamp(),
                            CreatedBy = DataHub.CustomerData.User.UserId,
                            LastUpdated = DataHub.GetTimeStamp(),
                            StateId = 0,
                            DefaultMaterialTypeStep = Guid.Empty,
                            DefaultMaterialTypeDxf = Guid.Empty,
                            PreviewFile = Guid.Empty,
                            Number = cadPart.PartNumber,
                            Description1 = cadPart.Description,
                            Description2 = cadPart.StockNumber,
                            Description3 = "",
                            Tags = ""
                        };
                        DataHub.Client.Job_CreateUpdate(DataHub.CustomerData.User, newJob);
                        DataHub.ActiveJob = newJob;
                        Instance.activeControl.Content = new JobEditor(newJob.JobId);
                        var childIndex = 0;
                        // Each child's metadata is written as a .cadxml sidecar beside its STEP
                        // file, so ImportParts copies it along with the part. The index pairs each
                        // child with the entry built for it in the first loop. The watcher is
                        // disabled at this point, so these new .cadxml files raise no events.
                        foreach (var child in cadPart.Children)
                        {
                            child.SerializeObject(childXmlFiles[childIndex]);
                            childIndex++;
                        }
                        // deleteFiles is true, so each child's source file and its sidecars are
                        // removed after staging; the assembly .cadxml itself is deleted on the
                        // next line.
                        Instance.ImportParts(files.ToArray(), newJob.JobId, true, true);
                        e.FullPath.DeleteFile();
                    }

                    // A single sheet-metal part is imported only into the job open in a JobEditor,
                    // using DataHub.ActiveJob. Otherwise the user is told and the file stays in
                    // the folder.
                    if (cadPart.PartType == CadPartType.SheetMetal)
                    {
                        if (Instance.activeControl.Content is JobEditor)
                        {
                            var partFile = PathInFolder(fi.DirectoryName, cadPart.ExportFileName);
                            var partXmlFile = PathInFolder(fi.DirectoryName, cadPart.ExportFileName.Replace(".stp", ".cadxml"));
                            cadPart.SerializeObject(partXmlFile);
                            Instance.ImportParts(new[] { partFile }, DataHub.ActiveJob.JobId, true, true);
                            e.FullPath.DeleteFile();
                        }
                        else
                        {
                            MessageBox.Show("Bitte öffnen Sie einen Job bevor Sie Einzeteile über die Schnittstelle übergeben.", DataHub.MessageboxHeader, MessageBoxButton.OK, MessageBoxImage.Error);
                            fswImportRemoteFiles.EnableRaisingEvents = true;
                            return;
                        }
                    }
  
                    // Part types other than Assembly and SheetMetal pass through both blocks and
                    // leave the file in place; event raising is switched back on either way.
                    fswImportRemoteFiles.EnableRaisingEvents = true;

                }
                catch (Exception ex)
                {
                    MessageBox.Show("Fehler beim Import der übergebenen Datei!\r\n\r\n" + ex.Message, DataHub.MessageboxHeader, MessageBoxButton.OK, MessageBoxImage.Error);
                    fswImportRemoteFiles.EnableRaisingEvents = true;
                }
            }));
        }

        /// <summary>
        /// Resolves fileName inside folder and throws if the result lies outside it. For example,
        /// folder "C:\Imp" with "..\x.stp" resolves to "C:\x.stp", which does not start with
        /// "C:\Imp\", so it throws. The appended backslash stops "C:\Imp2\a.stp" from passing as a
        /// file in "C:\Imp". An absolute fileName replaces the base in Path.Combine and is checked
        /// the same way.
        /// </summary>
        private static string PathInFolder(string folder, string fileName)
        {
            var basePath = Path.GetFullPath(folder).TrimEnd('\\') + "\\";
            var fullPath = Path.GetFullPath(Path.Combine(basePath, fileName));
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                throw new InvalidOperationException("Dateiname liegt außerhalb des Importordners.");
            return fullPath;
        }

        /// <summary>
        /// Runs on a worker thread from Startup. It starts with "OK" and overwrites that value when
        /// a failure is detected. Any current user is logged out first, and that logout also passes
        /// the machine name.
        /// </summary>
        private void Login()
        {
            _functionMessage = "OK";
            try
            {
                if (DataHub.CustomerData != null && DataHub.CustomerData != null && DataHub.CustomerData.User != null)
                    DataHub.Client.LogoutUser(DataHub.CustomerData.User.UserId, Environment.MachineName, true);

                // With an empty user name and password, login happens only when a marker file in
                // the Windows folder exists and its content equals a fixed string. In that case
                // fixed credentials are sent with no machine name or version, and the screen size
                // is not reported. Exceptions here become a plain failure message.
                if (DataHub.AppSettings.UserName == "" && DataHub.AppSettings.Password == "")
                {
                    try
                    {
                        if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Windows) + "\\MACHINE_LOGIN_FILE_PLACEHOLDER.dat"))
                        {
                            if (File.ReadAllText(Environment.GetFolderPath(Environment.SpecialFolder.Windows) + "\\MACHINE_LOGIN_FILE_PLACEHOLDER.dat") == "MACHINE_LOGIN_TOKEN_PLACEHOLDER")
                            {
                                DataHub.CustomerData = DataHub.Client.LoginUser(DataHub.AppSettings.CustomerNumber, "MACHINE_LOGIN_PASSWORD_PLACEHOLDER", "", "", "");

                                if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + DataHub.CustomerData.Customer.CustomerNumber + ".png"))
                                {
                                    var img = DataHub.Client.Customer_LogoDownload(DataHub.CustomerData.User);
                                    // The logo is written only when the download has more than 4
                                    // bytes, so an empty or tiny reply leaves no .png behind. It
                                    // is fetched only if customernumber.png does not already
                                    // exist.
                                    if (img.Length > 4)
                                        File.WriteAllBytes(AppDomain.CurrentDomain.BaseDirectory + DataHub.CustomerData.Customer.CustomerNumber + ".png", img);
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        _functionMessage = "Login to Primero Cloud failed!";
                    }
                }
                else
                {
                    // Normal login sends the stored customer number and credentials plus the
                    // machine name and DataHub.ConfigFileVersion.
                    DataHub.CustomerData = DataHub.Client.LoginUser(DataHub.AppSettings.CustomerNumber, DataHub.AppSettings.UserName, DataHub.AppSettings.Password, Environment.MachineName, DataHub.ConfigFileVersion);
                    
                    // Korrekte Maschinengröße setzen
                    DataHub.Client.CustomerParameter_Set(DataHub.CustomerData.User,
                        "SCR:" + Environment.MachineName, System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width + "x" +
                                                          System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height);
                    // After the screen size is stored under the key "SCR:" plus the machine name
                    // (for example "1920x1080"), the logo is fetched only when no local .png
                    // exists.
                    if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + DataHub.CustomerData.Customer.CustomerNumber + ".png"))
                    {
                        var img = DataHub.Client.Customer_LogoDownload(DataHub.CustomerData.User);
                        if (img.Length > 4)
                            File.WriteAllBytes(AppDomain.CurrentDomain.BaseDirectory + DataHub.CustomerData.Customer.CustomerNumber + ".png", img);
                    }

                }

                Thread.Sleep(1000);

                // A null result or LoginSuccessful=false turns into a credentials error, while
                // CustomerData itself is left as returned.
                if (DataHub.CustomerData == null || !DataHub.CustomerData.LoginSuccessful)
                {
                    _functionMessage = "Kundennummer, Benutzername oder Passwort falsch - Login fehlgeschlagen!";
                }

                // An inactive user's data is dropped, so CheckLoginState and Startup treat the
                // session as logged out.
                if (DataHub.CustomerData != null && !DataHub.CustomerData.User.Active)
                {
                    _functionMessage = "Benutzer ist deaktiviert - Login fehlgeschlagen!";
                    DataHub.CustomerData = null;
                }
            }
            catch (Exception ex)
            {
                _functionMessage = "Login to Primero Cloud failed!\r\n" + ex.Message;
            }
        }

        /// <summary>
        /// One of Startup's parallel loaders; on failure it records an error and sets an empty list
        /// so later code never sees null.
        /// </summary>
        private void LoadPartStateEnums()
        {
            try
            {
                DataHub.PartStateEnum = DataHub.Client.PartStateEnum_GetList(DataHub.CustomerData.User).ToList();
            }
            catch (Exception ex)
            {
                _functionMessage = string.Format("Error during LoadPartStateEnums Download\r\n{0}", ex.Message);
                DataHub.PartStateEnum = new List<PartStateEnum>();
            }
        }


        /// <summary>
        /// Win32 SetCursorPos, which takes screen coordinates.
        /// </summary>
        [DllImport("User32.dll")]
        static extern bool SetCursorPos(int X, int Y);

        /// <summary>
        /// Takes x and y relative to the main window's top-left corner and adds the window's Left
        /// and Top, truncated to int. For example, with the window at Left 1920, Top 0, the point
        /// (100, 50) becomes screen (2020, 50).
        /// </summary>
        public static void SetMouseCursor(int x, int y)
        {
            var left = (int)Application.Current.MainWindow.Left;
            var top = (int)Application.Current.MainWindow.Top;
            
            SetCursorPos(x+left, y+top);
        }

        /// <summary>
        /// Same pattern as LoadPartStateEnums: on failure, an error message and an empty list.
        /// </summary>
        private void LoadRejectReasons()
        {
            try
            {
                DataHub.RejectReasons = DataHub.Client.Document_RejectReason_GetList().ToList();
            }
            catch (Exception ex)
            {
                _functionMessage = string.Format("Error during LoadRejectReasons Download\r\n{0}", ex.Message);
                DataHub.RejectReasons = new List<RejectReason>();
            }
        }



        /// <summary>
        /// Called from the constructor and again whenever settings, account, info or cost-centre
        /// dialogs return true, so it has to cope with being run after an earlier session. Login
        /// runs on a worker thread and the rest runs back on the UI thread.
        /// </summary>
        private async void Startup()
        {
            ImageCustomer.Source = null;
            SetBusyIndicator(true);

            await Task.Run(() => Login());
            if (_functionMessage != "OK")
            {
                // On a failed login, the error box is skipped when no customer number is
                // configured, so a first start simply opens the settings flyout.
                if (DataHub.AppSettings.CustomerNumber != "")
                    MessageBox.Show(_functionMessage, "ACHTUNG!", MessageBoxButton.OK, MessageBoxImage.Error);
                SetBusyIndicator(false);
                FlyOutSettings.IsOpen = true;
                return;
            }

            // The five loaders run in parallel, fill their DataHub lists and may all write
            // _functionMessage. Meanwhile the UI thread reads the material-provide parameter; a
            // local MATPROV.DAT file forces it on, whatever the server says.
            var t1 = Task.Run(() => LoadMaterials());
            var t2 = Task.Run(() => LoadRejectReasons());
            var t3 = Task.Run(() => LoadPartStateEnums());
            var t4 = Task.Run(() => LoadTranslationData());
            var t5 = Task.Run(() => LoadNewsFeed());

            DataHub.MaterialPermitProvide = DataHub.Client.CustomerParameter_Get(DataHub.CustomerData.User, "Material.AllowProvide").ToUpper() == "YES";
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "MATPROV.DAT"))
            {
                DataHub.MaterialPermitProvide = true;
            }

            // Blocks the UI thread until every loader is done. Each loader catches its own
            // exceptions, so a failure shows up only through _functionMessage.
            Task.WaitAll(t1, t2, t3, t4, t5);

            // The news menu row becomes auto-sized only when news exist; otherwise it keeps the
            // height set in XAML.
            if (DataHub.News.Count > 0)
            {
                menuRow_NewsFeed.Height = new GridLength(0, GridUnitType.Auto);
            }

            ButtonAccountSettings.Visibility = Visibility.Visible;

            // If any loader failed, Startup stops here: no view is placed in activeControl and the
            // title and background are not updated.
            if (_functionMessage != "OK")
            {
                MessageBox.Show(_functionMessage, "ACHTUNG!", MessageBoxButton.OK, MessageBoxImage.Error);
                SetBusyIndicator(false);
                return;
            }

            // News opens automatically when there is news, NewsMode is not 2, and either the last
            // login was not today or NewsOnlyOnce is off. With NewsOnlyOnce on and LastLogin set
            // to yesterday, the feed shows and LastLogin becomes today, so a second start on the
            // same day opens JobsOverview instead. Save also resets _functionMessage.
            if ((DataHub.AppSettings.LastLogin.Date != DateTime.Now.Date || !DataHub.AppSettings.NewsOnlyOnce) && DataHub.News.Count>0 && DataHub.NewsMode!=2)
            {
                ButtonShowNewsFeed(null,null);
                DataHub.AppSettings.LastLogin = DateTime.Now.Date;
                DataHub.AppSettings.Save(DataHub.AppSettingsPath, out _functionMessage);
            }
            else
            {
                activeControl.Content = new JobsOverview();
            }

            
            Instance.Title = DataHub.MessageboxHeader + " für " + DataHub.CustomerData.Customer.CompanyName;

            // The static image is used when StaticBackground is set or the server parameter is not
            // exactly "YES". The logo is read fully into memory and decoded from a MemoryStream,
            // so no file handle stays open on the .png.
            if (DataHub.AppSettings.StaticBackground || DataHub.Client.Parameter_Get(DataHub.CustomerData.User, "UI.VideoBackground.Enabled") != "YES")
            {
                ImageCustomer.Visibility = Visibility.Visible;
                Background_Image.Visibility = Visibility.Visible;
                Background_Video.Visibility = Visibility.Hidden;
                if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + DataHub.CustomerData.Customer.CustomerNumber + ".png"))
                {
                    var ms = new MemoryStream();
                    var bi = new BitmapImage();
                    var fileContent = File.ReadAllBytes(AppDomain.CurrentDomain.BaseDirectory + DataHub.CustomerData.Customer.CustomerNumber + ".png");
                    ms.Write(fileContent, 0, fileContent.Length);
                    ms.Position = 0;
                    bi.BeginInit();
                    bi.StreamSource = ms;
                    bi.EndInit();
                    ImageCustomer.Source = bi;
                }
                else
                {
                    ImageCustomer.Source = null;
                }
            }
            else
            {
                // Otherwise the logo and image are hidden, and a remote video plays in a
                // storyboard that repeats forever.
                ImageCustomer.Visibility = Visibility.Hidden;
                Background_Image.Visibility = Visibility.Hidden;
                Background_Video.Visibility = Visibility.Visible;
                var mediaTimeline = new MediaTimeline
                {
                    Source = new Uri("http://storage.example/newsfeed/background.mp4"),
                    RepeatBehavior = System.Windows.Media.Animation.RepeatBehavior.Forever
                };
                var sb = new Storyboard();
                sb.Children.Add(mediaTimeline);
                Background_Video.BeginStoryboard(sb);
            }
            
            SetBusyIndicator(false);
        }

        /// <summary>
        /// Same pattern: on failure, an error message and an empty translation list.
        /// </summary>
        private void LoadTranslationData()
        {
            try
            {
                DataHub.DynamicTranslations = DataHub.Client.Translation_Load(DataHub.CustomerData.User).ToList();
            }
            catch (Exception ex)
            {
                _functionMessage = string.Format("Error during Translationdata Download\r\n{0}", ex.Message);
                DataHub.DynamicTranslations = new List<DynamicTranslation>();
            }
        }

        /// <summary>
        /// Requests German news valid at the current time, newest ReleaseStart first. NewsMode is
        /// reset to 0, and TryParse also writes 0 when the parameter is not numeric, so a missing
        /// or odd value gives mode 0.
        /// </summary>
        private void LoadNewsFeed()
        {
            try 
            {
                DataHub.News = DataHub.Client.NewsFeed_GetList(DataHub.CustomerData.User, "DE", DateTime.Now).ToList().OrderByDescending(x=>x.ReleaseStart).ToList();
                DataHub.NewsMode = 0;
                int.TryParse(DataHub.Client.CustomerParameter_Get(DataHub.CustomerData.User, "News.DisplayMode"), out DataHub.NewsMode);
            }
            catch (Exception ex)
            {
                _functionMessage = string.Format("Error during NewsFeed Download\r\n{0}", ex.Message);
                DataHub.News = new List<NewsFeed>();
            }
        }

        /// <summary>
        /// Posts at Background priority, so it can be called from any thread. With leaveBackground,
        /// hiding the ring keeps progressRingBackground visible; NavigateTo uses that same layer to
        /// dim the window behind overlays.
        /// </summary>
        public void SetBusyIndicator(bool active, bool leaveBackground = false)
        {
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
            {
                if (active)
                {
                    progressRing.Visibility = Visibility.Visible;
                    progressRingBackground.Visibility = Visibility.Visible;
                }
                else
                {
                    progressRing.Visibility = Visibility.Hidden;
                    if (!leaveBackground)
                        progressRingBackground.Visibility = Visibility.Hidden;
                }
            }));
        }

        /// <summary>
        /// Posted to the dispatcher, so it can be called from any thread. An empty label hides the
        /// status grid and any other text shows it.
        /// </summary>
        public void ReportStatus(string label)
        {
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
            {
                if (label != "")
                {
                    LabelStatus.Content = label;
                    GridStatus.Visibility = Visibility.Visible;
                }
                else
                {
                    GridStatus.Visibility = Visibility.Hidden;
                }
            }));
        }

        /// <summary>
        /// Material families are kept only when SMMaterialId is set. On failure only Materials is
        /// replaced with an empty list; MaterialFamilys keeps whatever value it had before.
        /// </summary>
        private void LoadMaterials()
        {
            try
            {
                DataHub.Materials = DataHub.Client.Material_GetList().ToList();
                DataHub.MaterialFamilys = DataHub.Client.MaterialFamily_GetList().Where(x => x.SMMaterialId != Guid.Empty).ToList();
            }
            catch (Exception ex)
            {
                _functionMessage = string.Format("Error during Material Download\r\n{0}", ex.Message);
                DataHub.Materials = new List<Material>();
            }
        }

        /// <summary>
        /// With null files, a multi-select open dialog supplies them, and cancelling returns with
        /// nothing queued. Each file is staged under TempPath\Import with a new GUID name. Matching
        /// .pdf and .cadxml sidecars are copied with the same GUID base, and a .txt holds "display
        /// text|name" for the import control. Extension tests work on upper-case names, so "A.Dxf"
        /// counts as DXF.
        /// </summary>
        public void ImportParts(string[] files, Guid jobId, bool allowSkip = false, bool deleteFiles = false)
        {
            if (files == null)
            {
                var openFileDialog = new OpenFileDialog();
                openFileDialog.Multiselect = true;
                openFileDialog.AddExtension = true;
                openFileDialog.CheckFileExists = true;
                openFileDialog.CheckPathExists = true;
                openFileDialog.Filter = "Primero Teil (*.dxf, *.stp)|*.dxf;*.stp;*.step;*.obj";

                var result = openFileDialog.ShowDialog();
                if (result == false)
                    return;
                files = openFileDialog.FileNames;
            }

            foreach (var file in files)
            {
                // Windows paths are case-insensitive, so "import\" and "Import\" name the same
                // folder. For C:\in\Bracket.dxf, the copy is <guid>.dxf and the .txt contains
                // "Bracket|Bracket"; the .txt is always written, even when a .cadxml is copied
                // too.
                if (file.ToUpper().EndsWith("DXF"))
                {
                    Directory.CreateDirectory(DataHub.AppSettings.TempPath + "import\\");
                    var fInfo = new FileInfo(file);
                    var newFile = DataHub.AppSettings.TempPath + "Import\\" + Guid.NewGuid().ToString() + ".dxf";
                    File.Copy(file, newFile, true);
                    if (File.Exists(file.ToLower().Replace(".dxf", ".pdf")))
                        File.Copy(file.ToLower().Replace(".dxf", ".pdf"), newFile.ToLower().Replace(".dxf", ".pdf"), true);
                    var content = fInfo.Name.Remove(fInfo.Name.Length - fInfo.Extension.Length) + "|" + fInfo.Name.Remove(fInfo.Name.Length - fInfo.Extension.Length);
                    File.WriteAllText(newFile.Replace(".dxf", ".txt"), content);
                    if (File.Exists(file.ToLower().Replace(".dxf", ".cadxml")))
                        File.Copy(file.ToLower().Replace(".dxf", ".cadxml"), newFile.ToLower().Replace(".dxf", ".cadxml"), true);
                    _fileToImport.Enqueue(newFile);
                }
                // The whole STEP file is read first, and then one of three cases applies: with
                // blocks, each block is written as its own STEP file; with no blocks but more than
                // 99 top-level entities, each entity is written separately; otherwise the file is
                // copied unchanged.
                if (file.ToUpper().EndsWith("STP") || file.ToUpper().EndsWith("STEP"))
                {
                    Directory.CreateDirectory(DataHub.AppSettings.TempPath + "import\\");
                    var fInfo = new FileInfo(file);
                    var newFile = DataHub.AppSettings.TempPath + "Import\\" + Guid.NewGuid().ToString() + ".stp";
                    var reader = new devDept.Eyeshot.Translators.ReadSTEP(file, false);
                    reader.DoWork();
                    if (reader.Blocks != null && reader.Blocks.Count > 0)
                    {
                        // i numbers only the parts actually emitted. For Frame.stp with three
                        // eligible blocks, the .txt files read "Frame - 1|<block name>" through
                        // "Frame - 3|<block name>".
                        var i = 1;
                        foreach (var block in reader.Blocks)
                        {
                            // Only blocks holding exactly one entity that is not itself a
                            // BlockReference are exported; nested or multi-entity blocks are
                            // skipped.
                            if (block.Entities.Count != 1) continue;
                            var entity = block.Entities[0];
                            if (entity.GetType() == typeof(devDept.Eyeshot.Entities.BlockReference)) continue;
                            newFile = DataHub.AppSettings.TempPath + "Import\\" + Guid.NewGuid().ToString() + ".stp";
                            var writeParms = new devDept.Eyeshot.Translators.WriteParamsWithUnits(null,null,null,devDept.Geometry.linearUnitsType.Meters, false)
                            {
                                Organization = "LormeTec",
                                OriginatingSystem = "Primero Sheetmetal Portal"
                            };
                            // The written file holds only this block and one reference to it, with
                            // units set to millimetres, so each output contains a single part.
                            writeParms.Blocks = new devDept.Eyeshot.BlockKeyedCollection{block};
                            writeParms.Layers = reader.Layers;
                            writeParms.Entities = new List<Entity> { new devDept.Eyeshot.Entities.BlockReference(block.Name) };
                            writeParms.Units = devDept.Geometry.linearUnitsType.Millimeters;
                            
                            var stream = new MemoryStream();
                            var writer = new devDept.Eyeshot.Translators.WriteSTEP(writeParms, stream);
                            try
                            {
                                writer.DoWork();
                            }
                            catch (Exception exception)
                            {
                                // A write failure ends the whole ImportParts call: later files,
                                // the deleteFiles step and the ImportPart start are all skipped.
                                MessageBox.Show("Fehler beim Laden der 3D Datei - Format nicht kompatibel!\r\n\r\n" + exception.Message);
                                return;
                            }
                            stream.Position = 0;
                            File.WriteAllBytes(newFile, stream.ToArray());

                            // Chooses which source extension to replace when looking for sidecars.
                            // For C:\in\Part.STEP, the lower-cased path c:\in\part.step becomes
                            // c:\in\part.pdf, and the copy goes to <guid>.pdf.
                            var pdfExtension = ".stp";
                            if (file.ToLower().EndsWith("step"))
                                pdfExtension = ".step";

                            if (File.Exists(file.ToLower().Replace(pdfExtension, ".pdf")))
                                File.Copy(file.ToLower().Replace(pdfExtension, ".pdf"), newFile.ToLower().Replace(".stp", ".pdf"), true);
                            if (File.Exists(file.ToLower().Replace(pdfExtension, ".cadxml")))
                                File.Copy(file.ToLower().Replace(pdfExtension, ".cadxml"), newFile.ToLower().Replace(".stp", ".cadxml"), true);

                            var content = fInfo.Name.Remove(fInfo.Name.Length - fInfo.Extension.Length) + " - " + i + "|" + block.Name;
                            File.WriteAllText(newFile.ToLower().Replace(".stp", ".txt"), content);
                            _fileToImport.Enqueue(newFile);
                            i++;
                        }
                    }
                    else if (reader.Entities != null && reader.Entities.Length > 99)
                    {
                        // Each entity that is not a BlockReference is written with the reader's
                        // full block set and its original units. Only a .pdf sidecar is copied in
                        // this case, and the .txt reads "Name - i|Name - i".
                        var i = 1;
                        foreach (var entity in reader.Entities)
                        {
                            if (entity.GetType() == typeof(devDept.Eyeshot.Entities.BlockReference)) continue;

                            newFile = DataHub.AppSettings.TempPath + "Import\\" + Guid.NewGuid().ToString() + ".stp";
                            var writeParms = new devDept.Eyeshot.Translators.WriteParamsWithUnits(null, null, null, devDept.Geometry.linearUnitsType.Meters, false)
                            {
                                Organization = "LormeTec",
                                OriginatingSystem = "Primero Sheetmetal Portal"
                            };
                            writeParms.Layers = reader.Layers;
                            writeParms.Blocks = reader.Blocks;
                            writeParms.Entities = new List<Entity> { entity};
                            writeParms.Units = reader.Units;

                            var stream = new MemoryStream();
                            var writer = new devDept.Eyeshot.Translators.WriteSTEP(writeParms, stream);
                            try
                            {
                                writer.DoWork();
                            }
                            catch (Exception exception)
                            {
                                // As in the block case, a write failure returns from ImportParts
                                // without starting ImportPart.
                                MessageBox.Show("Fehler beim Schreiben der 3D Datei - Format nicht kompatibel!\r\n\r\n" + exception.Message);
                                return;
                            }

                            stream.Position = 0;
                            File.WriteAllBytes(newFile, stream.ToArray());

                            var pdfExtension = ".stp";
                            if (file.ToLower().EndsWith("step"))
                                pdfExtension = ".step";
                            if (File.Exists(file.ToLower().Replace(pdfExtension, ".pdf")))
                                File.Copy(file.ToLower().Replace(pdfExtension, ".pdf"), newFile.ToLower().Replace(".stp", ".pdf"), true);
                            
                            var content = fInfo.Name.Remove(fInfo.Name.Length - fInfo.Extension.Length) + " - " + i + "|" + fInfo.Name.Remove(fInfo.Name.Length - fInfo.Extension.Length) + " - " + i;
                            File.WriteAllText(newFile.ToLower().Replace(".stp", ".txt"), content);
                            
                            _fileToImport.Enqueue(newFile);
                            i++;
                        }
                    }
                    else
                    {
                        // A plain copy: a .cadxml sidecar is copied when present, and the .txt
                        // with "Name|Name" is written only when no .cadxml exists.
                        var pdfExtension = ".stp";
                        if (file.ToLower().EndsWith("step"))
                            pdfExtension = ".step";
                        File.Copy(file, newFile, true);
                        if (File.Exists(file.ToLower().Replace(pdfExtension, ".pdf")))
                            File.Copy(file.ToLower().Replace(pdfExtension, ".pdf"), newFile.ToLower().Replace(".stp", ".pdf"), true);
                        if (File.Exists(file.ToLower().Replace(pdfExtension, ".cadxml")))
                            File.Copy(file.ToLower().Replace(pdfExtension, ".cadxml"), newFile.ToLower().Replace(".stp", ".cadxml"), true);
                        else
                        {
                            var content = fInfo.Name.Remove(fInfo.Name.Length - fInfo.Extension.Length) + "|" + fInfo.Name.Remove(fInfo.Name.Length - fInfo.Extension.Length);
                            File.WriteAllText(newFile.ToLower().Replace(".stp", ".txt"), content);
                        }

                        _fileToImport.Enqueue(newFile);
                    }
                
                }

                if (file.ToUpper().EndsWith("OBJ"))
                {
                    // OBJ files follow the same plain-copy rule as the STEP fallback.
                    Directory.CreateDirectory(DataHub.AppSettings.TempPath + "import\\");
                    var fInfo = new FileInfo(file);
                    var newFile = DataHub.AppSettings.TempPath + "Import\\" + Guid.NewGuid().ToString() + ".obj";
                    File.Copy(file, newFile, true);
                    if (File.Exists(file.ToLower().Replace(".obj", ".pdf")))
                        File.Copy(file.ToLower().Replace(".obj", ".pdf"), newFile.ToLower().Replace(".obj", ".pdf"), true);
                    if (File.Exists(file.ToLower().Replace(".obj", ".cadxml")))
                        File.Copy(file.ToLower().Replace(".obj", ".cadxml"), newFile.ToLower().Replace(".obj", ".cadxml"), true);
                    else
                    {
                        var content = fInfo.Name.Remove(fInfo.Name.Length - fInfo.Extension.Length) + "|" + fInfo.Name.Remove(fInfo.Name.Length - fInfo.Extension.Length);
                        File.WriteAllText(newFile.ToLower().Replace(".obj", ".txt"), content);
                    }

                    _fileToImport.Enqueue(newFile);
                }

                // Deletes the source and every sibling with the same base name and any of the six
                // extensions, whichever one was imported. For C:\imp\A.stp, this removes A.obj,
                // A.stp, A.step, A.dxf, A.pdf and A.cadxml in C:\imp.
                if (deleteFiles)
                {
                    var fi = new FileInfo(file);
                    var name = "\\" + fi.Name.Remove(fi.Name.Length - fi.Extension.Length);
                    (fi.DirectoryName + name + ".obj").DeleteFile();
                    (fi.DirectoryName + name + ".stp").DeleteFile();
                    (fi.DirectoryName + name + ".step").DeleteFile();
                    (fi.DirectoryName + name + ".dxf").DeleteFile();
                    (fi.DirectoryName + name + ".pdf").DeleteFile();
                    (fi.DirectoryName + name + ".cadxml").DeleteFile();
                }
            }

            // The first import starts only when something was queued; ImportPart itself dequeues
            // without checking.
            if (_fileToImport.Count != 0)
                ImportPart(jobId);
        }

        /// <summary>
        /// Timer tick: imports the next queued file into the job saved in _fileImportJobId.
        /// </summary>
        private void dTStepImport_Tick(object sender, EventArgs e)
        {
            ImportPart(_fileImportJobId);
        }

        public void ImportPart(Guid jobid)
        {
            // Stops the pending timer and drops it. When the field is already null, Stop throws
            // and the empty catch swallows it, so ImportPart can be called in either state.
            try
            {
                _fileImportDispatcherTimer.Stop();
                _fileImportDispatcherTimer = null;
            }
            catch (Exception) { }

            // Dequeue throws on an empty queue, so callers start ImportPart only when the queue is
            // non-empty; the timer is armed only under that same condition.
            var file = _fileToImport.Dequeue();

            // Staged STEP files always end in .stp, so this test and the next one cover every file
            // ImportParts queues. The third constructor argument tells the control whether more
            // files follow.
            if (file.ToUpper().EndsWith("DXF"))
            {
                // The callback runs when the overlay calls GoBackward; false means the part was
                // skipped. If more files remain, the user is asked whether to go on, and "No"
                // replaces the queue with an empty one.
                GlobalServices.ModalService.NavigateTo(new PartImportDxfFile(file, jobid, _fileToImport.Count != 0), returnValue =>
                {
                    if (!returnValue)
                    {
                        if (_fileToImport.Count != 0)
                            if (MessageBox.Show("Sie haben einen Teil im Import übersprungen.\r\n\r\nMöchten Sie die den Import weiter fortsetzen?", "Stapelimport", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                                _fileToImport = new Queue<string>();
                    }

                    // The next file is started from a 200 ms timer tick instead of directly, so
                    // GoBackward has finished before the next overlay is pushed.
                    if (_fileToImport.Count != 0)
                    {
                        _fileImportJobId = jobid;
                        _fileImportDispatcherTimer = new DispatcherTimer();
                        _fileImportDispatcherTimer.Tick += dTStepImport_Tick;
                        _fileImportDispatcherTimer.Interval = new TimeSpan(0, 0, 0, 0, 200);
                        _fileImportDispatcherTimer.Start();
                    }
                });
            }
            else if (file.ToUpper().EndsWith("STP") || file.ToUpper().EndsWith("OBJ"))
            {
                // Same flow as the DXF branch, using the STEP/OBJ import control.
                GlobalServices.ModalService.NavigateTo(new PartImportStepFile(file, jobid, _fileToImport.Count != 0), returnValue =>
                {
                    if (!returnValue)
                    {
                        if (_fileToImport.Count != 0)
                            if (MessageBox.Show("Sie haben einen Teil im Import übersprungen.\r\n\r\nMöchten Sie die den Import weiter fortsetzen?", "Stapelimport", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                                _fileToImport = new Queue<string>();
                    }

                    if (_fileToImport.Count != 0)
                    {
                        _fileImportJobId = jobid;
                        _fileImportDispatcherTimer = new DispatcherTimer();
                        _fileImportDispatcherTimer.Tick += dTStepImport_Tick;
                        _fileImportDispatcherTimer.Interval = new TimeSpan(0, 0, 0, 0, 200);
                        _fileImportDispatcherTimer.Start();
                    }
                });
            }
        }

        /// <summary>
        /// Only sets DataHub.ShutdownRequest; closing goes ahead straight away, and nothing here
        /// waits for background work.
        /// </summary>
        private void MainWindow_OnClosing(object sender, CancelEventArgs e)
        {
            DataHub.ShutdownRequest = true;
        }

        /// <summary>
        /// Builds a customer and user with new GUIDs and default terms, and a generated password.
        /// The dialog fills in the rest, and nothing is sent to the server unless it returns true.
        /// </summary>
        private void ButtonNewAccount_OnClick(object sender, RoutedEventArgs e)
        {
            var customer = new Customer {CustomerID = Guid.NewGuid(), PaymentTerms = "7 Tage Netto", OrderTrackingActive = true, QuoteTrackingActive = true, SalesRepEmail = "info@vendor.example"};
            customer.ValidateProperties();
            var newUser = new User { CustomerId = customer.CustomerID, UserId = Guid.NewGuid(), Password = StringExtension.GeneratePassword(4, 2, 2), OrderEmail = true, QuoteEmail=false};
            newUser.ValidateProperties();
            var dia = new CreateCustomerUser(customer, newUser);
            dia.ShowDialog();

            if (dia.DialogResult == true)
            {
                // Greeting example: a male user with Title "MA" and LastName "Name" gets "Sehr
                // geehrter Hr. Name, MA!"; a female user with Title "Dr." gets "Sehr geehrte Fr.
                // Dr. Name!". An empty title leaves two spaces before the last name.
                newUser.Greeting = "Sehr ";
                if (newUser.Title == "BA" || newUser.Title == "MA" )
                {
                    if (newUser.isMale)
                        newUser.Greeting += "geehrter Hr. ";
                    else
                        newUser.Greeting += "geehrte Fr. ";
                    newUser.Greeting += newUser.LastName + ", " + newUser.Title;
                }
                else
                {
                    if (newUser.isMale)
                        newUser.Greeting += "geehrter Hr. ";
                    else
                        newUser.Greeting += "geehrte Fr. ";
                    newUser.Greeting += newUser.Title + " " + newUser.LastName;
                }
                newUser.Greeting += "!";
                // The e-mail address becomes the login name. The first address is copied from the
                // customer's own fields with SortOrder 1.
                newUser.Username = newUser.EMail;
                var address = new CustomerAddress
                {
                    CustomerId = customer.CustomerID,
                    AddressId = Guid.NewGuid(),
                    CompanyName = customer.CompanyName,
                    Addresslinie1 = customer.Addressline1,
                    Addresslinie2 = customer.Addressline2,
                    PostalCode = customer.PostalCode,
                    City = customer.City,
                    Country = customer.Country,
                    isActive = true,
                    SortOrder = 1
                };
                // Server order: customer first, then user, then address (sent with the user), and
                // finally the login e-mail.
                DataHub.Client.Customer_CreateUpdate(customer);
                DataHub.Client.Customer_User_CreateUpdate(newUser);
                DataHub.Client.CustomerAddress_CreateUpdate(newUser, address);
                DataHub.Client.Customer_User_MailLogin(newUser);

                MessageBox.Show("Ihre Benutzerkonto wurde erfolgreich erstellt! - Die Logindaten erhalten Sie in Kürze per eMail.");
            }
            else
            {
                MessageBox.Show("Die Erstellung Ihres Nutzerkontos wurde abgebrochen!");
            }
        }

        /// <summary>
        /// Dims the window, disables every overlay already open so only the new one accepts input,
        /// adds the new control on top and pushes its callback.
        /// </summary>
        void IModalService.NavigateTo(UserControl uc, BackNavigationEventHandler backFromDialog)
        {
            DataHub.LastUIAction = DateTime.Now;
            Instance.progressRingBackground.Visibility = Visibility.Visible;
            foreach (UIElement ue in  modalGrid.Children)
                ue.IsEnabled = false;
            modalGrid.Children.Add(uc);
            _backFunctions.Push(backFromDialog);
        }

        /// <summary>
        /// Precondition: at least one overlay is open, because RemoveAt(Count - 1) fails on an
        /// empty grid. The top overlay is removed, then either the dimming is hidden or the new top
        /// overlay is re-enabled. The callback is popped and invoked last, so it may safely open
        /// another overlay.
        /// </summary>
        void IModalService.GoBackward(bool dialogReturnValue)
        {
            DataHub.LastUIAction = DateTime.Now;
            modalGrid.Children.RemoveAt(modalGrid.Children.Count - 1);
            if (modalGrid.Children.Count == 0)
            {
                Instance.progressRingBackground.Visibility = Visibility.Hidden;
            }
            if (modalGrid.Children.Count > 0)
            {
                UIElement ue = modalGrid.Children[modalGrid.Children.Count - 1];
                ue.IsEnabled = true;
            }
            var fn = _backFunctions.Pop();
            if (fn != null)
                fn(dialogReturnValue);
        }

        /// <summary>
        /// Plays the OpenMenu or CloseMenu storyboard from the window resources and flips
        /// _stateClosed to match.
        /// </summary>
        private void ButtonMenu_Click(object sender, RoutedEventArgs e)
        {
            if (_stateClosed)
            {
                var sb = FindResource("OpenMenu") as Storyboard;
                sb.Begin();
            }
            else
            {
                var sb = FindResource("CloseMenu") as Storyboard;
                sb.Begin();
            }

            _stateClosed = !_stateClosed;
        }

        /// <summary>
        /// Closes the settings flyout unless hideSettings is false, and plays CloseMenu only if the
        /// menu is open, which keeps _stateClosed in sync.
        /// </summary>
        private void CloseMenu(bool hideSettings = true)
        {
            DataHub.LastUIAction = DateTime.Now;
            if (hideSettings)
                FlyOutSettings.IsOpen = false;
            if (_stateClosed) return;
            var sb = FindResource("CloseMenu") as Storyboard;
            sb.Begin();
            _stateClosed = true;
        }

        /// <summary>
        /// Guard used by menu actions. When nobody is logged in, it opens the settings flyout and
        /// returns false with the menu left open; otherwise it closes the menu and returns true.
        /// </summary>
        private bool CheckLoginState()
        {
            if (DataHub.CustomerData == null || DataHub.CustomerData.User == null)
            {
                MessageBox.Show("Bitte melden Sie sich zuerst am System an!", DataHub.MessageboxHeader, MessageBoxButton.OK, MessageBoxImage.Information);
                FlyOutSettings.IsOpen = true;
                return false;
            }

            CloseMenu();

            return true;
        }

        private void ButtonShowTecInfo(object sender, RoutedEventArgs e)
        {
            if (!CheckLoginState()) return;

            GlobalServices.ModalService.NavigateTo(new BrowserViewer("http://www.vendor.example/"), returnValue => { });
        }

        /// <summary>
        /// A PasswordBox cannot bind, so it is filled by hand. CloseMenu(false) keeps the flyout
        /// that was just opened.
        /// </summary>
        private void ButtonSettings(object sender, MouseButtonEventArgs e)
        {
            TextboxPassword.Password = DataHub.AppSettings.Password;
            FlyOutSettings.IsOpen = true;
            CloseMenu(false);
        }

        /// <summary>
        /// Starts the bundled remote-support executable from the app folder if it exists; otherwise
        /// it only closes the menu.
        /// </summary>
        private void ButtonRemoteSupportTv(object sender, MouseButtonEventArgs e)
        {
            CloseMenu();

            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "TeamViewer.exe"))
            {
                var tv = new Process {StartInfo = {FileName = AppDomain.CurrentDomain.BaseDirectory + "TeamViewer.exe"}};
                tv.Start();
            }
        }

        private void ButtonFeedback(object sender, MouseButtonEventArgs e)
        {
            if (!CheckLoginState()) return;

            GlobalServices.ModalService.NavigateTo(new Feedback(), returnValue => { });
        }

        /// <summary>
        /// When the info dialog returns true, Startup runs again to reload the session.
        /// </summary>
        private void ButtonInfo(object sender, MouseButtonEventArgs e)
        {
            CloseMenu();

            GlobalServices.ModalService.NavigateTo(new InfoDialogIntegrated(), returnValue =>
            {
                if (returnValue)
                {
                    Startup();
                }
            });
        }

        /// <summary>
        /// Opens an external video page in the in-app browser overlay.
        /// </summary>
        private void ButtonYoutube(object sender, MouseButtonEventArgs e)
        {
            if (!CheckLoginState()) return;

            GlobalServices.ModalService.NavigateTo(new BrowserViewer("https://vimeo.com/showcase/5898710"), returnValue => { });
        }

        /// <summary>
        /// The password is taken from the box before saving. On a save error the flyout stays open,
        /// but Startup still runs with the values now in memory.
        /// </summary>
        private void ButtonSaveSettings(object sender, RoutedEventArgs e)
        {
            DataHub.AppSettings.Password = TextboxPassword.Password;
            DataHub.AppSettings.Save(DataHub.AppSettingsPath, out _functionMessage);
            if (_functionMessage != "")
                MessageBox.Show(string.Format("Fehler beim speichern der Konfigurationsdatei\r\n{0}", _functionMessage));
            else
                FlyOutSettings.IsOpen = false;

            CloseMenu();
            Startup();
        }

        private void ButtonShowArchive(object sender, MouseButtonEventArgs e)
        {
            if (!CheckLoginState()) return;

            activeControl.Content = new JobsOverviewArchive();
        }

        /// <summary>
        /// News is null only when the loaders have never run; LoadNewsFeed sets an empty list even
        /// when it fails. Init runs after the viewer is placed in activeControl.
        /// </summary>
        private void ButtonShowNewsFeed(object sender, MouseButtonEventArgs e)
        {
            if (DataHub.News == null)
            {
                MessageBox.Show("Bitte melden Sie sich zuerst am System an!", DataHub.MessageboxHeader, MessageBoxButton.OK, MessageBoxImage.Information);
            }
            else
            {
                CloseMenu();
                if (DataHub.News.Count > 0)
                {
                    activeControl.Content = new NewsFeedViewer();
                    ((NewsFeedViewer)(activeControl.Content)).Init();
                    
                }
                else
                    activeControl.Content = new JobsOverview();
            }
        }

        /// <summary>
        /// Deletes any old copy and downloads the PDF from the FileStorageUrl app setting. The
        /// viewer opens only if a file exists afterwards, and the menu closes in every case that
        /// gets past the login check.
        /// </summary>
        private async void ButtonShowBendTec(object sender, MouseButtonEventArgs e)
        {

            if (!CheckLoginState()) return;

            var techInfo = DataHub.AppSettings.TempPath + "TechInfo_Bend.pdf";
            techInfo.DeleteFile();
            try
            {
                using (var client = new WebClient())
                {
                    await client.DownloadFileTaskAsync(ConfigurationManager.AppSettings["FileStorageUrl"] + "update/TecInfo_Bend.pdf", techInfo);
                }
            }
            catch (WebException ex)
            {
                // A failed download may leave a partial file behind.
                techInfo.DeleteFile();
                MessageBox.Show("Prozessinfo konnte nicht geladen werden!\r\n\r\n" + ex.Message, DataHub.MessageboxHeader, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            if (File.Exists(techInfo))
            {
                GlobalServices.ModalService.NavigateTo(new PdfViewer(techInfo, "Prozessinfo - Abkanten"), returnValue => { });
            }
            CloseMenu();
        }

        /// <summary>
        /// A true result from account settings reruns Startup so the changed data is loaded.
        /// </summary>
        private void ButtonAccountSettings_Click(object sender, RoutedEventArgs e)
        {
            CloseMenu();
            progressRingBackground.Visibility = Visibility.Visible;
            GlobalServices.ModalService.NavigateTo(new CustomerSettings(), returnValue =>
            {
                if (returnValue)
                {
                    Startup();
                }
            });
        }

        /// <summary>
        /// Every key press counts as UI activity. It is passed by name (for example "F5" or
        /// "Escape") to the topmost overlay, or to the main content when no overlay is open,
        /// through reflection on a public ExecuteHotkey method. Controls without that method ignore
        /// keys here.
        /// </summary>
        private void MainWindow_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            DataHub.LastUIAction = DateTime.Now;
            object activeSubControl = null;
            if (modalGrid.Children.Count != 0)
                activeSubControl = modalGrid.Children[modalGrid.Children.Count - 1];
            else
                activeSubControl = activeControl.Content;

            if (DataHub.HasMethod(activeSubControl, "ExecuteHotkey"))
            {
                var d = activeSubControl.GetType().GetMethod("ExecuteHotkey");
                d.Invoke(activeSubControl, new object[] { e.Key.ToString() });
            }
        }

        /// <summary>
        /// Same download-then-show flow as ButtonShowBendTec, for the DXF guide.
        /// </summary>
        private async void ButtonShowDxfTec(object sender, MouseButtonEventArgs e)
        {
            if (!CheckLoginState()) return;

            var techInfo = DataHub.AppSettings.TempPath + "TechInfo_DXF.pdf";
            techInfo.DeleteFile();
            try
            {
                using (var client = new WebClient())
                {
                    await client.DownloadFileTaskAsync(ConfigurationManager.AppSettings["FileStorageUrl"] + "update/TecInfo_DXF.pdf", techInfo);
                }
            }
            catch (WebException ex)
            {
                // A failed download may leave a partial file behind.
                techInfo.DeleteFile();
                MessageBox.Show("Prozessinfo konnte nicht geladen werden!\r\n\r\n" + ex.Message, DataHub.MessageboxHeader, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            if (File.Exists(techInfo))
            {
                GlobalServices.ModalService.NavigateTo(new PdfViewer(techInfo, "Prozessinfo - DXF Dateien"), returnValue => { });
            }
            CloseMenu();
        }

        /// <summary>
        /// A true result from the cost-centre overview reruns Startup.
        /// </summary>
        private void ButtonCostCenters(object sender, MouseButtonEventArgs e)
        {
            CloseMenu();
            progressRingBackground.Visibility = Visibility.Visible;
            GlobalServices.ModalService.NavigateTo(new CostEntitiesOverview(), returnValue =>
            {
                if (returnValue)
                {
                    Startup();
                }
            });
        }

        /// <summary>
        /// Clicking the video hides it and clears its source.
        /// </summary>
        private void Background_Video_OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            DataHub.LastUIAction = DateTime.Now;
            Background_Video.Visibility = Visibility.Hidden;
            Background_Video.Source = null;
        }
    }
}
