/*
 * Code-behind for a customer settings view. It loads the customer's addresses and users from
 * DataHub.Client into list boxes of Labels, and each Label's Tag holds the underlying object so
 * the edit handlers can recover it. It also shows three semicolon-separated e-mail fields as
 * removable labels and binds three settings grids to DataHub.AppSettings. The edit and create
 * buttons open UserEditor or AddressEditor through the modal service, and a true return saves
 * through the client and reloads that list. Saving writes the settings file, joins the e-mail list
 * boxes back into strings, pushes the customer record and a background-mode parameter, then closes
 * the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using LormeTec.Primero.PrimeroCloud;

namespace LormeTec.Primero.Controls.Core
{
  /// <summary>
  ///   Interaction logic for CustomerSettings.xaml
  /// </summary>
  public partial class CustomerSettings
  {
    /// <summary>
    /// Addresses from the most recent fetch; each LoadAddresses call replaces the whole list.
    /// </summary>
    private List<CustomerAddress> _addresses;

    public CustomerSettings()
    {
      // InitializeComponent must run before the loaders below, because they fill controls that it
      // creates.
      InitializeComponent();
      LoadAddresses();
      LoadUsers();
      DisplayEMails();
      // All three grids bind to the same AppSettings instance, so their edits land in the object
      // that ButtonSaveSettings_Click writes to disk.
      GridSettingsGeneral.DataContext = DataHub.AppSettings;
      GridSettingsQuote.DataContext = DataHub.AppSettings;
      GridSettingsImport.DataContext = DataHub.AppSettings;

    }
    /// <summary>
    /// Fetches the current user's addresses. If there are none, it builds a default active address
    /// from the customer record, saves it and calls itself again, so the list box shows the stored
    /// version.
    /// </summary>
    private void LoadAddresses()
    {
      _addresses = DataHub.Client.CustomerAddress_GetList(DataHub.CustomerData.User).ToList();
      if (_addresses.Count == 0)
      {
        // create default address
        CustomerAddress ca = new CustomerAddress
        {
          AddressId = Guid.NewGuid(),
          CompanyName = DataHub.CustomerData.Customer.CompanyName,
          CustomerId = DataHub.CustomerData.Customer.CustomerID,
          Addresslinie1 = DataHub.CustomerData.Customer.Addressline1,
          Addresslinie2 = DataHub.CustomerData.Customer.Addressline2,
          City = DataHub.CustomerData.Customer.City,
          PostalCode = DataHub.CustomerData.Customer.PostalCode,
          Country = DataHub.CustomerData.Customer.Country,
          SortOrder = 0,
          isActive = true,
          Remark = "",
          ContactPerson = "",
          ContactPersonEMail = "",
          ContactPersonPhone = "",
          RemarkForShippingAgent = ""


        };
        DataHub.Client.CustomerAddress_CreateUpdate(DataHub.CustomerData.User, ca);
        // After the recursive call returns, this call goes on and rebuilds the list box again from
        // the refreshed _addresses.
        LoadAddresses();
      }

      ListBoxAddress.Items.Clear();
      // Shows the highest SortOrder first: orders 0, 2, 1 are listed as 2, 1, 0.
      foreach(var address in _addresses.OrderByDescending(x=>x.SortOrder))
      {
        Label lbl = new Label
        {
          Content = address.CompanyName + "\r\n" + address.Addresslinie1 + " \r\n" + address.Addresslinie2+" \r\n"+ address.PostalCode + " " + address.City,
          Tag = address,
          FontSize = 15,
          Style = null

        };
        ListBoxAddress.Items.Add(lbl);
      }
    }
    /// <summary>
    /// Rebuilds ListBoxUsers. When CheckboxInactiveUsers is checked, every user is listed;
    /// otherwise only users with Active set are listed.
    /// </summary>
    private void LoadUsers()
    {
      ListBoxUsers.Items.Clear();
      var users = DataHub.Client.Customer_User_GetList(DataHub.CustomerData.User).ToList();
      foreach (var user in users)
      {
        if (CheckboxInactiveUsers.IsChecked.Value)
        {
          Label lbl = new Label
          {
            Content = user.FirstName + " " + user.LastName,
            Tag = user,
            FontSize = 15,
            Style = null
          };
          ListBoxUsers.Items.Add(lbl);
        }
        else
          if (user.Active)
        {
          Label lbl = new Label
          {
            Content = user.FirstName + " " + user.LastName,
            Tag = user,
            FontSize = 15,
            Style = null
          };
          ListBoxUsers.Items.Add(lbl);
        }

      }
    }

    /// <summary>
    /// Opens the selected user in a modal UserEditor. Only a true return saves edit.User and
    /// reloads the list.
    /// </summary>
    private void ButtonUserEdit(object sender, EventArgs e)
    {
      if (ListBoxUsers.SelectedItem == null)
      {
        MessageBox.Show("Bitte zuerst einen Benutzer auswählen!", DataHub.MessageboxHeader, MessageBoxButton.OK, MessageBoxImage.Asterisk);
      }
      else
      {
        // Safe to cast because LoadUsers is the only code that adds items here, and each item is a
        // Label tagged with a User.
        var user = (User)((Label)ListBoxUsers.SelectedItem).Tag;
        var edit = new UserEditor(user);
        GlobalServices.ModalService.NavigateTo(edit, returnValue =>
        {
          if (returnValue)
          {
            DataHub.Client.Customer_User_CreateUpdate(edit.User);
            LoadUsers();
          }
        });
      }
    }
    /// <summary>
    /// Starts a user with a new UserId under the current customer. If the editor does not return
    /// true, nothing is sent to the client.
    /// </summary>
    private void ButtonUserCreate(object sender, EventArgs e)
    {
      var user = new User
      {
        CustomerId = DataHub.CustomerData.Customer.CustomerID,
        UserId = Guid.NewGuid()
      };
      var edit = new UserEditor(user);
      GlobalServices.ModalService.NavigateTo(edit, returnValue =>
      {
        if (returnValue)
        {
          DataHub.Client.Customer_User_CreateUpdate(edit.User);
          LoadUsers();
        }
      });
    }

    /// <summary>
    /// Same flow as ButtonUserEdit, but for the selected address and AddressEditor.
    /// </summary>
    private void ButtonAddressEdit(object sender, EventArgs e)
    {
      if (ListBoxAddress.SelectedItem == null)
      {
        MessageBox.Show("Bitte zuerst eine Adresse auswählen!", DataHub.MessageboxHeader, MessageBoxButton.OK, MessageBoxImage.Asterisk);
      }
      else
      { 
        var address = (CustomerAddress)((Label)ListBoxAddress.SelectedItem).Tag;
        var edit = new AddressEditor(address);
        GlobalServices.ModalService.NavigateTo(edit, returnValue =>
        {
          if (returnValue)
          {
            DataHub.Client.CustomerAddress_CreateUpdate(DataHub.CustomerData.User, edit.Address);
            LoadAddresses();
          }
        });
      }
    }

    private void ButtonAddressCreate(object sender, EventArgs e)
    {
      // New addresses start active, with a new AddressId tied to the current customer.
      var address = new CustomerAddress
      {
        CustomerId = DataHub.CustomerData.Customer.CustomerID,
        isActive = true,
        AddressId = Guid.NewGuid()
      };
      var edit = new AddressEditor(address);
      GlobalServices.ModalService.NavigateTo(edit, returnValue =>
      {
        if (returnValue)
        {
          DataHub.Client.CustomerAddress_CreateUpdate(DataHub.CustomerData.User, edit.Address);
          LoadAddresses();
        }
      });
    }

    private void ButtonClose(object sender, EventArgs e)
    {
      GlobalServices.ModalService.GoBackward(true);
    }

    /// <summary>
    /// Saves in this order: settings file, the three e-mail lists with the customer record, the
    /// background parameter, and then closes. A settings-file error is shown but does not stop the
    /// later steps.
    /// </summary>
    private void ButtonSaveSettings_Click(object sender, EventArgs e)
    {
      string retmessage;
      
      // save settings
      DataHub.AppSettings.Save(DataHub.AppSettingsPath, out retmessage);
      // Save reports its result through retmessage, and an empty string means it succeeded.
      if (retmessage != "")
        MessageBox.Show($"Fehler beim Speichern der Konfigurationsdatei\r\n{retmessage}");

      // save eMail adresses
      DataHub.CustomerData.Customer.OrderConfirmationEMail = BuildEMailList(ListBoxOrderEmails);
      DataHub.CustomerData.Customer.ShippingNoteEMail = BuildEMailList(ListBoxDeliveryEmails);
      DataHub.CustomerData.Customer.InvoiceEMail = BuildEMailList(ListBoxInvoiceEmails);
      DataHub.Client.Customer_CreateUpdate(DataHub.CustomerData.Customer);

      // save background properties
      DataHub.Client.CustomerParameter_Set(DataHub.CustomerData.User, "CFG.UI:BackgroundMode", DataHub.AppSettings.StaticBackground ? "STATIC" : "VIDEO");

      // Uses the same path as the close button, so the modal returns true.
      ButtonClose(null,null);
    }
    /// <summary>
    /// Joins the content of every Label in the box with ";" and removes the trailing separator.
    /// Labels "a@x" and "b@y" give "a@x;b@y", an empty box gives "", and items that are not Labels
    /// are skipped.
    /// </summary>
    private string BuildEMailList(ListBox box)
    {
      string retval = "";

      box.Items.OfType<Label>().ToList().ForEach(i =>   retval += i.Content?.ToString() + ";");

      if (retval.EndsWith(";"))
        retval = retval.Substring(0, retval.Length - 1);
      return retval;
    }
    /// <summary>
    /// Splits each of the three customer e-mail fields on ';' and skips empty or whitespace-only
    /// parts, so "a@x;;b@y" gives two labels. Each label's Tag is its own list box, which lets one
    /// double-click handler serve all three lists.
    /// </summary>
    private void DisplayEMails()
    {
      // order eMail
      foreach (string mail in DataHub.CustomerData.Customer.OrderConfirmationEMail.Split(';'))
      {
        if (mail.Trim() == "")
          continue;
        Label lbl = new Label
        {
          Content = mail,
          Tag=ListBoxOrderEmails
        };
        lbl.MouseDoubleClick += Lbl_MouseDoubleClick;
        ListBoxOrderEmails.Items.Add(lbl);
      }
        // delivery eMail
        foreach (string mail in DataHub.CustomerData.Customer.ShippingNoteEMail.Split(';'))
        {
          if (mail.Trim() == "")
            continue;
          Label lbl = new Label
          {
            Content = mail,
            Tag=ListBoxDeliveryEmails
          };
          lbl.MouseDoubleClick += Lbl_MouseDoubleClick;
          ListBoxDeliveryEmails.Items.Add(lbl);
        }
        // invoice eMail
        foreach (string mail in DataHub.CustomerData.Customer.InvoiceEMail.Split(';'))
        {
          if (mail.Trim() == "")
            continue;
          Label lbl = new Label
          {
            Content = mail,
            Tag=ListBoxInvoiceEmails
          };
          lbl.MouseDoubleClick += Lbl_MouseDoubleClick;
          ListBoxInvoiceEmails.Items.Add(lbl);
        }
    }
    /// <summary>
    /// Removes the clicked label from the list box held in its Tag. The change is stored only when
    /// the settings are saved.
    /// </summary>
    private void Lbl_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
      ListBox lb = (ListBox)((Label)sender).Tag;
      lb.Items.Remove(sender);
    }

    /// <summary>
    /// Builds the label the same way DisplayEMails does, so BuildEMailList picks it up on save and
    /// a double-click can remove it.
    /// </summary>
    private void ButtonDeliveryeMail_Clicked(object sender, RoutedEventArgs e)
    {
      Label lbl = new Label
      {
        Content = TextBoxDeliveryMail.Text.Trim(),
        Tag = ListBoxDeliveryEmails
      };
      lbl.MouseDoubleClick += Lbl_MouseDoubleClick;
      ListBoxDeliveryEmails.Items.Add(lbl);
    }

    private void ButtonInvoiceeMail_Clicked(object sender, RoutedEventArgs e)
    {
      Label lbl = new Label
      {
        Content = TextBoxInvoiceeMail.Text.Trim(),
        Tag = ListBoxInvoiceEmails
      };
      lbl.MouseDoubleClick += Lbl_MouseDoubleClick;
      ListBoxInvoiceEmails.Items.Add(lbl);
    }

    private void ButtonOrdereMail_Clicked(object sender, RoutedEventArgs e)
    {
     
      Label lbl = new Label
      {
        Content = TextBoxOrdereMail.Text.Trim(),
        Tag=ListBoxOrderEmails
      };
      lbl.MouseDoubleClick += Lbl_MouseDoubleClick;
      ListBoxOrderEmails.Items.Add(lbl);
     }

    /// <summary>
    /// Reloads so the filter in LoadUsers uses the new check state.
    /// </summary>
    private void CheckboxInactiveUsers_OnChecked(object sender, RoutedEventArgs e)
    {
      LoadUsers();
    }
  }
}
