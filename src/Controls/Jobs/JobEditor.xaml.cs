/*
 * Shows one job: its part cards filtered by tag chips, its quote and order documents with actions
 * for the selected one, and its job files. The constructor makes the job DataHub.ActiveJob if it
 * is not already, then fills all three lists from the client. Afterwards the cloud-sync loop calls
 * Refresh on the UI thread with fresh server data, and a list is rebuilt only when entries were
 * added, removed or changed state. Parts enter the job through MainWindow.ImportParts, fed by the
 * file import, the Inventor and SolidWorks exports written into cache folders, or a parts-list
 * import.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using LormeTec.Primero.ClassFunctions;
using LormeTec.Primero.Controls.CADIntegration;
using LormeTec.Primero.Controls.Core;
using LormeTec.Primero.Controls.JobDocuments;
using LormeTec.Primero.Controls.Order;
using LormeTec.Primero.Controls.Part;
using LormeTec.Primero.Controls.Quote;
using LormeTec.Primero.Helpers;
using LormeTec.Primero.PrimeroCloud;
using LormeTec.Primero.Shared;
using Microsoft.Win32;

namespace LormeTec.Primero.Controls.Jobs
{
    /// <summary>
    /// One job: its parts, its quotes and orders, its files, and the ways parts come into it.
    /// </summary>
    public partial class JobEditor : UserControl
    {
        /// <summary>
        /// Fixed for the control's life and used for every list load; the header binds to
        /// DataHub.ActiveJob instead.
        /// </summary>
        private readonly Guid _jobId;
        /// <summary>
        /// The part list last shown; Refresh compares incoming parts against it by EntryId.
        /// </summary>
        private List<JobPart> _jobParts = new List<JobPart>();
        /// <summary>
        /// The documents last shown; Refresh compares incoming documents against them by DocumentId
        /// and State.
        /// </summary>
        private List<Document> _documents = new List<Document>();
        /// <summary>
        /// "Alle" shows every part; any other value shows only the parts carrying that tag. The
        /// value is not reset when the chips are rebuilt.
        /// </summary>
        private string _tagFilter = "Alle";

        public JobEditor(Guid jobId)
        {
            InitializeComponent();
            _jobId = jobId;
            // The job is reloaded only when no job or a different job is active, so reopening the
            // same job keeps the ActiveJob already in memory.
            if (DataHub.ActiveJob == null || DataHub.ActiveJob.JobId != jobId)
                DataHub.ActiveJob = DataHub.Client.Job_Get(DataHub.CustomerData.User, jobId);
            PanelHeader.DataContext = DataHub.ActiveJob;

            // CadIntegration is free text matched case-insensitively anywhere in the string. For
            // example, "inventor" shows both Inventor buttons and hides the SolidWorks one.
            var cad = DataHub.AppSettings.CadIntegration.ToLower();
            ButtonInventorAssembly.Visibility = ButtonInventorPart.Visibility = cad.Contains("inventor") ? Visibility.Visible : Visibility.Collapsed;
            ButtonSolidworksAssembly.Visibility = cad.Contains("solidworks") ? Visibility.Visible : Visibility.Collapsed;

            ShowPartList(DataHub.Client.JobPart_GetList(DataHub.CustomerData.User, jobId).ToList());
            LoadDocuments();
            // Files are added oldest first, so the panel follows CreatedOn. A later
            // UpdateJobDocument for the same file replaces its element at the same position.
            foreach (var file in DataHub.Client.JobDocument_GetList(DataHub.CustomerData.User, jobId).OrderBy(x => x.CreatedOn))
                UpdateJobDocument(file);
        }

        /// <summary>
        /// Takes what the cloud sync read of the open job: changed parts renew their cards, new or
        /// removed parts and changed documents renew their lists.
        /// </summary>
        public void Refresh(List<JobPart> parts, List<Document> documents)
        {
            // The full rebuild runs when the count differs or any incoming EntryId is unknown;
            // with equal counts this also catches one part swapped for another. Otherwise, when
            // EntryIds are unique, every shown card's EntryId is found in parts, which First below
            // relies on.
            if (parts.Count != _jobParts.Count || parts.Any(x => _jobParts.All(y => y.EntryId != x.EntryId)))
                ShowPartList(parts);
            else
            {
                foreach (var card in PanelParts.Children.OfType<JobPartElement>())
                {
                    var fresh = parts.First(x => x.EntryId == card.Jobpart.EntryId);
                    // Parts are compared by their serialized text, so any changed field, for
                    // example a new State, replaces the card's part; unchanged cards are left
                    // alone.
                    if (fresh.SerializeObjectToString() != card.Jobpart.SerializeObjectToString())
                        card.Jobpart = fresh;
                }
                // Stored even when nothing changed, so the next comparison and the tag filter use
                // the newest data. The tag chips are not rebuilt on this path.
                _jobParts = parts;
            }
            // Rebuilds when the count differs or any incoming id-and-state pair is new. A change
            // only inside a document's lines or other header fields does not rebuild.
            if (documents.Count != _documents.Count || documents.Any(x => !_documents.Any(y => y.Header.DocumentId == x.Header.DocumentId && y.Header.State == x.Header.State)))
                ShowDocuments(documents);
        }

        /// <summary>
        /// Rebuilds the chips from the distinct tags of all parts, sorted, with "Alle" first, then
        /// draws the cards. A chip's Selected handler sets the filter to its Tag and redraws only
        /// the cards.
        /// </summary>
        private void ShowPartList(List<JobPart> parts)
        {
            _jobParts = parts;
            // Example: Tags "steel; A" and "A;;B" give the chips Alle, A, B, steel.
            var tags = _jobParts.SelectMany(TagsOf).Distinct().OrderBy(x => x);
            PanelTags.Children.Clear();
            foreach (var tag in new[] { "Alle" }.Concat(tags))
            {
                var chip = new PartTag(tag);
                chip.Selected += (sender, e) =>
                {
                    _tagFilter = ((PartTag)sender).Tag;
                    ShowParts();
                };
                PanelTags.Children.Add(chip);
            }
            ShowParts();
        }

        private void ShowParts()
        {
            // Every call recreates all cards from _jobParts; the old cards and their handlers go
            // with Clear.
            PanelParts.Children.Clear();
            foreach (var jobPart in _jobParts.Where(x => _tagFilter == "Alle" || TagsOf(x).Contains(_tagFilter)))
            {
                var card = new JobPartElement(jobPart) { Width = 200, Height = 260, Margin = new Thickness(5) };
                card.Clicked += PartCard_Clicked;
                PanelParts.Children.Add(card);
            }
        }

        /// <summary>
        /// The tags of a part, kept in its Tags separated by ';'.
        /// </summary>
        private static IEnumerable<string> TagsOf(JobPart jobPart)
        {
            // Example: " a; ;b " gives a and b, and null Tags gives no tags.
            return (jobPart.Part.Tags ?? "").Split(';').Select(x => x.Trim()).Where(x => x != "");
        }

        /// <summary>
        /// A ready part asks for the quantity the job needs of it.
        /// </summary>
        private void PartCard_Clicked(object sender, EventArgs e)
        {
            var jobPart = ((JobPartElement)sender).Jobpart;
            // Only parts in state 1000 or 4000 open the quantity dialog; clicks on any other card
            // do nothing.
            if (jobPart.Part.State != 1000 && jobPart.Part.State != 4000)
                return;
            var dialog = new PartGetQuantity(jobPart.Part) { Owner = Window.GetWindow(this) };
            dialog.ShowDialog();
            // A quantity of zero or less saves nothing. Otherwise the job part is changed in place
            // and sent to the server.
            if (dialog.Quantity <= 0)
                return;
            jobPart.Quantity = dialog.Quantity;
            DataHub.Client.JobPart_CreateUpdate(DataHub.CustomerData.User, jobPart);
        }

        private void LoadDocuments()
        {
            ShowDocuments(DataHub.Client.Job_GetDocumentList(DataHub.CustomerData.User, _jobId).ToList());
        }

        /// <summary>
        /// Clearing PanelQuote drops the details of whichever document was selected; headers are
        /// listed newest first.
        /// </summary>
        private void ShowDocuments(List<Document> documents)
        {
            _documents = documents;
            PanelDocuments.Children.Clear();
            PanelQuote.Children.Clear();
            foreach (var document in documents.OrderByDescending(x => x.Header.CreateDate))
            {
                var header = new JobDocumentsGroupHeader(document) { Height = 80, Margin = new Thickness(2) };
                header.Selected += (sender, e) => ShowDocument((JobDocumentsGroupHeader)sender);
                PanelDocuments.Children.Add(header);
            }
        }

        private void ShowDocument(JobDocumentsGroupHeader selected)
        {
            // PanelDocuments holds only group headers, which the cast in this foreach requires;
            // every other header is unselected, so only one stays selected.
            foreach (JobDocumentsGroupHeader header in PanelDocuments.Children)
                if (header != selected) header.InvalidateSelection();

            var document = selected.Document;
            PanelQuote.Children.Clear();
            PanelQuote.Children.Add(new QuoteHeaderControl(document));
            // Lines may be null, and then only the quote header is shown.
            foreach (var line in document.Lines ?? new DocumentLine[0])
                PanelQuote.Children.Add(new QuoteLineControl(line));

            var actions = new PlaceOrderOrDeclineQuote(document);
            // Ordering and declining each need their dialog to return true; the document is then
            // sent and the list reloaded, which also clears this panel.
            actions.PlaceOrder += (sender, e) => GlobalServices.ModalService.NavigateTo(new ConfirmOrder(document), ordered =>
            {
                if (!ordered) return;
                DataHub.Client.Document_Order_CreateUpdate(DataHub.CustomerData.User, document);
                LoadDocuments();
            });
            actions.Decline += (sender, e) => GlobalServices.ModalService.NavigateTo(new QuoteReject(document), declined =>
            {
                if (!declined) return;
                DataHub.Client.Document_Quote_CreateUpdate(DataHub.CustomerData.User, document);
                LoadDocuments();
            });
            // Recalculate runs at once, with no confirmation dialog.
            actions.Recalculate += (sender, e) =>
            {
                DataHub.Client.Document_Quote_Recalculate(DataHub.CustomerData.User, document);
                LoadDocuments();
            };
            PanelQuote.Children.Add(actions);
        }

        /// <summary>
        /// Adds the element of a job file, or renews it when the file is shown already.
        /// </summary>
        public void UpdateJobDocument(JobDocumentFile file)
        {
            var element = new JobDocumentElement(file) { Height = 64, Margin = new Thickness(2) };
            element.Selected += (sender, e) =>
            {
                var shown = ((JobDocumentElement)sender).JobDocumentFile;
                // FileOk is checked first, so the PDF at TempPath\Documents\<FileId>.pdf opens
                // only when that check passes.
                if (JobDocumentFileTools.FileOk(shown))
                    GlobalServices.ModalService.NavigateTo(new PdfViewer(DataHub.AppSettings.TempPath + "Documents\\" + shown.FileId + ".pdf", shown.DisplayFileName), returnValue => { });
            };
            // An element with the same FileId is swapped at the same index, so the order stays by
            // first arrival.
            var old = PanelFiles.Children.OfType<JobDocumentElement>().FirstOrDefault(x => x.JobDocumentFile.FileId == file.FileId);
            if (old == null)
                PanelFiles.Children.Add(element);
            else
            {
                var index = PanelFiles.Children.IndexOf(old);
                PanelFiles.Children.RemoveAt(index);
                PanelFiles.Children.Insert(index, element);
            }
        }

        private void ButtonEditHeader_Click(object sender, RoutedEventArgs e)
        {
            // The editor works on a copy; saving makes the copy the active job.
            var job = DataHub.ActiveJob.DeSerializeObjectFromString(DataHub.ActiveJob.SerializeObjectToString());
            GlobalServices.ModalService.NavigateTo(new JobHeaderEditor(job), saved =>
            {
                // A save replaces this editor with a new one for ActiveJob, which reloads the
                // header, parts and documents.
                if (saved)
                    MainWindow.Instance.activeControl.Content = new JobEditor(DataHub.ActiveJob.JobId);
            });
        }

        private void ButtonBack_Click(object sender, RoutedEventArgs e)
        {
            // Returns to whichever overview was opened last; constructing JobsOverview clears this
            // flag.
            if (DataHub.OverViewArchiveMode)
                MainWindow.Instance.activeControl.Content = new JobsOverviewArchive();
            else
                MainWindow.Instance.activeControl.Content = new JobsOverview();
        }

        public void ExecuteHotkey(string e)
        {
            // Only Escape is handled; the key arrives as its enum name, "Escape".
            if (e == Key.Escape.ToString()) ButtonBack_Click(null, null);
        }

        private void ButtonQuote_Click(object sender, RoutedEventArgs e)
        {
            // Documents are reloaded only when the dialog returns true.
            GlobalServices.ModalService.NavigateTo(new QuoteCollectInfo(_jobId), sent =>
            {
                if (sent) LoadDocuments();
            });
        }

        private void ButtonImportFiles_Click(object sender, RoutedEventArgs e)
        {
            MainWindow.Instance.ImportParts(null, _jobId);
        }

        private void ButtonInventorAssembly_Click(object sender, RoutedEventArgs e)
        {
            // The folder is emptied first, so files from an earlier export cannot be imported
            // again. The parts are taken from InventorAdapter.Parts, while the SolidWorks path
            // uses the returned tree's Children.
            InventorAdapter.TempFilePath = CadExportFolder("ImportInventor");
            string error;
            var tree = InventorAdapter.GetAssemblyTree(out error, CadProgress());
            if (tree == null)
                MessageBox.Show(error, DataHub.MessageboxHeader, MessageBoxButton.OK, MessageBoxImage.Error);
            else
                ImportCadParts(InventorAdapter.Parts.Values, x => InventorAdapter.TempFilePath + x.ExportFileName + ".stp");
        }

        private void ButtonInventorPart_Click(object sender, RoutedEventArgs e)
        {
            // Called only to empty and recreate the folder; the returned path is not used here.
            CadExportFolder("ImportInventor");
            // The live part sets its export folder itself and names its export with the folder.
            var part = InventorExtensions.GenerateInventorLivePart(CadProgress());
            if (part != null)
                ImportCadParts(new[] { part }, x => x.ExportFileName + ".stp");
        }

        private void ButtonSolidworksAssembly_Click(object sender, RoutedEventArgs e)
        {
            // SolidWorks exports are looked for with .step and Inventor ones with .stp.
            // ImportCadParts skips a part whose file is missing, so the extension must match what
            // the export writes.
            SolidworksAdapter.TempFilePath = CadExportFolder("ImportSolidworks");
            string error;
            var tree = SolidworksAdapter.GetAssemblyTree(out error, CadProgress());
            if (tree == null)
                MessageBox.Show(error, DataHub.MessageboxHeader, MessageBoxButton.OK, MessageBoxImage.Error);
            else
                ImportCadParts(tree.Children, x => SolidworksAdapter.TempFilePath + x.ExportFileName + ".step");
        }

        /// <summary>
        /// Deletes and recreates TempPath\&lt;name&gt;\ and returns it with a trailing backslash,
        /// because callers append file names directly.
        /// </summary>
        private static string CadExportFolder(string name)
        {
            var folder = DataHub.AppSettings.TempPath + name + "\\";
            folder.DeleteDirectory();
            Directory.CreateDirectory(folder);
            return folder;
        }

        private static CadProgress CadProgress()
        {
            var progress = new CadProgress();
            // Every property change copies ActionText to the status bar.
            progress.PropertyChanged += (sender, e) =>
            {
                MainWindow.Instance.ReportStatus(progress.ActionText);
                // The export runs on the UI thread: the text is drawn before it goes on.
                Application.Current.Dispatcher.Invoke(DispatcherPriority.ApplicationIdle, new Action(() => { }));
            };
            return progress;
        }

        /// <summary>
        /// Writes each exported part's CadPart beside its STEP file and imports the STEP files.
        /// </summary>
        private void ImportCadParts(IEnumerable<CadPart> parts, Func<CadPart, string> stepFile)
        {
            // Clears the status text written by the export progress.
            MainWindow.Instance.ReportStatus("");
            // Autopilot is on when CadIntegration contains "mit" in any case. PartImportStepFile
            // then imports a part by itself when its CAD data needs no user and a material is
            // preset.
            DataHub.ImportAutoPilot = DataHub.AppSettings.CadIntegration.ToLower().Contains("mit");
            var files = new List<string>();
            foreach (var part in parts)
            {
                var file = stepFile(part);
                // A part whose export file is missing is skipped without a message.
                if (!File.Exists(file)) continue;
                // The .cadxml written beside the STEP file is what PartImport reads back for
                // number, description, quantity and material.
                part.SerializeObject(Path.ChangeExtension(file, ".cadxml"));
                files.Add(file);
            }
            MainWindow.Instance.ImportParts(files.ToArray(), _jobId, true, true);
        }

        private void ButtonBomImport_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new OpenFileDialog { Filter = "Stückliste (*.csv, *.txt)|*.csv;*.txt" };
            if (dialog.ShowDialog() != true)
                return;
            var folder = DataHub.AppSettings.TempPath + "ImportBOM\\";
            // The importer writes into folder, while the result view reads a fixed log path.
            StandardBOMImporter.ProcessExecutor(dialog.FileName, folder);
            GlobalServices.ModalService.NavigateTo(new BOMImportResult("c:\\temp\\primerolog.txt"), start =>
            {
                if (!start) return;
                // Only .stp and .dxf files, matched case-insensitively, are imported; other files
                // in the folder are ignored.
                var files = Directory.GetFiles(folder).Where(x => x.ToLower().EndsWith(".stp") || x.ToLower().EndsWith(".dxf")).ToArray();
                MainWindow.Instance.ImportParts(files, _jobId, true, true);
            });
        }
    }
}
