/*
 * Lists archived jobs and filters them by search text. The list is fetched once when the control
 * is built, and after that all filtering runs locally on that copy. The control sets the
 * archive-mode flag on DataHub. While it is loaded, it listens to its window's KeyDown: F3 focuses
 * the search box, and Escape first clears the search and on a second press returns to the job
 * overview.
 */
using System;
using LormeTec.Primero;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LormeTec.Primero.PrimeroCloud;
using LormeTec.Primero.Shared;

namespace LormeTec.Primero.Controls.Jobs
{
    /// <summary>
    /// Interaction logic for JobsOverviewArchive.xaml
    /// </summary>
    public partial class JobsOverviewArchive : UserControl
    {
        /// <summary>
        /// Every job fetched at construction; filtering never changes this list.
        /// </summary>
        private List<Job> _jobs;
        /// <summary>
        /// The filtered subset, rebuilt on each ShowList call while a filter is set.
        /// </summary>
        private List<Job> _jobsFiltered;
        private string Filter = "";
        private Window _window;

        public JobsOverviewArchive()
        {
            InitializeComponent();
           
            // The call runs before ShowList because ShowList reads _jobs. The two 20 arguments are
            // passed as they stand.
            _jobs = DataHub.Client.Job_GetList(DataHub.CustomerData.User, 20, 20).ToList();
            ShowList();
            DataHub.OverViewArchiveMode = true;
        }

        private void ButtonCloseJob(object sender, EventArgs e)
        {
            MainWindow.Instance.activeControl.Content = new JobsOverview();
        }

       
        private void TextBoxSearch_Update(object sender, KeyEventArgs e)
        {
            // Both the key handler and the text-changed handler recompute the filter, so either
            // event alone refreshes the list.
            Filter = TextBoxSearch.Text.Trim();
            ShowList();
        }

        private void TextBoxSearch_OnTextChanged(object sender, TextChangedEventArgs e)
        {
            Filter = TextBoxSearch.Text.Trim();
            ShowList();
        }

        private void ShowList()
        {
            // The list box drops its old items here before it gets a new source.
            ListBoxJobs.ItemsSource = null;
            
            if (Filter != "")
            {
                // A job matches when the trimmed filter appears in its Number or in any of its
                // three descriptions, ignoring case. For example, filter "ab" matches Number
                // "AB-12". Only filtered results are sorted by Number; the unfiltered list keeps
                // the order it was fetched in.
                _jobsFiltered = _jobs.Where(x =>
                    x.Number.CaseInsensitiveContains(Filter) ||
                    x.Description1.CaseInsensitiveContains(Filter) ||
                    x.Description2.CaseInsensitiveContains(Filter) ||
                    x.Description3.CaseInsensitiveContains(Filter)).OrderBy(y => y.Number).ToList();
                ListBoxJobs.ItemsSource = _jobsFiltered;
            }
            else
                ListBoxJobs.ItemsSource = _jobs;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The window is kept so that Unloaded can remove the same handler from the same
            // window.
            _window = Window.GetWindow(this);
            _window.KeyDown += HandleKeyPress;
        }

        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // A view that was left takes no more keys of the window.
            _window.KeyDown -= HandleKeyPress;
        }

        private void HandleKeyPress(object sender, KeyEventArgs e)
        {
            
            if (e.Key == Key.F3)
                TextBoxSearch.Focus();


            if (e.Key == Key.Escape)
            {
                // Escape works in two stages: a non-empty search is cleared and the full list
                // shown, and only an empty search closes the view.
                if (TextBoxSearch.Text == "")
                    ButtonCloseJob(null,null);
                else
                {
                    TextBoxSearch.Text = "";
                    Filter = TextBoxSearch.Text.Trim();
                    ShowList();
                    
                }
            }
                
        }


    }
}
