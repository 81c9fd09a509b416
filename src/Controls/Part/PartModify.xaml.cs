/*
 * Shows a job part's settings in an editable form with a 3D preview and saves the changes back to
 * the cloud service. The constructor fills in missing display values, hides rows the user may not
 * use, presets the checkboxes from the part's tags, binds the form to the part and starts a short
 * timer. That timer's tick loads the part's STEP file into the viewport once. Saving rewrites the
 * tags from the checkboxes, copies the part's option flags onto the job part, stores both and
 * sends the part on to a follow-up service, while Escape or Abort leaves without saving.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using LormeTec.Primero;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using LormeTec.Primero.Helpers;


namespace LormeTec.Primero.Controls.Part
{
    public partial class PartModify
    {
        /// <summary>
        /// The job part being edited; the form binds to its Part, and Save writes to both objects.
        /// </summary>
        public LormeTec.Primero.PrimeroCloud.JobPart JobPart;
        /// <summary>
        /// One-shot timer that delays loading the STEP file until after construction.
        /// </summary>
        private readonly DispatcherTimer _dt = new DispatcherTimer();

        public PartModify(LormeTec.Primero.PrimeroCloud.JobPart jobpart)
        {
            InitializeComponent();
            JobPart = jobpart;
            // A part without a material description gets the name of the material whose
            // SMMaterialId matches its MaterialId.
            if (String.IsNullOrEmpty(JobPart.Part.MaterialDescription))
            {
                if (DataHub.Materials.Any(x => x.SMMaterialId == JobPart.Part.MaterialId))
                    JobPart.Part.MaterialDescription = DataHub.Materials.Where(x => x.SMMaterialId == JobPart.Part.MaterialId).FirstOrDefault().Name;
                else
                    JobPart.Part.MaterialDescription = "????"; //keine gültige SMMaterialId 
            }
            
            // Both the material-provision row and the no-cut row are hidden by the same permission
            // flag.
            if (!DataHub.MaterialPermitProvide)
                matprovRow.Height = new GridLength(0);

            if (!DataHub.MaterialPermitProvide)
                noCutRow.Height = new GridLength(0);

            // The tag checks are substring matches on the raw tag string.
            if (JobPart.Part.Tags.Contains("MATPROV"))
                CheckBoxMaterial.IsChecked = true;
            if (JobPart.Part.Tags.Contains("NOCUT"))
                CheckBoxNoCut.IsChecked = true;


            // Deburring style index 1 stands for IncludeDeburring2; otherwise the combo box keeps
            // its default.
            if (jobpart.Part.IncludeDeburring2)
                ComboBoxDeburStyle.SelectedIndex = 1;
            if (!string.IsNullOrEmpty(JobPart.Part.StateDescription))
            {
                if (JobPart.Part.StateDescription.ToLower().Contains("could not handle the converted part"))
                    JobPart.Part.StateDescription = "Could not handle the converted part ... error during processing";

                // The check ignores case, but Replace only strips the uppercase text LVD.
                if (JobPart.Part.StateDescription.ToUpper().Contains("LVD"))
                    JobPart.Part.StateDescription = JobPart.Part.StateDescription.Replace("LVD", "");
            }


            ViewportLayout1.Unlock("YOUR-EYESHOT-LICENSE-KEY");

            ViewportLayout1.ViewportBorder = new devDept.Eyeshot.BorderSettings
            {
                Color = new SolidColorBrush(System.Windows.Media.Color.FromRgb(221, 221, 221)),
                Visible = false
            };

            // The tick stops the timer first, so the file is loaded exactly once, 200 ms later, on
            // the UI thread.
            _dt.Tick += dT_Tick;
            _dt.Interval = new TimeSpan(0, 0, 0, 0, 200); //200
            _dt.Start();

            GridModify.DataContext = JobPart.Part;
        }

        private void dT_Tick(object sender, EventArgs e)
        {
            //Stop to Render
            _dt.Stop();

            ViewportLayout1.Clear();
            ViewportLayout1.Invalidate();
            ViewportLayout1.Camera.ProjectionMode = devDept.Graphics.projectionType.Orthographic;
            var rendered = new devDept.Eyeshot.DisplayModeSettingsRendered();
            rendered.ShowEdges = false;
            rendered.ShowInternalWires = false;
            rendered.ShadowMode = devDept.Graphics.shadowType.None;
            rendered.PlanarReflections = false;
            rendered.PlanarReflectionsIntensity = 0;
            rendered.RealisticShadowQuality = devDept.Graphics.realisticShadowQualityType.Low;
            ViewportLayout1.Rendered = rendered;
            ViewportLayout1.DisplayMode = devDept.Eyeshot.displayType.Rendered;

            // The STEP file is looked up under TempPath\Parts\<PartId>.stp; if it is missing, only
            // a message is shown and the viewport stays empty.
            if (File.Exists(DataHub.AppSettings.TempPath + @"Parts\" + JobPart.Part.PartId + ".stp"))
            {
                var readFile  = new ReadSTEP(DataHub.AppSettings.TempPath + @"Parts\" + JobPart.Part.PartId + ".stp",false);
                readFile.DoWork();

                readFile.AddToScene(ViewportLayout1);

                ViewportLayout1.GetBackground().StyleMode = devDept.Graphics.backgroundStyleType.Solid;
                ViewportLayout1.SetView(devDept.Eyeshot.viewType.Isometric);
                ViewportLayout1.ZoomFit();
                ViewportLayout1.Invalidate();
                ViewportLayout1.AdjustNearAndFarPlanes();
            }
            else
            {
                System.Windows.MessageBox.Show(
                    "Die Teiledatei wird im Hintergrund vom Portal geladen und ist im Moment noch nicht verfügbar!");
            }
        }

        private void ButtonSave_Click(object sender, RoutedEventArgs e)
        {
            // Normalises the semicolon list by trimming entries and dropping empty ones, e.g. " A;
            // ;B;" becomes "A;B;" and then "A;B" once the trailing separator is cut.
            var parts = JobPart.Part.Tags.Split(';');
            JobPart.Part.Tags = "";
            foreach (var part in parts)
            {
                if (part.Trim() != ";" && part.Trim() != "")
                    JobPart.Part.Tags += part.Trim()+";";
            }

            if(JobPart.Part.Tags.EndsWith(";"))
                JobPart.Part.Tags = JobPart.Part.Tags.Substring(0, JobPart.Part.Tags.Length - 1);

            // Removes any cached .pd2 file for this part.
            Helpers.StringExtension.DeleteFile(DataHub.AppSettings.TempPath + @"Parts\" + JobPart.Part.PartId + ".pd2");

            JobPart.Part.State = 900;
            JobPart.IncludeChamfer = JobPart.Part.IncludeChamfer;
            JobPart.IncludeBending = JobPart.Part.IncludeBending;
            JobPart.IncludeCertificate = JobPart.Part.IncludeCertificate;
            JobPart.IncludeFeatures = JobPart.Part.Features_Include;
            JobPart.IncludeLabelOnEveryPart = JobPart.Part.LabelOnEveryPart;
            JobPart.IncludeDeburring = JobPart.Part.IncludeDeburring;

            // The second deburring style is kept only when deburring itself is enabled.
            JobPart.Part.IncludeDeburring2 = ComboBoxDeburStyle.SelectedIndex == 1 && JobPart.Part.IncludeDeburring;
            JobPart.IncludeDeburring2 = JobPart.Part.IncludeDeburring2;

            // Flags are added with a space, not a semicolon, e.g. "A;B" becomes "A;B MATPROV".
            if (CheckBoxMaterial.IsChecked == true && !JobPart.Part.Tags.Contains("MATPROV"))
                JobPart.Part.Tags += " MATPROV";

            if (CheckBoxMaterial.IsChecked != true)
                JobPart.Part.Tags = JobPart.Part.Tags.Replace("MATPROV", "");

            if (CheckBoxNoCut.IsChecked == true && !JobPart.Part.Tags.Contains("NOCUT"))
                JobPart.Part.Tags += " NOCUT";

            if (CheckBoxNoCut.IsChecked != true)
                JobPart.Part.Tags = JobPart.Part.Tags.Replace("NOCUT", "");

            // Unchecked flags are removed with Replace, which leaves their spaces behind; Trim
            // only removes those at the ends, e.g. " NOCUT" becomes "NOCUT".
            JobPart.Part.Tags = JobPart.Part.Tags.Trim();

            // Both records are stored with State 900; the 100 below is set after these calls, so
            // only the object handed to the send call carries it.
            DataHub.Client.Part_CreateUpdate(DataHub.CustomerData.User, JobPart.Part, true);
            DataHub.Client.JobPart_CreateUpdate(DataHub.CustomerData.User, JobPart);
            if (JobPart.Part.MaterialDescription == "????")
            {
                JobPart.Part.State = 100;

                // PartType 0 goes to CamBend and every other type goes to the analyser.
                if (JobPart.Part.PartType == 0)
                    DataHub.Client.Part_SendToCamBend(DataHub.CustomerData.User, JobPart.Part);
                else
                    DataHub.Client.Part_SendToAnalyser(DataHub.CustomerData.User, JobPart.Part);
            }
            else
            {
                DataHub.Client.Part_SendToDocumentGenerator(DataHub.CustomerData.User, JobPart.Part);
            }

            // true reports a saved change to the modal service; Abort passes false.
            GlobalServices.ModalService.GoBackward(true);
        }

        private void ButtonAbort_OnClick(object sender, RoutedEventArgs e)
        {
            GlobalServices.ModalService.GoBackward(false);
        }

        /// <summary>
        /// Receives the key name as a string, so Escape is matched against "Escape"; the abort
        /// handler ignores its null arguments.
        /// </summary>
        public void ExecuteHotkey(string e)
        {
            if (e == Key.Escape.ToString())
                ButtonAbort_OnClick(null, null);
        }


        /// <summary>
        /// A right click resets the camera to an animated-free isometric view fitted to the model.
        /// </summary>
        private void ViewportLayout1_OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.RightButton != MouseButtonState.Pressed)
                return;

            ViewportLayout1.SetView(devDept.Eyeshot.viewType.Isometric, true, false);
            ViewportLayout1.ZoomFit();
            ViewportLayout1.Invalidate();
        }
    }
}
