using System.Collections.Generic;

namespace MarketPlace.Model
{
    /// <summary>
    /// One saved background transfer choice (PazaryeriOtomatikAktarimlar.PazaryeriJson): which
    /// job (AktarimTip, e.g. "SiparisIptal", "KargoTakipNoAktar", "OTOMATIK"), whether it runs,
    /// and for which marketplaces.
    /// </summary>
    public class SeciliPazaryerleri
    {
        public string AktarimTip { get; set; }
        public bool AktarimAktif { get; set; }
        public string PazaryeriDurum { get; set; }
        /// <summary>
        /// Never null: a selection saved without marketplaces (the Trendyol status job, a stop
        /// button's entry) reads back as an empty list.
        /// </summary>
        public List<EntegrasyonTipi> Pazaryeri { get => pazaryeri; set => pazaryeri = value ?? new List<EntegrasyonTipi>(); }
        List<EntegrasyonTipi> pazaryeri = new List<EntegrasyonTipi>();
        public List<int> WebSiparisDurumlari { get; set; }

        /// <summary>
        /// The automatic job of this selection, as the auto-update screen names it in AktarimTip;
        /// null for the other selections.
        /// </summary>
        public EnmEntegrasyon? Entegrasyon =>
            AktarimTip == "orderTimerAPI" ? EnmEntegrasyon.Siparis
            : AktarimTip == "storeProductTimerAPI" ? EnmEntegrasyon.Stok
            : AktarimTip == "productTimerAPI" ? EnmEntegrasyon.Urun
            : (EnmEntegrasyon?)null;
    }

    /// <summary>
    /// The automatic jobs: order transfer, store stock transfer and product transfer.
    /// </summary>
    public enum EnmEntegrasyon
    {
        Siparis,
        Stok,
        Urun
    }
}
