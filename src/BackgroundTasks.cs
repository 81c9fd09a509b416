using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using LormeTec.Primero.ClassFunctions;
using LormeTec.Primero.Controls.Jobs;
using LormeTec.Primero.Controls.Part;
using LormeTec.Primero.PrimeroCloud;

namespace LormeTec.Primero
{
    /// <summary>
    /// The loops MainWindow starts at start-up. Each runs until DataHub.ShutdownRequest, waits
    /// between its rounds and goes on after a failed round.
    /// </summary>
    public static class BackgroundTasks
    {
        private static readonly HashSet<Guid> GrainDirectionAsked = new HashSet<Guid>();

        private static bool LoggedIn
        {
            get { return DataHub.CustomerData != null && DataHub.CustomerData.LoginSuccessful && DataHub.Client != null; }
        }

        private static void Loop(Action round, int seconds)
        {
            while (!DataHub.ShutdownRequest)
            {
                try
                {
                    round();
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
                for (var waited = 0; waited < seconds * 10 && !DataHub.ShutdownRequest; waited++)
                    Thread.Sleep(100);
            }
        }

        public static void HearBeatToCloud()
        {
            Loop(() =>
            {
                if (LoggedIn)
                    DataHub.Client.SessionHeartBeat(DataHub.CustomerData.User.UserId, Environment.MachineName);
            }, 60);
        }

        /// <summary>
        /// Keeps the open job's part cards, quotes and files current.
        /// </summary>
        public static void CloudSync()
        {
            Loop(() =>
            {
                var job = DataHub.ActiveJob;
                if (!LoggedIn || job == null) return;
                var parts = DataHub.Client.JobPart_GetList(DataHub.CustomerData.User, job.JobId).ToList();
                var documents = DataHub.Client.Job_GetDocumentList(DataHub.CustomerData.User, job.JobId).ToList();
                Application.Current.Dispatcher.Invoke(() =>
                {
                    var editor = MainWindow.Instance.activeControl.Content as JobEditor;
                    if (editor != null) editor.Refresh(parts, documents);
                });
                foreach (var file in DataHub.Client.JobDocument_GetList(DataHub.CustomerData.User, job.JobId))
                    JobDocumentFileTools.FileOk(file);
            }, 10);
        }

        /// <summary>
        /// Fetches the files of the open job's parts that are not in TempPath\Parts yet: the
        /// STEP model, the DXF of DXF parts and the preview picture.
        /// </summary>
        public static void Parts_CloudFileSync()
        {
            Loop(() =>
            {
                var job = DataHub.ActiveJob;
                if (!LoggedIn || job == null) return;
                Directory.CreateDirectory(DataHub.AppSettings.TempPath + "Parts");
                foreach (var jobPart in DataHub.Client.JobPart_GetList(DataHub.CustomerData.User, job.JobId))
                {
                    var extensions = jobPart.Part.FileExtension == "dxf" ? new[] { "stp", "dxf", "png" } : new[] { "stp", "png" };
                    foreach (var extension in extensions)
                    {
                        var file = DataHub.AppSettings.TempPath + @"Parts\" + jobPart.Part.PartId + "." + extension;
                        if (File.Exists(file)) continue;
                        var content = DataHub.Client.PartFile_Download(DataHub.CustomerData.User, jobPart.Part, extension);
                        if (content != null && content.Length > 0)
                            File.WriteAllBytes(file, content);
                    }
                }
            }, 10);
        }

        /// <summary>
        /// Asks once for the grain direction of each part of the open job that waits for it.
        /// </summary>
        public static void Parts_GrainDirectionProcessor()
        {
            Loop(() =>
            {
                var job = DataHub.ActiveJob;
                if (!LoggedIn || job == null || DataHub.AppSettings.GrainDirectionAutoPopupDisabled) return;
                foreach (var jobPart in DataHub.Client.JobPart_GetList(DataHub.CustomerData.User, job.JobId).Where(x => x.Part.State == 500))
                {
                    if (!GrainDirectionAsked.Add(jobPart.PartId)) continue;
                    var part = jobPart.Part;
                    Application.Current.Dispatcher.Invoke(() => GlobalServices.ModalService.NavigateTo(new PartSetGrainDirection(part), returnValue => { }));
                }
            }, 10);
        }

        /// <summary>
        /// Writes the files handed to this workstation into the folder MainWindow watches; the
        /// CAD data last, so its part files are there when the watcher reads it.
        /// </summary>
        public static void SideLoadFiles_Monitor()
        {
            Loop(() =>
            {
                if (!LoggedIn) return;
                var folder = AppDomain.CurrentDomain.BaseDirectory + "Cache\\ImportMonitor\\";
                Directory.CreateDirectory(folder);
                foreach (var file in DataHub.Client.SideloadingFiles_GetList(DataHub.CustomerData.User).OrderBy(x => x.FileName.ToLower().EndsWith(".cadxml")))
                    File.WriteAllBytes(folder + Path.GetFileName(file.FileName), file.FileContent);
            }, 10);
        }
    }
}
