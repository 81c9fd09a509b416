using System;
using System.Net;

namespace LormeTec.Primero.Helpers
{
    /// <summary>
    /// Downloads a file and tells when it is there.
    /// </summary>
    public class Downloader
    {
        public event EventHandler DownloadFinished;

        /// <summary>
        /// With async the download runs in the background and DownloadFinished is raised on the
        /// caller's synchronization context when it succeeded.
        /// </summary>
        public void DownloadFile(string url, string path, bool async)
        {
            var client = new WebClient();
            if (!async)
            {
                using (client)
                    client.DownloadFile(url, path);
                DownloadFinished?.Invoke(this, EventArgs.Empty);
                return;
            }
            client.DownloadFileCompleted += (sender, e) =>
            {
                client.Dispose();
                if (e.Error == null && !e.Cancelled)
                    DownloadFinished?.Invoke(this, EventArgs.Empty);
            };
            client.DownloadFileAsync(new Uri(url), path);
        }
    }
}
