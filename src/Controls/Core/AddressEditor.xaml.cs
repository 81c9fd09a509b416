/*
 * Edits a CustomerAddress in a modal view: the control's DataContext is the passed instance
 * itself, so its bindings work on the caller's object. Save calls ValidateProperties and closes
 * the modal with true, while Abort or Escape close it with false.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using LormeTec.Primero.Helpers;
using LormeTec.Primero.PrimeroCloud;

namespace LormeTec.Primero.Controls.Core
{
    /// <summary>
    /// Interaction logic for AddressEditor.xaml
    /// </summary>
    public partial class AddressEditor
    {
        public CustomerAddress Address;
        public AddressEditor(CustomerAddress address)
        {
            InitializeComponent();
            Address = address;
            DataContext = Address;
        }

        private void Button_Abort(object sender, EventArgs e)
        {
            GlobalServices.ModalService.GoBackward(false);
        }

        public void ExecuteHotkey(string e)
        {
            // Escape is matched by key name, the string form of Key.Escape.
            if (e == Key.Escape.ToString()) Button_Abort(null,null);
        }

        private void Button_Save(object sender, EventArgs e)
        {
            Address.ValidateProperties();
            GlobalServices.ModalService.GoBackward(true);
        }
    }
}
