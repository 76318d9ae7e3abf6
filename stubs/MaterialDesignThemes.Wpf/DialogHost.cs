// Stand-in for MaterialDesignThemes.Wpf.DialogHost: a plain content control that, while IsOpen is true,
// shows its DialogContent over its own content on a dimmed layer.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace MaterialDesignThemes.Wpf
{
    /// <summary>
    /// Has no Show method, no open or close commands and no dialog events, unlike the library's
    /// DialogHost. The dialog opens and closes only through IsOpen.
    /// </summary>
    public class DialogHost : ContentControl
    {
        public static readonly DependencyProperty DialogContentProperty = DependencyProperty.Register(
            nameof(DialogContent), typeof(object), typeof(DialogHost), new PropertyMetadata(null));

        public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register(
            nameof(IsOpen), typeof(bool), typeof(DialogHost),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        private static readonly ControlTemplate HostTemplate = BuildTemplate();

        public DialogHost()
        {
            // Set locally so that the plain ContentControl theme template does not replace it.
            Template = HostTemplate;
        }

        private static ControlTemplate BuildTemplate()
        {
            // Content below, and above it a dimmed layer holding the dialog, visible only while open.
            var root = new FrameworkElementFactory(typeof(Grid));
            var content = new FrameworkElementFactory(typeof(ContentPresenter));
            root.AppendChild(content);

            var overlay = new FrameworkElementFactory(typeof(Grid));
            overlay.SetValue(Panel.BackgroundProperty, new SolidColorBrush(Color.FromArgb(0x40, 0, 0, 0)));
            overlay.SetBinding(VisibilityProperty, new System.Windows.Data.Binding(nameof(IsOpen))
            {
                RelativeSource = System.Windows.Data.RelativeSource.TemplatedParent,
                Converter = new BooleanToVisibilityConverter(),
            });
            var card = new FrameworkElementFactory(typeof(Border));
            card.SetValue(Border.BackgroundProperty, Brushes.White);
            card.SetValue(HorizontalAlignmentProperty, HorizontalAlignment.Center);
            card.SetValue(VerticalAlignmentProperty, VerticalAlignment.Center);
            var dialog = new FrameworkElementFactory(typeof(ContentPresenter));
            dialog.SetValue(ContentPresenter.ContentProperty, new TemplateBindingExtension(DialogContentProperty));
            card.AppendChild(dialog);
            overlay.AppendChild(card);
            root.AppendChild(overlay);

            var template = new ControlTemplate(typeof(DialogHost)) { VisualTree = root };
            template.Seal();
            return template;
        }

        public object DialogContent
        {
            get => GetValue(DialogContentProperty);
            set => SetValue(DialogContentProperty, value);
        }

        public bool IsOpen
        {
            get => (bool)GetValue(IsOpenProperty);
            set => SetValue(IsOpenProperty, value);
        }
    }
}
