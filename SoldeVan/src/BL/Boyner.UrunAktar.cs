/*
 * Sends products to Boyner as new listings or as updates, and returns one log row for each product
 * or batch outcome. It reads the active products that match the mapping's category and the
 * caller's filter, then checks every variation: brand mapping, empty or duplicate barcode,
 * campaign membership, stock, required attributes and images. Variations that pass become request
 * items, with prices after commission and currency conversion and with mapped attributes. A
 * variation with no local platform-product row is queued for creation, otherwise for update. Each
 * queue is sent in batches of 100 through UpsertProducts, and creation batches are polled until
 * they finish. Logs are written through BLRaporlama, and at the end the mapping's transfer status
 * is set from them.
 */
using MarketPlace.Calderel.Urun;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Threading;
using MarketPlace.Model;
using System.Xml.Schema;
using System.Windows;
using MarketPlace.Tools;
using MarketPlace.Calderel;
using HttpResponse = RestSharp.IRestResponse;

namespace SoldeVan.BL
{
    public partial class Boyner : BLUrunAktarim
    {
        /// <summary>
        /// Every rejection and every batch result is written to the report store and, with the
        /// exception of campaign skips, also added to the returned list. That list also decides the
        /// mapping's final transfer status.
        /// </summary>
        public List<UrunAktarimLogModel> UrunAktar(BLEslestirme p, EslestirmeFiltreModel filtreModel)
        {
            // Campaign products are fetched once for the whole run. A variation whose stock code
            // and barcode both match one of them is skipped further down.
            List<MarketPlace.Model.CampaignModels.CampaignProductRequestModel> _rpCampaignProducts = Helper.GetCampaignProducts();
            // A single GUID is shared by the log rows of this run, so they can be grouped as one
            // set.
            string setId = Extends.GetNewGuid();
            List<UrunAktarimLogModel> list = new List<UrunAktarimLogModel>();
            // Used only to write log rows, one at a time or as a list.
            BLRaporlama self = new BLRaporlama();
            List<TeknikDetayOzellik> teknikDetayOzellikleri = new List<TeknikDetayOzellik>();
            List<TeknikDetayDeger> teknikDetayDegerler = new List<TeknikDetayDeger>();
            // Newer site versions can return technical detail properties and values for just this
            // category. Older ones fall back to the lists that Statik supplies. Both lists are
            // used later to turn a card's technical details into attribute values.
            if (Extends.WebSiteVersiyon >= new Version(8, 11, 359))
            {
                teknikDetayOzellikleri = CalderelServis.SelectTeknikDetayOzellik(0, p.CalderelKategoriID, 0);
                teknikDetayDegerler = CalderelServis.SelectTeknikDetayDeger(0, p.CalderelKategoriID);
            }
            else
            {
                teknikDetayOzellikleri = Statik.GetTeknikDetayOzellik();
                teknikDetayDegerler = Statik.GetTeknikDetayDeger();
            }
            // Currency list used to convert each variation's price by its rate. The false argument
            // is passed through as it stands.
            List<ParaBirimi> paraBirimleri = Statik.GetParaBirimleri(false);
            UrunFiltre urfi = new UrunFiltre();
            // The product filter starts from fixed flag values. The filter model's bounds are
            // copied only when they are set, so unset bounds leave the filter's defaults in place.
            urfi.Aktif = 1;
            urfi.Firsat = -1;
            urfi.Indirimli = -1;
            urfi.Vitrin = -1;
            urfi.KategoriID = p.CalderelKategoriID;
            // Convert.ToInt32 turns a null MarkaID into 0.
            urfi.MarkaID = Convert.ToInt32(filtreModel.MarkaID);
            if (filtreModel.EklemeTarihBaslangic != null)
            {
                urfi.EklemeTarihiBaslangic = (DateTime)filtreModel.EklemeTarihBaslangic;
            }
            if (filtreModel.EklemeTarihBitis != null)
            {
                urfi.EklemeTarihiBitis = filtreModel.EklemeTarihBitis;
            }
            if (filtreModel.GuncellemeTarihBaslangic != null)
            {
                urfi.DuzenlemeTarihiBaslangic = filtreModel.GuncellemeTarihBaslangic;
            }
            if (filtreModel.GuncellemeTarihBitis != null)
            {
                urfi.DuzenlemeTarihiBitis = filtreModel.GuncellemeTarihBitis;
            }
            if (filtreModel.YayinTarihBaslangic != null)
            {
                urfi.YayinTarihiBaslangic = (DateTime)filtreModel.YayinTarihBaslangic;
            }
            if (filtreModel.YayinTarihBitis != null)
            {
                urfi.YayinTarihiBitis = filtreModel.YayinTarihBitis;
            }
            if (filtreModel.ToplamStokAdediBaslangic != null)
            {
                urfi.ToplamStokAdediBas = Convert.ToDouble(filtreModel.ToplamStokAdediBaslangic);
            }
            if (filtreModel.ToplamStokAdediBitis != null)
            {
                urfi.ToplamStokAdediSon = Convert.ToDouble(filtreModel.ToplamStokAdediBitis);
            }
            // The stock code list is copied as it is, whether null or empty.
            urfi.StokKoduList = filtreModel.StokKoduList;
            // The MarketPlaceAktif setting picks which of the five marketplace flags the product
            // query must match. A value outside 1–5 sets no flag.
            switch (Ayar.BoynerAyar.MarketPlaceAktif)
            {
                case 1:
                    urfi.MarketPlaceAktif = true;
                    break;
                case 2:
                    urfi.MarketPlaceAktif2 = true;
                    break;
                case 3:
                    urfi.MarketPlaceAktif3 = true;
                    break;
                case 4:
                    urfi.MarketPlaceAktif4 = true;
                    break;
                case 5:
                    urfi.MarketPlaceAktif5 = true;
                    break;
            }
            // Cards come back with their variations, images, technical details and custom fields,
            // all of which the loop below reads.
            List<UrunKarti> urunler = CalderelServis.SelectUrun(urfi);
            // Local rows for products already sent to Boyner. A variation with a row here is sent
            // as an update; one without a row is sent as a create.
            List<PlatformUrunModel> platformUrunler = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
            {
                PlatformTipi = EntegrasyonTipi.Boyner
            });
            // An empty local table is refilled once through LocalDbUrunGuncelle and then read
            // again, so that existing products are not sent again as new ones.
            if (platformUrunler.Count == 0)
            {
                LocalDbUrunGuncelle();
                platformUrunler = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                {
                    PlatformTipi = EntegrasyonTipi.Boyner
                });
            }
            // Collects every variation of every card, including cards rejected later. The batch
            // loops use it to turn an item's stock code back into its variation for the log row.
            List<Varyasyon> kontroleTakilanlar = new List<Varyasyon>();
            List<CreateProductRequest.Item> ekledecekler = new List<CreateProductRequest.Item>();
            List<CreateProductRequest.Item> guncelleyecekler = new List<CreateProductRequest.Item>();
            // Set when a variation fails a check late in the loop. It is reset only at the start
            // of each card, so once one variation of a card fails the duplicate-barcode, attribute
            // or image check, no later variation of that card is queued.
            bool fix = false;
            // The cargo company ID comes from the mapping variable and is the same for every item.
            int cargo = Helper.ToInt(DegiskenBul("{Boyner_ShippingProvider}", p));
            // Maps each barcode that occurs on more than one variation, across all selected cards,
            // to how often it occurs. For example, barcode B on two variations gives B → 2, and
            // every variation carrying B is rejected below.
            Dictionary<string, int> utikDb = new Dictionary<string, int>();
            foreach (var s in urunler.SelectMany((UrunKarti u) => u.Varyasyonlar).ToList().GroupBy((Varyasyon v) => v.Barkod)
                .Where((IGrouping<string, Varyasyon> g) => g.Count() > 1)
                .Select((IGrouping<string, Varyasyon> g) => new
                {
                    barkod = g.Key,
                    adet = g.Count()
                })
                .ToList())
            {
                if (!utikDb.ContainsKey(s.barkod))
                {
                    utikDb.Add(s.barkod, s.adet);
                }
            }
            // When the query returns no cards, the method skips all of the work below, sets no
            // transfer status and returns an empty list.
            if (urunler.Count > 0)
            {
                PlatformUrunModel platformUrun = null;
                // Brands and the option mappings for this category and platform are loaded once
                // and reused for every card.
                List<CalderelMarka> markalar = DBLocal.SelectCalderelMarka();
                List<Eslestirmeler_Secenek> nitelikler = DBLocal.SelectEslestirmeSecenek(EntegrasyonTipi.Boyner, "", p.CalderelKategoriID, true);
                foreach (var k in urunler)
                {
                    fix = false;
                    // Added before any check, so variations of rejected cards are also in this
                    // list.
                    kontroleTakilanlar.AddRange(k.Varyasyonlar);
                    // A card whose brand has no mapping entry is rejected as a whole. Its log row
                    // takes its IDs from the first variation.
                    CalderelMarka tm = markalar.FirstOrDefault((CalderelMarka _m) => _m.ID == k.MarkaID);
                    if (tm == null)
                    {
                        UrunAktarimLogModel ual = new UrunAktarimLogModel
                        {
                            UrunID = k.Varyasyonlar[0].ID,
                            UrunKartiID = k.ID,
                            StokKod = k.Varyasyonlar[0].StokKodu,
                            Barkod = k.Varyasyonlar[0].Barkod,
                            Basarili = false,
                            HataMesaj = "Eşleştirme işlemi yapılmamış.",
                            AktarimTip = AktarimTip.Yeni,
                            Platform = Enum.GetName(typeof(EntegrasyonTipi), EntegrasyonTipi.Boyner),
                            PlatformTip = EntegrasyonTipi.Boyner,
                            IslemTarih = DateTime.Now,
                            EslestirmeAdi = p.Tanim,
                            EslestirmeID = p.ID,
                            SetID = setId
                        };
                        self.UrunStokFiyatAktarimLog(ual);
                        list.Add(ual);
                    }
                    else if (k.Varyasyonlar.Any((Varyasyon _v) => _v.Barkod == ""))
                    {
                        UrunAktarimLogModel ual2 = new UrunAktarimLogModel
                        {
                            UrunID = k.Varyasyonlar[0].ID,
                            UrunKartiID = k.ID,
                            StokKod = "",
                            Barkod = "",
                            Basarili = false,
                            HataMesaj = "Barkodu boş ürün.",
                            AktarimTip = AktarimTip.Yeni,
                            Platform = Enum.GetName(typeof(EntegrasyonTipi), EntegrasyonTipi.Boyner),
                            PlatformTip = EntegrasyonTipi.Boyner,
                            IslemTarih = DateTime.Now,
                            EslestirmeAdi = p.Tanim,
                            EslestirmeID = p.ID,
                            SetID = setId
                        };
                        self.UrunStokFiyatAktarimLog(ual2);
                        list.Add(ual2);
                    }
                    else
                    {
                    // Each variation becomes its own item, while all variations of a card share
                    // the card ID as productMainId.
                    foreach (Varyasyon s2 in k.Varyasyonlar)
                    {
                        // A campaign product is logged only to the report store and is left out of
                        // the returned list, so it has no effect on the final status.
                        if (_rpCampaignProducts.Count() > 0 && _rpCampaignProducts.Where((MarketPlace.Model.CampaignModels.CampaignProductRequestModel _p2) => _p2.productCode == s2.StokKodu && _p2.barcode == s2.Barkod).Count() > 0)
                        {
                            self.UrunStokFiyatAktarimLog(new UrunAktarimLogModel
                            {
                                UrunID = s2.ID,
                                UrunKartiID = s2.UrunKartiID,
                                StokKod = s2.StokKodu,
                                Barkod = s2.Barkod,
                                ListeFiyat = 0.0,
                                IndirimliFiyat = 0.0,
                                StokAdet = 0.0,
                                AktarimTip = AktarimTip.Yeni,
                                Platform = Enum.GetName(typeof(EntegrasyonTipi), EntegrasyonTipi.Boyner),
                                PlatformTip = EntegrasyonTipi.Boyner,
                                IslemTarih = DateTime.Now,
                                Mesaj = "Ürün kampanyada olduğundan dolayı ürün güncellenemez.",
                                Basarili = false
                            });
                            continue;
                        }
                        // A shared barcode rejects this variation and, because of the break, every
                        // later variation of the same card. Variations of the card that were
                        // queued earlier stay queued.
                        if (utikDb.Any((KeyValuePair<string, int> _a) => _a.Key == s2.Barkod))
                        {
                            KeyValuePair<string, int> valuePair = utikDb.FirstOrDefault((KeyValuePair<string, int> _b) => _b.Key == s2.Barkod);
                            UrunAktarimLogModel ual3 = new UrunAktarimLogModel
                            {
                                UrunID = s2.ID,
                                UrunKartiID = k.ID,
                                StokKod = s2.StokKodu,
                                Barkod = s2.Barkod,
                                Basarili = false,
                                HataMesaj = "Barkodun aynısı başka bir ürün kartında da var. Bu barkod hem " + s2.Barkod + " barkodunun stok kodu: " + valuePair.Value + " olan üründe hem de ürün kartı ID'li üründe kullanılıyor. Aynı barkod en fazla 1 kez kullanılabilir.",
                                AktarimTip = AktarimTip.Yeni,
                                Platform = Enum.GetName(typeof(EntegrasyonTipi), EntegrasyonTipi.Boyner),
                                PlatformTip = EntegrasyonTipi.Boyner,
                                IslemTarih = DateTime.Now,
                                EslestirmeAdi = p.Tanim,
                                EslestirmeID = p.ID,
                                SetID = setId,
                                EksiStokAdet = Ayar.BoynerAyar.EksiStokAdedi
                            };
                            self.UrunStokFiyatAktarimLog(ual3);
                            list.Add(ual3);
                            fix = true;
                            break;
                        }
                        // Looked up here so that the zero-stock log can record whether this would
                        // have been an update or a new listing.
                        platformUrun = platformUrunler.FirstOrDefault((PlatformUrunModel pu2) => pu2.UrunID == s2.ID);
                        CreateProductRequest.Item item = new CreateProductRequest.Item();
                        // The name and the description both come from Statik helpers, based on the
                        // card and the settings.
                        string title = Statik.GetUrunAdi(k, Ayar, 50000, -1);
                        item.title = title;
                        item.productMainId = k.ID.ToString();
                        string aciklama = Statik.GetUrunAciklamasi(k, Ayar);
                        // Each form of the Statik.AlanAdi placeholder, whether bare, with or
                        // without '#', or wrapped in a paragraph, is replaced with an empty
                        // paragraph. The HTML-escaped paragraph form is removed entirely. A card
                        // with no description falls back to its product name.
                        if (!string.IsNullOrEmpty(aciklama))
                        {
                            aciklama = aciklama.Replace("{" + Statik.AlanAdi.Replace("#", "") + "}", "<p><br></p>");
                            aciklama = aciklama.Replace("{" + Statik.AlanAdi + "}", "<p><br></p>");
                            aciklama = aciklama.Replace("#{" + Statik.AlanAdi.Replace("#", "") + "}", "<p><br></p>");
                            aciklama = aciklama.Replace("<p>{" + Statik.AlanAdi + "}</p>", "<p><br></p>");
                            aciklama = aciklama.Replace("&lt;p&gt;#{" + Statik.AlanAdi + "}&lt;/p&gt;", "");
                        }
                        else
                        {
                            aciklama = k.UrunAdi;
                        }
                        // Tags are cleaned and common entities unescaped. Because "&amp;" is
                        // replaced last, "&amp;lt;" becomes "&lt;" rather than "<".
                        aciklama = Statik.HtmlElementTemizle(aciklama).Trim().Replace("&lt;", "<").Replace("&lt;", "<")
                            .Replace("&gt;", ">")
                            .Replace("&gt;", ">")
                            .Replace("&#39;", "'")
                            .Replace("&amp;", "&")
                            .Replace("&amp;", "&");
                        // Only the barcode is trimmed. The empty-barcode and duplicate checks
                        // above compared the untrimmed value.
                        item.barcode = s2.Barkod.Trim();
                        item.productMainId = k.ID.ToString();
                        item.description = aciklama;
                        // The currency is fixed to TRY because prices are converted by the
                        // variation's currency rate below.
                        item.currencyType = "TRY";
                        // The brand and category IDs come from the mapping tables, and
                        // Convert.ToInt32 throws when they are not numeric.
                        item.brandId = Convert.ToInt32(tm.BoynerValue);
                        item.categoryId = Convert.ToInt32(p.OmniKategori);
                        item.dimensionalWeight = Convert.ToInt32(s2.Desi);
                        // Stock is worked out from the variation together with the Boyner settings
                        // for the group source, the active marketplace slot and the negative stock
                        // amount.
                        int stokAdet = Convert.ToInt32(Helper.StokAdediBul(s2, Ayar.BoynerAyar.EksiStokAdediMarketPlaceGrupdanAktar, Ayar.BoynerAyar.MarketPlaceAktif, Ayar.BoynerAyar.EksiStokAdedi));
                        // Only a stock of exactly zero is rejected here; any other value is sent
                        // as it is.
                        if (stokAdet == 0)
                        {
                            UrunAktarimLogModel ual4 = new UrunAktarimLogModel
                            {
                                UrunID = s2.ID,
                                UrunKartiID = k.ID,
                                StokKod = s2.StokKodu,
                                Barkod = s2.Barkod,
                                Basarili = false,
                                HataMesaj = "Ürünün stoğu sıfır olduğu için aktarılmadı.",
                                AktarimTip = ((platformUrun != null) ? AktarimTip.UrunStokFiyat : AktarimTip.Yeni),
                                Platform = Enum.GetName(typeof(EntegrasyonTipi), EntegrasyonTipi.Boyner),
                                PlatformTip = EntegrasyonTipi.Boyner,
                                IslemTarih = DateTime.Now,
                                EslestirmeAdi = p.Tanim,
                                EslestirmeID = p.ID,
                                SetID = setId,
                                EksiStokAdet = Ayar.BoynerAyar.EksiStokAdedi
                            };
                            self.UrunStokFiyatAktarimLog(ual4);
                            list.Add(ual4);
                            continue;
                        }
                        item.quantity = stokAdet;
                        // The int cast drops any fraction of the VAT rate, for example 8.9 becomes
                        // 8.
                        item.vatRate = (int)s2.KdvOrani;
                        item.cargoCompanyId = cargo;
                        item.shipmentAddressId = Ayar.BoynerAyar.ShipmentAddressId;
                        item.returningAddressId = Ayar.BoynerAyar.ReturningAddressId;
                        // The stock code encodes the card ID and variation ID, for example card 15
                        // and variation 204 give "15-204". The create batch splits it again to
                        // write local rows, and both batch loops use it to find the variation.
                        item.stockCode = k.ID + "-" + s2.ID;
                        // A missing or unknown currency name falls back to TRY with a rate of 1,
                        // so prices pass through the conversion unchanged.
                        ParaBirimi paraBirimi = null;
                        if (!string.IsNullOrEmpty(s2.ParaBirimi))
                        {
                            paraBirimi = paraBirimleri.FirstOrDefault((ParaBirimi _p2) => _p2.Tanim == s2.ParaBirimi);
                        }
                        if (paraBirimi == null)
                        {
                            paraBirimi = new ParaBirimi
                            {
                                Tanim = "TRY",
                                Kur = 1.0
                            };
                        }
                        double indirimliKomisyonsuzFiyat = 0.0;
                        double satisKomisyonsuzFiyat = 0.0;
                        double komisyonDegeri = 0.0;
                        KomisyonTip komisyonTipi = KomisyonTip.Yok;
                        // Fills the commission type and value by reference, from the variation's
                        // group or from the Boyner settings, depending on
                        // KomisyonMarketPlaceGrupdanAktar.
                        Helper.KomisyonTipDegerBul(s2, Ayar.BoynerAyar.KomisyonMarketPlaceGrupdanAktar, Ayar.BoynerAyar.MarketPlaceAktif, Ayar.BoynerAyar.KomisyonTipi, Ayar.BoynerAyar.KomisyonDegeri.ToDouble(), ref komisyonTipi, ref komisyonDegeri);
                        // The global setting chooses between the two commission helpers. The sale
                        // price uses the IndirimliFiyatTur price type and the list price uses
                        // SatisFiyatTuru.
                        if (Ayar.KomisyonHesaplaTLSonrasi)
                        {
                            indirimliKomisyonsuzFiyat = Extends.KomisyonHesaplaTLSonrasi(paraBirimi.Kur, FiyatTuruHesapla(s2, Ayar.BoynerAyar.IndirimliFiyatTur), komisyonTipi, komisyonDegeri);
                            satisKomisyonsuzFiyat = Extends.KomisyonHesaplaTLSonrasi(paraBirimi.Kur, FiyatTuruHesapla(s2, Ayar.BoynerAyar.SatisFiyatTuru), komisyonTipi, komisyonDegeri);
                        }
                        else
                        {
                            indirimliKomisyonsuzFiyat = Extends.KomisyonHesapla(FiyatTuruHesapla(s2, Ayar.BoynerAyar.IndirimliFiyatTur), komisyonTipi, komisyonDegeri);
                            satisKomisyonsuzFiyat = Extends.KomisyonHesapla(FiyatTuruHesapla(s2, Ayar.BoynerAyar.SatisFiyatTuru), komisyonTipi, komisyonDegeri);
                        }
                        // Both prices are multiplied by the currency rate and rounded to two
                        // decimals. For example, 10.00 at a rate of 32.5 gives 325.00.
                        indirimliKomisyonsuzFiyat = Math.Round(indirimliKomisyonsuzFiyat * paraBirimi.Kur, 2);
                        satisKomisyonsuzFiyat = Math.Round(satisKomisyonsuzFiyat * paraBirimi.Kur, 2);
                        // With no discounted price, the sale price takes the list price, so both
                        // are sent equal.
                        if (indirimliKomisyonsuzFiyat == 0.0)
                        {
                            indirimliKomisyonsuzFiyat = satisKomisyonsuzFiyat;
                            satisKomisyonsuzFiyat = indirimliKomisyonsuzFiyat;
                        }
                        item.listPrice = satisKomisyonsuzFiyat;
                        item.salePrice = indirimliKomisyonsuzFiyat;
                        item.categoryId = Convert.ToInt32(p.OmniKategori);
                        // Each mapped option is tried as one attribute. It is added only if it
                        // ends up with a value ID or a custom value.
                        item.attributes = new List<CreateProductRequest.Attribute>();
                        List<string> eksikNitelikler = new List<string>();
                        foreach (Eslestirmeler_Secenek n in nitelikler)
                        {
                            CreateProductRequest.Attribute att = new CreateProductRequest.Attribute
                            {
                                attributeId = Convert.ToInt32(n.OmniID)
                            };
                            // For variation options, the variation's features are matched to
                            // mapped values by Deger1ID. When no feature matches, the option's
                            // default is used.
                            if (n.CalderelAlanTipi == CalderelAlanTipleri.Varyasyon)
                            {
                                if (s2.Ozellikler != null && s2.Ozellikler.Count > 0)
                                {
                                    foreach (VaryasyonOzellik vo in s2.Ozellikler)
                                    {
                                        Eslestirmeler_Deger nd = n.DegerlerList.FirstOrDefault((Eslestirmeler_Deger _dd) => _dd.CalderelID == vo.Deger1ID);
                                        // The Any check refuses an attribute ID that is already on
                                        // the item, so a second mapping row with the same ID
                                        // cannot add it twice.
                                        if (nd != null && !item.attributes.Any((CreateProductRequest.Attribute _att) => _att.attributeId.ToString() == n.OmniID))
                                        {
                                            att.attributeValueId = Convert.ToInt32(nd.OmniID);
                                            att.customAttributeValue = nd.OmniTanim;
                                        }
                                        else if (!string.IsNullOrEmpty(n.DefaultDeger) && !item.attributes.Any((CreateProductRequest.Attribute _att) => _att.attributeId.ToString() == n.OmniID))
                                        {
                                            // A default that allows custom values is sent as free
                                            // text. The continue moves on to the next feature, not
                                            // the next option.
                                            if (n.AllowCustom)
                                            {
                                                att.customAttributeValue = n.DefaultDeger;
                                                continue;
                                            }
                                            // Otherwise the default must be a value ID, and its
                                            // label is looked up in the mapped values. The label
                                            // stays null when no value matches.
                                            att.attributeValueId = Convert.ToInt32(n.DefaultDeger);
                                            att.customAttributeValue = n.DegerlerList.FirstOrDefault((Eslestirmeler_Deger _d2) => _d2.OmniID == att.attributeValueId.ToString())?.OmniTanim;
                                        }
                                    }
                                }
                                else if (!string.IsNullOrEmpty(n.DefaultDeger) && !item.attributes.Any((CreateProductRequest.Attribute _att) => _att.attributeId.ToString() == n.OmniID))
                                {
                                    if (n.AllowCustom)
                                    {
                                        att.customAttributeValue = n.DefaultDeger;
                                    }
                                    else
                                    {
                                        att.attributeValueId = Convert.ToInt32(n.DefaultDeger);
                                        att.customAttributeValue = n.DegerlerList.FirstOrDefault((Eslestirmeler_Deger _d2) => _d2.OmniID == att.attributeValueId.ToString())?.OmniTanim;
                                    }
                                }
                            }
                            else if (n.CalderelAlanTipi == CalderelAlanTipleri.Teknik)
                            {
                                if (k.TeknikDetaylar != null && k.TeknikDetaylar.Count > 0)
                                {
                                    foreach (UrunKartiTeknikDetay utd in k.TeknikDetaylar)
                                    {
                                        TeknikDetayOzellik teknikDetay = teknikDetayOzellikleri.FirstOrDefault((TeknikDetayOzellik _td4) => _td4.ID == utd.OzellikID);
                                        TeknikDetayDeger teknikDetayDeger = teknikDetayDegerler.FirstOrDefault((TeknikDetayDeger _tdd3) => _tdd3.ID == utd.DegerID);
                                        if (teknikDetay != null && teknikDetayDeger != null)
                                        {
                                            Eslestirmeler_Deger nd2 = n.DegerlerList.FirstOrDefault((Eslestirmeler_Deger _dd) => _dd.CalderelID == teknikDetayDeger.ID);
                                            if (nd2 != null && !item.attributes.Any((CreateProductRequest.Attribute _att) => _att.attributeId.ToString() == n.OmniID))
                                            {
                                                att.attributeValueId = Convert.ToInt32(nd2.OmniID);
                                                att.customAttributeValue = nd2.OmniTanim;
                                            }
                                            else if (!string.IsNullOrEmpty(n.DefaultDeger) && !item.attributes.Any((CreateProductRequest.Attribute _att) => _att.attributeId.ToString() == n.OmniID))
                                            {
                                                if (n.AllowCustom)
                                                {
                                                    att.customAttributeValue = n.DefaultDeger;
                                                    continue;
                                                }
                                                att.attributeValueId = Convert.ToInt32(n.DefaultDeger);
                                                att.customAttributeValue = n.DegerlerList.FirstOrDefault((Eslestirmeler_Deger _d2) => _d2.OmniID == att.attributeValueId.ToString())?.OmniTanim;
                                            }
                                        }
                                    }
                                }
                                else if (!string.IsNullOrEmpty(n.DefaultDeger) && !item.attributes.Any((CreateProductRequest.Attribute _att) => _att.attributeId.ToString() == n.OmniID))
                                {
                                    if (n.AllowCustom)
                                    {
                                        att.customAttributeValue = n.DefaultDeger;
                                    }
                                    else
                                    {
                                        att.attributeValueId = Convert.ToInt32(n.DefaultDeger);
                                        att.customAttributeValue = n.DegerlerList.FirstOrDefault((Eslestirmeler_Deger _d2) => _d2.OmniID == att.attributeValueId.ToString())?.OmniTanim;
                                    }
                                }
                            }
                            else if (n.DefaultDeger.ToLower().Contains("{özelalan"))
                            {
                                string omniID = "";
                                switch (n.DefaultDeger.ToLower())
                                {
                                    case "{özelalan1}":
                                        omniID = k.OzelAlan1;
                                        break;
                                    case "{özelalan2}":
                                        omniID = k.OzelAlan2;
                                        break;
                                    case "{özelalan3}":
                                        omniID = k.OzelAlan3;
                                        break;
                                    case "{özelalan4}":
                                        omniID = k.OzelAlan4;
                                        break;
                                    case "{özelalan5}":
                                        omniID = k.OzelAlan5;
                                        break;
                                }
                                // An empty custom field, or a placeholder with no case above, adds
                                // no value, and that gap is not reported as missing.
                                if (!string.IsNullOrEmpty(omniID))
                                {
                                    Eslestirmeler_Deger nd3 = n.DegerlerList.FirstOrDefault((Eslestirmeler_Deger _dd) => _dd.CalderelID.ToString() == omniID);
                                    
                                    if (nd3 != null)
                                    {
                                        if (!item.attributes.Any((CreateProductRequest.Attribute _att) => _att.attributeId.ToString() == n.OmniID))
                                        {
                                            att.attributeValueId = Convert.ToInt32(nd3.OmniID);
                                            att.customAttributeValue = nd3.OmniTanim;
                                        }
                                    }
                                }
                            }
                            else if (!string.IsNullOrEmpty(n.DefaultDeger))
                            {
                                if (n.AllowCustom)
                                {
                                    att.customAttributeValue = n.DefaultDeger;
                                }
                                else
                                {
                                    att.attributeValueId = Convert.ToInt32(n.DefaultDeger);
                                    att.customAttributeValue = n.DegerlerList.FirstOrDefault((Eslestirmeler_Deger _d2) => _d2.OmniID == att.attributeValueId.ToString())?.OmniTanim;
                                }
                            }
                            else if (n.Zorunlu)
                            {
                                eksikNitelikler.Add(n.OmniTanim);
                            }
                            // An attribute is kept only with a non-zero ID and either a value ID
                            // or a non-empty custom text.
                            if (att.attributeId != 0 && (att.attributeValueId != 0 || !string.IsNullOrEmpty(att.customAttributeValue)))
                            {
                                item.attributes.Add(att);
                            }
                        }
                        // Missing required attributes stop this variation. Duplicate names are
                        // removed from the message, and the log row still records the computed
                        // prices and stock.
                        if (eksikNitelikler.Count > 0)
                        {
                            fix = true;
                            UrunAktarimLogModel ual5 = new UrunAktarimLogModel
                            {
                                UrunID = s2.ID,
                                UrunKartiID = k.ID,
                                StokKod = s2.StokKodu,
                                Barkod = s2.Barkod,
                                Basarili = false,
                                HataMesaj = string.Join("\r\n", eksikNitelikler.Distinct()) + " bilgi(ler)i eksik.",
                                AktarimTip = AktarimTip.UrunStokFiyat,
                                Platform = Enum.GetName(typeof(EntegrasyonTipi), EntegrasyonTipi.Boyner),
                                PlatformTip = EntegrasyonTipi.Boyner,
                                IslemTarih = DateTime.Now,
                                EslestirmeAdi = p.Tanim,
                                EslestirmeID = p.ID,
                                SetID = setId,
                                ListeFiyat = satisKomisyonsuzFiyat,
                                IndirimliFiyat = indirimliKomisyonsuzFiyat,
                                StokAdet = stokAdet
                            };
                            self.UrunStokFiyatAktarimLog(ual5);
                            list.Add(ual5);
                            continue;
                        }
                        // Variation images take priority over the card's images. With neither, the
                        // variation is rejected and fix keeps the rest of the card out.
                        item.images = new List<CreateProductRequest.Image>();
                        if (s2.Resimler != null && s2.Resimler.Count > 0)
                        {
                            foreach (string pathh in s2.Resimler)
                            {
                                CreateProductRequest.Image image = new CreateProductRequest.Image();
                                image.url = pathh;
                                item.images.Add(image);
                            }
                        }
                        else if (k.Resimler != null && k.Resimler.Count > 0)
                        {
                            foreach (string path in k.Resimler)
                            {
                                CreateProductRequest.Image image = new CreateProductRequest.Image();
                                image.url = path;
                                item.images.Add(image);
                            }
                        }
                        else
                        {
                            fix = true;
                            UrunAktarimLogModel ual6 = new UrunAktarimLogModel
                            {
                                UrunID = s2.ID,
                                UrunKartiID = k.ID,
                                StokKod = s2.StokKodu,
                                Barkod = s2.Barkod,
                                Basarili = false,
                                HataMesaj = "Resim alanı boş.",
                                AktarimTip = AktarimTip.Yeni,
                                Platform = Enum.GetName(typeof(EntegrasyonTipi), EntegrasyonTipi.Boyner),
                                PlatformTip = EntegrasyonTipi.Boyner,
                                IslemTarih = DateTime.Now,
                                EslestirmeAdi = p.Tanim,
                                EslestirmeID = p.ID,
                                SetID = setId,
                                ListeFiyat = satisKomisyonsuzFiyat,
                                IndirimliFiyat = indirimliKomisyonsuzFiyat,
                                StokAdet = stokAdet
                            };
                            self.UrunStokFiyatAktarimLog(ual6);
                            list.Add(ual6);
                            continue;
                        }
                        // The platform row is looked up again by variation ID to choose the queue:
                        // no row means a create, a row means an update.
                        if (!fix)
                        {
                            platformUrun = platformUrunler.FirstOrDefault((PlatformUrunModel _pu) => _pu.UrunID == s2.ID);
                            if (platformUrun == null)
                            {
                                ekledecekler.Add(item);
                            }
                            else
                            {
                                guncelleyecekler.Add(item);
                            }
                        }
                    }
                  }
                }
                // New items are sent in batches of up to 100. Every item gets a log row whose
                // success and messages are filled from the batch result.
                if (ekledecekler.Count > 0)
                {
                    List<CreateProductRequest.Item> items = ekledecekler;
                    int count = items.Count;
                    double ilerleme = 0.0;
                    double ilerlemeDeger = 100f / count;
                    // The round count is a ceiling division, for example 250 items give 2 full
                    // rounds plus 1, so batches of 100, 100 and 50.
                    int boyut = 100;
                    int gonderilecekBoyut = boyut;
                    int turSayisi = count / gonderilecekBoyut;
                    if (count % gonderilecekBoyut != 0)
                    {
                        turSayisi++;
                    }
                    int gonderilenAdet = 0;
                    int index = 0;
                    for (int i = 0; i < turSayisi; i++)
                    {
                        List<UrunAktarimLogModel> urunAktarimLogs = new List<UrunAktarimLogModel>();
                        List<CreateProductRequest.Item> gid = new List<CreateProductRequest.Item>();
                        CreateProductRequest.Request request = new CreateProductRequest.Request();
                        request.items = gid;
                        // Only the last round is shortened, to whatever items remain.
                        if (count - gonderilenAdet < gonderilecekBoyut)
                        {
                            gonderilecekBoyut = count - gonderilenAdet;
                        }
                        for (int j = 0; j < gonderilecekBoyut; j++)
                        {
                            // The index is based on the fixed size of 100, not on the shortened
                            // size, so round 3 of 250 reads items 200–249.
                            index = i * boyut + j;
                            gonderilenAdet++;
                            ilerleme += ilerlemeDeger;
                            gid.Add(items[index]);
                            // The log row takes its IDs from the variation whose card ID and ID
                            // make up the sent item's stock code.
                            Varyasyon vr = kontroleTakilanlar.Where((Varyasyon _v) => _v.UrunKartiID + "-" + _v.ID == items[index].stockCode).FirstOrDefault();
                            urunAktarimLogs.Add(new UrunAktarimLogModel
                            {
                                UrunKartiID = vr.UrunKartiID,
                                UrunID = vr.ID,
                                StokKod = vr.StokKodu,
                                Barkod = vr.Barkod,
                                AktarimTip = AktarimTip.Yeni,
                                Platform = Enum.GetName(typeof(EntegrasyonTipi), EntegrasyonTipi.Boyner),
                                PlatformTip = EntegrasyonTipi.Boyner,
                                IslemTarih = DateTime.Now,
                                Basarili = false,
                                HataMesaj = "",
                                Mesaj = "",
                                ListeFiyat = items[index].listPrice,
                                StokAdet = items[index].quantity,
                                IndirimliFiyat = items[index].salePrice,
                                SetID = setId
                            });
                        }
                        // Items in this list have no local mapping row, so they are always sent
                        // as creates.
                        HttpResponse response = UpsertProducts(request, true);
                        // A 200 reply carries a batch ID that is polled for the result. Any other
                        // status marks every log row of the batch with that status code.
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            JObject json = JObject.Parse(response.Content);
                            if (json != null)
                            {
                                JToken data = json["batchRequestId"];
                                if (data != null)
                                {
                                    string batchRequestId = data.ToString();
                                    int hataSayisi = 0;
                                    // The list's size before polling is kept so the check after
                                    // the loop can tell whether any branch has logged this batch
                                    // yet.
                                    int logAdet = list.Count;
                                    // Polls the batch result, waiting 10 seconds between tries.
                                    // The CREATING status and exceptions share one counter of 7,
                                    // so the wait adds up to about 70 seconds at most before
                                    // giving up.
                                    while (true)
                                    {
                                        GetProductBatchResponse gpbr = GetProductBatch(batchRequestId);
                                        try
                                        {
                                            if (!string.IsNullOrEmpty(gpbr.data?.status) && gpbr.data?.status == "CREATING" && hataSayisi < 7)
                                            {
                                                Thread.Sleep(10000);
                                                hataSayisi++;
                                                continue;
                                            }
                                            // Results are read only when the first returned item
                                            // carries its request. Otherwise the batch is logged
                                            // with its reference for a later check.
                                            if (gpbr.data?.items != null && gpbr.data?.items.Count > 0 && gpbr.data?.items[0]?.requestItem != null)
                                            {
                                                foreach (ItemBatch i2 in gpbr.data.items)
                                                {
                                                    // The status is that of the whole batch, so on
                                                    // APPROVED or MODIFIED every returned item gets a
                                                    // local platform row.
                                                    if (gpbr.data.status == "APPROVED" || gpbr.data.status == "MODIFIED")
                                                    {
                                                        PlatformUrunModel csEx = new PlatformUrunModel();
                                                        csEx.PlatformTipi = EntegrasyonTipi.Boyner;
                                                        // Splits the "card-variation" stock code back into
                                                        // IDs, for example "15-204" gives card 15 and
                                                        // variation 204. A code without '-' gives 0 for
                                                        // both.
                                                        csEx.UrunKartiID = Convert.ToInt32((i2.RequestItemObject.StockCode.Split('-').Length > 1) ? i2.RequestItemObject.StockCode.Split('-')[0] : "0");
                                                        csEx.UrunID = Convert.ToInt32((i2.RequestItemObject.StockCode.Split('-').Length > 1) ? i2.RequestItemObject.StockCode.Split('-')[1] : "0");
                                                        // The barcode is stored as the platform product ID,
                                                        // along with the prices and quantity that were sent.
                                                        csEx.PlatformUrunID = i2.RequestItemObject.Barcode;
                                                        csEx.PlatformListeFiyat = i2.RequestItemObject.ListPrice;
                                                        csEx.PlatformSatisFiyat = i2.RequestItemObject.SalePrice;
                                                        csEx.PlatformKategori = "";
                                                        csEx.PlatformKargoKod = "";
                                                        csEx.PlatformStokAdet = i2.RequestItemObject.Quantity;
                                                        DBIslemleri.PlatformUrun.Ekle(csEx);
                                                    }
                                                }
                                                if (gpbr.data.status == "APPROVED" || gpbr.data.status == "MODIFIED")
                                                {
                                                    urunAktarimLogs.ForEach(delegate (UrunAktarimLogModel ual)
                                                    {
                                                        ual.Mesaj = "Ürün gönderim sonucu: " + gpbr.data.status;
                                                        // Only APPROVED counts as Basarili. A MODIFIED batch
                                                        // is logged with its status but with Basarili left
                                                        // false.
                                                        ual.Basarili = ((gpbr.data.status == "APPROVED") ? true : false);
                                                    });
                                                    self.UrunStokFiyatAktarimLog(urunAktarimLogs);
                                                    list.AddRange(urunAktarimLogs);
                                                }
                                                // Rejection is written to HataMesaj, so the final
                                                // status sees these rows as errors.
                                                if (gpbr.data.status == "REJECTED")
                                                {
                                                    urunAktarimLogs.ForEach(delegate (UrunAktarimLogModel ual)
                                                    {
                                                        ual.Mesaj = "";
                                                        ual.HataMesaj = "Ürün gönderim sonucu: " + gpbr.data.status;
                                                    });
                                                    self.UrunStokFiyatAktarimLog(urunAktarimLogs);
                                                    list.AddRange(urunAktarimLogs);
                                                }
                                            }
                                            else
                                            {
                                                // With no item details, the reference goes into
                                                // Mesaj and HataMesaj stays empty, so these rows
                                                // count as successes in the final status.
                                                urunAktarimLogs.ForEach(delegate (UrunAktarimLogModel ual)
                                                {
                                                    ual.Mesaj = "Ürün gönderimi alınamadı. API İstek referansı: " + batchRequestId;
                                                });
                                                self.UrunStokFiyatAktarimLog(urunAktarimLogs);
                                                list.AddRange(urunAktarimLogs);
                                            }
                                        }
                                        catch
                                        {
                                            // An exception while reading the result is retried
                                            // like CREATING. After 7 tries the loop ends through
                                            // the break below.
                                            if (hataSayisi < 7)
                                            {
                                                Thread.Sleep(10000);
                                                hataSayisi++;
                                                continue;
                                            }
                                        }
                                        // Every path that does not retry ends polling for this
                                        // batch.
                                        break;
                                    }
                                    // A batch whose logs no branch above wrote (still pending,
                                    // another status, or unreadable) is logged here as failed;
                                    // the shared logging below is skipped.
                                    if (list.Count == logAdet)
                                    {
                                        urunAktarimLogs.ForEach(delegate (UrunAktarimLogModel ual)
                                        {
                                            ual.HataMesaj = "Ürün gönderimi alınamadı. API İstek referansı: " + batchRequestId;
                                        });
                                        self.UrunStokFiyatAktarimLog(urunAktarimLogs);
                                        list.AddRange(urunAktarimLogs);
                                    }
                                    continue;
                                }
                            }
                            // A 200 reply that has no batchRequestId records the returned content
                            // as the error for every row of the batch.
                            urunAktarimLogs.ForEach(delegate (UrunAktarimLogModel ual)
                            {
                                ual.HataMesaj = "Ürün gönderimi alınamadı. Dönen JSON Verisi: " + response.Content;
                            });
                        }
                        else
                        {
                            urunAktarimLogs.ForEach(delegate (UrunAktarimLogModel ual)
                            {
                                ual.HataMesaj = "Ürün gönderilemedi. API HttpStatusCode: " + response.StatusCode;
                            });
                        }
                        // Reached on a non-200 reply or when no batch ID came back, so each batch
                        // is logged exactly once.
                        self.UrunStokFiyatAktarimLog(urunAktarimLogs);
                        list.AddRange(urunAktarimLogs);
                    }
                }
                // Updates are batched the same way, in rounds of up to 100, and each item is
                // logged as a stock and price transfer.
                if (guncelleyecekler.Count > 0)
                {
                    List<CreateProductRequest.Item> items2 = guncelleyecekler;
                    int count2 = items2.Count;
                    double ilerleme2 = 0.0;
                    double ilerlemeDeger2 = 100f / count2;
                    int boyut2 = 100;
                    int gonderilecekBoyut2 = boyut2;
                    int turSayisi2 = count2 / gonderilecekBoyut2;
                    if (count2 % gonderilecekBoyut2 != 0)
                    {
                        turSayisi2++;
                    }
                    int gonderilenAdet2 = 0;
                    for (int k2 = 0; k2 < turSayisi2; k2++)
                    {
                        List<UrunAktarimLogModel> urunAktarimLogs2 = new List<UrunAktarimLogModel>();
                        List<CreateProductRequest.Item> gid2 = new List<CreateProductRequest.Item>();
                        CreateProductRequest.Request request2 = new CreateProductRequest.Request();
                        request2.items = gid2;
                        if (count2 - gonderilenAdet2 < gonderilecekBoyut2)
                        {
                            gonderilecekBoyut2 = count2 - gonderilenAdet2;
                        }
                        for (int j2 = 0; j2 < gonderilecekBoyut2; j2++)
                        {
                            int index2 = k2 * boyut2 + j2;
                            gonderilenAdet2++;
                            ilerleme2 += ilerlemeDeger2;
                            gid2.Add(items2[index2]);
                            Varyasyon vr2 = kontroleTakilanlar.Where((Varyasyon _v) => _v.UrunKartiID + "-" + _v.ID == items2[index2].stockCode).FirstOrDefault();
                            urunAktarimLogs2.Add(new UrunAktarimLogModel
                            {
                                UrunKartiID = vr2.UrunKartiID,
                                UrunID = vr2.ID,
                                StokKod = vr2.StokKodu,
                                Barkod = vr2.Barkod,
                                AktarimTip = AktarimTip.UrunStokFiyat,
                                Platform = Enum.GetName(typeof(EntegrasyonTipi), EntegrasyonTipi.Boyner),
                                PlatformTip = EntegrasyonTipi.Boyner,
                                IslemTarih = DateTime.Now,
                                Basarili = false,
                                HataMesaj = "",
                                Mesaj = "",
                                ListeFiyat = items2[index2].listPrice,
                                StokAdet = items2[index2].quantity,
                                IndirimliFiyat = items2[index2].salePrice,
                                SetID = setId
                            });
                        }
                        // The false flag sends this batch as updates. Unlike creates, the batch is
                        // not polled.
                        HttpResponse response2 = UpsertProducts(request2, false);
                        if (response2.StatusCode == HttpStatusCode.OK)
                        {
                            JObject json2 = JObject.Parse(response2.Content);
                            if (json2 != null)
                            {
                                JToken data2 = json2["batchRequestId"];
                                if (data2 != null)
                                {
                                    string batchRequestId2 = data2.ToString();
                                    // A returned batch ID is enough to log the batch with its
                                    // reference and an empty HataMesaj. If that logging throws,
                                    // the batch is skipped without logs.
                                    try
                                    {
                                        urunAktarimLogs2.ForEach(delegate (UrunAktarimLogModel ual)
                                        {
                                            ual.Mesaj = "Ürün gönderildi. API İstek referansı: " + batchRequestId2;
                                        });
                                        self.UrunStokFiyatAktarimLog(urunAktarimLogs2);
                                        list.AddRange(urunAktarimLogs2);
                                        continue;
                                    }
                                    catch
                                    {
                                        continue;
                                    }
                                }
                            }
                            // A 200 reply that has no batch ID records the returned content as the
                            // error.
                            urunAktarimLogs2.ForEach(delegate (UrunAktarimLogModel ual)
                            {
                                ual.HataMesaj = "Ürün gönderimi alınamadı. Dönen JSON Verisi: " + response2.Content;
                            });
                        }
                        else
                        {
                            // A non-200 reply records the status code as the error for every row
                            // of the batch.
                            urunAktarimLogs2.ForEach(delegate (UrunAktarimLogModel ual)
                            {
                                ual.HataMesaj = "Ürün gönderilemedi. API HttpStatusCode: " + response2.StatusCode;
                            });
                        }
                        // Logs only the failure paths, because the success path has already logged
                        // and moved on.
                        self.UrunStokFiyatAktarimLog(urunAktarimLogs2);
                        list.AddRange(urunAktarimLogs2);
                    }
                }
                // Success is judged by an empty HataMesaj, not by Basarili. The status is 1 only
                // if no row has an error and at least one does not, for example 3 clean rows give
                // 1 and 3 clean rows plus 1 error give 0.
                if (list.Count > 0)
                {
                    int basarili = list.Count((UrunAktarimLogModel _m) => _m.HataMesaj == "");
                    int hatali = list.Count((UrunAktarimLogModel _m) => _m.HataMesaj != "");
                    DBIslemleri.SetEslestirmeAktarimDurum((hatali == 0 && basarili > 0) ? 1 : 0, p.ID);
                }
            }
            // Holds every logged outcome of this run, apart from campaign skips, which were
            // written to the report store only.
            return list;
        }
    }
}
