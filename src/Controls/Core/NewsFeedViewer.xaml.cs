/*
 * Shows the entries of DataHub.News as a sliding carousel of NewsFeedItem controls, each as large
 * as the viewer. A ten-second timer moves on one entry per tick until the user clicks an arrow.
 * Init first deletes cached article files in the Newsfeed temp folder that no longer belong to an
 * entry, then fills the carousel with the valid items and starts the timer. AnimateCarousel is the
 * one place that slides the strip, sizes the read-more column and activates the shown item. Read
 * more opens PDF links as cached downloads in PdfViewer and other links in BrowserViewer.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using LormeTec.Primero.Controls.Jobs;
using LormeTec.Primero.Helpers;
using LormeTec.Primero.PrimeroCloud;
using LormeTec.Primero.Properties;

namespace LormeTec.Primero.Controls.Core
{
    public partial class NewsFeedViewer
    {
        /// <summary>
        /// The timer's interval and Tick handler are set only in Init. Calling Init again would add
        /// a second handler and a second set of carousel items.
        /// </summary>
        private readonly DispatcherTimer _autoScroller = new DispatcherTimer();

        /// <summary>
        /// Position of the shown entry: the child index in Carousel, whose items hold their
        /// entries (invalid entries have no item, so DataHub.News may differ).
        /// </summary>
        private int _currentElement;

        public NewsFeedViewer()
        {
            InitializeComponent();
        }

        private void _autoScroller_Tick(object sender, EventArgs e)
        {
            NextLeft();
        }

        public void Init()
        {
            // The folder is created first because GetFiles would throw if it did not exist.
            Directory.CreateDirectory(DataHub.AppSettings.TempPath + "Newsfeed\\");

            var files = Directory.GetFiles(DataHub.AppSettings.TempPath + "Newsfeed\\").ToList();
            foreach (var file in files)
            {
                Guid entryid;
                var fi = new FileInfo(file);
                // Only files whose name without extension parses as a GUID are considered; other
                // files in the folder are kept.
                if (Guid.TryParse(fi.Name.Replace(fi.Extension, ""), out entryid))
                    if (!DataHub.News.Any(x => x.EntryId == entryid))
                        file.DeleteFile();
            }

            foreach (var item in DataHub.News)
            {
                // Items take the viewer's current size; later resizes are applied by
                // NewsFeedViewer_OnSizeChanged.
                var newsItem = new NewsFeedItem(item) { Width = ActualWidth, Height = ActualHeight };
                if (newsItem.Valid)
                    Carousel.Children.Add(newsItem);
            }

            // The four-argument TimeSpan is days, hours, minutes and seconds, so this is ten
            // seconds.
            _autoScroller.Interval = new TimeSpan(0, 0, 0, 10);
            _autoScroller.Tick += _autoScroller_Tick;
            // Entry 0 is shown at once, before the first tick.
            AnimateCarousel();
            _autoScroller.Start();
        }

        private void Left_Click(object sender, RoutedEventArgs e)
        {
            // Clicking an arrow stops auto-scrolling; only Init starts the timer again.
            _autoScroller.Stop();
            NextLeft();
        }

        private void NextLeft()
        {
            // Moves forward and wraps: with three items the index runs 0, 1, 2, 0. With no items
            // it stays 0, and AnimateCarousel returns early.
            if (_currentElement < Carousel.Children.Count - 1)
                _currentElement++;
            else
                _currentElement = 0;

            AnimateCarousel();
        }

        private void Right_Click(object sender, RoutedEventArgs e)
        {
            _autoScroller.Stop();
            NextRight();
        }

        private void NextRight()
        {
            // Moves backward and wraps from 0 to the last item. With no items this sets -1, which
            // AnimateCarousel never uses as an index because it returns early.
            if (_currentElement > 0)
                _currentElement--;
            else
                _currentElement = Carousel.Children.Count - 1;

            AnimateCarousel();
        }

        private void AnimateCarousel()
        {
            // Without a valid entry there is nothing to show or to read more of.
            if (Carousel.Children.Count == 0)
            {
                ColumnDefinitionText.Width = new GridLength(0);
                return;
            }

            // Each item is ActualWidth wide, so the target offset for an index is -ActualWidth
            // times that index. At a width of 800 and index 2 this gives -1600.
            var storyboard = (Storyboard)Resources["CarouselStoryboard"];

            if (storyboard != null)
            {
                var animation = (DoubleAnimation)storyboard.Children.First();
                if (animation != null) animation.To = -ActualWidth * _currentElement;
                storyboard.Begin();
            }

            var actNews = ((NewsFeedItem)Carousel.Children[_currentElement]).Item;

            // The 200-pixel read-more column is shown only when the current entry has a link.
            ColumnDefinitionText.Width = actNews.ReadMoreLink == "" ? new GridLength(0) : new GridLength(200, GridUnitType.Pixel);

            // Every item with the shown EntryId is activated and all others are deactivated.
            foreach (NewsFeedItem item in Carousel.Children)
            {
                if (item.Item.EntryId == actNews.EntryId)
                    item.ActivateNewsEntry();
                else
                    item.DeActivateNewsEntry();
            }
        }

        private void Close_Click(object sender, MouseButtonEventArgs e)
        {
            // While auto-scrolling runs, the first close click only stops it; the next click
            // leaves to the jobs overview.
            if (_autoScroller.IsEnabled)
                _autoScroller.Stop();
            else
                MainWindow.Instance.activeControl.Content = new JobsOverview();
        }

        private void ReadMore_Click(object sender, MouseButtonEventArgs e)
        {
            if (((NewsFeedItem)Carousel.Children[_currentElement]).Item.ReadMoreLink == "")
                return;

            var nlink = ((NewsFeedItem)Carousel.Children[_currentElement]).Item;
            // Links ending in "pdf" in any letter case are downloaded once to "<EntryId>.xda" and
            // reused after that; these are the files Init prunes. All other links open in
            // BrowserViewer.
            if (nlink.ReadMoreLink.ToLower().EndsWith("pdf"))
            {
                Directory.CreateDirectory(DataHub.AppSettings.TempPath + "Newsfeed\\");
                if (!File.Exists(DataHub.AppSettings.TempPath + "Newsfeed\\" + nlink.EntryId + ".xda"))
                {
                    try
                    {
                        using (var webClient = new System.Net.WebClient())
                        {
                            webClient.DownloadFile(new Uri(nlink.ReadMoreLink), DataHub.AppSettings.TempPath + "Newsfeed\\" + nlink.EntryId + ".xda");
                        }
                    }
                    catch (System.Net.WebException ex)
                    {
                        // A partial file would be taken as the cached article next time.
                        (DataHub.AppSettings.TempPath + "Newsfeed\\" + nlink.EntryId + ".xda").DeleteFile();
                        System.Windows.MessageBox.Show("Der Artikel konnte nicht geladen werden!\r\n\r\n" + ex.Message, DataHub.MessageboxHeader, MessageBoxButton.OK, MessageBoxImage.Error);
                        return;
                    }
                }

                GlobalServices.ModalService.NavigateTo(new PdfViewer(DataHub.AppSettings.TempPath + "Newsfeed\\" + nlink.EntryId + ".xda", nlink.Title),
                                                       (a) => { });
            }
            else
                GlobalServices.ModalService.NavigateTo(new BrowserViewer(nlink.ReadMoreLink), (a) => { });
        }

        private void NewsFeedViewer_OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // This keeps items the same width as the viewer, but the slide offset is only
            // recomputed the next time AnimateCarousel runs.
            foreach (NewsFeedItem item in Carousel.Children)
            {
                item.Width = ActualWidth;
                item.Height = ActualHeight;
            }
        }

        private void ButtonClose(object sender, EventArgs e)
        {
            MainWindow.Instance.activeControl.Content = new JobsOverview();
        }

        public void ExecuteHotkey(string e)
        {
            // Escape leaves at once, without the timer-stopping first step that Close_Click has.
            if (e == Key.Escape.ToString())
                ButtonClose(null, null);
        }
    }
}
