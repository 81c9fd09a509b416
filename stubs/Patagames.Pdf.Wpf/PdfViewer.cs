// Stand-in for the Patagames PDF viewer (Patagames.Pdf.Wpf), which no registry serves. A PDF
// renderer is not rebuilt: this plain stand-in holds only the members the program calls, opens the
// file it is given, counts its pages and keeps their rotation; it draws no page.
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using Patagames.Pdf.Enums;

namespace Patagames.Pdf.Enums
{
    public enum PageRotate { Normal, Rotate90, Rotate180, Rotate270 }
}

namespace Patagames.Pdf.Net
{
    public static class PdfCommon
    {
        public static void Initialize(string licenseKey)
        {
        }
    }

    public class PdfPage
    {
        public int PageIndex { get; set; }
        public PageRotate Rotation { get; set; }
    }

    public class PdfDocument
    {
        public List<PdfPage> Pages { get; } = new List<PdfPage>();
    }
}

namespace Patagames.Pdf.Net.Controls.Wpf
{
    using Patagames.Pdf.Net;

    public enum SizeModes { FitToHeight, FitToWidth }
    public enum ViewModes { Vertical }

    public class PdfViewer : Control
    {
        public SizeModes SizeMode { get; set; }
        public ViewModes ViewMode { get; set; }
        public PdfDocument Document { get; private set; }
        /// <summary>
        /// This is always the first page, whichever page is in view; the Patagames viewer follows
        /// the displayed page.
        /// </summary>
        public PdfPage CurrentPage { get { return Document == null || Document.Pages.Count == 0 ? null : Document.Pages[0]; } }

        public void LoadDocument(string path)
        {
            var text = File.ReadAllText(path);
            if (!text.StartsWith("%PDF"))
                throw new IOException("The file is no PDF document.");
            var document = new PdfDocument();
            // Pages are counted by matching "/Type /Page" in the file's text rather than by
            // parsing it; \b keeps "/Type /Pages" out of the count.
            var pages = Regex.Matches(text, @"/Type\s*/Page\b").Count;
            for (var i = 0; i < pages; i++)
                document.Pages.Add(new PdfPage { PageIndex = i });
            Document = document;
        }

        public void CloseDocument()
        {
            Document = null;
        }

        public void RotatePage(int pageIndex, PageRotate rotation)
        {
            Document.Pages[pageIndex].Rotation = rotation;
        }

        public void ClearRenderBuffer()
        {
        }
    }
}

namespace Patagames.Pdf.Net.Controls.Wpf.ToolBars
{
    public class PdfToolBarRotate : ToolBar
    {
        public static readonly DependencyProperty PdfViewerProperty =
            DependencyProperty.Register("PdfViewer", typeof(PdfViewer), typeof(PdfToolBarRotate));

        public PdfViewer PdfViewer
        {
            get { return (PdfViewer)GetValue(PdfViewerProperty); }
            set { SetValue(PdfViewerProperty, value); }
        }
    }
}
