/*
 * Groups the data objects used for product listing and transfer: result sets that pair a product
 * list with the platforms it belongs to, a per-platform status line, a filter over dates, stock
 * codes, stock totals, brand and category ids, a filter combined with matched categories, and a
 * request that picks platforms and two boolean modes. These types only hold data and do no
 * validation.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using System;
using System.Collections.Generic;

namespace SoldeVan.BL
{
    /// <summary>
    /// Pairs Varyasyon items with a list of EntegrasyonTipi values; both lists are null until set.
    /// </summary>
    public class UrunListelemeWorkerResult
    {
        List<Varyasyon> _Urunler;
        List<EntegrasyonTipi> _Platformlar;
   
        public List<Varyasyon> Urunler { get => _Urunler; set => _Urunler = value; }
        public List<EntegrasyonTipi> Platformlar { get => _Platformlar; set => _Platformlar = value; }
    }

    /// <summary>
    /// Same pairing as above, but over MagazaProductModel items.
    /// </summary>
    public class MagazaUrunListelemeWorkerResult
    {
        List<MagazaProductModel> _Urunler;
        List<EntegrasyonTipi> _Platformlar;

        public List<MagazaProductModel> Urunler { get => _Urunler; set => _Urunler = value; }
        public List<EntegrasyonTipi> Platformlar { get => _Platformlar; set => _Platformlar = value; }
    }

    /// <summary>
    /// Holds one platform value with its status text.
    /// </summary>
    public class UrunAktarimDurum
    {
    
        EntegrasyonTipi _Platform;
        string _Durum;

        public EntegrasyonTipi Platform { get => _Platform; set => _Platform = value; }
        public string Durum { get => _Durum; set => _Durum = value; }
    }

    public class EslestirmeFiltreModel
    {
        /// <summary>
        /// Each range is a pair of nullable bounds, so either end can be left open by keeping it
        /// null.
        /// </summary>
        DateTime? _eklemeTarihBaslangic;
        DateTime? _eklemeTarihBitis;
        DateTime? _guncellemeTarihBaslangic;
        DateTime? _guncellemeTarihBitis;
        DateTime? _yayinTarihBaslangic;
        DateTime? _yayinTarihBitis;
        /// <summary>
        /// Starts as an empty list rather than null, so callers can add codes right away; the
        /// category id list below has no initializer and starts null.
        /// </summary>
        List<string> _stokKoduList = new List<string>();
        int? _toplamStokAdediBaslangic;
        int? _toplamStokAdediBitis;
        /// <summary>
        /// Exposed through the MarkaID property, whose name differs from this field's.
        /// </summary>
        int? _UrunkartMarkaId;
        List<int> _UrunkartKategoriId;
        public DateTime? EklemeTarihBaslangic { get => _eklemeTarihBaslangic; set => _eklemeTarihBaslangic = value; }
        public DateTime? EklemeTarihBitis { get => _eklemeTarihBitis; set => _eklemeTarihBitis = value; }
        public DateTime? GuncellemeTarihBaslangic { get => _guncellemeTarihBaslangic; set => _guncellemeTarihBaslangic = value; }
        public DateTime? GuncellemeTarihBitis { get => _guncellemeTarihBitis; set => _guncellemeTarihBitis = value; }
        public DateTime? YayinTarihBaslangic { get => _yayinTarihBaslangic; set => _yayinTarihBaslangic = value; }
        public DateTime? YayinTarihBitis { get => _yayinTarihBitis; set => _yayinTarihBitis = value; }
        public int? ToplamStokAdediBaslangic { get => _toplamStokAdediBaslangic; set => _toplamStokAdediBaslangic = value; }
        public int? ToplamStokAdediBitis { get => _toplamStokAdediBitis; set => _toplamStokAdediBitis = value; }
        public List<string> StokKoduList { get => _stokKoduList; set => _stokKoduList = value; }
        public int? MarkaID { get => _UrunkartMarkaId; set => _UrunkartMarkaId = value; }
        public List<int> UrunkartKategoriId { get => _UrunkartKategoriId; set => _UrunkartKategoriId = value; }
    }

    public class EslestirmeUrunFiltreModel
    {
        /// <summary>
        /// Both members are created up front, so a new instance already has an empty filter and an
        /// empty matched-category list.
        /// </summary>
        EslestirmeFiltreModel _UrunFiltre = new EslestirmeFiltreModel();
        List<BLEslestirme> _EslesenKategori = new List<BLEslestirme>();
        public EslestirmeFiltreModel UrunFiltre { get => _UrunFiltre; set => _UrunFiltre = value; }
        public List<BLEslestirme> EslesenKategori { get => _EslesenKategori; set => _EslesenKategori = value; }
    }

    public class WorkerUrunListelemeRequestModel
    {
        /// <summary>
        /// Both flags read false until set, and the platform list starts null.
        /// </summary>
        bool _OtomatikAktarim;
        public bool OtomatikAktarim { get => _OtomatikAktarim; set => _OtomatikAktarim = value; }
        bool _TumUrunler;
        public bool TumUrunler { get => _TumUrunler; set => _TumUrunler = value; }
        List<EntegrasyonTipi> _Platformlar;

        public List<EntegrasyonTipi> Platformlar { get => _Platformlar; set => _Platformlar = value; }
    }
}
