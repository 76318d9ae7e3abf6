/*
 * Holds one catalog match record, pairing a local product card and product with a product,
 * category and catalog on an external platform. The local side is identified by integer ids and by
 * barcode, stock code and brand, while the platform ids are kept as strings. Every member is a
 * plain get/set property over a private field with no checks, so any value, including null or a
 * negative id, is stored as given.
 */
using MarketPlace.Model;
using System;

namespace SoldeVan.BL
{
    public class BLKatalogEslestirme
    {
        private int _id;
        private int _urunKartiID;
        private int _urunID;
        private string _urunAdi;
        private string _barkod;
        private string _stokKodu;
        private string _marka;
        private EntegrasyonTipi _entegrasyonTipi;
        private string _platformUrunId;
        private string _platformKategoriId;
        private string _platformKatalogId;
        private int _eslestirmeID;
        private DateTime _eklemeTarih;
        private DateTime _duzenlemeTarih;

        public BLKatalogEslestirme()
        {
        }

        public int ID { get => _id; set => _id = value; }
        public int UrunKartiID { get => _urunKartiID; set => _urunKartiID = value; }
        public int UrunID { get => _urunID; set => _urunID = value; }
        public string UrunAdi { get => _urunAdi; set => _urunAdi = value; }
        public string Barkod { get => _barkod; set => _barkod = value; }
        public string StokKodu { get => _stokKodu; set => _stokKodu = value; }
        public string Marka { get => _marka; set => _marka = value; }
        /// <summary>
        /// PlatformTipi reads and writes the field named _entegrasyonTipi, so the property name and
        /// the field name differ but hold one value.
        /// </summary>
        public EntegrasyonTipi PlatformTipi { get => _entegrasyonTipi; set => _entegrasyonTipi = value; }
        public string PlatformUrunID { get => _platformUrunId; set => _platformUrunId = value; }
        public string PlatformKategoriID { get => _platformKategoriId; set => _platformKategoriId = value; }
        public string PlatformKatalogID { get => _platformKatalogId; set => _platformKatalogId = value; }
        public int EslestirmeID { get => _eslestirmeID; set => _eslestirmeID = value; }
        /// <summary>
        /// Neither date field has an initializer, so an object built with the parameterless
        /// constructor returns DateTime.MinValue for both until they are set.
        /// </summary>
        public DateTime EklemeTarih { get => _eklemeTarih; set => _eklemeTarih = value; }
        public DateTime DuzenlemeTarih { get => _duzenlemeTarih; set => _duzenlemeTarih = value; }
    }
}
