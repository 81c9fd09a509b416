/*
 * Shows one document's header as a selectable tile whose icon, status text and busy indicator
 * follow the numeric Header.State. Assigning Document drops the header's time of day and rebuilds
 * the display. Selection swaps the icon between the name kept in _image and its _Selected variant,
 * so a Document must be assigned first.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using LormeTec.Primero.Helpers;
using LormeTec.Primero.PrimeroCloud;

namespace LormeTec.Primero.Controls.JobDocuments
{
    public partial class JobDocumentsGroupHeader
    {
        public event EventHandler<EventArgs> Selected;
        public bool IsSelected;

        private string _image;
        private Document _document;
        public Document Document
        {
            get
            {
                return _document;
            }

            set
            {
                _document = value;
                // Drops the time of day, e.g. 14:30 on a date becomes 00:00 of that date; a null
                // value throws here.
                _document.Header.CreateDate = _document.Header.CreateDate.Date;
                UpdateUi();
            }
        }

        public void InvalidateSelection()
        {
            Backgrnd.Source = (ImageSource)new ImageSourceConverter().ConvertFromString("pack://application:,,,/Helpers/Resources/" + _image + ".png");
            IsSelected = false;
        }

        private void UpdateUi()
        {
            // States below 220 count as still being calculated: the busy ring spins and the state
            // grid is hidden.
            if (_document.Header.State < 220)
            {
                GridState.Visibility = Visibility.Collapsed;
                GridProcessing.Visibility = Visibility.Visible;
                BackgroundBusyRing.IsIndeterminate = true;
            }
            else
            {
                GridState.Visibility = Visibility.Visible;
                GridProcessing.Visibility = Visibility.Collapsed;
                BackgroundBusyRing.IsIndeterminate = false;
            }

            // Icon by state range, e.g. 350 gives Icon_Overview_Quote and 7000
            // Icon_Overview_Shipping; 30000 is tested before the catch-all >= 10000, so it gets
            // the cancel icon while 12000 gets the finished one.
            if (_document.Header.State < 220) _image = "Icon_Overview_Production";
            else if (_document.Header.State < 500) _image = "Icon_Overview_Quote";
            else if (_document.Header.State >= 500 && _document.Header.State < 6000) _image = "Icon_Overview_Production";
            else if (_document.Header.State >= 6000 && _document.Header.State < 10000) _image = "Icon_Overview_Shipping";
            else if (_document.Header.State == 30000) _image = "Icon_Overview_Canceld";
            else if (_document.Header.State >= 10000) _image = "Icon_Overview_Finished";

            LabelGroupType.Foreground = Brushes.White;

            if (_document.Header.State < 220) LabelGroupType.Content = "Berechnung läuft";
            // State 350 alone gets its own text and colour; every other state keeps the white set
            // above.
            if (_document.Header.State == 350) { LabelGroupType.Content = "Angebot abgelaufen"; LabelGroupType.Foreground = (new BrushConverter().ConvertFromString("#b32184") as SolidColorBrush);}
            else if (_document.Header.State < 500) LabelGroupType.Content = "Bitten um Auftrag";
            else if (_document.Header.State >= 500 && _document.Header.State < 6000) LabelGroupType.Content = "in Produktion";
            else if (_document.Header.State >= 6000 && _document.Header.State < 10000) LabelGroupType.Content = "am Transportweg";
            else if (_document.Header.State == 30000) LabelGroupType.Content = "Storniert";
            else if (_document.Header.State >= 10000) LabelGroupType.Content = "Abgeschlossen";

            // Clearing DataContext before setting it again makes bindings refresh even when the
            // same Document instance is assigned again.
            DataContext = null;
            DataContext = Document;
        }

        public void SelectItem()
        {
            Backgrnd.Source = (ImageSource)new ImageSourceConverter().ConvertFromString("pack://application:,,,/Helpers/Resources/" + _image + "_Selected.png");
            IsSelected = true;
        }

        public JobDocumentsGroupHeader(Document document)
        {
            InitializeComponent();

            Document = document;
        }

        private void UIElement_OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Nothing happens, not even the icon change, unless a handler is subscribed; handlers
            // run before SelectItem, so this header still ends selected if a handler clears every
            // header.
            if (Selected != null)
            {
                Selected(this, EventArgs.Empty);
                SelectItem();
            }
        }
    }
}
