/*
 * Displays one tag label and raises Selected when it is clicked; the tag "Alle" gets a light green
 * background so it stands out from the ordinary tags.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace LormeTec.Primero.Controls.Part
{
    /// <summary>
    /// Interaktionslogik für PartTag.xaml
    /// </summary>
    public partial class PartTag
    {
        public string Tag;
        public event EventHandler<EventArgs> Selected;

        public PartTag(string tag)
        {
            InitializeComponent();
            LabelTag.Content = tag;
            this.Tag = tag;
            if (tag == "Alle")
            {
                LabelTag.Background = System.Windows.Media.Brushes.LightGreen;
                
            }
            
        }

        private void TagClicked(object sender, RoutedEventArgs e)
        {
            // Listeners receive this control as sender and can read the clicked tag from its Tag
            // field.
            if(this.Selected != null) this.Selected(this,EventArgs.Empty);
        }
    }    
    
}
