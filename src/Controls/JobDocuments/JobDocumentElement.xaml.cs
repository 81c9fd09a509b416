/*
 * Shows one job document file as a tile whose icon depends on its type code and whose bindings use
 * the file itself. A mouse press raises Selected with this element as sender, so a listener can
 * read JobDocumentFile from it.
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
    /// <summary>
    /// Interaction logic for JobDocumentElement.xaml
    /// </summary>
    public partial class JobDocumentElement
    {
        public JobDocumentFile JobDocumentFile;

        public event EventHandler<EventArgs> Selected;

        public JobDocumentElement(JobDocumentFile file)
        {
            InitializeComponent();
            JobDocumentFile = file;

            var picture = "";

            // Several type codes share an icon, e.g. 200 and 210 both show Icon_Orderconfirmation;
            // any unlisted code leaves picture empty, so the path ends in just ".png".
            switch (file.TypeId)
            {
                case 100:
                    picture = "Icon_Quote";
                    break;
                case 200:
                case 210:
                    picture = "Icon_Orderconfirmation";
                    break;
                case 300:
                case 320:
                    picture = "Icon_Deliverynote";
                    break;
                case 400:
                case 410:
                    picture = "Icon_Invoice";
                    break;
                case 800:
                    picture = "Icon_Certificate";
                    break;
            }

            // A new converter per element turns the icon name into a packaged resource image.
            Backgrnd.Source = (ImageSource)new ImageSourceConverter().ConvertFromString("pack://application:,,,/Helpers/Resources/" + picture + ".png");
            DataContext = JobDocumentFile;
        }

        private void UIElement_OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (Selected != null) Selected(this, EventArgs.Empty);
        }
    }
}
