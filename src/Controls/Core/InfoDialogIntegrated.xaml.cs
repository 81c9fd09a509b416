using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Win32;

namespace LormeTec.Primero.Controls.Core
{
  /// <summary>
  ///   Interaction logic for InfoDialogIntegrated.xaml
  /// </summary>
  public partial class InfoDialogIntegrated
  {
    public InfoDialogIntegrated()
    {
      InitializeComponent();
      labelVersion.Content = "Version: " + DataHub.ConfigFileVersion;
    }
    private void button_Close(object sender, RoutedEventArgs e)
    {
      GlobalServices.ModalService.GoBackward(false);
    }
    public void ExecuteHotkey(string e)
    {
      if (e == Key.Escape.ToString())
        button_Close(null, null);
    }

    /// <summary>
    /// Right-clicking the area picks one PNG and uploads its bytes. The dialog closes with true
    /// only after a successful upload. On failure the error is shown and the dialog stays open.
    /// </summary>
    private void Image_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
    {
      OpenFileDialog dlg = new OpenFileDialog
      {
        Multiselect = false,AddExtension = true,CheckFileExists = true,CheckPathExists = true,Filter = "Logo file (*.png)|*.png"
      };
      var dlgresult = dlg.ShowDialog();
      // Cancelling the picker returns without uploading.
      if (! dlgresult.Value) return;
      try
      {
        DataHub.Client.Customer_LogoUpload(DataHub.CustomerData.User, File.ReadAllBytes(dlg.FileName));
        GlobalServices.ModalService.GoBackward(true);
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex);
        MessageBox.Show("Das Logo konnte nicht hochgeladen werden!\r\n\r\n" + ex.Message, DataHub.MessageboxHeader, MessageBoxButton.OK, MessageBoxImage.Error);
      }

    }
  }
}
