/*
 * Holds process-wide settings as static members with one shared copy: nullable start dates, on/off
 * switches for timed jobs, a few progress flags, and lists saying which integration platforms each
 * job covers. Nothing here reads or changes these values on its own; other code sets them and
 * checks them later, so results depend on what was assigned first. Each list property hands out
 * its stored list itself, not a copy, and its setter replaces that stored reference.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.IO.Compression;

namespace MarketPlace.Tools
{
    public static class StaticVariables
    {
        /// <summary>
        /// Both dates are nullable and stay null until some code assigns them, so readers must
        /// handle the unset case.
        /// </summary>
        public static DateTime? dtAutoProductStartDate;
        public static DateTime? dtAutoOrderStartDate;
        /// <summary>
        /// Of the timer switches, only this one and isEnableTimerTySiparisDurumWorker start as
        /// true; all the other bool fields start as false.
        /// </summary>
        public static bool isEnableTimerSiparisIptalEtWorker = true;
        public static bool isEnableTimerKargoTakipNoWorker = false;
        /// <summary>
        /// This flag, FaturaLinkSiparislerAliniyor and WebSiparislerAliniyor are separate from the
        /// isEnable switches and start false; nothing in this class sets or clears them.
        /// </summary>
        public static bool KargoTakipNoSiparislerAliniyor = false;
        public static bool isEnableTimerWorker = false;
        public static bool ProgramKapaliSuresiKontrolEdildi = false;
        public static bool isEnableTimerUrunWorker = false;
        public static bool isEnableTimerMagazaUrunWorker = false;
        public static bool isEnableTimerTySiparisDurumWorker = true;
        public static bool isEnableHBRettunOrders = false;
        public static bool isEnableTimerFaturaLinkWorker = false;
        public static bool FaturaLinkSiparislerAliniyor = false;

        public static bool WebSiparislerAliniyor = false;

        public static bool isEnableTRDRettunOrders = false;

        /// <summary>
        /// Siparişlerin hangi pazaryerlerinden iptal edileceğinin gösteren tipler
        /// </summary>
        private static List<EntegrasyonTipi> _orderCancelPlatforms = new List<EntegrasyonTipi>();
        /// <summary>
        /// The getter returns the stored list, so an Add or Remove by any caller is seen by every
        /// later reader. A set swaps the whole list, so code still holding the old list no longer
        /// sees changes, and assigning null makes later reads return null.
        /// </summary>
        public static List<EntegrasyonTipi> orderCancelPlatforms
        {
            get { return _orderCancelPlatforms; }
            set { _orderCancelPlatforms = value; }
        }


        /// <summary>
        /// Siparişlerin hangi pazaryerlerinden kargo takip numaralarının alınacağının gösteren tipler
        /// </summary>
        private static List<EntegrasyonTipi> _cargoTrackingNumberPlatforms = new List<EntegrasyonTipi>();
        public static List<EntegrasyonTipi> cargoTrackingNumberPlatforms
        {
            get { return _cargoTrackingNumberPlatforms; }
            set { _cargoTrackingNumberPlatforms = value; }
        }

        /// <summary>
        /// Siparişlerin hangi pazaryerlerinden alınacağının gösteren tipler
        /// </summary>
        private static List<EntegrasyonTipi> _orderPlatforms = new List<EntegrasyonTipi>();
        public static List<EntegrasyonTipi> orderPlatforms
        {
            get { return _orderPlatforms; }
            set { _orderPlatforms = value; }
        }
        /// <summary>
        /// Otomatik ürün yüklemesinin hangi pazaryerlerine yapılacağını gösteren tipler
        /// </summary>
        private static List<MarketPlace.Model.EntegrasyonTipi> _autoProductPlatforms = new List<EntegrasyonTipi>();
        /// <summary>
        /// Fully qualified names here refer to the same static field as the short form used in the
        /// properties above, so behaviour matches them.
        /// </summary>
        public static List<MarketPlace.Model.EntegrasyonTipi> autoProductPlatforms
        {
            get { return MarketPlace.Tools.StaticVariables._autoProductPlatforms; }
            set { MarketPlace.Tools.StaticVariables._autoProductPlatforms = value; }
        }


        /// <summary>
        /// Sipariş fatura linklerinin hangi pazaryerleri için işleneceğini gösteren tipler
        /// </summary>
        private static List<MarketPlace.Model.EntegrasyonTipi> _orderInvoiceLinkPlatforms = new List<EntegrasyonTipi>();
        public static List<MarketPlace.Model.EntegrasyonTipi> orderInvoiceLinkPlatforms
        {
            get { return MarketPlace.Tools.StaticVariables._orderInvoiceLinkPlatforms; }
            set { MarketPlace.Tools.StaticVariables._orderInvoiceLinkPlatforms = value; }
        }
        /// <summary>
        /// Unlike the lists above, this is a public field, not a property, so callers can replace
        /// it directly.
        /// </summary>
        public static List<MarketPlace.Model.EntegrasyonTipi> activePlatforms = new List<EntegrasyonTipi>();

        /// <summary>
        /// Trendyol siparişlerin hangi statuste çekileceğini tutar
        /// </summary>
        private static List<ComboBoxCheckBoxItem> _trendyolWebOrderStatusSelected = new List<ComboBoxCheckBoxItem>();
        /// <summary>
        /// Holds checkbox items rather than platform types, but is shared and replaced in the same
        /// way.
        /// </summary>
        public static List<ComboBoxCheckBoxItem> trendyolWebOrderStatusSelected
        {
            get { return MarketPlace.Tools.StaticVariables._trendyolWebOrderStatusSelected; }
            set { MarketPlace.Tools.StaticVariables._trendyolWebOrderStatusSelected = value; }
        }

        /// <summary>
        /// Trendyol siparişlerin hangi statuste çekileceğini tutar
        /// </summary>
        private static string _trendyolOrderStatus = "";
        /// <summary>
        /// Starts as an empty string, not null, so reads work before anything assigns a value.
        /// </summary>
        public static string trendyolOrderStatus
        {
            get { return MarketPlace.Tools.StaticVariables._trendyolOrderStatus; }
            set { MarketPlace.Tools.StaticVariables._trendyolOrderStatus = value; }
        }

        private static List<SeciliPazaryerleri> _Pazaryerleri = new List<SeciliPazaryerleri>();
        public static List<SeciliPazaryerleri> Pazaryerleri
        {
            get { return _Pazaryerleri; }
            set { _Pazaryerleri = value; }
        }
    }
}
