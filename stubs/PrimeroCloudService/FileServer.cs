// Part of the cloud service stand-in (see CloudService.cs): serves the files of one folder over
// HTTP, as the vendor's file storage serves the published versioninfo.xml, the process
// information PDFs and the news pictures.
using System;
using System.IO;
using System.Net;

namespace PrimeroCloudService
{
    public class FileServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string folder;

        public FileServer(string address, string folder)
        {
            this.folder = folder;
            listener.Prefixes.Add(address);
            listener.Start();
            listener.BeginGetContext(Serve, null);
        }

        private void Serve(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(result);
                listener.BeginGetContext(Serve, null);
            }
            catch (Exception)
            {
                return; // stopped
            }
            var file = Path.Combine(folder, Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/'));
            if (File.Exists(file))
            {
                var content = File.ReadAllBytes(file);
                context.Response.ContentLength64 = content.Length;
                context.Response.OutputStream.Write(content, 0, content.Length);
            }
            else
                context.Response.StatusCode = 404;
            context.Response.Close();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
