/*
 * Shows a web page inside a modal view and returns to the previous view on close. The constructor
 * silences script error dialogs before navigating and ignores any exception from either step, so
 * the view still opens if the link cannot be loaded. HideScriptErrors uses reflection to reach the
 * WebBrowser's non-public COM object and sets its Silent property. If that object does not exist
 * yet, the same call is repeated once the control has loaded.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Input;

namespace LormeTec.Primero.Controls.Core
{
    /// <summary>
    ///     Interaction logic for BrowserViewer.xaml
    /// </summary>
    public partial class BrowserViewer
    {
        public BrowserViewer(string link)
        {
            InitializeComponent();
            try
            {
                // Silencing happens before Navigate so that the first page loaded is already
                // covered.
                HideScriptErrors(Browser, true);
                Browser.Navigate(link);
            }
            catch (Exception)
            {
            }
        }

        private void ButtonCloseJob(object sender, System.EventArgs e)
        {
            // The browser is disposed before the modal service is asked to go back, so this view
            // cannot be reused after it closes.
            Browser.Dispose();
            GlobalServices.ModalService.GoBackward(false);
        }

        public void ExecuteHotkey(string e)
        {
            if (e == Key.Escape.ToString())
                ButtonCloseJob(null, null);
        }

        public void HideScriptErrors(System.Windows.Controls.WebBrowser wb, bool hide)
        {
            // If the private field cannot be found, the method returns and leaves script errors as
            // they are.
            var fiComWebBrowser = typeof(System.Windows.Controls.WebBrowser).GetField("_axIWebBrowser2", BindingFlags.Instance | BindingFlags.NonPublic);
            if (fiComWebBrowser == null)
                return;
            var objComWebBrowser = fiComWebBrowser.GetValue(wb);
            // A null value means the COM browser has not been created yet; every such call adds
            // one more Loaded handler.
            if (objComWebBrowser == null)
            {
                wb.Loaded += (o, s) => HideScriptErrors(wb, hide); //In case we are to early
                return;
            }
            // Silent is set through late binding on the COM object, where true suppresses script
            // error dialogs.
            objComWebBrowser.GetType().InvokeMember("Silent", BindingFlags.SetProperty, null, objComWebBrowser, new object[] { hide });
        }
    }
}
