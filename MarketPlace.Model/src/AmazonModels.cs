/*
 * Plain property bags for Amazon listings, feed packages and category product-type settings, with
 * no logic. Every member is an auto-property, so values start at the type defaults: null strings,
 * 0, false and DateTime.MinValue. Nothing checks that related values agree with each other.
 */
using System;
using System.Collections.Generic;

namespace MarketPlace.Model
{
    /// <summary>
    /// An Amazon listing of a store product (local AmazonUrunler table).
    /// </summary>
    public class AmazonUrunler
    {
        public string ASIN { get; set; }
        public string AmazonErrorCode { get; set; }
        public string AmazonErrorDesc { get; set; }
        public string AmazonSKU { get; set; }
        public string AmazonStandardProductID { get; set; }
        /// <summary>
        /// The Str property sits beside AmazonStandardProductID and nothing here keeps the two in
        /// step; each must be set separately.
        /// </summary>
        public string AmazonStandardProductIDStr { get; set; }
        /// <summary>
        /// The type is held both as an int here and as text in AmazonStandardProductIDTypeStr. The
        /// class does not derive one from the other.
        /// </summary>
        public int AmazonStandardProductIDType { get; set; }
        public string AmazonStandardProductIDTypeStr { get; set; }
        public bool Amazonda { get; set; }
        public bool BaskaKatalogda { get; set; }
        public string DurumAciklama { get; set; }
        public string DurumKodu { get; set; }
        /// <summary>
        /// The property has the same name and type as EslestirmeID in AmazonPaketler, but nothing
        /// in these classes links them.
        /// </summary>
        public int EslestirmeID { get; set; }
        public bool FBIUrun { get; set; }
        public bool Gonderimdurumu { get; set; }
        public bool IsBuyBox { get; set; }
        public bool IsChecked { get; set; }
        public string Pakette { get; set; }
        public string Platform { get; set; }
        public bool Silindi { get; set; }
        public int StokID { get; set; }
        public string StokKodu { get; set; }
        /// <summary>
        /// C# is case-sensitive, so URUNID and UrunID are two separate int properties. Setting one
        /// leaves the other at 0.
        /// </summary>
        public int URUNID { get; set; }
        public int URUNKARTIID { get; set; }
        public int URUNSUBEID { get; set; }
        public string UrunAdi { get; set; }
        public string UrunBarkod { get; set; }
        public double UrunFiyat { get; set; }
        public int UrunID { get; set; }
        public int UrunStok { get; set; }
        public string UrunStokKodu { get; set; }
        public string UyeKodu { get; set; }
    }

    /// <summary>
    /// An Amazon feed package sent for a matching (local table).
    /// </summary>
    public class AmazonPaketler
    {
        public string AmazonProductType { get; set; }
        /// <summary>
        /// Barkod, Fiyat, Sku and UrunAdi are bools here, unlike the same-named text properties on
        /// other models.
        /// </summary>
        public bool Barkod { get; set; }
        public int CalderelKategoriID { get; set; }
        public int EslestirmeID { get; set; }
        public bool Fiyat { get; set; }
        public string IslemButtonContent { get; set; }
        public string Kategori { get; set; }
        public bool KategoriBaglifiyatGuncelleme { get; set; }
        public bool KontrolEdildi { get; set; }
        public string PaketDurumu { get; set; }
        public string PaketTuru { get; set; }
        public string PaketTuruTR { get; set; }
        public string PaketZaferID { get; set; }
        public bool SatisFiyati { get; set; }
        public int Sira { get; set; }
        public bool Sku { get; set; }
        /// <summary>
        /// An unset SonGuncelleme is DateTime.MinValue, not null.
        /// </summary>
        public DateTime SonGuncelleme { get; set; }
        public string SubmissionID { get; set; }
        public bool UrunAdi { get; set; }
        public bool UrunAdiBaglantisi { get; set; }
    }

    /// <summary>
    /// Amazon product type settings of a category (local table).
    /// </summary>
    public class AmazonProductTypes
    {
        public string CategoryID { get; set; }
        public bool EslestirmeVar { get; set; }
        public string ProductTypeClassName { get; set; }
        public string ProductTypeDefinition { get; set; }
        public string ProductTypeTR { get; set; }
        /// <summary>
        /// When Ready is unset it reads as false.
        /// </summary>
        public bool Ready { get; set; }
    }
}
