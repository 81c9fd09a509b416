/*
 * Opens a file in a PDFium-based viewer as a modal view with a header. The document is loaded at
 * construction, shown in vertical mode and fitted to height. A double-click switches between
 * fit-to-height and fit-to-width, and the rotate button turns the current page a quarter turn each
 * time. The external button starts acroRd32.exe with the file, and close or Escape releases the
 * document before going back.
 */
using System.Windows;
using System.Windows.Input;
using Patagames.Pdf.Enums;
using Patagames.Pdf.Net.Controls.Wpf;

namespace LormeTec.Primero.Controls.Core
{
    /// <summary>
    ///     Interaction logic for PdfViewer.xaml
    /// </summary>
    public partial class PdfViewer
    {
        private readonly string filename;

        public PdfViewer(string _file, string _header)
        {
            InitializeComponent();
            LabelHeader.Content = _header;

            filename = _file;
            // The check is case-insensitive on the file name, so the ".xda" files that
            // NewsFeedViewer passes have both the external-reader and rotate buttons hidden.
            if (!_file.ToUpper().EndsWith("PDF"))
                ButtonAdobe.Visibility = Visibility.Collapsed;

            if (!_file.ToUpper().EndsWith("PDF"))
                ButtonRotate.Visibility = Visibility.Collapsed;

            // The library is initialised on every construction, before any document is loaded.
            Patagames.Pdf.Net.PdfCommon.Initialize("YOUR-PDFIUM-LICENSE-KEY");

            pdfViewer.SizeMode = SizeModes.FitToHeight;
            pdfViewer.ViewMode = ViewModes.Vertical;

            // Any document still open is closed before loading the new one.
            pdfViewer.CloseDocument();
            try
            {
                // A load failure is only reported in a message, and the view stays open without a
                // document.
                pdfViewer.LoadDocument(_file);
            }
            catch (System.Exception e)
            {
                MessageBox.Show("Fehler bei der PDF Bearbeitung:\r\n\r\n" + e.Message);
            }
            scrollViewer.ScrollToTop();
            pdfViewer.ClearRenderBuffer();
        }

        private void ButtonCloseJob(object sender, System.EventArgs e)
        {
            pdfViewer.CloseDocument();
            pdfViewer.ClearRenderBuffer();
            GlobalServices.ModalService.GoBackward(false);
        }

        private void ButtonRotate_Clicked(object sender, System.EventArgs e)
        {
            // Each click moves the current page one step through Normal, Rotate90, Rotate180,
            // Rotate270 and back to Normal.
            if (pdfViewer.Document.Pages[pdfViewer.CurrentPage.PageIndex].Rotation == PageRotate.Normal)
                pdfViewer.RotatePage(pdfViewer.CurrentPage.PageIndex, PageRotate.Rotate90);
            else if (pdfViewer.Document.Pages[pdfViewer.CurrentPage.PageIndex].Rotation == PageRotate.Rotate90)
                pdfViewer.RotatePage(pdfViewer.CurrentPage.PageIndex, PageRotate.Rotate180);
            else if (pdfViewer.Document.Pages[pdfViewer.CurrentPage.PageIndex].Rotation == PageRotate.Rotate180)
                pdfViewer.RotatePage(pdfViewer.CurrentPage.PageIndex, PageRotate.Rotate270);
            else if (pdfViewer.Document.Pages[pdfViewer.CurrentPage.PageIndex].Rotation == PageRotate.Rotate270)
                pdfViewer.RotatePage(pdfViewer.CurrentPage.PageIndex, PageRotate.Normal);
        }

        private void ViewerPdf_OnMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (pdfViewer.SizeMode == SizeModes.FitToHeight)
                pdfViewer.SizeMode = SizeModes.FitToWidth;
            else
                pdfViewer.SizeMode = SizeModes.FitToHeight;

            pdfViewer.ClearRenderBuffer();
        }

        public void ExecuteHotkey(string e)
        {
            if (e == Key.Escape.ToString())
                ButtonCloseJob(null, null);
        }

        private void ButtonAdobe_Clicked(object sender, System.EventArgs e)
        {
            try
            {
                // The path is quoted so that a name with spaces arrives as one argument; any
                // failure to start the reader is ignored.
                var p = new System.Diagnostics.Process
                {
                    StartInfo =
                    {
                        FileName = "acroRd32.exe",
                        Arguments = "\"" + filename + "\""
                    }
                };
                p.Start();
            }
            catch
            {
            }
        }
    }
}
