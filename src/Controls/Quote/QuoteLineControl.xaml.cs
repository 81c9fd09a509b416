/*
 * Shows one quote line, with the DocumentLine as DataContext and a preview image decoded from its
 * PNG bytes. It also holds a one-way converter that loads a part's image from the temp folder by
 * PartId and returns null when the file is absent.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using LormeTec.Primero.PrimeroCloud;
using LormeTec.Primero.Shared;
using System.IO;
using System.Windows.Data;
using System.Globalization;

namespace LormeTec.Primero.Controls.Quote
{
    /// <summary>
    /// Interaction logic for QuoteLineControl.xaml
    /// </summary>
    public partial class QuoteLineControl
    {
        public DocumentLine QuoteLine;

        public QuoteLineControl(DocumentLine line)
        {
            InitializeComponent();
            QuoteLine = line;

            this.DataContext = QuoteLine;

            // Null arrays and arrays of four bytes or fewer are skipped, leaving the image empty.
            if (line.PreviewPng != null  && line.PreviewPng.Length > 4)
            {
                using (MemoryStream memory = new MemoryStream(line.PreviewPng))
                {
                    BitmapImage bitmapImage = new BitmapImage();
                    bitmapImage.BeginInit();
                    // OnLoad reads the whole stream during EndInit, so the bitmap stays usable
                    // after the using block disposes the MemoryStream.
                    bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                    bitmapImage.StreamSource = memory;
                    bitmapImage.EndInit();
                    ImageProduct.Source = bitmapImage;
                }
            }
        }
    }


    public class ConvertTextToImage : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                // The value is cast directly, so any bound value other than a JobPart throws.
                JobPart part = (JobPart)value;

                // The path is plain concatenation, so TempPath must end with a separator; for
                // example, TempPath "C:\T\" gives C:\T\Parts\{PartId}.png.
                if (File.Exists(DataHub.AppSettings.TempPath + @"Parts\" + part.Part.PartId.ToString() + ".png")) return new BitmapImage(new Uri(DataHub.AppSettings.TempPath + @"Parts\" + part.Part.PartId.ToString() + ".png", UriKind.RelativeOrAbsolute));
                else
                {
                    return null;
                }
            }
            else
                return null;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only one-way bindings are supported.
            throw new NotSupportedException();
        }
    }
}
