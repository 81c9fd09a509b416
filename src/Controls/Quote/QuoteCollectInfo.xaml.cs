/*
 * Builds a quote request for one job from the job's parts. The constructor starts a one-shot
 * timer, and its first tick loads the parts from the server. It keeps only parts in the Valid,
 * ChamferFixError or BennderError states, fills in material names and option flags, offers to drop
 * bending for bend-error parts, and binds the result to the grid. The toolbar handlers then edit
 * QuotedQuantity on the shared list. ButtonSend turns each row with a positive quantity into a
 * document line, picks a shipping address, submits the Document and closes the modal.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using LormeTec.Primero.PrimeroCloud;
using LormeTec.Primero.Shared;

namespace LormeTec.Primero.Controls.Quote
{
    /// <summary>
    /// Interaction logic for QuoteCollectInfo.xaml
    /// </summary>
    public partial class QuoteCollectInfo
    {
        /// <summary>
        /// The job whose parts are loaded; it is also written into the header of the document that
        /// is sent.
        /// </summary>
        private Guid JobId;

        /// <summary>
        /// One-shot timer that defers loading until after construction; it is stopped on its first
        /// tick.
        /// </summary>
        private DispatcherTimer dt;

        /// <summary>
        /// Rows bound to DataGridItems, replaced on each load; every button handler reads or edits
        /// this same collection.
        /// </summary>
        ObservableCollection<JobPart> list = new ObservableCollection<JobPart>();
        public QuoteCollectInfo(Guid jobid)
        {
            InitializeComponent();


            JobId = jobid;

            dt = new DispatcherTimer();
            dt.Tick += Dt_Tick;
            // new TimeSpan(100) is 100 ticks, which is 10 microseconds, so the load runs on the
            // next dispatcher pass after the control is created.
            dt.Interval = new TimeSpan(100);
            dt.Start();
        }

        private void Dt_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before loading so the handler runs only once.
            dt.Stop();
            // Synchronous server call on the UI thread; parts in any other state are left out of
            // the list entirely.
            var myData = DataHub.Client.JobPart_GetList(DataHub.CustomerData.User, JobId).Where(x => x.Part.State == (int)PartStates.Valid || x.Part.State == (int)PartStates.ChamferFixError || x.Part.State == (int)PartStates.BennderError).ToList();

            foreach (JobPart jobPart in myData)

            {
                // The material name is looked up by SMMaterialId. A part whose material is missing
                // from DataHub.Materials gets the marker "SKIP", and the filter further down
                // removes it.
                if (DataHub.Materials.Any(x => x.SMMaterialId == jobPart.Part.MaterialId)) jobPart.Part.MaterialDescription = DataHub.Materials.FirstOrDefault(x => x.SMMaterialId == jobPart.Part.MaterialId).Name;
                else
                {
                    jobPart.Part.MaterialDescription = "SKIP";
                }

                // The default quote covers the amount not yet ordered, floored at zero; for
                // example, Quantity 10 with OrderedQuantity 12 gives -2, which becomes 0.
                jobPart.QuotedQuantity = jobPart.Quantity - jobPart.OrderedQuantity;
                if (jobPart.QuotedQuantity < 0) jobPart.QuotedQuantity = 0;

                jobPart.IncludeBending = jobPart.Part.IncludeBending;
                // Bending is forced off for parts with no bends, whatever the part's own setting.
                if (jobPart.Part.Bends == 0) jobPart.IncludeBending = false;
                jobPart.IncludeCertificate = jobPart.Part.IncludeCertificate;
                jobPart.IncludeDeburring = jobPart.Part.IncludeDeburring;
                jobPart.IncludeDeburring2 = jobPart.Part.IncludeDeburring2;
                jobPart.IncludeFeatures = jobPart.Part.Features_Include;
                jobPart.IncludeLabelOnEveryPart = jobPart.Part.LabelOnEveryPart;
                jobPart.IncludeChamfer = jobPart.Part.IncludeChamfer;
            }

            // The user is asked once for all bend-error parts together, not once per part.
            var countbend = myData.Count(x => x.Part.State == (int)PartStates.BennderError);

            if(countbend > 0)
            {
                if (MessageBox.Show("Für einige Teile konnte kein automatisches Biegeprogramm errechnet werden, dies liegt zumeist an Kollisionen oder fehlendem Werkzeug. Möchten Sie die Biegeanfrage dafür entfernen?", DataHub.MessageboxHeader, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    foreach (JobPart p in myData.Where(x => x.Part.State == (int)PartStates.BennderError))
                    {
                        // Only the flag is cleared here; the part stays in the request.
                        p.IncludeBending = false;
                    }
                }
            }


            // Rows with zero Quantity or an unknown material are dropped.
            list = new ObservableCollection<JobPart>(myData.Where(x => x.Quantity > 0 && x.Part.MaterialDescription != "SKIP"));
            // Setting ItemsSource to null first makes the grid rebind even if the same reference
            // were assigned.
            DataGridItems.ItemsSource = null;
            DataGridItems.ItemsSource = list;
        }

        /// <summary>
        /// Abbruch Button
        /// </summary>
        /// <returns></returns>
        private void ButtonAbort(object sender, EventArgs e)
        {
            GlobalServices.ModalService.GoBackward(false);
        }

        /// <summary>
        /// Lösche Button
        /// </summary>
        /// <returns></returns>
        private void ButtonClear(object sender, EventArgs e)
        {
            // Sets every row's quantity to zero; a Send after this shows the "no parts" message.
            foreach ( JobPart jobPart in list) jobPart.QuotedQuantity = 0;
        }

        /// <summary>
        /// Abschicken Button
        /// </summary>
        /// <returns></returns>
        private void ButtonSend(object sender, EventArgs e)
        {
            // Sum of the quoted quantities that are actually sent; it decides whether a request
            // may be submitted.
            int totalQuantity = 0;
            Document newDocument = new Document();
            newDocument.Header = new DocumentHeader();
            newDocument.Header.JobId = JobId;
            newDocument.Header.DocumentId = Guid.NewGuid();
            newDocument.Header.CreateDate = DataHub.GetTimeStamp();
            // Counts rows rather than distinct parts, so rows duplicated with ButtonDuplicateRow
            // count separately.
            newDocument.Header.PartCount = list.Count(x => x.QuotedQuantity > 0);
            newDocument.Header.CustomerId = DataHub.CustomerData.Customer.CustomerID;
            newDocument.Header.UserId = DataHub.CustomerData.User.UserId;

            newDocument.Header.Transport = true;
            newDocument.Header.DocumentNo = "";
            newDocument.Header.CostEntity = DataHub.ActiveJob.CostEntity;

            List<CustomerAddress> adrlist;

            try
            {
                // Fetching and choosing the address share one try block, so any failure, including
                // an empty list that leaves adr null, shows the error and returns without sending.
                adrlist = DataHub.Client.CustomerAddress_GetList(DataHub.CustomerData.User).ToList();

                //erste Adresse sortOrder == 1 ist Standard Lieferanschrift
                CustomerAddress adr = adrlist.FirstOrDefault(x => x.SortOrder == 1 && x.isActive);

                //Fallback erste aktive Adresse nehmen!
                if (adr == null) adr = adrlist.FirstOrDefault(x => x.isActive);

                //Fallback erste Adresse nehmen!
                if (adr == null) adr = adrlist.FirstOrDefault();

                newDocument.Header.ShippingAddress = adr.AddressId.ToString();
            }
            catch (Exception)
            {
                MessageBox.Show("Fehler beim auslesen der Adressdaten!\r\nBitte wenden Sie sich an unseren Support!", DataHub.MessageboxHeader, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            List<DocumentLine> documentLines = new List<DocumentLine>();
            foreach (JobPart jobPart in list)
            {
                // Rows with zero or negative quantity, for example after a negative multiplier,
                // produce no line.
                if (jobPart.QuotedQuantity > 0)
                {
                    // IncludeDeburring is set when either deburring flag is on, so choosing
                    // Deburring2 always implies Deburring.
                    DocumentLine documentLine = new DocumentLine
                    {
                        DocumentId = newDocument.Header.DocumentId,
                        LineId = Guid.NewGuid(),
                        PartId = jobPart.PartId,
                        PartType = jobPart.Part.PartType,
                        Quantity = jobPart.QuotedQuantity,
                        IncludeBending = jobPart.IncludeBending,
                        IncludeCertificate = jobPart.IncludeCertificate,
                        IncludeDeburring = jobPart.IncludeDeburring || jobPart.IncludeDeburring2,
                        IncludeDeburring2 = jobPart.IncludeDeburring2,
                        IncludeFeatures = jobPart.IncludeFeatures,
                        IncludeChamfer = jobPart.IncludeChamfer
                    };

                    documentLines.Add(documentLine);
                    totalQuantity += jobPart.QuotedQuantity;
                }
            }
            newDocument.Lines = documentLines.ToArray();

            // When nothing is quoted, the dialog stays open so the user can correct the
            // quantities.
            if (totalQuantity == 0)
            {
                MessageBox.Show("Ihre Anfrage enthält keine Teile!\r\n\r\nBitte wählen Sie aus für welche Teile wir Ihnen ein Angebot erstellen dürfen!", "Primero", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            else
            {
                DataHub.Client.Document_Quote_CreateUpdate(DataHub.CustomerData.User, newDocument);
                // Passes true here, while ButtonAbort passes false.
                GlobalServices.ModalService.GoBackward(true);
            }
        }


        private void ButtonJobQuantity(object sender, EventArgs e)
        {
            // Uses the full job Quantity and ignores amounts already ordered, unlike the default
            // set at load.
            foreach (JobPart jobPart in list) jobPart.QuotedQuantity = jobPart.Quantity;
        }

        private void ButtonDuplicateRow(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;
            var selectedItem = button.DataContext as JobPart;
            // Deep copy through a serialization round trip with a fresh EntryId. The copy keeps
            // the same PartId, so Send creates a separate line for it.
            JobPart newItem = selectedItem.DeSerializeObjectFromString<JobPart>(selectedItem.SerializeObjectToString());
            newItem.EntryId = Guid.NewGuid();

            list.Add(newItem);
        }

        private void ButtonMulQuantity(object sender, EventArgs e)
        {
            int mul = 0;

            // Non-integer input only shows a message and leaves all quantities unchanged.
            if (!Int32.TryParse(TextBoxMultiplier.Text.Trim(), out mul))
            {
                MessageBox.Show("Mulitplikator muß eine Ganzzahl sein!");
            }
            else
            {
                // For example, Quantity 5 with multiplier 3 gives 15; a multiplier of 0 gives rows
                // that Send skips.
                foreach (JobPart item in list) item.QuotedQuantity = item.Quantity * mul;
            }
        }
    }
}
