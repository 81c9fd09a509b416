/*
 * Shows a news feed entry's image or WMV video from a local cache file under TempPath\Newsfeed\,
 * named by EntryId. The constructor compares the cached file's MD5 with item.CheckSum and deletes
 * the file if they differ or the checksum is empty. It downloads a missing file through
 * Downloader, or calls the completion handler directly when the cached copy is kept. The handler
 * fills in and stores a missing checksum, then shows the video or the image. ActivateNewsEntry and
 * DeActivateNewsEntry act only on video entries.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;

namespace LormeTec.Primero.Controls.Core
{
  /// <summary>
  ///   Interaction logic for NewsFeedItem.xaml
  /// </summary>
  public partial class NewsFeedItem
  {
    public PrimeroCloud.NewsFeed Item;
    /// <summary>
    /// Set true once the constructor starts a download or displays the cached file without an
    /// exception; it stays false if the constructor fails.
    /// </summary>
    public bool Valid;

    /// <summary>
    /// Returns the file's MD5 as upper-case hex without dashes: the bytes 0x0A, 0xFF give "0A-FF"
    /// from BitConverter and then "0AFF".
    /// </summary>
    private string GetMD5(string fileName)
    {
      using (var md5 = MD5.Create())
      {
        using (var stream = File.OpenRead(fileName))
        {
          return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-",
            string.Empty);
        }
      }
    }

    /// <summary>
    /// Stays ".dat" unless ImagePath ends in WMV. Being readonly, it can only change inside the
    /// constructor.
    /// </summary>
    private readonly string _ext = ".dat";
    private readonly string _filedirectory = "Newsfeed\\";
    public NewsFeedItem(PrimeroCloud.NewsFeed item)
    {
      InitializeComponent();
      try
      {
        Item = item;
        if (Item.ImagePath.ToUpper().EndsWith("WMV")) _ext = ".wmv";
        Directory.CreateDirectory(DataHub.AppSettings.TempPath+_filedirectory);
        FileInfo file1 = new FileInfo(DataHub.AppSettings.TempPath + _filedirectory + item.EntryId.ToString() + _ext);
        // A cached file is kept only when CheckSum is non-empty and equals the file's MD5. An
        // entry with an empty CheckSum is therefore downloaded again every time.
        if (file1.Exists && ( GetMD5(file1.FullName) != item.CheckSum || item.CheckSum=="" ))
        {
          file1.Delete();
          // A new FileInfo is created so that Exists reflects the deletion.
          file1 = new FileInfo(DataHub.AppSettings.TempPath + _filedirectory + item.EntryId.ToString() + _ext);
        }

        if (!file1.Exists)
        {
          Helpers.StringExtension.DeleteFile(DataHub.AppSettings.TempPath + _filedirectory + item.EntryId.ToString() + _ext);
          var cl = new Helpers.Downloader();
          cl.DownloadFinished += Cl_DownloadFileCompleted;
          cl.DownloadFile(item.ImagePath, DataHub.AppSettings.TempPath + _filedirectory + item.EntryId.ToString() + _ext, true);
          // Valid is set as soon as the download has started, not when it has finished.
          Valid = true;
        }
        else
        {
          // On a cache hit, the completion handler runs at once with null arguments, which it does
          // not use.
          Cl_DownloadFileCompleted(null, null);
          Valid = true;
        }

      }
      catch (Exception ex)
      {
        Console.WriteLine(ex);
      }
    }

    private void Cl_DownloadFileCompleted(object sender, EventArgs eventArgs)
    {
      try
      {
        if (Item.CheckSum=="")
        {
          // Computes the checksum from the local file and saves the item through the client, so
          // the next construction can keep the cached file.
          Item.CheckSum = GetMD5(DataHub.AppSettings.TempPath + _filedirectory +Item.EntryId.ToString() + _ext);
          DataHub.Client.NewsFeed_CreateOrUpdate(DataHub.CustomerData.User, Item);
        }

        if (Item.ImagePath.ToUpper().EndsWith("WMV"))
        {
          VideoBackground.Source = new Uri(DataHub.AppSettings.TempPath + _filedirectory +Item.EntryId.ToString() + _ext);
          VideoBackground.Visibility=Visibility.Visible;
        }
        else
        using (var stream = new FileStream(DataHub.AppSettings.TempPath + _filedirectory +Item.EntryId.ToString() + _ext, FileMode.Open))
        {
          stream.Position = 0;
          var bitmapImage = new System.Windows.Media.Imaging.BitmapImage();
          bitmapImage.BeginInit();
          // OnLoad reads the whole image during EndInit, so the image stays usable after the using
          // block closes the stream.
          bitmapImage.CacheOption = System.Windows.Media.Imaging.BitmapCacheOption.OnLoad;
          bitmapImage.StreamSource = stream;
          bitmapImage.EndInit();
          ImageBackground.Source = bitmapImage;
          ImageBackground.Visibility = Visibility.Visible;
        }
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex);
      }
    }

    public void ActivateNewsEntry()
    {
      // Only video entries have playback to start or stop.
      if (_ext == ".wmv")
        VideoBackground.Play();
    }

    public void DeActivateNewsEntry()
    {
      if (_ext==".wmv")
        VideoBackground.Stop();
    }

  }
}
