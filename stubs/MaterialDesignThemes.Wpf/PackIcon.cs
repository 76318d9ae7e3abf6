// Stand-in for MaterialDesignThemes.Wpf.PackIcon / PackIconKind: a plain control that keeps the chosen
// icon kind; it draws a small plain glyph for the kinds the program uses instead of the icon font paths.
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace MaterialDesignThemes.Wpf
{
    public enum PackIconKind
    {
        AlertCircleOutline,
        Check,
        CheckCircleOutline,
        ContentCopy,
        HelpCircleOutline,
        InfoCircleOutline,
        Magnify,
        Restart,
        Search,
        Times,
        Warning,
        WarningCircleOutline,
    }

    public class PackIcon : Control
    {
        public static readonly DependencyProperty KindProperty = DependencyProperty.Register(
            nameof(Kind), typeof(PackIconKind), typeof(PackIcon),
            new FrameworkPropertyMetadata(default(PackIconKind), FrameworkPropertyMetadataOptions.AffectsRender));

        public PackIconKind Kind
        {
            get => (PackIconKind)GetValue(KindProperty);
            set => SetValue(KindProperty, value);
        }

        protected override Size MeasureOverride(Size constraint)
        {
            double w = double.IsNaN(Width) ? 16 : Width, h = double.IsNaN(Height) ? 16 : Height;
            return new Size(System.Math.Min(w, constraint.Width), System.Math.Min(h, constraint.Height));
        }

        protected override void OnRender(DrawingContext dc)
        {
            string glyph;
            switch (Kind)
            {
                case PackIconKind.Check: case PackIconKind.CheckCircleOutline: glyph = "\u2713"; break;
                case PackIconKind.Times: glyph = "\u2715"; break;
                case PackIconKind.Warning: case PackIconKind.WarningCircleOutline: case PackIconKind.AlertCircleOutline: glyph = "!"; break;
                case PackIconKind.InfoCircleOutline: glyph = "i"; break;
                case PackIconKind.HelpCircleOutline: glyph = "?"; break;
                case PackIconKind.Magnify: case PackIconKind.Search: glyph = "\u2315"; break;
                case PackIconKind.Restart: glyph = "\u21BB"; break;
                // ContentCopy, and any kind without a case, gets this one shared glyph, where the
                // library draws each kind's own icon.
                default: glyph = "\u29C9"; break;
            }
            double size = System.Math.Max(1, System.Math.Min(ActualWidth, ActualHeight));
            var text = new FormattedText(glyph, CultureInfo.CurrentUICulture, FlowDirection.LeftToRight,
                new Typeface("Segoe UI Symbol"), size * 0.8, Foreground ?? Brushes.Black, 1.0);
            dc.DrawRectangle(Brushes.Transparent, null, new Rect(0, 0, ActualWidth, ActualHeight));
            dc.DrawText(text, new Point((ActualWidth - text.Width) / 2, (ActualHeight - text.Height) / 2));
        }
    }
}
