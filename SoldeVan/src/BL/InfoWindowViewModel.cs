/*
 * Plain holder of text, two WPF click handlers and two flags; it raises no change notifications,
 * so edits after binding won't refresh.
 */
using System.Windows;

namespace SoldeVan.BL;

public class InfoWindowViewModel
{
    public string Title { get; set; }
    public string SubTitle { get; set; }
    public string Content { get; set; }
    public RoutedEventHandler ClickButton { get; set; }
    public string ClickButtonContent { get; set; }
    public RoutedEventHandler ClickHelpButton { get; set; }
    public string SaleUrl { get; set; }
    /// <summary>
    /// Both flags start true unless a caller sets them false.
    /// </summary>
    public bool IsInfo { get; set; } = true;
    public bool ButtonIsVisible { get; set; } = true;
}
