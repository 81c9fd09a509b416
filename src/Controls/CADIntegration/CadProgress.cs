/*
 * Holds one progress message, ActionText, which the CAD import code sets as it works. Each
 * assignment raises PropertyChanged with the property name, so a bound view can show the new text.
 */
using System.ComponentModel;

namespace LormeTec.Primero.Controls.CADIntegration
{
    public class CadProgress : INotifyPropertyChanged
    {
        #region EventHandling

        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged(string _name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(_name));
            }
        }

        #endregion EventHandling

        string actionText;

        public string ActionText
        {
            get
            {
                return actionText;
            }
            set
            {
                actionText = value;
                RaisePropertyChanged("ActionText");
            }
        }
    }
}
