/*
 * Sends product cards from the Calderel catalogue to the PttAVM web service as stock items, reads
 * PttAVM orders back as packages, and keeps a local table of the products already on PttAVM. Each
 * card goes through KartAktar, which sends every variation as its own item or sends one main item
 * with a variant list, depending on the PttAVM settings. A card counts as new or as an update
 * according to whether its computed stock code is in the local product table, which
 * LocalDbUrunGuncelle rebuilds from the platform's paged stock list. Each transfer yields log
 * models that callers write in one batch and also return. Shop ID and credentials come from
 * settings when the object is built and are set on every service client it creates.
 */
using BarcodeStandard;
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Model.CampaignModels;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using RabbitMQ.Client;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using SoldeVan.PttAVMServis;

namespace SoldeVan.BL
{
    public partial class PttAVM : BLUrunAktarim
    {

        int _ShopId;

        /// <summary>
        /// Shop ID placed on every StokUrun sent and passed to StokKontrolListesi when paging the
        /// platform's stock; filled from the PttAVM settings in the constructor.
        /// </summary>
        public int ShopId
        {
            get { return _ShopId; }
            set { _ShopId = value; }
        }
        string _Username;

        /// <summary>
        /// Put on each new ServiceClient's ClientCredentials before a call; TestConnect takes its
        /// own username and password parameters instead of these.
        /// </summary>
        public string Username
        {
            get { return _Username; }
            set { _Username = value; }
        }
        string _Password;

        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }
        /// <summary>
        /// Settings are read once, when the instance is created; field initialisers run before the
        /// constructor body, so the constructor can already read PttAVMAyar from this field.
        /// </summary>
        readonly BLAyar ayar = Statik.GetAyarlar();
        /// <summary>
        /// Platform type used for local mapping and option lookups, status messages and the
        /// Pazaryeri value of error logs.
        /// </summary>
        readonly EntegrasyonTipi platformTipi = EntegrasyonTipi.PttAVM;

        /// <summary>
        /// Copies shop ID and credentials from the PttAVM settings; the public setters let a caller
        /// replace them after construction.
        /// </summary>
        public PttAVM()
        {
            this.ShopId = ayar.PttAVMAyar.ShopId;
            this.Username = ayar.PttAVMAyar.Username;
            this.Password = ayar.PttAVMAyar.Password;
        }


