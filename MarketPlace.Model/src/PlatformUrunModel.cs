/*
 * One marketplace product row, with many members that repeat one idea under several spellings.
 * Barcode, Barkod, Barkodu, barcode and PlatformBarkod are one example; StokKod, StokKodu and
 * PlatformStokKod are another. All are independent properties except VaryasyonStokKod, which reads
 * and writes PlatformStokKod. Prices appear both as decimal (Fiyat, IndirimliFiyat, KDV) and as
 * double (PlatformSatisFiyat, SalesPrice, VatRate), so copying between the two kinds needs an
 * explicit conversion.
 */
using System;
using System.Collections.Generic;

namespace MarketPlace.Model
{
    /// <summary>
    /// A product as listed on a marketplace, kept in the local PlatformUrun table.
    /// </summary>
    public class PlatformUrunModel
    {
        public long ALAdedi { get; set; }
        public string ALParaBirimi { get; set; }
        /// <summary>
        /// Nullable, unlike Fiyat, so null can stand apart from a price of 0.
        /// </summary>
        public decimal? ALUrunFiyati { get; set; }
        public string ALUrunKodu { get; set; }
        public bool Aktif { get; set; }
        public string Barcode { get; set; }
        public string Barkod { get; set; }
        public string BarkodNo { get; set; }
        public string Barkodu { get; set; }
        public string CalderelID { get; set; }
        public DateTime EklemeTarih { get; set; }
        public EntegrasyonTipi EntegrasyonTipi { get; set; }
        public string EslesmeNedeni { get; set; }
        public bool Eslesmedi { get; set; }
        public decimal Fiyat { get; set; }
        public DateTime GuncellemeTarih { get; set; }
        public string HataMesaj { get; set; }
        /// <summary>
        /// A long, separate from the int id further down. Writing one leaves the other unchanged.
        /// </summary>
        public long ID { get; set; }
        public string IDUrun { get; set; }
        public decimal IndirimliFiyat { get; set; }
        public List<MarketPlace.Calderel.Urun.InjectionData> InjectionData { get; set; }
        /// <summary>
        /// An int rather than a bool, so it can carry values other than 0 and 1.
        /// </summary>
        public int IsBuybox { get; set; }
        public bool IsChecked { get; set; }
        public decimal KDV { get; set; }
        public int Kargo { get; set; }
        public string KatalogID { get; set; }
        public string MarketPlaceStokKodu { get; set; }
        public decimal PiyasaFiyati_MsrpPrice { get; set; }
        public string PlatformAciklama { get; set; }
        public string PlatformBarkod { get; set; }
        public string PlatformBarkodNo { get; set; }
        public bool PlatformDurum { get; set; }
        public string PlatformHataMesaj { get; set; }
        /// <summary>
        /// PlatformID, PlatformTipi and EntegrasyonTipi all hold an EntegrasyonTipi but are set
        /// separately, so a reader must use the one its writer filled.
        /// </summary>
        public EntegrasyonTipi PlatformID { get; set; }
        public DateTime PlatformIslemTarihi { get; set; }
        public string PlatformKargoKod { get; set; }
        public string PlatformKargoSuresi { get; set; }
        public string PlatformKategori { get; set; }
        public string PlatformKategoriID { get; set; }
        public double PlatformListeFiyat { get; set; }
        public string PlatformMarka { get; set; }
        public string PlatformMarkaID { get; set; }
        public double PlatformSatisFiyat { get; set; }
        /// <summary>
        /// Nullable double, unlike the int Stok and stockQuantity, so a missing count can stay null
        /// instead of becoming 0.
        /// </summary>
        public double? PlatformStokAdet { get; set; }
        public string PlatformStokKod { get; set; }
        public string PlatformStokKodu { get; set; }
        public EntegrasyonTipi PlatformTipi { get; set; }
        public string PlatformUniqId { get; set; }
        public string PlatformUrunAdi { get; set; }
        public string PlatformUrunID { get; set; }
        public string PlatformUrunLink { get; set; }
        public string PlatformUrunLinki { get; set; }
        public double PlatformVaryasyonFiyat { get; set; }
        public int PlatformVaryasyonID { get; set; }
        public string ProductCode { get; set; }
        public string ProductContentId { get; set; }
        public string ProductMainId { get; set; }
        public int RecommendedRetailPrice { get; set; }
        public string Resim { get; set; }
        public double SalesPrice { get; set; }
        public double SalesPriceWithVAT { get; set; }
        public string SaticiStokKodu { get; set; }
        public bool Satilabilir { get; set; }
        public double SatisFiyati { get; set; }
        public string ShopCode { get; set; }
        public int Stok { get; set; }
        public string StokKod { get; set; }
        public string StokKodu { get; set; }
        public string UrunAdi { get; set; }
        public string UrunDetayLink { get; set; }
        public int UrunID { get; set; }
        public int UrunKartiID { get; set; }
        public string UrunKodu { get; set; }
        public string UyariMesaji { get; set; }
        /// <summary>
        /// Has no storage of its own: setting it overwrites PlatformStokKod. A serialiser writes
        /// the same value twice, under both names.
        /// </summary>
        public string VaryasyonStokKod { get => PlatformStokKod; set => PlatformStokKod = value; }
        public double VatRate { get; set; }
        public string barcode { get; set; }
        public int id { get; set; }
        public double komisyonkdvsizfiyat { get; set; }
        /// <summary>
        /// An int, so a fractional commission rate is truncated when cast into it, turning 12.5
        /// into 12.
        /// </summary>
        public int komisyonoran { get; set; }
        public double listPrice { get; set; }
        public string messages { get; set; }
        public bool pozisyon { get; set; }
        /// <summary>
        /// Kept as a raw string, so no date format is checked when it is set.
        /// </summary>
        public string stockLastUpdateDate { get; set; }
        public int stockQuantity { get; set; }
        public bool taslak { get; set; }
        public string urunname { get; set; }
    }
}
