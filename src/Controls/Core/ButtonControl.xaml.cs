/*
 * Reusable button made of a background, a label and an image, whose look is driven by four
 * dependency properties. All four share one change callback that re-applies every value to the
 * named parts. Mouse presses record the time of the last UI action and become two events: a left
 * click and a Shift plus right click.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace LormeTec.Primero.Controls.Core
{
    /// <summary>
    /// Interaction logic for ButtonControl.xaml
    /// </summary>
    public partial class ButtonControl : UserControl
    {
        public ButtonControl()
        {
            InitializeComponent();
        }

        public event EventHandler Clicked;
        public event EventHandler ClickedSpecial;

        // Using a DependencyProperty as the backing store for LabelText.  This enables animation, styling, binding, etc...

        public static readonly DependencyProperty LabelTextProperty =
            DependencyProperty.Register("LabelText", typeof(string), typeof(ButtonControl), new PropertyMetadata("Button Text", ValueChanged));

        public string LabelText
        {
            get { return (string)GetValue(LabelTextProperty); }
            set { SetValue(LabelTextProperty, value); }
        }

        // Using a DependencyProperty as the backing store for Color.  This enables animation, styling, binding, etc...

        public static readonly DependencyProperty FillProperty =
            DependencyProperty.Register("Fill", typeof(Brush), typeof(ButtonControl), new PropertyMetadata(Brushes.Brown, ValueChanged));

        public Brush Fill
        {
            get { return (Brush)GetValue(FillProperty); }
            set { SetValue(FillProperty, value); }
        }

        // Using a DependencyProperty as the backing store for Picture.  This enables animation, styling, binding, etc...

        public static readonly DependencyProperty PictureProperty =
            DependencyProperty.Register("Picture", typeof(string), typeof(ButtonControl), new PropertyMetadata("Cancel.png", ValueChanged));

        public string Picture
        {
            get { return (string)GetValue(PictureProperty); }
            set { SetValue(PictureProperty, value); }
        }



        public static readonly DependencyProperty ButtonWidthProperty =
            DependencyProperty.Register("ButtonWidth", typeof(int), typeof(ButtonControl), new PropertyMetadata(150, ValueChanged));

        public int ButtonWidth
        {
            get { return (int)GetValue(ButtonWidthProperty); }
            set { SetValue(ButtonWidthProperty, value); }
        }


        /// <summary>
        /// Every press stamps DataHub.LastUIAction, whichever mouse button it is and whether or not
        /// anyone listens.
        /// </summary>
        private void Button_OnClick(object sender, MouseButtonEventArgs e)
        {
            DataHub.LastUIAction = DateTime.Now;
            // Clicked is raised only for the left button.
            if (Clicked != null && e.ChangedButton == MouseButton.Left) Clicked(this, new EventArgs());
            // ModifierKeys must equal Shift exactly, so Shift held together with Ctrl or Alt does
            // not raise ClickedSpecial.
            if (ClickedSpecial != null && System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Shift && e.ChangedButton == MouseButton.Right) ClickedSpecial(this, new EventArgs());
        }

        /// <summary>
        /// One shared converter serves every instance for turning picture names into image sources.
        /// </summary>
        private static readonly ImageSourceConverter Converter = new ImageSourceConverter();

        /// <summary>
        /// Ignores e and reads all four current values, so whichever property changed, the parts
        /// end up matching every property.
        /// </summary>
        private static void ValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var btn = d as ButtonControl;
            if (btn != null)
            {
                btn.button.Background = btn.Fill;
                btn.label.Content = btn.LabelText;
                btn.image.Source = (ImageSource)Converter.ConvertFromString("pack://application:,,,/Helpers/Resources/" + btn.Picture);

                btn.grid.Width = btn.ButtonWidth;
                // Width goes to both the inner grid and the control itself, so the default 150
                // sizes the layout slot and its content alike.
                btn.Width = btn.ButtonWidth;
            }
        }
    }
}
