/*
 * Partial code-behind for the AutoUpdate WPF user control, declaring its per-instance BLAyar,
 * BackgroundWorkers and MarketplaceTimers fields plus one static field of its own type.
 */
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Tools;
using System.Runtime;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;

namespace SoldeVan.Views.Shared.UserControls
{
    /// <summary>
    /// Interaction logic for AutoUpdate.xaml
    /// </summary>
    public partial class AutoUpdate : UserControl
    {
        private BLAyar gelenAyarlar;
        private BackgroundWorkers backgroundWorkers;
        private MarketplaceTimers timers;
        /// <summary>
        /// Being static, this one slot is shared by every instance; internal lets other code in the
        /// same assembly reach it through the class.
        /// </summary>
        internal static AutoUpdate autoUpdate;
    }
}