        /// <summary>
        /// Transfers every active card of one category mapping, narrowed by the caller's brand,
        /// date and stock bounds, to PttAVM. Cards on the campaign list are skipped with their own
        /// failed log entry; the rest go through KartAktar in UrunAktarimi mode, so cards not yet
        /// on PttAVM are created. Returns only the KartAktar logs, which are also written in one
        /// batch, and sets the mapping's transfer status from them.
        /// </summary>
        public List<UrunAktarimLogModel> UrunAktar(BLEslestirme eslestirme, EslestirmeFiltreModel filtreModel)
        {

            // Campaign product list; a card whose ID appears in it is logged and not transferred.
            List<CampaignProductRequestModel> products = Helper.GetCampaignProducts();


            List<UrunAktarimLogModel> aktarimLogModelGenel = new List<UrunAktarimLogModel>();

            List<Eslestirmeler_Secenek> eslestirmeSecenekler = DBLocal.SelectEslestirmeSecenek(this.platformTipi, "", eslestirme.CalderelKategoriID, true);
            List<TeknikDetayOzellik> teknikDetayOzellikler = Statik.GetTeknikDetayOzellik();
            List<TeknikDetayDeger> teknikDetayDegerler = Statik.GetTeknikDetayDeger();
            List<BLSonuc> Sonuclar = new List<BLSonuc>();
            List<ParaBirimi> urunKartiParaBirimleri = Statik.GetParaBirimleri();

            UrunFiltre filter = new UrunFiltre();
            // Only active cards of the mapping's Calderel category are selected; the deal,
            // discount and showcase flags are given -1, the same value StokFiyatGuncelle uses for
            // them.
            filter.Aktif = 1;
            filter.Firsat = -1;
            filter.Indirimli = -1;
            filter.Vitrin = -1;
            filter.KategoriID = eslestirme.CalderelKategoriID;
            filter.MarkaID = Convert.ToInt32(filtreModel.MarkaID);

            // Each optional date and stock-count bound is copied only when the caller set it, so
            // an unset bound keeps whatever the new UrunFiltre holds.
            if (filtreModel.EklemeTarihBaslangic != null)
                filter.EklemeTarihiBaslangic = (DateTime)filtreModel.EklemeTarihBaslangic;
            if (filtreModel.EklemeTarihBitis != null)
                filter.EklemeTarihiBitis = filtreModel.EklemeTarihBitis;
            if (filtreModel.GuncellemeTarihBaslangic != null)
                filter.DuzenlemeTarihiBaslangic = filtreModel.GuncellemeTarihBaslangic;
            if (filtreModel.GuncellemeTarihBitis != null)
                filter.DuzenlemeTarihiBitis = filtreModel.GuncellemeTarihBitis;
            if (filtreModel.ToplamStokAdediBaslangic != null)
                filter.ToplamStokAdediBas = filtreModel.ToplamStokAdediBaslangic ?? (double?)null;
            if (filtreModel.ToplamStokAdediBitis != null)
                filter.ToplamStokAdediSon = filtreModel.ToplamStokAdediBitis ?? (double?)null;
            if (filtreModel.YayinTarihBaslangic != null)
                filter.YayinTarihiBaslangic = (DateTime)filtreModel.YayinTarihBaslangic;
            if (filtreModel.YayinTarihBitis != null)
                filter.YayinTarihiBitis = filtreModel.YayinTarihBitis;
            filter.StokKoduList = filtreModel.StokKoduList;

            // The PttAVM MarketPlaceAktif setting chooses which of five marketplace-active flags
            // on the filter is set to true; a value outside 1 to 5 sets none of them.
            switch (ayar.PttAVMAyar.MarketPlaceAktif)
            {
                case 1:
                    filter.MarketPlaceAktif = true;
                    break;
                case 2:
                    filter.MarketPlaceAktif2 = true;
                    break;
                case 3:
                    filter.MarketPlaceAktif3 = true;
                    break;
                case 4:
                    filter.MarketPlaceAktif4 = true;
                    break;
                case 5:
                    filter.MarketPlaceAktif5 = true;
                    break;
            }
            UrunSayfalama pagination = new UrunSayfalama();

            List<UrunKarti> CalderelUrunListe = CalderelServis.SelectUrun(filter, null);

            // Products already known on PttAVM; KartAktar checks each computed stock code against
            // this list to tell new from existing. If the list is empty it is rebuilt from the
            // platform once and read again; if that platform read fails, it stays empty and every
            // card is treated as new.
            List<PlatformUrunModel> LocalDbUroller = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel() { PlatformTipi = EntegrasyonTipi.PttAVM });
            if (LocalDbUroller.Count == 0)
            {
                LocalDbUrunGuncelle();
                LocalDbUroller = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel() { PlatformTipi = EntegrasyonTipi.PttAVM });
            }
            List<UrunAktarimLogModel> uals = new List<UrunAktarimLogModel>();
            List<UrunKarti> KampanyaCount = new List<UrunKarti>();
            foreach (UrunKarti ticiUrun in CalderelUrunListe)
            {
                // Main variation with the highest price for the configured price type; here it
                // only fills the ID, stock code and barcode of the campaign-skip log entry.
                var anaUrun = AnaUrunGetir(ticiUrun, ayar.PttAVMAyar.SatisFiyatTuru);

                if (products.Count() > 0)
                {
                    // Campaign entries are compared by Id with the card ID, not with a variation
                    // ID.
                    if (products.Where(q => q.Id == ticiUrun.ID).Count() > 0)
                    {
                        new BLRaporlama().UrunStokFiyatAktarimLog(new UrunAktarimLogModel
                        {
                            UrunID = anaUrun.ID,
                            UrunKartiID = ticiUrun.ID,
                            StokKod = anaUrun.StokKodu,
                            Barkod = anaUrun.Barkod,
                            ListeFiyat = 0,
                            IndirimliFiyat = 0,
                            StokAdet = 0,
                            AktarimTip = AktarimTip.YeniUrunleriAktar,
                            Platform = "Pttavm",
                            PlatformTip = EntegrasyonTipi.PttAVM,
                            IslemTarih = DateTime.Now,
                            Mesaj = "Kampanya nedeni ile aktarilmadi!",
                            Basarili = false
                        });
                        // The skipped card is logged at once and is not added to the returned
                        // list, so it has no effect on the mapping status set below.
                        continue;
                    }
                }

                // UrunAktarimi mode: cards whose stock code is not in LocalDbUroller are created
                // on PttAVM rather than skipped, since only GuncellemeyeUygunUrunleriAktar skips
                // them.
                List<UrunAktarimLogModel> aktarimLogModel = KartAktar(ticiUrun, eslestirme, LocalDbUroller, AktarimTip.UrunAktarimi, urunKartiParaBirimleri);

                if (aktarimLogModel.Count > 0)
                    uals.AddRange(aktarimLogModel);
            }
            // All KartAktar logs of this run are written in a single call after the loop.
            new BLRaporlama().UrunStokFiyatAktarimLog(uals);

            aktarimLogModelGenel.AddRange(uals);

            // Status is only written when there is at least one log. It becomes 1 when every entry
            // succeeded and 0 otherwise; for example 4 successes and 1 failure give 0, 4 successes
            // and no failures give 1.
            if (aktarimLogModelGenel.Count > 0)
            {
                int successCount = aktarimLogModelGenel.Count(q => q.Basarili == true);
                int failCount = aktarimLogModelGenel.Count(q => q.Basarili == false);
                DBIslemleri.SetEslestirmeAktarimDurum(failCount == 0 && successCount > 0 ? 1 : 0, eslestirme.ID);
            }
            return aktarimLogModelGenel;
        }

        /// <summary>
        /// Sends one card to PttAVM and returns its log entries. With VaryasyonAyriUrunAktar each
        /// variation becomes its own StokUrun with its own stock code; otherwise the main variation
        /// is sent as one StokUrun that carries a variant list. A product is new when its stock
        /// code is missing from LocalDbUrunIdleri: it is then sent with UrunId 0 and, on success,
        /// added to the local table. In GuncellemeyeUygunUrunleriAktar mode new products are
        /// skipped without a log entry.
        /// </summary>
        private List<UrunAktarimLogModel> KartAktar(UrunKarti ticiUrun, BLEslestirme eslestirme, List<PlatformUrunModel> LocalDbUrunIdleri, AktarimTip aktarimTip, List<ParaBirimi> urunKartiParaBirimleri)
        {
            List<UrunAktarimLogModel> aktarimLogModelGenel = new List<UrunAktarimLogModel>();
            // One client per card, with the instance credentials, closed at the end of the method.
            SoldeVan.PttAVMServis.ServiceClient service = new SoldeVan.PttAVMServis.ServiceClient();
            service.ClientCredentials.UserName.UserName = this.Username;
            service.ClientCredentials.UserName.Password = this.Password;

            // Separate-item layout: everything below is computed and sent once per variation.
            if (ayar.PttAVMAyar.VaryasyonAyriUrunAktar)
            {
                foreach (Varyasyon ticiVaryasyon in ticiUrun.Varyasyonlar)
                {
                    ParaBirimi paraBirimi = new ParaBirimi();
                    bool aktarimDurdur = false;
                    // Long description taken from the card; when it is empty, the product name is
                    // used instead.
                    string urunAciklama = Statik.GetUrunAciklamasi(ticiUrun, ayar, -1);
                    if (!string.IsNullOrEmpty(urunAciklama))
                    {
                        // The Replace calls run in this order, each on the result of the previous
                        // one, rewriting sequences built from the Dil start and end description
                        // codes and AlanAdi.
                        urunAciklama = urunAciklama.Replace(string.Concat(Statik.Dil[tlKey.AciklamaBaslangicKodu], Statik.AlanAdi.Replace("&nbsp;", ""), Statik.Dil[tlKey.AciklamaBitisKodu]), Statik.Dil[tlKey.AciklamaBitisKodu]);
                        urunAciklama = urunAciklama.Replace(string.Concat("cource", Statik.AlanAdi, Statik.Dil[tlKey.AciklamaBitisKodu]), Statik.Dil[tlKey.AciklamaBitisKodu]);
                        urunAciklama = urunAciklama.Replace(string.Concat("cource", Statik.AlanAdi.Replace("&nbsp;", ""), Statik.Dil[tlKey.AciklamaBitisKodu]), Statik.Dil[tlKey.AciklamaBitisKodu]);
                        urunAciklama = urunAciklama.Replace(string.Concat("course", Statik.AlanAdi, Statik.Dil[tlKey.AciklamaBitisKodu]), Statik.Dil[tlKey.AciklamaBitisKodu]);
                        urunAciklama = urunAciklama.Replace("course;", string.Format("mhrdcourse{0}", Statik.AlanAdi));
                    }
                    else
                        urunAciklama = ticiUrun.UrunAdi;
                    // Trimmed attribute values of the variation are appended with spaces, so a
                    // card named "Shirt" with values "Red" and "L" is sent as "Shirt Red L".
                    string urunAdi = Statik.GetUrunAdi(ticiUrun, ayar, 250);
                    if (ticiVaryasyon != null && ticiVaryasyon.Ozellikler?.Count > 0)
                        urunAdi += " " + String.Join(" ", ticiVaryasyon.Ozellikler.Select(q => q.Deger.Trim()));
                    string uAltBaslik = Statik.GetAltBaslikAciklamasi(ticiUrun, ayar, -1);
                    string stokKodu;
                    // Default stock code is "mh-" plus the variation ID. The order transfer's
                    // PttAVM branch strips this prefix to read the variation ID back.
                    stokKodu = "mh-" + ticiVaryasyon.ID.ToString();
                    // "S" uses the variation's stock code, "B" its barcode, and any other setting
                    // keeps the "mh-" form. The result is the lookup key and is sent as both
                    // Barkod and UrunKodu.
                    switch (ayar.PttAVMAyar.UrunKoduBuradanAktar)
                    {
                        case "S":
                            stokKodu = ticiVaryasyon.StokKodu.ToString();
                            break;
                        case "B":
                            stokKodu = ticiVaryasyon.Barkod.ToString();
                            break;
                        default:
                            stokKodu = "mh-" + ticiVaryasyon.ID.ToString();
                            break;

                    }
                    if (!string.IsNullOrWhiteSpace(stokKodu))
                    {
                        // Matched on PlatformUniqId; LocalDbUrunGuncelle fills that field with the
                        // variant barcode or UrunKodu, and a successful creation below stores
                        // stokKodu there.
                        PlatformUrunModel platformUrun = LocalDbUrunIdleri.Where(q => q.PlatformUniqId == stokKodu).FirstOrDefault();
                        if (platformUrun == null)
                        {
                            aktarimDurdur = true;
                        }
                        // In update-only mode, a variation not yet on PttAVM is skipped and gets
                        // no log entry.
                        if (aktarimTip == AktarimTip.GuncellemeyeUygunUrunleriAktar && aktarimDurdur)
                        {
                            continue;
                        }
                        List<PttAVMServis.UrunResim> pttAVMResimler = new List<PttAVMServis.UrunResim>();
                        if (ticiVaryasyon.Resimler?.Count > 0)
                        {
                            // Up to 12 images, the variation's own when it has any, otherwise the
                            // card's; Sira is the 1-based position, so the third image gets 3.
                            // Each URL is passed through DoHttps.
                            pttAVMResimler = ticiVaryasyon.Resimler.Take(12).Select((q, index) => { return new PttAVMServis.UrunResim() { Url = q.DoHttps(), Sira = index + 1 }; }).ToList();
                        }
                        else
                        {
                            if (ticiUrun.Resimler?.Count > 0)
                            {
                                pttAVMResimler = ticiUrun.Resimler.Take(12).Select((q, index) => { return new PttAVMServis.UrunResim() { Url = q.DoHttps(), Sira = index + 1 }; }).ToList();
                            }
                        }

                        // Without images no service call is made and a failed entry is logged;
                        // AktarimTip is YeniUrunleriAktar for a new product and the passed type
                        // otherwise.
                        if (pttAVMResimler.Count == 0)
                        {
                            UrunAktarimLogModel aktarimModel = new UrunAktarimLogModel
                            {
                                UrunID = ticiVaryasyon.ID,
                                UrunKartiID = ticiUrun.ID,
                                StokKod = ticiVaryasyon.StokKodu,
                                Barkod = ticiVaryasyon.Barkod,
                                Basarili = false,
                                HataMesaj = "Fotoğrafı Olmayan Ürün Aktarılmaz!",
                                AktarimTip = aktarimDurdur ? AktarimTip.YeniUrunleriAktar : aktarimTip,
                                Platform = "Pttavm",
                                PlatformTip = EntegrasyonTipi.PttAVM,
                                IslemTarih = DateTime.Now,
                                EslestirmeAdi = eslestirme.Tanim,
                                EslestirmeID = eslestirme.ID
                            };
                            aktarimLogModelGenel.Add(aktarimModel);
                        }
                        else
                        {
                            // Variation's currency from the card currency list; when none matches,
                            // a TL entry with rate 1 is used, so the price is not converted.
                            paraBirimi = urunKartiParaBirimleri.FirstOrDefault(q => q.ID == ticiVaryasyon.ParaBirimiID);
                            if (paraBirimi == null)
                            {
                                paraBirimi = new ParaBirimi
                                {
                                    Tanim = "TL",
                                    Kur = 1
                                };
                            }
                            // Commission starts as Varsayilan and 0; KomisyonTipDegerBul writes
                            // the final type and value through ref, given the variation, the
                            // group-commission switch, the marketplace slot and the configured
                            // type and value.
                            double komisyon = 0;
                            KomisyonTip komisyonTip = KomisyonTip.Varsayilan;
                            Helper.KomisyonTipDegerBul(ticiVaryasyon, ayar.PttAVMAyar.KomisyonMarketPlaceGrupdanAktar, ayar.PttAVMAyar.MarketPlaceAktif, ayar.PttAVMAyar.KomisyonTipi, ayar.PttAVMAyar.KomisyonDegeri.ToDouble(), ref komisyonTip, ref komisyon);

                            double geciciUrunFiyat = 0;
                            // With KomisyonHesaplaTLSonrasi the helper receives the rate and the
                            // chosen price and applies the commission itself; otherwise the
                            // commission is applied in the card currency and the result is
                            // converted at Kur and rounded, so 10.00 at rate 31.5 becomes 315.00.
                            if (ayar.KomisyonHesaplaTLSonrasi)
                            {
                                geciciUrunFiyat = Extends.KomisyonHesaplaTLSonrasi(paraBirimi.Kur, FiyatTuruHesapla(ticiVaryasyon, ayar.PttAVMAyar.SatisFiyatTuru), komisyonTip, komisyon);
                            }
                            else
                            {
                                geciciUrunFiyat = FiyatTuruHesapla(ticiVaryasyon, ayar.PttAVMAyar.SatisFiyatTuru).KomisyonHesapla(komisyonTip, komisyon);
                                geciciUrunFiyat = Math.Round(geciciUrunFiyat * paraBirimi.Kur, 2);
                            }
                            // Final rounding to two decimals covers both paths.
                            geciciUrunFiyat = Math.Round(geciciUrunFiyat, 2);
                            // Quantity from StokAdediBul with the negative-stock settings,
                            // converted to int.
                            int geciciStokAdet = Convert.ToInt32(Helper.StokAdediBul(ticiVaryasyon, ayar.PttAVMAyar.EksiStokAdediMarketPlaceGrupdanAktar, ayar.PttAVMAyar.MarketPlaceAktif, ayar.PttAVMAyar.EksiStokAdedi));

                            // Category is the mapping's PttAVM category; the same stokKodu goes
                            // into Barkod and UrunKodu.
                            StokUrun stokUrun = new StokUrun();
                            stokUrun.Aciklama = uAltBaslik;
                            stokUrun.Aktif = true;
                            stokUrun.YeniKategoriId = eslestirme.OmniKategori.ToString();
                            stokUrun.Barkod = stokKodu;
                            stokUrun.Desi = ticiVaryasyon.Desi;
                            stokUrun.KDVOran = (int)ticiVaryasyon.KdvOrani;
                            // The price fills exactly one of the two fields: VAT rate 20 puts it
                            // in KDVli with KDVsiz 0, rate 0 puts it in KDVsiz with KDVli 0.
                            stokUrun.KDVli = ticiVaryasyon.KdvOrani != 0 ? Convert.ToDecimal(geciciUrunFiyat) : decimal.Zero;
                            stokUrun.KDVsiz = ticiVaryasyon.KdvOrani == 0 ? Convert.ToDecimal(geciciUrunFiyat) : decimal.Zero;
                            stokUrun.KategoriBilgisiGuncelle = 0;
                            stokUrun.Mevcut = true;
                            stokUrun.Miktar = geciciStokAdet;
                            stokUrun.ShopId = this.ShopId;
                            stokUrun.UrunAdi = urunAdi;
                            stokUrun.UzunAciklama = urunAciklama;
                            stokUrun.UrunResimleri = pttAVMResimler;
                            stokUrun.Tag = urunAdi;
                            stokUrun.UrunKodu = stokKodu;
                            // New products go as DosyaOlustu with UrunId 0; existing ones as
                            // GuncellemeBasladi with the local record's platform ID. platformUrun
                            // is only read when aktarimDurdur is false, which means it was found.
                            stokUrun.Durum = aktarimDurdur ? KayitDurum.DosyaOlustu : KayitDurum.GuncellemeBasladi;
                            stokUrun.UrunId = aktarimDurdur ? 0 : Convert.ToInt32(platformUrun.PlatformUrunID);
                            // Each variation is a separate item here, so no variant list is sent.
                            stokUrun.VariantListesi = null;
                            // Counts retries after the response-stream error below; at most one
                            // retry is allowed.
                            Int32 count = 0;
                            // The loop ends on break, either after a service result or after an
                            // exception that is not retried.
                            while (true)
                            {
                                try
                                {
                                    // StokGuncelleV2 is used both to create and to update; Durum
                                    // and UrunId set above tell which case applies.
                                    StokResult result = service.StokGuncelleV2(stokUrun);
                                    if (result.Success)
                                    {
                                        // After creating a new product, a local record is added
                                        // with stokKodu as unique ID, stock code and barcode, and
                                        // the returned platform ID, so later runs treat the
                                        // variation as existing.
                                        if (platformUrun == null)
                                        {
                                            PlatformUrunModel newPlatformMarket = new PlatformUrunModel();
                                            newPlatformMarket.PlatformTipi = EntegrasyonTipi.PttAVM;
                                            newPlatformMarket.PlatformSatisFiyat = geciciUrunFiyat;
                                            newPlatformMarket.PlatformStokAdet = geciciStokAdet;
                                            newPlatformMarket.PlatformUrunID = result.UrunId.ToString();
                                            newPlatformMarket.PlatformStokKod = stokKodu;
                                            newPlatformMarket.PlatformBarkod = stokKodu;
                                            newPlatformMarket.PlatformUniqId = stokKodu;
                                            newPlatformMarket.UrunKartiID = ticiUrun.ID;
                                            newPlatformMarket.UrunID = ticiVaryasyon.ID;
                                            DBIslemleri.PlatformUrun.Ekle(newPlatformMarket);
                                        }


                                        // The success log carries the variation's own stock code
                                        // and barcode, not the stokKodu that was sent.
                                        UrunAktarimLogModel aktarimModel = new UrunAktarimLogModel
                                        {
                                            UrunKartiID = ticiUrun.ID,
                                            UrunID = ticiVaryasyon.ID,
                                            ListeFiyat = geciciUrunFiyat,
                                            Barkod = ticiVaryasyon.Barkod,
                                            StokKod = ticiVaryasyon.StokKodu,
                                            StokAdet = geciciStokAdet,
                                            AktarimTip = aktarimDurdur ? AktarimTip.YeniUrunleriAktar : aktarimTip,
                                            Platform = "Pttavm",
                                            PlatformTip = EntegrasyonTipi.PttAVM,
                                            Basarili = true,
                                            IslemTarih = DateTime.Now,
                                            EslestirmeID = eslestirme.ID,
                                            EslestirmeAdi = eslestirme.OmniKategoriTanim
                                        };
                                        aktarimLogModelGenel.Add(aktarimModel);
                                    }
                                    else
                                    {
                                        // A result without Success logs the service's error
                                        // message and is not retried.
                                        UrunAktarimLogModel aktarimModel = new UrunAktarimLogModel
                                        {
                                            UrunKartiID = ticiUrun.ID,
                                            UrunID = ticiVaryasyon.ID,
                                            ListeFiyat = geciciUrunFiyat,
                                            Barkod = ticiVaryasyon.Barkod,
                                            StokKod = ticiVaryasyon.StokKodu,
                                            StokAdet = geciciStokAdet,
                                            AktarimTip = aktarimDurdur ? AktarimTip.YeniUrunleriAktar : aktarimTip,
                                            Platform = "Pttavm",
                                            PlatformTip = EntegrasyonTipi.PttAVM,
                                            Basarili = false,
                                            HataMesaj = result.ErrorMessage,
                                            IslemTarih = DateTime.Now,
                                            EslestirmeID = eslestirme.ID,
                                            EslestirmeAdi = eslestirme.OmniKategoriTanim
                                        };
                                        aktarimLogModelGenel.Add(aktarimModel);
                                    }

                                    break;
                                }
                                catch (Exception e)
                                {
                                    // Only an exception with this exact message, and only on the
                                    // first attempt, leads to a 5 second wait and a second call;
                                    // any other exception, or a second failure, is logged as
                                    // failed. Each variation therefore gets at most two calls.
                                    if (e.Message.Contains("Yanıt akışına erişime izin verilmiyor.") && count < 1)
                                    {
                                        System.Threading.Thread.Sleep(5000);
                                        count++;
                                        continue;
                                    }
                                    else
                                    {
                                        UrunAktarimLogModel aktarimModel = new UrunAktarimLogModel
                                        {
                                            UrunKartiID = ticiUrun.ID,
                                            UrunID = ticiVaryasyon.ID,
                                            ListeFiyat = geciciUrunFiyat,
                                            Barkod = ticiVaryasyon.Barkod,
                                            StokKod = ticiVaryasyon.StokKodu,
                                            StokAdet = geciciStokAdet,
                                            AktarimTip = aktarimDurdur ? AktarimTip.YeniUrunleriAktar : aktarimTip,
                                            Platform = "Pttavm",
                                            PlatformTip = EntegrasyonTipi.PttAVM,
                                            Basarili = false,
                                            HataMesaj = e.Message,
                                            IslemTarih = DateTime.Now,
                                            EslestirmeID = eslestirme.ID,
                                            EslestirmeAdi = eslestirme.OmniKategoriTanim
                                        };
                                        aktarimLogModelGenel.Add(aktarimModel);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Single-item layout: the main variation is the one with the highest price for the
                // configured price type, and by default the stock code is the card ID.
                var anaUrun = AnaUrunGetir(ticiUrun, ayar.PttAVMAyar.SatisFiyatTuru);
                bool aktarimDurdur = false;
                string stokKodu = anaUrun.UrunKartiID.ToString();
                switch (ayar.PttAVMAyar.UrunKoduBuradanAktar)
                {
                    case "S":
                        stokKodu = anaUrun.StokKodu.ToString();
                        break;
                    case "B":
                        stokKodu = anaUrun.Barkod.ToString();
                        break;
                    default:
                        stokKodu = anaUrun.UrunKartiID.ToString();
                        break;

                }
                // Matched on PlatformStokKod here, not PlatformUniqId; LocalDbUrunGuncelle fills
                // that field with the platform item's Barkod.
                PlatformUrunModel platformUrun = LocalDbUrunIdleri.Where(q => q.PlatformStokKod == stokKodu).FirstOrDefault();
                if (platformUrun == null)
                {
                    aktarimDurdur = true;
                }
                // In update-only mode a card not yet on PttAVM returns an empty list before any
                // service call.
                if (aktarimTip == AktarimTip.GuncellemeyeUygunUrunleriAktar && aktarimDurdur)
                {
                    return aktarimLogModelGenel;
                }
                // Same description handling as the separate-item layout; the name here has no
                // attribute suffix.
                string urunAciklama = Statik.GetUrunAciklamasi(ticiUrun, ayar, -1);
                if (!string.IsNullOrEmpty(urunAciklama))
                {
                    urunAciklama = urunAciklama.Replace(string.Concat(Statik.Dil[tlKey.AciklamaBaslangicKodu], Statik.AlanAdi.Replace("&nbsp;", ""), Statik.Dil[tlKey.AciklamaBitisKodu]), Statik.Dil[tlKey.AciklamaBitisKodu]);
                    urunAciklama = urunAciklama.Replace(string.Concat("cource", Statik.AlanAdi, Statik.Dil[tlKey.AciklamaBitisKodu]), Statik.Dil[tlKey.AciklamaBitisKodu]);
                    urunAciklama = urunAciklama.Replace(string.Concat("cource", Statik.AlanAdi.Replace("&nbsp;", ""), Statik.Dil[tlKey.AciklamaBitisKodu]), Statik.Dil[tlKey.AciklamaBitisKodu]);
                    urunAciklama = urunAciklama.Replace(string.Concat("course", Statik.AlanAdi, Statik.Dil[tlKey.AciklamaBitisKodu]), Statik.Dil[tlKey.AciklamaBitisKodu]);
                    urunAciklama = urunAciklama.Replace("course;", string.Format("mhrdcourse{0}", Statik.AlanAdi));
                }
                else
                    urunAciklama = ticiUrun.UrunAdi;
                string urunAdi = Statik.GetUrunAdi(ticiUrun, ayar, 250);
                string uAltBaslik = Statik.GetAltBaslikAciklamasi(ticiUrun, ayar, -1);



                // Images from all variations in list order, with Sira continuing across variations
                // and variations without an image list skipped. With 8 and 6 images, 14 are
                // numbered 1 to 14 and the first 12 are kept.
                List<PttAVMServis.UrunResim> pttAVMResimler = new List<PttAVMServis.UrunResim>();
                int count = 0;
                foreach (var varyasyon in ticiUrun.Varyasyonlar)
                {
                    if (varyasyon.Resimler == null)
                        continue;
                    foreach (string resim in varyasyon.Resimler)
                    {
                        count++;
                        pttAVMResimler.Add(new PttAVMServis.UrunResim { Url = resim.DoHttps(), Sira = count });
                    }
                }
                pttAVMResimler = pttAVMResimler.Take(12).ToList();
                // Fallback to the card's own images, renumbered from 1 and also limited to 12.
                if (pttAVMResimler.Count == 0)
                {
                    count = 0;
                    foreach (string resim in ticiUrun.Resimler.Take(12))
                    {
                        count++;
                        pttAVMResimler.Add(new PttAVMServis.UrunResim { Url = resim.DoHttps(), Sira = count });
                    }
                }
                // No images on the variations or the card: a failed entry is logged and nothing is
                // sent.
                if (pttAVMResimler.Count == 0)
                {
                    UrunAktarimLogModel aktarimModel = new UrunAktarimLogModel
                    {
                        UrunID = anaUrun.ID,
                        UrunKartiID = ticiUrun.ID,
                        StokKod = anaUrun.StokKodu,
                        Barkod = anaUrun.Barkod,
                        Basarili = false,
                        HataMesaj = "Fotoğrafı Olmayan Ürün Aktarılmaz!",
                        AktarimTip = aktarimDurdur ? AktarimTip.YeniUrunleriAktar : aktarimTip,
                        Platform = "Pttavm",
                        PlatformTip = EntegrasyonTipi.PttAVM,
                        IslemTarih = DateTime.Now,
                        EslestirmeAdi = eslestirme.Tanim,
                        EslestirmeID = eslestirme.ID
                    };
                    aktarimLogModelGenel.Add(aktarimModel);
                }
                else
                {
                    // Currency of the main variation, with the same TL rate 1 fallback as above.
                    ParaBirimi paraBirimi = urunKartiParaBirimleri.FirstOrDefault(q => q.ID == anaUrun.ParaBirimiID);
                    if (paraBirimi == null)
                    {
                        paraBirimi = new ParaBirimi
                        {
                            Tanim = "TL",
                            Kur = 1
                        };
                    }
                    double komisyon = 0;
                    KomisyonTip komisyonTip = KomisyonTip.Varsayilan;
                    // Commission and price come from the main variation only; this price is sent
                    // for the whole item and logged for every variant.
                    Helper.KomisyonTipDegerBul(anaUrun, ayar.PttAVMAyar.KomisyonMarketPlaceGrupdanAktar, ayar.PttAVMAyar.MarketPlaceAktif, ayar.PttAVMAyar.KomisyonTipi, ayar.PttAVMAyar.KomisyonDegeri.ToDouble(), ref komisyonTip, ref komisyon);

                    double geciciUrunFiyat = 0;
                    if (ayar.KomisyonHesaplaTLSonrasi)
                    {
                        geciciUrunFiyat = Extends.KomisyonHesaplaTLSonrasi(paraBirimi.Kur, FiyatTuruHesapla(anaUrun, ayar.PttAVMAyar.SatisFiyatTuru), komisyonTip, komisyon);
                    }
                    else
                    {
                        geciciUrunFiyat = FiyatTuruHesapla(anaUrun, ayar.PttAVMAyar.SatisFiyatTuru).KomisyonHesapla(komisyonTip, komisyon);
                        geciciUrunFiyat = Math.Round(geciciUrunFiyat * paraBirimi.Kur, 2);
                    }
                    geciciUrunFiyat = Math.Round(geciciUrunFiyat, 2);
                    // Quantity of the main variation is the item quantity; variants carry their
                    // own quantities below.
                    int geciciStokAdet = Convert.ToInt32(Helper.StokAdediBul(anaUrun, ayar.PttAVMAyar.EksiStokAdediMarketPlaceGrupdanAktar, ayar.PttAVMAyar.MarketPlaceAktif, ayar.PttAVMAyar.EksiStokAdedi));


                    // An empty stock code returns at this point with no service call; nothing has
                    // been logged yet on this path, so the returned list is empty.
                    if (string.IsNullOrWhiteSpace(stokKodu))
                    {
                        return aktarimLogModelGenel;
                    }

                    // A variant list is built only when the card has at least one variation with
                    // attributes; otherwise it stays null and the card is sent as a plain item.
                    List<Variant> VariantListesi = null;
                    if (ticiUrun.Varyasyonlar.Count > 0 && ticiUrun.Varyasyonlar.Where(q => q.Ozellikler.Count > 0).Count() > 0)
                    {
                        VariantListesi = new List<Variant>();
                        foreach (Varyasyon varyasyon in ticiUrun.Varyasyonlar)
                        {
                            Variant v = new Variant();
                            // Each variant gets its own quantity from the same stock rule used for
                            // the main item.
                            var varyantGeciciStokAdet = Convert.ToInt32(Helper.StokAdediBul(varyasyon, ayar.PttAVMAyar.EksiStokAdediMarketPlaceGrupdanAktar, ayar.PttAVMAyar.MarketPlaceAktif, ayar.PttAVMAyar.EksiStokAdedi));
                            // Default variant code is the bare variation ID, without the "mh-"
                            // prefix used in the separate-item layout; "S" and "B" pick the stock
                            // code or barcode as there.
                            string sKodu = varyasyon.ID.ToString();
                            switch (ayar.PttAVMAyar.UrunKoduBuradanAktar)
                            {
                                case "S":
                                    sKodu = varyasyon.StokKodu.ToString();
                                    break;
                                case "B":
                                    sKodu = varyasyon.Barkod.ToString();
                                    break;
                                default:
                                    sKodu = varyasyon.ID.ToString();
                                    break;

                            }
                            // New products send KayitDegisti 0 and existing ones 1; AnaUrunKodu
                            // ties each variant to the main item's stokKodu.
                            v.Durum = aktarimDurdur ? KayitDurum.DosyaOlustu : KayitDurum.GuncellemeBasladi;
                            v.KayitDegisti = aktarimDurdur ? 0 : 1;
                            v.AnaUrunKodu = stokKodu;
                            v.VariantBarkod = sKodu;
                            v.Miktar = varyantGeciciStokAdet;
                            v.Attributes = new List<VariantAttr>();
                            // Attributes are copied as name and value with no price difference.
                            foreach (var ozellik in varyasyon.Ozellikler)
                            {
                                VariantAttr va = new VariantAttr();
                                va.Tanim = ozellik.Tanim;
                                va.Deger = ozellik.Deger;
                                va.FiyatFarkiMi = false;
                                va.Fiyat = 0;
                                v.Attributes.Add(va);
                            }
                            // Success is logged before the call; the result handling below turns
                            // these entries into failures if the call does not succeed. Existing
                            // products are tagged UrunAktarimi here, whatever aktarimTip was
                            // passed.
                            aktarimLogModelGenel.Add(new UrunAktarimLogModel
                            {
                                UrunKartiID = ticiUrun.ID,
                                UrunID = varyasyon.ID,
                                ListeFiyat = geciciUrunFiyat,
                                Barkod = varyasyon.Barkod,
                                StokKod = varyasyon.StokKodu,
                                StokAdet = varyantGeciciStokAdet,
                                AktarimTip = aktarimDurdur ? AktarimTip.YeniUrunleriAktar : AktarimTip.UrunAktarimi,
                                Platform = "Pttavm",
                                PlatformTip = EntegrasyonTipi.PttAVM,
                                Basarili = true,
                                IslemTarih = DateTime.Now,
                                EslestirmeID = eslestirme.ID,
                                EslestirmeAdi = eslestirme.OmniKategoriTanim
                            });

                            VariantListesi.Add(v);
                        }
                    }
                    else
                    {
                        // Without variants, one provisional success entry is logged for the main
                        // variation.
                        UrunAktarimLogModel aktarimModel = new UrunAktarimLogModel
                        {
                            UrunID = anaUrun.ID,
                            UrunKartiID = ticiUrun.ID,
                            ListeFiyat = geciciUrunFiyat,
                            StokAdet = geciciStokAdet,
                            StokKod = anaUrun.StokKodu,
                            Barkod = anaUrun.Barkod,
                            Basarili = true,
                            AktarimTip = aktarimDurdur ? AktarimTip.YeniUrunleriAktar : aktarimTip,
                            Platform = "Pttavm",
                            PlatformTip = EntegrasyonTipi.PttAVM,
                            IslemTarih = DateTime.Now,
                            EslestirmeAdi = eslestirme.OmniKategoriTanim,
                            EslestirmeID = eslestirme.ID
                        };
                        aktarimLogModelGenel.Add(aktarimModel);
                    }
                    try
                    {
                        // One call sends the main item and all its variants.
                        var result = service.StokGuncelleV2(new StokUrun
                        {
                            Aciklama = uAltBaslik,
                            Aktif = true,
                            YeniKategoriId = eslestirme.OmniKategori.ToString(),
                            Barkod = stokKodu,
                            Desi = anaUrun.Desi,
                            KDVOran = (int)anaUrun.KdvOrani,
                            KDVli = anaUrun.KdvOrani != 0 ? Convert.ToDecimal(geciciUrunFiyat) : decimal.Zero,
                            KDVsiz = anaUrun.KdvOrani == 0 ? Convert.ToDecimal(geciciUrunFiyat) : decimal.Zero,
                            KategoriBilgisiGuncelle = 0,
                            Mevcut = true,
                            Miktar = geciciStokAdet,
                            ShopId = ShopId,
                            UrunAdi = urunAdi,
                            UzunAciklama = urunAciklama,
                            UrunResimleri = pttAVMResimler,
                            Tag = urunAdi,
                            UrunKodu = stokKodu,
                            Durum = aktarimDurdur ? KayitDurum.DosyaOlustu : KayitDurum.GuncellemeBasladi,
                            UrunId = aktarimDurdur ? 0 : Convert.ToInt32(platformUrun.PlatformUrunID),
                            VariantListesi = VariantListesi
                        });
                        if (result.Success)
                        {

                            // A new product is stored locally with stokKodu as PlatformStokKod,
                            // the field the lookup above matches on, and with the returned
                            // platform ID.
                            if (platformUrun == null)
                            {
                                PlatformUrunModel newPlatformMarket = new PlatformUrunModel();
                                newPlatformMarket.PlatformTipi = EntegrasyonTipi.PttAVM;
                                newPlatformMarket.PlatformSatisFiyat = geciciUrunFiyat;
                                newPlatformMarket.PlatformStokAdet = geciciStokAdet;
                                newPlatformMarket.PlatformUrunID = result.UrunId.ToString();
                                newPlatformMarket.PlatformStokKod = stokKodu;
                                newPlatformMarket.UrunKartiID = ticiUrun.ID;
                                newPlatformMarket.UrunID = result.UrunId;
                                DBIslemleri.PlatformUrun.Ekle(newPlatformMarket);
                            }
                        }
                        else
                        {
                            // The service rejected the item: every entry for this card, one per
                            // variant or the single main entry, is marked failed with the
                            // service's message.
                            aktarimLogModelGenel.Where(q => q.UrunKartiID == ticiUrun.ID).ToList().ForEach(q => { q.Basarili = false; q.HataMesaj = result.ErrorMessage; });
                        }
                    }
                    catch (Exception e)
                    {
                        // On an exception, the entries logged earlier for this card are marked
                        // failed and one more failed entry is added.
                        aktarimLogModelGenel.Where(q => q.UrunKartiID == ticiUrun.ID).ToList().ForEach(q => { q.Basarili = false; q.HataMesaj = e.Message; });
                        UrunAktarimLogModel aktarimModel = new UrunAktarimLogModel
                        {
                            UrunID = anaUrun.ID,
                            UrunKartiID = ticiUrun.ID,
                            StokKod = anaUrun.StokKodu,
                            Barkod = anaUrun.Barkod,
                            Basarili = false,
                            HataMesaj = e.Message,
                            AktarimTip = aktarimDurdur ? AktarimTip.YeniUrunleriAktar : aktarimTip,
                            Platform = "Pttavm",
                            PlatformTip = EntegrasyonTipi.PttAVM,
                            IslemTarih = DateTime.Now,
                            EslestirmeAdi = eslestirme.Tanim,
                            EslestirmeID = eslestirme.ID
                        };

                        aktarimLogModelGenel.Add(aktarimModel);
                    }
                }
            }
            // Closes the client opened at the top of the method.
            service.Close();
            return aktarimLogModelGenel;
        }

        /// <summary>
        /// Re-sends price and stock for the cards of the given variations in update-only mode, so
        /// cards not in LocalDbUrunler are skipped inside KartAktar. Each card is fetched again
        /// from Calderel and matched to a mapping through its categories; progress is reported per
        /// card. A null currency list is loaded from Statik, and isCampaign true turns off the
        /// campaign exclusion.
        /// </summary>
        public List<UrunAktarimLogModel> StokFiyatGuncelle(List<Varyasyon> urunler, List<PlatformUrunModel> LocalDbUrunler, List<ParaBirimi> doviz = null, bool isCampaign = false)
        {
            List<CampaignProductRequestModel> products = Helper.GetCampaignProducts();


            List<UrunAktarimLogModel> aktarimLogModelGenel = new List<UrunAktarimLogModel>();
            // All PttAVM mappings; each card uses the first one whose Calderel category it belongs
            // to.
            List<BLEslestirme> eslestirmeler = DBIslemleri.EslestirmeSec(this.platformTipi);
            Statik.SetDurumOtoUrunDurum(this.platformTipi, "Stok ve fiyat güncelleme başladı");
            if (doviz == null)
            {
                doviz = Statik.GetParaBirimleri();
            }

            // Distinct keeps first-seen order, so each card is sent once even when several of its
            // variations are passed.
            List<int> urunkartIdleri = urunler.Select(q => q.UrunKartiID).Distinct().ToList();
            for (int i = 0; i < urunkartIdleri.Count; i++)
            {
                // Text is total then zero-based index, so with 10 cards the first reads "10/0".
                // The percent uses integer division: with 3 cards it reports 33, 66 and 100.
                var persentOfCount = urunkartIdleri.Count + "/" + i;
                Statik.SetProductTransferStatus(new ProductStatusReport()
                {
                    Platform = EntegrasyonTipi.PttAVM,
                    DoProccess = "Ürünler güncelleniyor " + persentOfCount,
                    DoTotalCount = persentOfCount,
                    DoPercent = Convert.ToInt32((100 * (i + 1)) / urunkartIdleri.Count)
                });

                // Variations passed for this card; only the first one is used, for the campaign
                // check and its log entry.
                List<Varyasyon> v = urunler.Where(q => q.UrunKartiID == urunkartIdleri[i]).ToList();

                if (products.Count() > 0)
                {
                    // A card on the campaign list is skipped with a failed log entry unless this
                    // run is itself a campaign update.
                    if (products.Where(q => q.Id == v.First().UrunKartiID).Count() > 0 && !isCampaign)
                    {
                        new BLRaporlama().UrunStokFiyatAktarimLog(new UrunAktarimLogModel
                        {
                            UrunID = v.First().ID,
                            UrunKartiID = v.First().UrunKartiID,
                            StokKod = v.First().StokKodu,
                            Barkod = v.First().Barkod,
                            ListeFiyat = 0,
                            IndirimliFiyat = 0,
                            StokAdet = 0,
                            AktarimTip = AktarimTip.GuncellemeyeUygunUrunleriAktar,
                            Platform = "Pttavm",
                            PlatformTip = EntegrasyonTipi.PttAVM,
                            IslemTarih = DateTime.Now,
                            HataMesaj = "Kampanyada dahil olduğu için aktarılmadı!",
                            Basarili = false
                        });
                        continue;
                    }
                }

                // All filters are -1 apart from the card ID; a card that is not found is skipped
                // with no log entry.
                List<UrunKarti> ticiUruns = CalderelServis.SelectUrun(new UrunFiltre { Aktif = -1, UrunKartiID = urunkartIdleri[i], KategoriID = -1, Firsat = -1, Indirimli = -1, Vitrin = -1, MarkaID = -1 });
                UrunKarti ticiUrun = ticiUruns.FirstOrDefault();
                if (ticiUrun != null)
                {
                    List<int> kategorIdler = ticiUrun.Kategoriler;
                    BLEslestirme eslestirme = null;
                    if (kategorIdler != null)
                    {
                        // Categories are checked in the card's order and the first one with a
                        // mapping wins; with categories 5 and 9 where only 9 is mapped, the
                        // mapping of 9 is used.
                        foreach (int kategoriId in kategorIdler)
                        {
                            eslestirme = eslestirmeler.FirstOrDefault(q => q.CalderelKategoriID == kategoriId);
                            if (eslestirme != null)
                                break;
                        }
                    }
                    if (eslestirme != null)
                    {
                        // Update-only mode: only products already in LocalDbUrunler are sent.
                        List<UrunAktarimLogModel> aktarimLogModel = KartAktar(ticiUrun, eslestirme, LocalDbUrunler, AktarimTip.GuncellemeyeUygunUrunleriAktar, doviz);
                        if (aktarimLogModel.Count > 0)
                            aktarimLogModelGenel.AddRange(aktarimLogModel);
                    }
                }
            }

            // All logs are written in one batch, then the final status shows the completion time
            // at 100 percent.
            new BLRaporlama().UrunStokFiyatAktarimLog(aktarimLogModelGenel);
            Statik.SetProductTransferStatus(new ProductStatusReport()
            {
                Platform = EntegrasyonTipi.PttAVM,
                DoProccess = "Son güncellenme tarihi " + DateTime.Now.ToString("dd/MM/yyyy HH:mm"),
                DoPercent = 100
            });

            return aktarimLogModelGenel;
        }

        /// <summary>
        /// Reads PttAVM orders in a time window and maps each to a Package. When Saat is positive,
        /// the window is the last Saat hours, capped at 240 and written back to the request; a
        /// request of 300 becomes 240. Otherwise the request's dates are used, each defaulting to
        /// the last 24 hours ending now.
        /// </summary>
        public List<Package> SiparisGetir(SiparisListeRequestModel siparisListeRequest)
        {
            List<Package> Packages = new List<Package>();
            System.Diagnostics.Stopwatch w = new System.Diagnostics.Stopwatch();
            w.Start();
            DateTime baslama = DateTime.Now.AddDays(-1), bitis = DateTime.Now;
            if (siparisListeRequest.Saat > 0)
            {
                siparisListeRequest.Saat = siparisListeRequest.Saat > 240 ? 240 : siparisListeRequest.Saat;
                baslama = DateTime.Now.AddHours(-1 * siparisListeRequest.Saat);
            }
            else
            {
                if (siparisListeRequest.dtBaslangicTarih != null)
                {
                    baslama = (DateTime)siparisListeRequest.dtBaslangicTarih;
                }
                if (siparisListeRequest.dtBitisTarih != null)
                {
                    bitis = (DateTime)siparisListeRequest.dtBitisTarih;
                }
            }
            try
            {
                PttAVMServis.ServiceClient service = new PttAVMServis.ServiceClient();

                service.ClientCredentials.UserName.UserName = this.Username;
                service.ClientCredentials.UserName.Password = this.Password;
                // A single call fetches every order in the window.
                var siparisList = service.SiparisKontrolListesiV2(baslama, bitis, -1);

                if (siparisList.Count > 0)
                {

                    foreach (PttAVMServis.TedarikciSiparisKontrolV2 sip in siparisList)
                    {
                        try
                        {

                            // City and district names are trimmed and stripped of asterisks and
                            // underscores: " ANKARA*_ " becomes "ANKARA". Several fields have no
                            // source in the order and are set to empty or zero.
                            MarketPlace.Model.Package package = new MarketPlace.Model.Package();
                            package.customerFirstLastName = sip.MusteriAdi + " " + sip.MusteriSoyadi;
                            package.billingAddress = sip.FaturaAdresi;
                            package.billingCity = sip.FaturaIli.Trim().Replace("*****", "").Replace("_", "").Replace("*", "");
                            package.billingDistrict = sip.FaturaIlce.Trim().Replace("*****", "").Replace("_", "").Replace("*", "");
                            package.billingPostalCode = "";
                            package.taxNumber = sip.VergiNo;
                            package.taxOffice = sip.VergiDaire;
                            Regex regexCheckEmail = new Regex(@"([a-zA-Z0-9]+(?:[._+-][a-zA-Z0-9]+)*)@([a-zA-Z0-9]+(?:[.-][a-zA-Z0-9]+)*[.][a-zA-Z]{2,})");
                            package.email = sip.Eposta;
                            package.packageNumber = sip.SiparisNo;
                            package.orderNumber = sip.SiparisNo;
                            package.phoneNumber = sip.TelefonNo;
                            package.omniMame = Statik.GetStringValue2(EntegrasyonTipi.PttAVM);
                            package.omniPlatform = EntegrasyonTipi.PttAVM;
                            package.cargoCompany = "";
                            package.orderDate = sip.IslemTarihi;
                            package.shippingAddressDetail = sip.SiparisAdresi;
                            // Shipping city falls back to the billing city when the cleaned value
                            // is empty; company names fall back to the recipient's name.
                            var geciciSiparisIl = sip.SiparisIli.Trim().Replace("*****", "").Replace("_", "").Replace("*", "");
                            package.shippingCity = !string.IsNullOrEmpty(geciciSiparisIl) ? geciciSiparisIl : package.billingCity;
                            package.shippingDistrict = sip.SiparisIlce.Trim().Replace("*****", "").Replace("_", "").Replace("*", "");
                            package.recipientName = sip.MusteriAdi + " " + sip.MusteriSoyadi;
                            package.shippingPrice = 0;
                            package.bankCommissionPrice = 0;
                            package.notes = "";
                            package.discountPrice = 0;
                            package.barcode = "";
                            package.billingCompanyName = !string.IsNullOrEmpty(sip.FirmaUnvani) ? sip.FirmaUnvani : package.recipientName;
                            package.companyName = !string.IsNullOrEmpty(sip.FirmaUnvani) ? sip.FirmaUnvani : package.recipientName;

                            package.items = sip.SiparisUrunler.Select(item => SiparisKalemiOlustur(item)).ToList();
                            // The package is added only after its items are mapped; an order that
                            // throws while being mapped is left out and the loop moves on.
                            Packages.Add(package);

                        }
                        catch
                        {
                        }
                    }


                }
            }
            catch (Exception exc)
            {
                // A failure of the whole fetch is logged with code 500, and the method returns
                // what was collected, which is empty if the list call threw.
                Statik.LogKaydet(new Log() { IsError = true, Code = "500", Message = exc.Message, Pazaryeri = Statik.GetStringValue2(this.platformTipi) });
            }
            w.Stop();
            // Count and elapsed time are recorded on every call, even after a failure; the cast to
            // long truncates, so 2.9 seconds is stored as 2.
            Statik.SqlKayitEkle(new IslemKaydiModel() { Code = "599", Message = Packages.Count + " adet sipariş bulundu.", SureSaniye = (long)w.Elapsed.TotalSeconds });
            return Packages;
        }

        /// <summary>
        /// Unit price is the VAT-inclusive total divided by the quantity, rounded by Math.Round to
        /// a whole number with midpoints going to even, so 100 over 3 gives 33. urunKartIdyeGore is
        /// true only when the stock code setting is "S" and the variant barcode equals the product
        /// barcode.
        /// </summary>
        private MarketPlace.Model.SSItem SiparisKalemiOlustur(SoldeVan.PttAVMServis.SiparisUrun item)
        {
            MarketPlace.Model.SSItem ss = new MarketPlace.Model.SSItem
            {
                price = new SSPrice
                {
                    amount = Math.Round(item.KdvDahilToplamTutar / item.ToplamIslemAdedi),
                    currency = "TL"
                },
                lineItemId = item.UrunId.ToString(),
                quantity = item.ToplamIslemAdedi,
                merchantSku = item.VariantBarkod,
                urunKartIdyeGore = ayar.PttAVMAyar.UrunKoduBuradanAktar == "S" && item.VariantBarkod == item.UrunBarkod
            };
            return ss;
        }

        /// <summary>
        /// Pages StokKontrolListesi from page 0 until a page is null or empty and returns every
        /// item collected. If any call throws, the pages already read are dropped and null is
        /// returned, so callers can tell a failure from a shop with no products; the error is
        /// logged with code 600.
        /// </summary>
        public List<StokKontrolDetay> VarolanUrunler()
        {
            List<StokKontrolDetay> bLPttAVMUrunlers = new List<StokKontrolDetay>();
            try
            {
                ServiceClient service = new ServiceClient();
                service.ClientCredentials.UserName.UserName = this.Username;
                service.ClientCredentials.UserName.Password = this.Password;
                Int32 page = 0;
                while (true)
                {
                    // Only the page number changes between calls; every other argument stays
                    // fixed.
                    var urunList = service.StokKontrolListesi(ShopId, -1, -1, "", "", 1, -1, -1, "", page);
                    if (urunList == null) break;
                    if (urunList.Count <= 0) break;
                    bLPttAVMUrunlers.AddRange(urunList);
                    page++;
                }
                service.Close();
            }
            catch (Exception e)
            {
                bLPttAVMUrunlers = null;
                Statik.LogKaydet(new Log() { IsError = true, Code = "600", Message = e.Message, Pazaryeri = Statik.GetStringValue2(this.platformTipi) });
            }

            return bLPttAVMUrunlers;
        }

        /// <summary>
        /// Rebuilds the local PttAVM product table from the platform. The old rows are deleted only
        /// after a successful read, so a failed read leaves them in place. An item with variants
        /// gets one row per variant keyed by the variant barcode; an item without variants gets one
        /// row keyed by UrunKodu with its KDVli price.
        /// </summary>
        public void LocalDbUrunGuncelle()
        {
            List<StokKontrolDetay> ptturunlers = VarolanUrunler();
            if (ptturunlers != null)
            {
                DBIslemleri.PlatformUrun.DeletByPlatformID(this.platformTipi);
                foreach (StokKontrolDetay urunler in ptturunlers)
                {
                    if (urunler.VariantListesi != null)
                    {
                        if (urunler.VariantListesi.Count > 0)
                        {
                            // Every variant row has the main item's Barkod as stock code and the
                            // main item's platform ID.
                            DBIslemleri.PlatformUrun.Ekle(urunler.VariantListesi.Select(q => new PlatformUrunModel()
                            {
                                PlatformTipi = EntegrasyonTipi.PttAVM,
                                PlatformListeFiyat = Convert.ToDouble(q.Fiyat),
                                PlatformStokAdet = q.Miktar,
                                PlatformStokKod = urunler.Barkod,
                                PlatformUrunID = urunler.UrunId.ToString(),
                                PlatformBarkod = q.VariantBarkod,
                                PlatformUniqId = q.VariantBarkod
                            }).Distinct().ToList());
                            // Skips the single-row insert once the variant rows are added.
                            continue;
                        }
                    }
                    DBIslemleri.PlatformUrun.Ekle(
                        new PlatformUrunModel()
                        {
                            PlatformTipi = EntegrasyonTipi.PttAVM,
                            PlatformListeFiyat = Convert.ToDouble(urunler.KDVli),
                            PlatformStokAdet = urunler.Miktar,
                            PlatformStokKod = urunler.Barkod,
                            PlatformUrunID = urunler.UrunId.ToString(),
                            PlatformUniqId = urunler.UrunKodu.ToString()
                        });

                }
            }
            // Sync date is set even when the platform read failed.
            DBLocal.SyncTable_SetUpdateDate(Statik.Value.PTTAVMUrunleri, "LocalDb_GuncellemeTarihi", false, 1);
        }

        /// <summary>
        /// Fetches the full category tree with empty arguments. On an exception the returned object
        /// has success false and the message in error, so callers check success instead of
        /// catching.
        /// </summary>
        public categoryResponseTree GetCategories()
        {
            categoryResponseTree categoryResponse = new PttAVMServis.categoryResponseTree();
            try
            {
                ServiceClient service = new PttAVMServis.ServiceClient();
                service.ClientCredentials.UserName.UserName = this.Username;
                service.ClientCredentials.UserName.Password = this.Password;
                categoryResponse = service.GetCategoryTree("", "");
                service.Close();
                return categoryResponse;
            }
            catch (Exception e)
            {
                categoryResponse.error = new error();
                categoryResponse.error.error_message = e.Message;
                categoryResponse.success = false;
            }
            return categoryResponse;
        }

        /// <summary>
        /// Checks the given credentials, not the stored ones; true means KategoriListesi completed
        /// without an exception, false covers any exception.
        /// </summary>
        public bool TestConnect(string Username, string Password)
        {
            try
            {
                ServiceClient Service = new PttAVMServis.ServiceClient();
                Service.ClientCredentials.UserName.UserName = Username;
                Service.ClientCredentials.UserName.Password = Password;
                List<KategoriDetay> kategoriDetays = Service.KategoriListesi();
                Service.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Picks the variation with the highest price of the chosen type. A null fiyatTuru or a
        /// code not listed keeps the SatisFiyati choice; "1" to "20" use the member price of the
        /// same number, except "6", which uses IndirimliFiyati, while "26" uses UyeTipiFiyat6. Ties
        /// go to the earliest variation, since OrderByDescending is stable: prices 50, 80, 80
        /// select the second. An empty list gives null.
        /// </summary>
        public MarketPlace.Calderel.Urun.Varyasyon AnaUrunGetir(UrunKarti ticiUrun, String fiyatTuru)
        {
            List<Varyasyon> varyasyons = ticiUrun.Varyasyonlar;
            // Default choice by sale price, computed first and kept when the switch below matches
            // nothing.
            Varyasyon anaUrun = varyasyons.OrderByDescending(q => q.SatisFiyati).FirstOrDefault();
            if (fiyatTuru != null)
            {
                switch (fiyatTuru)
                {
                    case "1":
                        anaUrun = ticiUrun.Varyasyonlar.OrderByDescending(q => q.UyeTipiFiyat1).FirstOrDefault();
                        break;
                    case "2":
                        anaUrun = ticiUrun.Varyasyonlar.OrderByDescending(q => q.UyeTipiFiyat2).FirstOrDefault();
                        break;
                    case "3":
                        anaUrun = ticiUrun.Varyasyonlar.OrderByDescending(q => q.UyeTipiFiyat3).FirstOrDefault();
                        break;
                    case "4":
                        anaUrun = ticiUrun.Varyasyonlar.OrderByDescending(q => q.UyeTipiFiyat4).FirstOrDefault();
                        break;
                    case "5":
                        anaUrun = ticiUrun.Varyasyonlar.OrderByDescending(q => q.UyeTipiFiyat5).FirstOrDefault();
                        break;
                    case "6":
                        anaUrun = ticiUrun.Varyasyonlar.OrderByDescending(q => q.IndirimliFiyati).FirstOrDefault();
                        break;
                    case "7":
                        anaUrun = ticiUrun.Varyasyonlar.OrderByDescending(q => q.UyeTipiFiyat7).FirstOrDefault();
                        break;
                    case "8":
                        anaUrun = ticiUrun.Varyasyonlar.OrderByDescending(q => q.UyeTipiFiyat8).FirstOrDefault();
                        break;
                    case "9":
                        anaUrun = ticiUrun.Varyasyonlar.OrderByDescending(q => q.UyeTipiFiyat9).FirstOrDefault();
                        break;
                    case "10":
                        anaUrun = ticiUrun.Varyasyonlar.OrderByDescending(q => q.UyeTipiFiyat10).FirstOrDefault();
                        break;
                    case "11":
                        anaUrun = ticiUrun.Varyasyonlar.OrderByDescending(q => q.UyeTipiFiyat11).FirstOrDefault();
                        break;
                    case "12":
                        anaUrun = ticiUrun.Varyasyonlar.OrderByDescending(q => q.UyeTipiFiyat12).FirstOrDefault();
                        break;
                    case "13":
                        anaUrun = ticiUrun.Varyasyonlar.OrderByDescending(q => q.UyeTipiFiyat13).FirstOrDefault();
                        break;
                    case "14":
                        anaUrun = ticiUrun.Varyasyonlar.OrderByDescending(q => q.UyeTipiFiyat14).FirstOrDefault();
                        break;
                    case "15":
                        anaUrun = ticiUrun.Varyasyonlar.OrderByDescending(q => q.UyeTipiFiyat15).FirstOrDefault();
                        break;
                    case "16":
                        anaUrun = ticiUrun.Varyasyonlar.OrderByDescending(q => q.UyeTipiFiyat16).FirstOrDefault();
                        break;
                    case "17":
                        anaUrun = ticiUrun.Varyasyonlar.OrderByDescending(q => q.UyeTipiFiyat17).FirstOrDefault();
                        break;
                    case "18":
                        anaUrun = ticiUrun.Varyasyonlar.OrderByDescending(q => q.UyeTipiFiyat18).FirstOrDefault();
                        break;
                    case "19":
                        anaUrun = ticiUrun.Varyasyonlar.OrderByDescending(q => q.UyeTipiFiyat19).FirstOrDefault();
                        break;
                    case "20":
                        anaUrun = ticiUrun.Varyasyonlar.OrderByDescending(q => q.UyeTipiFiyat20).FirstOrDefault();
                        break;
                    case "26":
                        anaUrun = ticiUrun.Varyasyonlar.OrderByDescending(q => q.UyeTipiFiyat6).FirstOrDefault();
                        break;
                }
            }
            return anaUrun;
        }
    }
}
