/*
 * Declares a modal navigation contract pairing NavigateTo, which takes a callback, with
 * GoBackward, whose bool matches that callback's parameter.
 */
using System.Windows;
using System.Windows.Controls;
using LormeTec.Primero.PrimeroCloud;

namespace LormeTec.Primero

{
    public delegate void BackNavigationEventHandler(bool dialogReturn);
    public interface IModalService
    {
        void NavigateTo(UserControl uc, BackNavigationEventHandler backFromDialog);
        void GoBackward(bool dialogReturnValue);
    }
}
