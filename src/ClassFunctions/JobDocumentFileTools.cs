/*
 * Keeps a local PDF copy of each job document in the temp Documents folder and refreshes it from
 * the cloud when needed. FileOk treats the cached file as current when its creation time is within
 * one second of the document's CreatedOn. Otherwise it calls UpdateFromCloud, which downloads the
 * file again and stamps it with CreatedOn so the next check passes. It then asks an open JobEditor
 * to show the new copy.
 */
using LormeTec.Primero.Controls;
using LormeTec.Primero.Controls.Jobs;
using LormeTec.Primero.Helpers;
using LormeTec.Primero.PrimeroCloud;
using LormeTec.Primero.Shared;
using System;
using System.IO;
using System.Linq;
using System.Windows;

namespace LormeTec.Primero.ClassFunctions
{
  public static class JobDocumentFileTools
  {
    public static bool FileOk(JobDocumentFile file)
    {
      // The path is plain concatenation, so TempPath must already end with a separator.
      string filename = DataHub.AppSettings.TempPath + "Documents\\" + file.FileId.ToString() + ".pdf";
      FileInfo fi = new FileInfo(filename);
      double diff = 0;
      if (fi.Exists)
        diff = (fi.CreationTime - file.CreatedOn.ToLocalTime()).TotalMilliseconds;

      // Example: a file created 400 ms after CreatedOn gives diff 400, inside the open window
      // (-1000, 1000), so no download happens; a diff of exactly 1000 triggers a reload.
      if (fi.Exists && diff > -1000 && diff < 1000)
        return true;

      return UpdateFromCloud(file, "createupdate");
    }

    public static bool UpdateFromCloud(JobDocumentFile file, string reason)
    {
      try
      {
        // Only a reason containing "createupdate", in any case, does work; any other reason
        // returns true without touching the file.
        if (reason.ToLower().Contains("createupdate"))
        {
          string filename = DataHub.AppSettings.TempPath + "Documents\\" + file.FileId.ToString() + ".pdf";
          StringExtension.DeleteFile(filename);

          byte[] download = DataHub.Client.JobDocument_Download(DataHub.CustomerData.User, file.FileId);

          File.WriteAllBytes(filename, download);
          // Stamping both times with CreatedOn is what lets the next FileOk comparison fall inside
          // its one-second window.
          File.SetCreationTimeUtc(filename, file.CreatedOn);
          File.SetLastWriteTimeUtc(filename, file.CreatedOn);

          Console.WriteLine("Cached " + file.DisplayFileName);
          // The editor refresh is marshalled onto the UI thread and only happens when the active
          // control is a JobEditor.
          Application.Current.Dispatcher.Invoke(async delegate
          {
            if (MainWindow.Instance.activeControl.Content is JobEditor)
            {
              ((JobEditor)MainWindow.Instance.activeControl.Content).UpdateJobDocument(file);
            }
          });
        }


        return true;
      }
      catch (Exception ex)
      {
        // Any failure in download or write is logged and reported as false, which FileOk passes
        // straight back to its caller.
        Console.WriteLine(ex);
        return false;
      }
    }
  }
}
