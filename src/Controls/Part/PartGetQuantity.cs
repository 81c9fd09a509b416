/*
 * Dialog that shows a cloud part with its PNG preview and asks for an integer quantity. The
 * constructor fills a missing material description from DataHub.Materials, binds the part as
 * DataContext and focuses the text box. The add button and the Enter key share one validation
 * path, which closes the dialog only when the text parses, so the caller reads Quantity after it
 * closes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using LormeTec.Primero.PrimeroCloud;

namespace LormeTec.Primero.Controls.Part
{
    public partial class PartGetQuantity
    {
        public PrimeroCloud.Part Part;
        public int Quantity;

        public PartGetQuantity(PrimeroCloud.Part part)
        {
            InitializeComponent();

            // The lookup changes the passed-in part itself, and the description becomes null when
            // no material has a matching SMMaterialId.
            if (part.MaterialDescription == null || part.MaterialDescription == "")
                part.MaterialDescription = DataHub.Materials.Where(x => x.SMMaterialId == part.MaterialId).FirstOrDefault()?.Name;

            Part = part;
            DataContext = Part;
            if (Part.PreviewPng != null && Part.PreviewPng.Length > 0)
            {
                using (var mem = new MemoryStream(Part.PreviewPng))
                {
                    var bitmap = new BitmapImage();
                    bitmap.BeginInit();
                    // OnLoad decodes the whole stream during EndInit, so the image survives the
                    // MemoryStream being disposed.
                    bitmap.CacheOption = BitmapCacheOption.OnLoad;
                    bitmap.StreamSource = mem;
                    bitmap.EndInit();
                    ImageProduct.Source = bitmap;
                }
            }

            Quantity = 0;
            TextBoxQuantity.Focus();
        }

        private void AddToBasket_Click(object sender, RoutedEventArgs e)
        {
            TextBoxQuantity.Text = TextBoxQuantity.Text.Trim();
            // TryParse writes Quantity directly, and on failure it resets it to 0.
            if (Int32.TryParse(TextBoxQuantity.Text.Trim(), out Quantity))
            {
                Close();
            }
            else
            {
                MessageBox.Show("Die eigegebene Menge muß eine ganze Zahl sein!");
            }
        }

        private void TextBoxQuantity_OnKeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same check as the button; the handler ignores its arguments, so nulls
            // are passed.
            if (e.Key == Key.Return) AddToBasket_Click(null,null);
        }
    }
}
