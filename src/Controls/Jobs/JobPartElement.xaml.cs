/*
 * Shows one job part as a card with its preview image, a state description, its material and a
 * layout picked from the part's numeric state. Assigning Jobpart binds the card's DataContext to
 * the part, forwards the part's property changes as DataChanged, and runs UpdateVisuals once.
 * Clicking the card or focusing the step text box raises Clicked. The submenu icon opens a submenu
 * whose panels and bend CAM button depend on the part's state and type. Submenu actions save the
 * part through DataHub.Client and, for some actions, send it to a processing service chosen by
 * part type.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using LormeTec.Primero.Controls.Part;
using LormeTec.Primero.PrimeroCloud;

namespace LormeTec.Primero.Controls.Jobs
{
    /// <summary>
    /// Interaction logic for JobPartElement.xaml
    /// </summary>
    public partial class JobPartElement : UserControl
    {
        /// <summary>
        /// Backing field for Jobpart. Assigning through the property keeps the binding, the event
        /// subscription and the layout together.
        /// </summary>
        private JobPart jobpart;
        /// <summary>
        /// Layout chosen by UpdateVisuals: 2 for state 7000 or higher, 3 for 1000 or 4000, 4 for
        /// 3030, otherwise 1. It stays 0 until UpdateVisuals first runs.
        /// </summary>
        private int mode = 0;
        public bool toDelete = false;

        /// <summary>
        /// Only loads the XAML. Jobpart stays null, and this constructor does not attach the
        /// MouseDown handler, so card clicks raise nothing through that handler.
        /// </summary>
        public JobPartElement()
        {
            InitializeComponent();
        }


        public JobPart Jobpart
        {
            get { return jobpart; }

            set
            {
                jobpart = value;
                
                
                // update on part property
                DataContext = jobpart;
                // The handler is added to whichever part is assigned, on each assignment.
                jobpart.PropertyChanged += Jobpart_PropertyChanged;

                // UpdateVisuals is called only from this setter. Later state changes raised
                // through PropertyChanged reach DataChanged but do not rerun this layout logic.
                UpdateVisuals();
            }
        }

        public JobPartElement(JobPart jobpart)
        {
            InitializeComponent();

            // Starts hidden. JobPartElement_MouseDown ignores card clicks while the submenu is
            // visible.
            GridSubMenu.Visibility = Visibility.Collapsed;
            Jobpart = jobpart;

            // A missing or zero-length PreviewPng leaves ImageProduct with its XAML source.
            if (Jobpart.Part.PreviewPng != null && Jobpart.Part.PreviewPng.Length > 0)
            {
                using (MemoryStream stream = new MemoryStream(Jobpart.Part.PreviewPng))
                {
                    var image = new BitmapImage();
                    image.BeginInit();
                    // OnLoad reads the whole stream during EndInit. The image keeps its pixels
                    // after the using block disposes the stream.
                    image.CacheOption = BitmapCacheOption.OnLoad;
                    image.StreamSource = stream;
                    image.EndInit();
                    ImageProduct.Source = image;
                }
            }

            // Only part type 200 makes this label visible. For other types the XAML visibility is
            // kept.
            if (jobpart.Part.PartType == 200)
                LabelTypeTube.Visibility = Visibility.Visible;

            this.MouseDown += JobPartElement_MouseDown;
        }

        /// <summary>
        /// A click on the card raises Clicked; the submenu icon and the open submenu take their
        /// own clicks.
        /// </summary>
        private void JobPartElement_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Clicks on the icon are left to ImageSubmenu_OnMouseUp. No click raises Clicked while
            // the submenu is open.
            if (e.OriginalSource == ImageSubmenu || GridSubMenu.Visibility == Visibility.Visible)
                return;
            if (Clicked != null)
                Clicked(this, new EventArgs());
        }


        private void UpdateVisuals()
        {
            try
            {
                // The checks run in order and later ones override earlier ones. For example, state
                // 7500 gives 2, 3030 gives 4, and 500 stays 1.
                mode = 1;

                if (Jobpart.Part.State >= 7000)
                    mode = 2;

                if ((Jobpart.Part.State == 1000) || (Jobpart.Part.State == 4000))
                    mode = 3;

                if (Jobpart.Part.State == 3030)
                    mode = 4;


                //AnalyzerState
                var temStateEnum = DataHub.PartStateEnum.Where(x => x.PartStateId == Jobpart.Part.State).FirstOrDefault();
                // Takes the first PartStateEnum entry whose PartStateId equals the state. The
                // description, or the fallback text, is written into the part itself.
                if(temStateEnum != null)
                    Jobpart.Part.StateDescription = temStateEnum.Description;
                else
                    Jobpart.Part.StateDescription = "unbekannter Zwischenschritt";

                LabelAnalyserState.Content = Jobpart.Part.StateDescription;

                //set icon ok
                imgok.Visibility = Visibility.Collapsed;

                // The ok icon shows for state 4000, or for state 1000 when the part has no bends
                // or bending is excluded. State 1000 with Bends 3 and IncludeBending true keeps it
                // hidden.
                if (((jobpart.Part.State == 1000) && (jobpart.Part.Bends == 0 || jobpart.Part.IncludeBending == false)) || (jobpart.Part.State == 4000))
                    imgok.Visibility = Visibility.Visible;

                // mode 1   Analyzing
                if (mode == 1)
                {
                    // Shows the busy overlay and the analyser row, and hides the steps row.
                    BackgroundBusy.Visibility = Visibility.Visible;
                    BackgroundBusyRing.Visibility = Visibility.Visible;
                    LabelMaterial.Visibility = Visibility.Collapsed;

                    BorderBackground.Background = Brushes.White;
                    GridRowAnalyser.Height = new GridLength(40);
                    GridRowSteps.Height = new GridLength(0);
                }

                // mode 2  error
                if (mode == 2)
                {
                    // LabelMaterial visibility is not changed here and keeps its previous value.
                    BackgroundBusy.Visibility = Visibility.Collapsed;
                    BackgroundBusyRing.Visibility = Visibility.Collapsed;
                    BorderBackground.Background = Brushes.LightPink;
                    GridRowAnalyser.Height = new GridLength(40);
                    GridRowSteps.Height = new GridLength(0);
                }
                

                // mode 3 ready to order
                if (mode == 3)
                {
                    // Looks up the material name by SMMaterialId. If no material matches, the
                    // MaterialDescription already on the part is kept.
                    if (DataHub.Materials.Count(x => x.SMMaterialId == Jobpart.Part.MaterialId) !=0)
                        Jobpart.Part.MaterialDescription = DataHub.Materials.Where(x => x.SMMaterialId == Jobpart.Part.MaterialId).FirstOrDefault().Name;

                    LabelMaterial.Content = Jobpart.Part.MaterialDescription;
                    BackgroundBusy.Visibility = Visibility.Collapsed;
                    BackgroundBusyRing.Visibility = Visibility.Collapsed;
                    LabelMaterial.Visibility = Visibility.Visible;
                    BorderBackground.Background = Brushes.White;
                    GridRowAnalyser.Height = new GridLength(0);
                    GridRowSteps.Height = new GridLength(50);
                }


                // mode 4 Waiting for Bend Operator
                if (mode == 4)
                {
                    if (DataHub.Materials.Count(x => x.SMMaterialId == Jobpart.Part.MaterialId) != 0)
                        Jobpart.Part.MaterialDescription = DataHub.Materials.Where(x => x.SMMaterialId == Jobpart.Part.MaterialId).FirstOrDefault().Name;

                    LabelMaterial.Content = Jobpart.Part.MaterialDescription;
                    LabelMaterial.Visibility = Visibility.Visible;
                    BackgroundBusy.Visibility = Visibility.Collapsed;
                    BackgroundBusyRing.Visibility = Visibility.Collapsed;

                    // Shows both rows. BorderBackground is not set in this mode, so it keeps its
                    // previous colour.
                    GridRowAnalyser.Height = new GridLength(40);
                    GridRowSteps.Height = new GridLength(50);
                }
            }
            catch (Exception e)
            {
                // Any exception skips the remaining layout steps and is only written to the
                // console, so the card can show a partly applied layout.
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Raised by card clicks and by focus on the step text box.
        /// </summary>
        public event EventHandler Clicked;

        /// <summary>
        /// Passes on the part's PropertyChangedEventArgs, with this control as sender rather than
        /// the part.
        /// </summary>
        public event EventHandler DataChanged;

        /// <summary>
        /// Focus on the step text box raises Clicked.
        /// </summary>
        private void UIElement_OnGotFocus(object sender, RoutedEventArgs e)
        {
            if (Clicked != null)
                Clicked(this, new EventArgs());
        }


        /// <summary>
        /// The sender argument is not used.
        /// </summary>
        private void RaiseDataChanged(object sender, PropertyChangedEventArgs e)
        {
            if (DataChanged != null)
                DataChanged(this, e);
        }

        private void Jobpart_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseDataChanged(sender, e);
        }

        private void ImageSubmenu_OnMouseEnter(object sender, MouseEventArgs e)
        {
            // The icon swaps between two packed resource images on hover and leave.
            ImageSubmenu.Source = new ImageSourceConverter().ConvertFromString("pack://application:,,,/Helpers/Resources/submenu2.png") as ImageSource;
        }

        private void ImageSubmenu_OnMouseLeave(object sender, MouseEventArgs e)
        {
            ImageSubmenu.Source = new ImageSourceConverter().ConvertFromString("pack://application:,,,/Helpers/Resources/submenu1.png") as ImageSource;
        }

        private void ImageSubmenu_OnMouseUp(object sender, MouseButtonEventArgs e)
        {


            // With both Shift and Control held, the submenu is skipped. After Yes, state 4000 is
            // saved directly, and the card layout is not recomputed here.
            if ((Keyboard.Modifiers & ModifierKeys.Shift) > 0 && (Keyboard.Modifiers & ModifierKeys.Control) > 0)
            {
                if (MessageBox.Show("Teil nach Status 4000 schieben?", DataHub.MessageboxHeader, MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                    return;

                Jobpart.Part.State = 4000;
                DataHub.Client.Part_CreateUpdate(DataHub.CustomerData.User, Jobpart.Part, true);
                return;
            }


            // The submenu stays open until SubMenu_CloseMenu collapses it.
            GridSubMenu.Visibility = Visibility.Visible;
          
            StackPanelReadyToOrder.Visibility = Visibility.Collapsed;
            StackPanelChecking.Visibility = Visibility.Collapsed;

            // Exactly one of the two panels is visible: ReadyToOrder for states 1000 and 4000,
            // Checking otherwise.
            if ((Jobpart.Part.State == 1000) || (Jobpart.Part.State == 4000))
                StackPanelReadyToOrder.Visibility = Visibility.Visible;
            else
                StackPanelChecking.Visibility = Visibility.Visible;

       

            // Bend CAM is offered only for type 0 parts outside state 4000 with nonzero Bends and
            // an extension other than "dxf" in any case. Type 0, state 1000, 2 bends and "STEP"
            // shows it; "DXF" hides it.
            if (jobpart.Part.PartType == 0)
            {
                if ((Jobpart.Part.State == 4000))
                {
                    ButtonBendCAM.Visibility = Visibility.Collapsed;
                }
                else
                {
                    if ((jobpart.Part.Bends == 0) || (jobpart.Part.FileExtension.ToLower() == "dxf"))
                        ButtonBendCAM.Visibility = Visibility.Collapsed;
                    else
                        ButtonBendCAM.Visibility = Visibility.Visible;                    
                }
            }
            else
            {
                ButtonBendCAM.Visibility = Visibility.Collapsed;
            }
        }


        private void SubMenu_DeletePart(object sender, EventArgs e)
        {
            // Only asks the server to delete the job part. This control does not remove itself.
            if (MessageBox.Show("Möchten Sie den Teil wirklich entfernen?", "Primero", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                DataHub.Client.JobPart_Delete(DataHub.CustomerData.User, jobpart);
        }

        private void SubMenu_CloseMenu(object sender, MouseEventArgs e)
        {
            GridSubMenu.Visibility = Visibility.Collapsed;
        }


        private void SubMenu_EditPart(object sender, EventArgs e)
        {
            // The modal's return value is ignored.
            GlobalServices.ModalService.NavigateTo(new PartModify(this.Jobpart), (returnValue) =>
            {
            });
        }

        private void SubMenu_RetryPart(object sender, EventArgs e)
        {
            // The question is asked only in state 0, and No is the default. Yes sets PartType 100,
            // which routes the part to the analyser below.
            if ((Jobpart.Part.State == 0) && (MessageBox.Show("Möchten Sie den Teil zuvor in einen Roll- Konusteil kovertieren?", 
                DataHub.MessageboxHeader, 
                MessageBoxButton.YesNo, MessageBoxImage.Question,MessageBoxResult.No) == MessageBoxResult.Yes))
            
            {
                jobpart.Part.PartType = 100;

            }


            // State 3030 is reset to 100 before saving.
            if (jobpart.Part.State == 3030)
                jobpart.Part.State = 100;

            // Saves first. Each send then fetches a fresh copy by PartId. Types 0, 100 and 200
            // each go to one service; any other type is only saved.
            DataHub.Client.Part_CreateUpdate(DataHub.CustomerData.User, Jobpart.Part, true);

            if (Jobpart.Part.PartType == 0)
                DataHub.Client.Part_SendToCamBend(DataHub.CustomerData.User, DataHub.Client.Part_Get(DataHub.CustomerData.User, Jobpart.Part.PartId));

            if (Jobpart.Part.PartType == 100)
                DataHub.Client.Part_SendToAnalyser(DataHub.CustomerData.User, DataHub.Client.Part_Get(DataHub.CustomerData.User, Jobpart.Part.PartId));

            if (Jobpart.Part.PartType == 200)
                DataHub.Client.Part_SendToTubeCAM(DataHub.CustomerData.User, DataHub.Client.Part_Get(DataHub.CustomerData.User, Jobpart.Part.PartId));
            
        }

        private void SubMenu_CAMPart(object sender, EventArgs e)
        {
            // Saves state 3000, then sends the local object rather than a freshly fetched copy.
            Jobpart.Part.State = 3000;

            DataHub.Client.Part_CreateUpdate(DataHub.CustomerData.User, Jobpart.Part, true);
            DataHub.Client.Part_SendToCamBend(DataHub.CustomerData.User, Jobpart.Part);
        }

        private void UIElement_Double(object sender, MouseButtonEventArgs e)
        {
            // Double-click acts only in state 500.
            if (Jobpart.Part.State != 500)
                return;

            GlobalServices.ModalService.NavigateTo(new PartSetGrainDirection(Jobpart.Part), (returnValue) =>
            {
                // Either boolean result only writes a console line. Nothing else uses the result.
                if ((returnValue == false) || (returnValue == true))    
                {
                    Console.WriteLine("Setting done");
                }
            });
        }


    
    }
}
