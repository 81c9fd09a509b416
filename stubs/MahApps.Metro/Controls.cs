// Stand-in for MahApps.Metro, which no registry here serves: a small working replacement of the
// window, flyouts and progress ring that the program's XAML uses.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://metro.mahapps.com/winfx/xaml/controls", "MahApps.Metro.Controls")]

namespace MahApps.Metro.Controls
{
    /// <summary>
    /// Only Left and Right exist here; MahApps also offers Top and Bottom.
    /// </summary>
    public enum Position { Left, Right }

    /// <summary>
    /// A window that shows its flyouts over its content.
    /// </summary>
    public class MetroWindow : Window
    {
        public static readonly DependencyProperty FlyoutsProperty =
            DependencyProperty.Register("Flyouts", typeof(FlyoutsControl), typeof(MetroWindow));

        public FlyoutsControl Flyouts
        {
            get { return (FlyoutsControl)GetValue(FlyoutsProperty); }
            set { SetValue(FlyoutsProperty, value); }
        }

        protected override void OnInitialized(System.EventArgs e)
        {
            base.OnInitialized(e);
            // Flyouts are layered over the content only here, at initialization: a Flyouts value
            // set later is never shown, unlike MahApps, whose window template shows it at any
            // time, and Content afterwards returns the wrapping Grid.
            if (Flyouts == null) return;
            var content = Content as UIElement;
            var layer = new Grid();
            Content = layer;
            if (content != null) layer.Children.Add(content);
            layer.Children.Add(Flyouts);
        }
    }

    /// <summary>
    /// Lays its flyouts over each other.
    /// </summary>
    public class FlyoutsControl : ItemsControl
    {
        public FlyoutsControl()
        {
            ItemsPanel = new ItemsPanelTemplate(new FrameworkElementFactory(typeof(Grid)));
        }
    }

    /// <summary>
    /// A panel with a header at the side Position names, shown while IsOpen; its background
    /// covers the page under it.
    /// </summary>
    public class Flyout : HeaderedContentControl
    {
        public static readonly DependencyProperty IsOpenProperty =
            DependencyProperty.Register("IsOpen", typeof(bool), typeof(Flyout), new PropertyMetadata(false, (d, e) => ((Flyout)d).Update()));

        public static readonly DependencyProperty PositionProperty =
            DependencyProperty.Register("Position", typeof(Position), typeof(Flyout), new PropertyMetadata(Position.Left, (d, e) => ((Flyout)d).Update()));

        static Flyout()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(Flyout), new FrameworkPropertyMetadata(typeof(HeaderedContentControl)));
        }

        public Flyout()
        {
            Background = System.Windows.Media.Brushes.White;
            var border = new FrameworkElementFactory(typeof(Border));
            border.SetValue(Border.BackgroundProperty, new TemplateBindingExtension(BackgroundProperty));
            var panel = new FrameworkElementFactory(typeof(DockPanel));
            var header = new FrameworkElementFactory(typeof(ContentPresenter));
            header.SetValue(ContentPresenter.ContentSourceProperty, "Header");
            header.SetValue(DockPanel.DockProperty, Dock.Top);
            panel.AppendChild(header);
            panel.AppendChild(new FrameworkElementFactory(typeof(ContentPresenter)));
            border.AppendChild(panel);
            Template = new ControlTemplate(typeof(Flyout)) { VisualTree = border };
            Update();
        }

        public bool IsOpen
        {
            get { return (bool)GetValue(IsOpenProperty); }
            set { SetValue(IsOpenProperty, value); }
        }

        public Position Position
        {
            get { return (Position)GetValue(PositionProperty); }
            set { SetValue(PositionProperty, value); }
        }

        private void Update()
        {
            // Opening and closing only switch Visibility, without the slide animation MahApps
            // plays.
            Visibility = IsOpen ? Visibility.Visible : Visibility.Collapsed;
            HorizontalAlignment = Position == Position.Left ? HorizontalAlignment.Left : HorizontalAlignment.Right;
            VerticalAlignment = VerticalAlignment.Stretch;
        }
    }

    /// <summary>
    /// A busy indicator, running while IsActive.
    /// </summary>
    public class ProgressRing : ContentControl
    {
        public static readonly DependencyProperty IsActiveProperty =
            DependencyProperty.Register("IsActive", typeof(bool), typeof(ProgressRing), new PropertyMetadata(true, (d, e) => ((ProgressRing)d).Update()));

        /// <summary>
        /// Shown as an indeterminate progress bar in place of the animated ring MahApps draws.
        /// </summary>
        private readonly ProgressBar bar = new ProgressBar { Width = 80, Height = 12, IsIndeterminate = true };

        public ProgressRing()
        {
            Content = bar;
            HorizontalAlignment = HorizontalAlignment.Center;
            VerticalAlignment = VerticalAlignment.Center;
        }

        public bool IsActive
        {
            get { return (bool)GetValue(IsActiveProperty); }
            set { SetValue(IsActiveProperty, value); }
        }

        private void Update()
        {
            bar.IsIndeterminate = IsActive;
            bar.Visibility = IsActive ? Visibility.Visible : Visibility.Hidden;
        }
    }
}
