/*
 * Builds five star buttons in code and keeps their glyphs in step with Rate. A click on a star
 * writes that star's Tag number into Rate, and the setter then repaints every star up to that
 * number as filled.
 */
using System.Windows;
using System.Windows.Controls;

namespace LormeTec.Primero.Controls.Rating
{
    /// <summary>
    /// A label and five stars; a click on a star sets Rate from 1 to 5.
    /// </summary>
    public partial class RatingControl
    {
        public RatingControl()
        {
            InitializeComponent();
            for (var i = 1; i <= 5; i++)
            {
                var star = new Button { Tag = i, FontSize = 20, Background = null, BorderThickness = new Thickness(0) };
                star.Click += (sender, e) => Rate = (int)((Button)sender).Tag;
                PanelStars.Children.Add(star);
            }
            // Runs the setter once so that all five stars start hollow; until then the buttons
            // have no content.
            Rate = 0;
        }

        public string RatingText
        {
            get { return LabelRating.Content as string; }
            set { LabelRating.Content = value; }
        }

        private int rate;

        public int Rate
        {
            get { return rate; }
            set
            {
                rate = value;
                foreach (Button star in PanelStars.Children)
                    star.Content = (int)star.Tag <= rate ? "\u2605" : "\u2606";
            }
        }
    }
}
