using System;
using System.Collections.Generic;

namespace MarketPlace.Model
{
    /// <summary>
    /// A store (shop) matching of a marketplace, kept in the local store matching table.
    /// </summary>
    public class BLMagazaEslestirme
    {
        public string BarkodAyraci { get; set; }
        public int CalderelMagazaID { get; set; }
        public string CalderelMagazaTanim { get; set; }
        public string CariKodu { get; set; }
        public DateTime EklemeTarih { get; set; }
        public string EntegrasyonKoduAyraci { get; set; }
        public DateTime GuncellemeTarih { get; set; }
        public int ID { get; set; }
        public string Magaza { get; set; }
        public string MagazaId { get; set; }
        public string N11MagazaID { get; set; }
        public string OmniMagazaID { get; set; }
        public EntegrasyonTipi Platform { get; set; }
        public string PlatformOzellik { get; set; }
        public string PlatformTanim { get; set; }
        public string StokKoduAyraci { get; set; }

        /// <summary>
        /// Separators the marketplace API puts in the codes of order lines; N11 order reading
        /// replaces each with the store's own (BarkodAyraci, StokKoduAyraci, EntegrasyonKoduAyraci).
        /// </summary>
        public ApiAyraci IsApiBarkodAyraciKonulsunmu { get; set; }
        public ApiAyraci IsApiStokKodAyraciKonulsunmu { get; set; }
        public ApiAyraci IsApiEntegrasyonKodAyraciKonulsunmu { get; set; }
    }

    /// <summary>A separator the marketplace API puts in codes.</summary>
    public enum ApiAyraci
    {
        /// <summary>No separator: its text (NUL) occurs in no code, so nothing is replaced.</summary>
        [StringValue("\0")]
        Yok
    }

    /// <summary>
    /// Filter of DBIslemleri.MagazaEslestirmeSec.
    /// </summary>
    public class BLMagazaEslestirmeFiltre
    {
        public int CalderelMagazaID { get; set; }
        public EntegrasyonTipi? EntegrasyonTipi { get; set; }
        public FiltreTipi FiltreTipi { get; set; }
        public string OmniMagazaID { get; set; }
    }
}
