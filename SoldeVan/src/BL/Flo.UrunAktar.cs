/*
 * Sends the variants of the product cards in one matching's category to the platform, then records
 * per-variant results. UrunAktar first loads the inputs: campaign barcodes, the matching's option
 * mappings, technical detail lists, currencies, the filtered product cards, the local platform
 * product records and brand mappings. Each variant then either becomes a failure log row or an
 * FLItem carrying title, prices, stock, images and attributes. Items whose barcode already has a
 * local platform record are sent as inventory updates; the rest are sent as full items. Both go in
 * batches of 20, and each batch's result is polled until it arrives. Finally the matching's
 * transfer status is saved from the collected log rows.
 */
using MarketPlace.Model;
using MarketPlace.Model.CampaignModels;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using SoldeVan.BL;
using SoldeVan.Models;
using SoldeVan.Properties;
using MarketPlace.Calderel;
using Newtonsoft.Json;
using System.Windows;
using MarketPlace.Calderel.Urun;
using System.Windows.Forms;

namespace SoldeVan.BL
{
    public partial class Flo : BLUrunAktarim
    {
        /// <summary>
        /// Returns one log row per variant that was rejected locally or whose batch result was read
        /// back. Campaign-skipped variants are logged but not returned. Every returned row from
        /// this run shares the aktarimID set id, so they can be grouped as one transfer.
        /// </summary>
        public List<UrunAktarimLogModel> UrunAktar(BLEslestirme p, EslestirmeFiltreModel filtreModel)
        {
            // Barcodes listed here are excluded from the transfer further down. The list is read
            // once per call and searched for each variant.
            List<CampaignProductRequestModel> campaignProducts = Helper.GetCampaignProducts();
            string aktarimID = Extends.GetNewGuid();
            List<UrunAktarimLogModel> result = new List<UrunAktarimLogModel>();
            BLRaporlama DbLog = new BLRaporlama();
            // Mapped options for this platform and the matching's category. They feed the third
            // attribute pass and reach GetCustomValueEslestirmeSonuc through eslestirmeAraclari.
            List<Eslestirmeler_Secenek> slist = DBLocal.SelectEslestirmeSecenek(EntegrasyonTipi.Flo, "", p.CalderelKategoriID, true);
            List<MarketPlace.Calderel.Urun.TeknikDetayOzellik> CalderelTeknikDetayOzellik = new List<MarketPlace.Calderel.Urun.TeknikDetayOzellik>();
            List<MarketPlace.Calderel.Urun.TeknikDetayDeger> CalderelTeknikDetayDeger = new List<MarketPlace.Calderel.Urun.TeknikDetayDeger>();
            // From website version 8.11.359 on, the technical detail definitions and values are
            // fetched for this category from the service. Older versions read them from Statik.
            // Either way they are used to turn a card's TeknikDetaylar into platform attributes.
            if (Extends.WebSiteVersiyon >= new Version(8, 11, 359))
            {
                CalderelTeknikDetayOzellik = CalderelServis.SelectTeknikDetayOzellik(0, p.CalderelKategoriID);
                CalderelTeknikDetayDeger = CalderelServis.SelectTeknikDetayDeger(0, p.CalderelKategoriID);
            }
            else
            {
                CalderelTeknikDetayOzellik = Statik.GetTeknikDetayOzellik();
                CalderelTeknikDetayDeger = Statik.GetTeknikDetayDeger();
            }
            List<MarketPlace.Calderel.Urun.ParaBirimi> paraBirimleri = Statik.GetParaBirimleri(false);
            // The product query keeps active cards in the matching's category and brand. Each
            // date, stock-range and stock-code filter is copied only when the caller set it, so an
            // unset bound leaves that side of the range open.
            MarketPlace.Calderel.Urun.UrunFiltre SelectModel = new MarketPlace.Calderel.Urun.UrunFiltre();
            SelectModel.Aktif = 1;
            SelectModel.Firsat = -1;
            SelectModel.Indirimli = -1;
            SelectModel.Vitrin = -1;
            SelectModel.KategoriID = p.CalderelKategoriID;
            // Convert.ToInt32 turns a null MarkaID into 0. It throws on text that is not numeric.
            SelectModel.MarkaID = Convert.ToInt32(filtreModel.MarkaID);
            if (filtreModel.EklemeTarihBaslangic != null)
                SelectModel.EklemeTarihiBaslangic = filtreModel.EklemeTarihBaslangic.Value;
            if (filtreModel.EklemeTarihBitis != null)
                SelectModel.EklemeTarihiBitis = filtreModel.EklemeTarihBitis;
            if (filtreModel.GuncellemeTarihBaslangic != null)
                SelectModel.DuzenlemeTarihiBaslangic = filtreModel.GuncellemeTarihBaslangic;
            if (filtreModel.GuncellemeTarihBitis != null)
                SelectModel.DuzenlemeTarihiBitis = filtreModel.GuncellemeTarihBitis;
            if (filtreModel.ToplamStokAdediBaslangic != null)
                SelectModel.ToplamStokAdediBas = filtreModel.ToplamStokAdediBaslangic;
            if (filtreModel.ToplamStokAdediBitis != null)
                SelectModel.ToplamStokAdediSon = filtreModel.ToplamStokAdediBitis;
            if (filtreModel.YayinTarihBaslangic != null)
                SelectModel.YayinTarihiBaslangic = filtreModel.YayinTarihBaslangic.Value;
            if (filtreModel.YayinTarihBitis != null)
                SelectModel.YayinTarihiBitis = filtreModel.YayinTarihBitis;
            SelectModel.StokKoduList = filtreModel.StokKoduList;
            // FLMarketPlaceAktif picks which one of the five marketplace-active flags the query
            // filters on. For example, a value of 3 sets only MarketPlaceAktif3. Any value outside
            // 1 to 5 leaves every flag unset, so none is added to the filter.
            switch (Settings.Default.FLMarketPlaceAktif)
            {
                case 1:
                    SelectModel.MarketPlaceAktif = true;
                    break;
                case 2:
                    SelectModel.MarketPlaceAktif2 = true;
                    break;
                case 3:
                    SelectModel.MarketPlaceAktif3 = true;
                    break;
                case 4:
                    SelectModel.MarketPlaceAktif4 = true;
                    break;
                case 5:
                    SelectModel.MarketPlaceAktif5 = true;
                    break;
                default:
                    break;
            }
            List<UrunKarti> UrunKartlari = CalderelServis.SelectUrun(SelectModel);
            // Local records of products already on the platform. PlatformUrunID holds the barcode
            // they were sent with. A barcode found here later routes its item to the inventory
            // update list instead of the new item list.
            List<PlatformUrunModel> platformUrunler = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
            {
                PlatformTipi = EntegrasyonTipi.Flo
            });
            // An empty local table is treated as not yet synced. A fresh Flo instance refills it
            // through LocalDbUrunGuncelle and the list is read again. If the refill also returns
            // nothing, every item goes to the new item list.
            if (platformUrunler.Count == 0)
            {
                var p2 = new Flo();
                p2.LocalDbUrunGuncelle();
                platformUrunler = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                {
                    PlatformTipi = EntegrasyonTipi.Flo
                });
            }
            var calderelMarkaList = DBLocal.SelectCalderelMarka();
            List<MarketPlace.Calderel.Urun.Varyasyon> allVaryasyonlar = new List<MarketPlace.Calderel.Urun.Varyasyon>();
            // Variants are flattened card by card, in the order the cards were returned. The image
            // reuse state further down relies on variants of one card arriving next to each other.
            foreach (var item in UrunKartlari)
            {
                allVaryasyonlar.AddRange(item.Varyasyonlar);
            }

            List<CoklananBarkod> barkodlar = new List<CoklananBarkod>();
            // With FLBarkodaGoreAktar on, every raw barcode shared by more than one variant is
            // collected together with its count. For example, barcode X on three variants gives
            // Adet 3, and each of those variants is rejected below. Unique barcodes produce no
            // entry.
            if (Settings.Default.FLBarkodaGoreAktar)
            {
                barkodlar = allVaryasyonlar.GroupBy(v => v.Barkod).Where(gr => gr.Count() > 1).Select(gr => new { barkod = gr.Key, adet = gr.Count() }).ToList().Select(s => new CoklananBarkod
                {
                    Barkod = s.barkod,
                    Adet = s.adet
                }).ToList();
            }
            // eslestirmeAraclari is one shared object. Its Kart and Varyant are overwritten for
            // each variant before the mapping helpers read them, so those helpers see only the
            // variant currently being processed.
            EslestirmeAraclari eslestirmeAraclari = new EslestirmeAraclari();
            eslestirmeAraclari.Eslestirmeler = slist;
            eslestirmeAraclari.CalderelTeknikDetayDeger = CalderelTeknikDetayDeger;
            eslestirmeAraclari.CalderelTeknikDetayOzellik = CalderelTeknikDetayOzellik;
            // The platform category attributes are fetched once, by the numeric OmniKategori. All
            // three attribute passes search this single result.
            eslestirmeAraclari.FloKategoriOzellikler = GetCategoryAttributes(Convert.ToInt32(p.OmniKategori.ToString()));
            List<FLItem> FLItems = new List<FLItem>();
            List<FLItem> eskiUrunlerItems = new List<FLItem>();

            // State carried across loop iterations. barcode is recomputed for each variant.
            // sameImages, oldProductID and oldKartID remember the last card and token value, so
            // images can be reused between sibling variants.
            string barcode = "";
            var sameImages = new List<FLImage>();
            var oldProductID = "";
            var oldKartID = 0;
            foreach (MarketPlace.Calderel.Urun.Varyasyon var in allVaryasyonlar)
            {
                // Kampanyadaki ürünleri alma
                if (campaignProducts.Count() > 0 && campaignProducts.Where(q => q.Barcode == var.Barkod).Count() > 0)
                {
                    // A campaign variant gets only a database log row with zero prices and stock.
                    // It is not added to result and carries no SetID, so it does not affect the
                    // final transfer status.
                    DbLog.UrunStokFiyatAktarimLog(new UrunAktarimLogModel
                    {
                        UrunID = var.ID,
                        UrunKartiID = var.UrunKartiID,
                        StokKod = var.StokKodu,
                        Barkod = var.Barkod,
                        ListeFiyat = 0,
                        IndirimliFiyat = 0,
                        StokAdet = 0,
                        AktarimTip = AktarimTip.Kampanyadaki_urunler,
                        Platform = "FLO",
                        PlatformTip = EntegrasyonTipi.Flo,
                        IslemTarih = DateTime.Now,
                        Mesaj = "Ürünler kampanya listesinde olduğun için aktarılmadı!",
                        Basarili = false
                    });
                    continue;
                }
                // The card is looked up by the variant's UrunKartiID among the cards that were
                // fetched. Because the variants were built from these cards, a match is expected.
                MarketPlace.Calderel.Urun.UrunKarti UrunKarti = UrunKartlari.Where(q => q.ID == var.UrunKartiID).FirstOrDefault();
                eslestirmeAraclari.Kart = UrunKarti;
                eslestirmeAraclari.Varyant = var;
                // The barcode sent to the platform comes from CreateBarcode, using the settings
                // and the variant, and is then trimmed. The duplicate check and the empty-barcode
                // check below both test this value, not the raw Barkod.
                barcode = CreateBarcode(Settings.Default, eslestirmeAraclari.Varyant).Trim();
                // The card's brand must exist in the local brand list. Its FLValue becomes the
                // platform brand id; with no match, the variant is rejected further down.
                MarketPlace.Model.CalderelMarka universalMarka = calderelMarkaList.Where(q => q.ID == UrunKarti.MarkaID).FirstOrDefault();

                // The main product code defaults to the variant's stock code.
                // FLUrunKodunuBuradanAktar 1 to 5 replaces it with the matching OzelAlan field,
                // with HTML stripped. A value of 6 uses FLPrefix plus the card ID, so every
                // variant of one card shares it. For example, prefix "P" and card 42 give "P42".
                string productMainID = eslestirmeAraclari.Varyant.StokKodu;
                if (Settings.Default.FLUrunKodunuBuradanAktar == 1)
                    productMainID = Statik.HtmlElementTemizle(UrunKarti.OzelAlan1);
                if (Settings.Default.FLUrunKodunuBuradanAktar == 2)
                    productMainID = Statik.HtmlElementTemizle(UrunKarti.OzelAlan2);
                if (Settings.Default.FLUrunKodunuBuradanAktar == 3)
                    productMainID = Statik.HtmlElementTemizle(UrunKarti.OzelAlan3);
                if (Settings.Default.FLUrunKodunuBuradanAktar == 4)
                    productMainID = Statik.HtmlElementTemizle(UrunKarti.OzelAlan4);
                if (Settings.Default.FLUrunKodunuBuradanAktar == 5)
                    productMainID = Statik.HtmlElementTemizle(UrunKarti.OzelAlan5);
                if (Settings.Default.FLUrunKodunuBuradanAktar == 6)
                {
                    productMainID = Settings.Default.FLPrefix + eslestirmeAraclari.Varyant.UrunKartiID;
                }

                if (Settings.Default.FLBarkodaGoreAktar)
                {
                    // The created barcode is compared with the duplicated raw barcodes. Both
                    // copies and any further copies are skipped, and the log message reports how
                    // many variants carry it.
                    if (barkodlar.Any(q => q.Barkod == barcode))
                    {
                        var f = barkodlar.Where(q => q.Barkod == barcode).FirstOrDefault();
                        var item = new UrunAktarimLogModel
                        {
                            UrunID = eslestirmeAraclari.Varyant.ID,
                            UrunKartiID = eslestirmeAraclari.Kart.ID,
                            StokKod = eslestirmeAraclari.Varyant.StokKodu,
                            Barkod = eslestirmeAraclari.Varyant.Barkod,
                            Basarili = false,
                            HataMesaj = "Barkod " + barcode + ", " + f.Adet + " kez ürün eklene için ürün aktarılmadı! Ürün ID: ",
                            AktarimTip = AktarimTip.Urun_Aktarim,
                            Platform = "FLO",
                            PlatformTip = EntegrasyonTipi.Flo,
                            IslemTarih = DateTime.Now,
                            EslestirmeAdi = p.Tanim,
                            EslestirmeID = p.ID,
                            SetID = aktarimID

                        };
                        DbLog.UrunStokFiyatAktarimLog(item);
                        result.Add(item);
                        continue;
                    }
                }

                // The rejection checks run in a fixed order: brand mapping, then main product
                // code, then barcode. Only the first failing check is logged, and each writes one
                // row to the database and to result.
                if (universalMarka == null)
                {
                    var item = new UrunAktarimLogModel
                    {
                        UrunID = eslestirmeAraclari.Varyant.ID,
                        UrunKartiID = eslestirmeAraclari.Kart.ID,
                        StokKod = eslestirmeAraclari.Varyant.StokKodu,
                        Barkod = eslestirmeAraclari.Varyant.Barkod,
                        Basarili = false,
                        HataMesaj = eslestirmeAraclari.Kart.Marka + " calderel markası platform markasıyla eşleştirilmemiş!",
                        AktarimTip = AktarimTip.Urun_Aktarim,
                        Platform = "FLO",
                        PlatformTip = EntegrasyonTipi.Flo,
                        IslemTarih = DateTime.Now,
                        EslestirmeAdi = p.Tanim,
                        EslestirmeID = p.ID,
                        SetID = aktarimID
                    };
                    DbLog.UrunStokFiyatAktarimLog(item);
                    result.Add(item);
                }
                else if (string.IsNullOrEmpty(productMainID))
                {
                    var item = new UrunAktarimLogModel
                    {
                        UrunID = eslestirmeAraclari.Varyant.ID,
                        UrunKartiID = eslestirmeAraclari.Kart.ID,
                        StokKod = eslestirmeAraclari.Varyant.StokKodu,
                        Barkod = eslestirmeAraclari.Varyant.Barkod,
                        Basarili = false,
                        HataMesaj = barcode + " ancak ana ürün kodu atanmamış!",
                        AktarimTip = AktarimTip.Urun_Aktarim,
                        Platform = "FLO",
                        PlatformTip = EntegrasyonTipi.Flo,
                        IslemTarih = DateTime.Now,
                        EslestirmeAdi = p.Tanim,
                        EslestirmeID = p.ID,
                        SetID = aktarimID
                    };
                    DbLog.UrunStokFiyatAktarimLog(item);
                    result.Add(item);
                }
                else if (string.IsNullOrEmpty(barcode))
                {
                    var item = new UrunAktarimLogModel
                    {
                        UrunID = eslestirmeAraclari.Varyant.ID,
                        UrunKartiID = eslestirmeAraclari.Kart.ID,
                        StokKod = eslestirmeAraclari.Varyant.StokKodu,
                        Barkod = eslestirmeAraclari.Varyant.Barkod,
                        Basarili = false,
                        HataMesaj = "Varyant için (" + eslestirmeAraclari.Varyant.ID + ") ancak barkod atanmamış!",
                        AktarimTip = AktarimTip.Urun_Aktarim,
                        Platform = "FLO",
                        PlatformTip = EntegrasyonTipi.Flo,
                        IslemTarih = DateTime.Now,
                        EslestirmeAdi = p.Tanim,
                        EslestirmeID = p.ID,
                        SetID = aktarimID
                    };
                    DbLog.UrunStokFiyatAktarimLog(item);
                    result.Add(item);
                }
                else
                {
                    // Every local check passed, so the platform item is built. brandId and
                    // categoryId are numeric ids taken from the brand mapping and the matching.
                    FLItem FLItem = new FLItem();
                    FLItem.brandId = Helper.ToInt(universalMarka.FLValue);
                    FLItem.categoryId = Convert.ToInt32(p.OmniKategori);
                    // The title defaults to the product name with HTML stripped, cropped to 250
                    // characters. UrunAdiEslestir 6 swaps in OnYazi when the cleaned text is not
                    // empty. Values 1 to 5 swap in the matching OzelAlan whenever the raw field is
                    // not empty, even if cleaning leaves nothing.
                    string header = Statik.CropLetter(Statik.HtmlElementTemizle(eslestirmeAraclari.Kart.UrunAdi), 250);
                    if (Settings.Default.UrunAdiEslestir == 6)
                    {
                        if (!string.IsNullOrEmpty(eslestirmeAraclari.Kart.OnYazi))
                        {
                            string header_temp = Statik.CropLetter(Statik.HtmlElementTemizle(eslestirmeAraclari.Kart.OnYazi), 250);
                            header = string.IsNullOrEmpty(header_temp) ? header : header_temp;
                        }
                    }
                    if (Settings.Default.UrunAdiEslestir == 1)
                    {
                        if (!string.IsNullOrEmpty(eslestirmeAraclari.Kart.OzelAlan1))
                        {
                            header = Statik.CropLetter(Statik.HtmlElementTemizle(eslestirmeAraclari.Kart.OzelAlan1), 250);
                        }
                    }
                    if (Settings.Default.UrunAdiEslestir == 2)
                    {
                        if (!string.IsNullOrEmpty(eslestirmeAraclari.Kart.OzelAlan2))
                        {
                            header = Statik.CropLetter(Statik.HtmlElementTemizle(eslestirmeAraclari.Kart.OzelAlan2), 250);
                        }
                    }
                    if (Settings.Default.UrunAdiEslestir == 3)
                    {
                        if (!string.IsNullOrEmpty(eslestirmeAraclari.Kart.OzelAlan3))
                        {
                            header = Statik.CropLetter(Statik.HtmlElementTemizle(eslestirmeAraclari.Kart.OzelAlan3), 250);
                        }
                    }
                    if (Settings.Default.UrunAdiEslestir == 4)
                    {
                        if (!string.IsNullOrEmpty(eslestirmeAraclari.Kart.OzelAlan4))
                        {
                            header = Statik.CropLetter(Statik.HtmlElementTemizle(eslestirmeAraclari.Kart.OzelAlan4), 250);
                        }
                    }
                    if (Settings.Default.UrunAdiEslestir == 5)
                    {
                        if (!string.IsNullOrEmpty(eslestirmeAraclari.Kart.OzelAlan5))
                        {
                            header = Statik.CropLetter(Statik.HtmlElementTemizle(eslestirmeAraclari.Kart.OzelAlan5), 250);
                        }
                    }
                    FLItem.title = header;
                    // The description comes from Statik.GetUrunAciklamasi. Several marker patterns
                    // built around Statik.AlanAdi are rewritten before it is cropped to 30000
                    // characters. An empty description falls back to the plain product name.
                    string description = Statik.GetUrunAciklamasi(eslestirmeAraclari.Kart, Settings.Default, -1);
                    if (!string.IsNullOrEmpty(description))
                    {
                        description = description.Replace("%%alan1%%" + Statik.AlanAdi.Replace("@", "") + "((alan1))", "((alan1))");
                        description = description.Replace("((" + Statik.AlanAdi + "((alan1))", "((alan1))");
                        description = description.Replace("%%IndirmeaAciklisi%%" + Statik.AlanAdi.Replace("@", "") + "((alan1))", "((alan1))");
                        description = description.Replace("((" + Statik.AlanAdi + "((alan1))", "((alan1))");
                        description = description.Replace("(() )", string.Format("{0} ", Statik.AlanAdi));
                    }
                    else
                        description = eslestirmeAraclari.Kart.UrunAdi;
                    FLItem.description = Statik.CropLetter(description, 30000);
                    // Stock comes from Helper.StokAdediBul with the platform's marketplace group
                    // and negative stock settings. An inactive variant or card sends 0. Any
                    // negative result is clamped to 0, so the platform never receives a value
                    // below zero.
                    int quantity = Convert.ToInt32(Helper.StokAdediBul(eslestirmeAraclari.Varyant, Settings.Default.FLEksiStokAdediMarketPlaceGrupdanAktar, Settings.Default.FLMarketPlaceAktif, Settings.Default.FLEksiStokAdedi));
                    if (!eslestirmeAraclari.Varyant.Aktif || !eslestirmeAraclari.Kart.Aktif)
                        quantity = 0;
                    FLItem.quantity = quantity < 0 ? 0 : quantity;
                    // The VAT rate is truncated to an int, so a rate of 18.5 would be sent as 18.
                    // The currency is sent as "TL", while prices are converted using the variant's
                    // own currency rate further down.
                    FLItem.vatRate = (int)eslestirmeAraclari.Varyant.KdvOrani;
                    FLItem.currencyType = "TL";
                    FLItem.dimensionalWeight = eslestirmeAraclari.Varyant.Desi;
                    FLItem.cargoCompanyId = 0;
                    // The stock code is the prefix plus the variant ID. The lookups further down
                    // find the variant by it, and fall back to removing the prefix from the
                    // barcode and parsing the rest as a variant ID.
                    FLItem.stockCode = Settings.Default.FLPrefix + eslestirmeAraclari.Varyant.ID;
                    FLItem.barcode = barcode;
                    FLItem.productMainId = productMainID;
                    // The variant's currency is matched by Tanim in the currency list. When the
                    // variant has no currency, or it is not found, TL with rate 1 is used, so the
                    // conversion leaves the prices unchanged.
                    MarketPlace.Calderel.Urun.ParaBirimi prBirimi = null;

                    if (!string.IsNullOrEmpty(eslestirmeAraclari.Varyant.ParaBirimi))
                    {
                        prBirimi = (from q in paraBirimleri where q.Tanim == eslestirmeAraclari.Varyant.ParaBirimi select q).FirstOrDefault();
                    }

                    if (prBirimi == null)
                        prBirimi = new MarketPlace.Calderel.Urun.ParaBirimi { Tanim = "TL", Kur = 1 };
                    double commissionValueRate = 0;
                    KomisyonTip komisyonTipi = KomisyonTip.Degisiklik_Yok;
                    // KomisyonTipDegerBul fills komisyonTipi and commissionValueRate through ref.
                    // They start as Degisiklik_Yok and 0, and keep those values unless the helper
                    // changes them.
                    Helper.KomisyonTipDegerBul(eslestirmeAraclari.Varyant, Settings.Default.FLKomisyonMarketPlaceGrupdanAktar, Settings.Default.FLMarketPlaceAktif, Settings.Default.FLKomisyonTipi, Settings.Default.FLKomisyonDegeri.ToDouble(), ref komisyonTipi, ref commissionValueRate);
                    double commissionPrice = 0, commissionPrice2 = 0, commissionSalePrice = 0;
                    // Three prices are computed: commissionPrice from the unchanged base price,
                    // commissionPrice2 from the configured FLFiyatTuru, and commissionSalePrice
                    // from the discounted price. With KomisyonHesaplaTLSonrasi, the currency rate
                    // is applied inside the commission call. Otherwise commission is applied first
                    // and the rate is multiplied in further down.
                    if (Settings.Default.KomisyonHesaplaTLSonrasi)
                    {
                        commissionPrice = prBirimi.Kur.KomisyonHesaplaTLSonrasi(FiyatTuruHesapla(eslestirmeAraclari.Varyant, "DegisiklikYok"), komisyonTipi, commissionValueRate);
                        commissionPrice2 = prBirimi.Kur.KomisyonHesaplaTLSonrasi(FiyatTuruHesapla(eslestirmeAraclari.Varyant, Settings.Default.FLFiyatTuru), komisyonTipi, commissionValueRate);
                        // A discounted price is used only when it is above zero. When the variant
                        // price excludes VAT, Statik.KDVHesapla of the rate and price is added
                        // first, so commission applies to a gross figure.
                        if (eslestirmeAraclari.Varyant.IndirimliFiyati > 0)
                            commissionSalePrice = prBirimi.Kur.KomisyonHesaplaTLSonrasi(eslestirmeAraclari.Varyant.KdvDahil ? eslestirmeAraclari.Varyant.IndirimliFiyati : eslestirmeAraclari.Varyant.IndirimliFiyati + Statik.KDVHesapla(eslestirmeAraclari.Varyant.KdvOrani, eslestirmeAraclari.Varyant.IndirimliFiyati), komisyonTipi, commissionValueRate);
                    }
                    else
                    {
                        commissionPrice = FiyatTuruHesapla(eslestirmeAraclari.Varyant, "DegisiklikYok").KomisyonHesapla(komisyonTipi, commissionValueRate);
                        commissionPrice2 = FiyatTuruHesapla(eslestirmeAraclari.Varyant, Settings.Default.FLFiyatTuru).KomisyonHesapla(komisyonTipi, commissionValueRate);
                        if (eslestirmeAraclari.Varyant.IndirimliFiyati > 0)
                            commissionSalePrice = (eslestirmeAraclari.Varyant.KdvDahil ? eslestirmeAraclari.Varyant.IndirimliFiyati : eslestirmeAraclari.Varyant.IndirimliFiyati + Statik.KDVHesapla(eslestirmeAraclari.Varyant.KdvOrani, eslestirmeAraclari.Varyant.IndirimliFiyati)).KomisyonHesapla(komisyonTipi, commissionValueRate);
                    }
                    double salePrice = 0;
                    double listPrice = 0;

                    // For IndirimliFiyat or DegisiklikYok, the sale price is the discounted price
                    // only when it is positive and lower than commissionPrice2. For example, 80
                    // against 100 gives a sale price of 80 and a list price of 100, while 120
                    // against 100 gives 100 for both. Any other price type sells at
                    // commissionPrice2 and lists at the larger of the two base prices.
                    if (Settings.Default.FLFiyatTuru == "IndirimliFiyat" || Settings.Default.FLFiyatTuru == "DegisiklikYok")
                    {
                        salePrice = commissionSalePrice > 0 && commissionSalePrice < commissionPrice2 ? commissionSalePrice : commissionPrice2;
                        listPrice = commissionPrice2;
                    }
                    else
                    {
                        salePrice = commissionPrice2;
                        listPrice = commissionPrice > commissionPrice2 ? commissionPrice : commissionPrice2;
                    }
                    // A FLIndirimliFiyat other than DegisiklikYok overrides both results. The sale
                    // price comes from that price type and the list price from FLFiyatTuru, each
                    // with the same commission and currency handling.
                    if (Settings.Default.FLIndirimliFiyat != "DegisiklikYok")
                    {
                        if (Settings.Default.KomisyonHesaplaTLSonrasi)
                        {
                            salePrice = prBirimi.Kur.KomisyonHesaplaTLSonrasi(FiyatTuruHesapla(eslestirmeAraclari.Varyant, Settings.Default.FLIndirimliFiyat), komisyonTipi, commissionValueRate);
                            listPrice = prBirimi.Kur.KomisyonHesaplaTLSonrasi(FiyatTuruHesapla(eslestirmeAraclari.Varyant, Settings.Default.FLFiyatTuru), komisyonTipi, commissionValueRate);
                        }
                        else
                        {
                            salePrice = FiyatTuruHesapla(eslestirmeAraclari.Varyant, Settings.Default.FLIndirimliFiyat).KomisyonHesapla(komisyonTipi, commissionValueRate);
                            listPrice = FiyatTuruHesapla(eslestirmeAraclari.Varyant, Settings.Default.FLFiyatTuru).KomisyonHesapla(komisyonTipi, commissionValueRate);
                        }
                    }
                    // When the rate was not applied during the commission step, both prices are
                    // converted here and rounded to two decimals. For example, 10 with a rate of
                    // 32.456 gives 324.56.
                    if (!Settings.Default.KomisyonHesaplaTLSonrasi)
                    {
                        salePrice = Math.Round(salePrice * prBirimi.Kur, 2);
                        listPrice = Math.Round(listPrice * prBirimi.Kur, 2);
                    }
                    // A zero sale price falls back to the list price, so the item goes out with
                    // equal sale and list prices.
                    if (salePrice == 0)
                    {
                        salePrice = listPrice;
                        listPrice = salePrice;
                    }
                    FLItem.listPrice = listPrice;
                    FLItem.salePrice = salePrice;
                    FLItem.images = new List<FLImage>();
                    List<FLImage> images = new List<FLImage>();
                    // On a new card, images are rebuilt and the remembered token value is cleared.
                    // Within the same card, a Token option whose value matches the remembered one
                    // reuses sameImages. A different value triggers a rebuild and is remembered.
                    // This relies on the card-by-card variant order.
                    var degisenOzelligiVarMi = false;

                    if (oldKartID != eslestirmeAraclari.Varyant.UrunKartiID)
                    {
                        oldKartID = eslestirmeAraclari.Varyant.UrunKartiID;
                        oldProductID = "";
                        degisenOzelligiVarMi = true;
                    }
                    foreach (var item in eslestirmeAraclari.Varyant.Ozellikler)
                    {
                        if (item.Tur == MarketPlace.Calderel.Urun.BLEnumsVaryasyonTuru.Token && item.Deger != oldProductID && oldKartID != eslestirmeAraclari.Varyant.UrunKartiID)
                        {
                            oldProductID = item.Deger;
                            degisenOzelligiVarMi = true;
                        }
                        else if (item.Tur == MarketPlace.Calderel.Urun.BLEnumsVaryasyonTuru.Token && item.Deger == oldProductID && oldKartID == eslestirmeAraclari.Varyant.UrunKartiID)
                        {
                            degisenOzelligiVarMi = false;
                        }
                        else if (item.Tur == MarketPlace.Calderel.Urun.BLEnumsVaryasyonTuru.Token && item.Deger != oldProductID && oldKartID == eslestirmeAraclari.Varyant.UrunKartiID)
                        {
                            oldProductID = item.Deger;
                            degisenOzelligiVarMi = true;
                        }
                    }

                    if (degisenOzelligiVarMi)
                    {
                        // Rebuilt images are the variant's own images switched to https. With
                        // none, the first 10 card images are used. The result is stored in
                        // sameImages, so sibling variants with the same token value share one
                        // list.
                        foreach (string resim in eslestirmeAraclari.Varyant.Resimler)
                        {
                            images.Add(new FLImage { url = resim.DoHttps() });
                        }
                        if (images.Count == 0)
                        {
                            foreach (string resim in eslestirmeAraclari.Kart.Resimler.Take(10))
                            {
                                images.Add(new FLImage { url = resim.DoHttps() });
                            }
                        }
                        sameImages = images;
                    }
                    else
                        images = sameImages;

                    // An item with no image at all is rejected and logged with the negative stock
                    // setting. It reaches neither send list.
                    if (images.Count == 0)
                    {
                        var item = new UrunAktarimLogModel
                        {
                            UrunID = eslestirmeAraclari.Varyant.ID,
                            UrunKartiID = eslestirmeAraclari.Kart.ID,
                            StokKod = eslestirmeAraclari.Varyant.StokKodu,
                            Barkod = eslestirmeAraclari.Varyant.Barkod,
                            Basarili = false,
                            HataMesaj = "En az 1 adet ürün resmi bulunmalıdır!",
                            AktarimTip = AktarimTip.Urun_Aktarim,
                            Platform = "FLO",
                            PlatformTip = EntegrasyonTipi.Flo,
                            IslemTarih = DateTime.Now,
                            EslestirmeAdi = p.Tanim,
                            EslestirmeID = p.ID,
                            SetID = aktarimID,
                            EksiStokAdet = Settings.Default.FLEksiStokAdedi
                        };
                        DbLog.UrunStokFiyatAktarimLog(item);
                        result.Add(item);
                    }
                    else
                    {
                        // Attributes are filled in three passes. In the first two passes the first
                        // value found for an attributeId wins, and later matches for the same id
                        // are ignored. The third pass can overwrite or replace what the earlier
                        // passes added.
                        FLItem.images = new List<FLImage>();
                        FLItem.images.AddRange(images);
                        FLItem.attributes = new List<FLAttribute>();
                        // KATEGORİ ÖZELLİKLERİNİ TARADIM ANCAK DESİ ATAMASI YAPMIYORUM SİSTEMDEKİ DESİ ALANINI ATIYORUZ
                        foreach (var varyasyonOzellik in eslestirmeAraclari.Varyant.Ozellikler)
                        {
                            // Variant options are matched to a category attribute by Turkish name,
                            // then by nameEN against OzellikTurKod. A value is accepted when
                            // either its name equals Deger or its nameEN equals DegerKod.
                            var categoryAttribute = eslestirmeAraclari.FloKategoriOzellikler.categoryAttributes.Where(q => q.attribute.name == varyasyonOzellik.OzellikTur).FirstOrDefault();
                            if (categoryAttribute == null)
                            {
                                categoryAttribute = eslestirmeAraclari.FloKategoriOzellikler.categoryAttributes.Where(q => q.attribute.nameEN == varyasyonOzellik.OzellikTurKod).FirstOrDefault();
                            }
                            if (categoryAttribute != null)
                            {
                                var attributeValue = categoryAttribute.attributeValues.Where(q => q.name == varyasyonOzellik.Deger || q.nameEN == varyasyonOzellik.DegerKod).FirstOrDefault();
                                if (attributeValue != null)
                                {
                                    if (FLItem.attributes.FirstOrDefault(q => q.attributeId == Convert.ToInt32(categoryAttribute.attribute.id)) == null)
                                    {
                                        FLItem.attributes.Add(new FLAttribute
                                        {
                                            attributeId = Convert.ToInt32(categoryAttribute.attribute.id),
                                            attributeValueId = Convert.ToInt32(attributeValue.id)
                                        });
                                    }
                                }
                            }
                        }
                        // PLATFORM ÖZELLİKLERİNİ TARADIM
                        foreach (var tOZellik in eslestirmeAraclari.Kart.TeknikDetaylar)
                        {
                            // A technical detail counts only when both its definition (by
                            // OzellikID) and its value are found. Tanim holds the value ID as
                            // text, so the IDs are compared as strings.
                            var eslestirilmisWebOzellik = eslestirmeAraclari.CalderelTeknikDetayOzellik.Where(q => q.ID == tOZellik.OzellikID).FirstOrDefault();
                            var eslestirilmisWebOzellikDeger = eslestirmeAraclari.CalderelTeknikDetayDeger.Where(q => q.ID.ToString() == tOZellik.Tanim).FirstOrDefault();
                            if (eslestirilmisWebOzellik != null && eslestirilmisWebOzellikDeger != null)
                            {
                                // The definition maps to a category attribute by name, then by
                                // nameEN against OzelEntegrasyonKodu. The value is looked up the
                                // same way, name first and integration code second.
                                var categoryAttribute = eslestirmeAraclari.FloKategoriOzellikler.categoryAttributes.Where(q => q.attribute.name == eslestirilmisWebOzellik.Tanim).FirstOrDefault();
                                if (categoryAttribute == null)
                                {
                                    categoryAttribute = eslestirmeAraclari.FloKategoriOzellikler.categoryAttributes.Where(q => q.attribute.nameEN == eslestirilmisWebOzellik.OzelEntegrasyonKodu).FirstOrDefault();
                                }
                                if (categoryAttribute != null)
                                {
                                    var attributeValue = categoryAttribute.attributeValues.Where(q => q.name == eslestirilmisWebOzellikDeger.Tanim).FirstOrDefault();
                                    if (attributeValue == null)
                                    {
                                        attributeValue = categoryAttribute.attributeValues.Where(q => q.nameEN == eslestirilmisWebOzellikDeger.OzelEntegrasyonKodu).FirstOrDefault();
                                    }
                                    if (attributeValue != null)
                                    {
                                        if (FLItem.attributes.FirstOrDefault(q => q.attributeId == Convert.ToInt32(categoryAttribute.attribute.id)) == null)
                                        {
                                            FLItem.attributes.Add(new FLAttribute
                                            {
                                                attributeId = Convert.ToInt32(categoryAttribute.attribute.id),
                                                attributeValueId = Convert.ToInt32(attributeValue.id)
                                            });
                                        }
                                    }
                                }
                            }
                        }
                        // HER PLATFORMA ÖZEL EŞLEŞTİRİLMİŞ SEÇENEKLERİ EKLEDİM
                        foreach (var s in slist)
                        {
                            if (s.OmniID == "barcode")
                            {
                                continue;
                            }
                            if (s.CalderelID <= 0 && !s.DefaultDegerAtanmis && string.IsNullOrEmpty(s.DefaultDeger))
                                continue;
                            // GetCustomValueEslestirmeSonuc resolves the mapping against the
                            // current card and variant. Errors are dropped. Free-text results are
                            // used only when the mapping has AllowCustom.
                            var en = GetCustomValueEslestirmeSonuc(eslestirmeAraclari, s.CalderelAlanTipi, "", s);
                            if (en.IsError)
                                continue;
                            if (!en.IsCustomValue || s.AllowCustom)
                            {
                                FLAttribute flAttribute = new FLAttribute();
                                flAttribute.attributeId = Convert.ToInt32(s.OmniID);
                                int degerId = 0;
                                // attributeValueId is set only when Sonuc parses as an int. The
                                // attribute is kept when it has a value id or is a custom value;
                                // in the custom case, the value id stays unset.
                                if (int.TryParse(en.Sonuc, out degerId))
                                {
                                    flAttribute.attributeValueId = degerId;
                                }
                                if (flAttribute.attributeValueId != null || en.IsCustomValue)
                                {
                                    // When the attribute already exists, a non-default result
                                    // overwrites its value id, but only if Sonuc parses. A default
                                    // result removes the existing entry and adds the new one in
                                    // its place.
                                    var existAttribute = FLItem.attributes.Where(q => q.attributeId == flAttribute.attributeId).FirstOrDefault();
                                    if (existAttribute == null)
                                        FLItem.attributes.Add(flAttribute);
                                    else
                                    {
                                        if (!en.IsDefaultValue)
                                        {
                                            degerId = 0;
                                            if (int.TryParse(en.Sonuc, out degerId))
                                            {
                                                existAttribute.attributeValueId = degerId;
                                            }
                                        }
                                        else
                                        {
                                            FLItem.attributes.Remove(existAttribute);
                                            FLItem.attributes.Add(flAttribute);
                                        }
                                    }
                                }
                            }
                        }

                        // A barcode already known locally marks an existing platform product, and
                        // it only gets a stock and price update. Unknown barcodes are sent as new
                        // items.
                        if (platformUrunler.Any(q => q.PlatformUrunID == FLItem.barcode))
                        {
                            eskiUrunlerItems.Add(FLItem);
                        }
                        else
                        {
                            FLItems.Add(FLItem);
                        }
                    }
                }
            }
            // The existing items are split into batches of aktarimLimit. The batch count is a
            // ceiling division. For example, 45 items give 45 / 20 = 2 plus 1 for the remainder,
            // so 3 batches, and the last batch is cut to 5. With no items, the loop does not run.
            int toplamKayitSayisi = eskiUrunlerItems.Count;
            double percentage = 0;
            float carpan = (float)100 / toplamKayitSayisi;
            int aktarimLimit = 20;
            int aktarilacakUrunSayisi = aktarimLimit;
            FLProductModel FLProductModel;
            WebResponse response;
            int aktarimSonrasiKontrolSayisi = toplamKayitSayisi / aktarilacakUrunSayisi;
            if (toplamKayitSayisi % aktarilacakUrunSayisi != 0)
                aktarimSonrasiKontrolSayisi += 1;
            var index = 0;
            int pos = 0;
            for (int i = 0; i < aktarimSonrasiKontrolSayisi; i++)
            {
                if (toplamKayitSayisi - pos < aktarilacakUrunSayisi)
                    aktarilacakUrunSayisi = toplamKayitSayisi - pos;
                List<FLItem> postProducts = new List<FLItem>();
                List<UrunAktarimLogModel> logListesi = new List<UrunAktarimLogModel>();
                for (int j = 0; j < aktarilacakUrunSayisi; j++)
                {
                    // index walks the flat list batch by batch, as i times 20 plus j. For example,
                    // batch 2 slot 4 is item 44. pos counts the items taken, so the last batch's
                    // size can be reduced.
                    index = i * aktarimLimit + j;
                    pos++;
                    percentage += carpan;
                    FLItem requestItem = eskiUrunlerItems[index];
                    postProducts.Add(requestItem);

                    // The variant is matched by the stock code sent first. The fallback strips the
                    // prefix from the barcode and parses a variant ID. A result of 0 means no
                    // match, so no log row is made for this item.
                    var var = allVaryasyonlar.Where(q => Settings.Default.FLPrefix + q.ID == requestItem.stockCode).FirstOrDefault();
                    if (var is null)
                    {
                        int varyasyonID = 0;
                        bool isInt = int.TryParse(requestItem.barcode.Replace(Settings.Default.FLPrefix, "").Trim(), out varyasyonID);
                        if (varyasyonID > 0)
                            var = allVaryasyonlar.Where(q => q.ID == varyasyonID).FirstOrDefault();
                    }

                    if (var != null)
                    {
                        UrunAktarimLogModel newItem = new UrunAktarimLogModel();
                        newItem.UrunID = var.ID;
                        newItem.IndirimliFiyat = requestItem.salePrice;
                        newItem.ListeFiyat = requestItem.listPrice;
                        newItem.StokAdet = requestItem.quantity;
                        newItem.StokKod = var.StokKodu;
                        newItem.Barkod = requestItem.barcode;
                        newItem.IslemTarih = DateTime.Now;
                        newItem.Platform = "FLO";
                        newItem.PlatformTip = EntegrasyonTipi.Flo;
                        newItem.SetID = aktarimID;
                        newItem.EslestirmeAdi = p.Tanim;
                        newItem.EslestirmeID = p.ID;
                        newItem.AktarimTip = AktarimTip.Urun_Aktarim;
                        newItem.UrunKartiID = var.UrunKartiID;
                        newItem.EksiStokAdet = Settings.Default.FLEksiStokAdedi;
                        logListesi.Add(newItem);
                    }
                }
                // updateErrorCount counts the unproductive polls for this batch. It is reset for
                // each batch, so one slow batch does not shorten the next batch's wait.
                int updateErrorCount = 0;
                if (postProducts.Count > 0)
                {

                    updateErrorCount = 0;
                    // Existing products get a reduced payload with only barcode, stock code,
                    // quantity and both prices. Entries with a null barcode are dropped from the
                    // JSON, but they still count in the batch.
                    string json = JsonConvert.SerializeObject(new FLUpdateProductModel
                    {
                        items = postProducts.Select(q => new FLUpdateItem
                        {
                            barcode = q.barcode,
                            stockCode = q.stockCode,
                            quantity = q.quantity,
                            listPrice = q.listPrice,
                            salePrice = q.salePrice
                        }).Where(q => q.barcode != null).ToList()
                    });
                    // The upload is asynchronous. A successful POST returns a batchRequestId, and
                    // the actual outcome must be fetched from the result endpoint.
                    response = WebServiceResponseData("items/inventory-upload", json, "POST", 100000);
                    if (!response.Hatali)
                    {
                        try
                        {
                            FLMultyProductResponse FLResponse = JsonConvert.DeserializeObject<FLMultyProductResponse>(response.Model.ToString());
                            WebResponse yuklemeSonucuCevabi;
                            // Each poll waits 3 seconds. The error count is checked after the GET
                            // and before parsing, so after 6 unproductive polls the seventh
                            // request marks every row of the batch as failed. A failed GET ends
                            // polling without writing those rows.
                            while (true)
                            {
                                Thread.Sleep(3000);
                                yuklemeSonucuCevabi = WebServiceResponseData("items/inventory-upload/result?batchRequestId=" + FLResponse.batchRequestId,
                                    "", "GET", 100000);
                                if (updateErrorCount > 5)
                                {
                                    logListesi.ForEach(new Action<MarketPlace.Model.UrunAktarimLogModel>(delegate (UrunAktarimLogModel kvp)
                                    {
                                        kvp.Basarili = false;
                                        kvp.HataMesaj = "Ürün bulunamadı. Batch ID: " + FLResponse.batchRequestId;
                                    }));
                                    DbLog.UrunStokFiyatAktarimLog(logListesi);
                                    result.AddRange(logListesi);
                                    break;
                                }
                                if (yuklemeSonucuCevabi.Hatali)
                                    break;

                                FLMultyProductResponse yuklemeSonucu = JsonConvert.DeserializeObject<FLMultyProductResponse>(yuklemeSonucuCevabi.Model.ToString());
                                // The result counts as ready on the Devam, BASARI or GET status
                                // texts. It also counts as ready once any item has a status other
                                // than NONE, but only after at least 3 unproductive polls. A ready
                                // answer with no items still counts as one more unproductive poll.
                                if (yuklemeSonucu.status.Contains("Devam") || yuklemeSonucu.status.Contains("BASARI") || yuklemeSonucu.status.Contains("GET") || (((yuklemeSonucu.itemCount != 0 && yuklemeSonucu.items.Any(q => q.status != "NONE")) && updateErrorCount >= 3)))
                                {
                                    if (yuklemeSonucu.items?.Count > 0)
                                    {
                                        foreach (var webItem in yuklemeSonucu.items)
                                        {
                                            // Log rows are matched to result items by the stock
                                            // code sent (the prefix plus the row's variant ID)
                                            // within this matching and the product transfer type.
                                            // A stock code the platform echoes back that was not
                                            // in the batch updates no row.
                                            List<UrunAktarimLogModel> logItems = logListesi.Where(q => q.EslestirmeID == p.ID && q.AktarimTip == AktarimTip.Urun_Aktarim && Settings.Default.FLPrefix + q.UrunID == webItem.requestItem.product.stock_code).ToList();
                                            var varyant = allVaryasyonlar.Where(Q => Settings.Default.FLPrefix + Q.ID == webItem.requestItem.product.stock_code).FirstOrDefault();
                                            if (varyant is null)
                                            {
                                                int varyasyonID = 0;
                                                bool isInt = int.TryParse(webItem.requestItem.product.barcode.Replace(Settings.Default.FLPrefix, "").Trim(), out varyasyonID);
                                                if (varyasyonID > 0)
                                                    varyant = allVaryasyonlar.Where(q => q.ID == varyasyonID).FirstOrDefault();
                                            }
                                            webItem.hatalar = string.Empty;
                                            webItem.uyarilar = string.Empty;
                                            // Failure reasons are stored as serialized JSON in
                                            // hatalar. When they contain the "eslestirilememistir"
                                            // marker, the local platform record for that barcode
                                            // is deleted and a warning is set, so the next run
                                            // treats the barcode as new.
                                            if (webItem.failureReasons != null)
                                            {
                                                webItem.hatalar = JsonConvert.SerializeObject(webItem.failureReasons);
                                                if (webItem.hatalar.Contains("eslestirilememistir"))
                                                {
                                                    DBIslemleri.PlatformUrun.DeletByPlatformUrunID(webItem.requestItem.product.barcode);
                                                    webItem.uyarilar = "Barkod eşleşmedi, ürün Trendyol'dan kaldırıldı!";
                                                }
                                            }
                                            // An item counts as successful when its upper-cased
                                            // status contains BASARI or SUCCESS. Success updates
                                            // the local platform record with the variant and
                                            // category, or inserts a new record with the prices
                                            // and stock that were sent.
                                            bool success = false;
                                            if (webItem.status.ToUpper().Contains("BASARI") ||
                                                webItem.status.ToUpper().Contains("SUCCESS"))
                                            {
                                                success = true;
                                            }
                                            if (success)
                                            {
                                                var f = postProducts.FirstOrDefault(q => q.barcode == webItem.requestItem.product.barcode);
                                                var pUrun = platformUrunler.Where(Q => Q.PlatformUrunID == webItem.requestItem.product.barcode).FirstOrDefault();
                                                if (pUrun != null)
                                                {
                                                    pUrun.UrunID = varyant.ID;
                                                    pUrun.UrunKartiID = varyant.UrunKartiID;
                                                    pUrun.PlatformKategori = f.categoryId.ToString();
                                                    DBIslemleri.PlatformUrun.Update(pUrun);
                                                }
                                                else
                                                {
                                                    DBIslemleri.PlatformUrun.Ekle(new PlatformUrunModel
                                                    {
                                                        PlatformTipi = EntegrasyonTipi.Flo,
                                                        UrunKartiID = varyant.UrunKartiID,
                                                        UrunID = varyant.ID,
                                                        PlatformUrunID = webItem.requestItem.product.barcode,
                                                        PlatformListeFiyat = f.listPrice,
                                                        PlatformSatisFiyat = f.salePrice,
                                                        PlatformKategori = f.categoryId.ToString(),
                                                        PlatformStokAdet = f.quantity
                                                    });
                                                }
                                            }
                                            // Success, errors and warnings are copied onto the
                                            // matching log rows. Those rows are written and added
                                            // to result for each returned item, so rows whose
                                            // stock code never comes back are not returned from
                                            // this batch.
                                            logItems.ForEach(new Action<MarketPlace.Model.UrunAktarimLogModel>(delegate (UrunAktarimLogModel kvp)
                                            {
                                                kvp.Basarili = success;
                                                kvp.HataMesaj = webItem.hatalar;
                                                kvp.AltHataMesaj = webItem.uyarilar;
                                            }));
                                            DbLog.UrunStokFiyatAktarimLog(logItems);
                                            result.AddRange(logItems);
                                        }
                                        break;
                                    }
                                    else
                                        updateErrorCount++;
                                }
                                else if (yuklemeSonucu.status.Contains("Geçersiz API erişim izni"))
                                {
                                    // An invalid API permission status stops polling at once. The
                                    // error text is written to every row of the batch, and their
                                    // success flag is left unchanged.
                                    logListesi.ForEach(new Action<MarketPlace.Model.UrunAktarimLogModel>(delegate (UrunAktarimLogModel kvp)
                                    {
                                        kvp.HataMesaj = "Geçersiz API erişim izni";
                                    }));
                                    DbLog.UrunStokFiyatAktarimLog(logListesi);
                                    result.AddRange(logListesi);
                                    break;
                                }
                                else
                                    updateErrorCount++;
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        // A failed POST writes one summary row with -1 IDs. It names the first
                        // item's main product code and overwrites response.Mesaj with the composed
                        // text. The batch's per-item rows are neither logged nor added to result.
                        updateErrorCount = 0;
                        DbLog.UrunStokFiyatAktarimLog(new UrunAktarimLogModel
                        {
                            UrunKartiID = -1,
                            UrunID = -1,
                            StokKod = "",
                            Barkod = "",
                            AktarimTip = AktarimTip.Urun_Aktarim,
                            Platform = "FLO",
                            PlatformTip = EntegrasyonTipi.Flo,
                            IslemTarih = DateTime.Now,
                            Basarili = false,
                            HataMesaj = response.Mesaj = (postProducts.FirstOrDefault().productMainId + " nolu ana ürün kodunun altındaki değişiklikler uygulanırken bir hata ile karşılaşıldı: " + response.Mesaj + "\r\n Hata detayı için datalar klasöründen platform dolarak Trendyol seçip ilgili eşleştirme dosyasın açarak,  aktarım sonrası sütünında _hatalar.txt) adlı metin dosyasını açıp hataları görebilirsiniz."),
                            EslestirmeAdi = p.Tanim,
                            EslestirmeID = p.ID,
                            SetID = aktarimID
                        });
                    }
                }
            }
            // New items use the same batching arithmetic as the update list, reusing the shared
            // counters after a reset.
            if (FLItems.Count > 0)
            {
                toplamKayitSayisi = FLItems.Count;
                percentage = 0;
                carpan = (float)100 / toplamKayitSayisi;
                aktarimLimit = 20;
                aktarilacakUrunSayisi = aktarimLimit;
                aktarimSonrasiKontrolSayisi = toplamKayitSayisi / aktarilacakUrunSayisi;
                if (toplamKayitSayisi % aktarilacakUrunSayisi != 0)
                    aktarimSonrasiKontrolSayisi += 1;
                index = 0;
                pos = 0;
                for (int i = 0; i < aktarimSonrasiKontrolSayisi; i++)
                {
                    if (toplamKayitSayisi - pos < aktarilacakUrunSayisi)
                        aktarilacakUrunSayisi = toplamKayitSayisi - pos;
                    List<FLItem> postProducts = new List<FLItem>();
                    List<UrunAktarimLogModel> logListesi = new List<UrunAktarimLogModel>();
                    for (int j = 0; j < aktarilacakUrunSayisi; j++)
                    {
                        index = i * aktarimLimit + j;
                        pos++;
                        percentage += carpan;
                        FLItem requestItem = FLItems[index];
                        postProducts.Add(requestItem);
                        var var = allVaryasyonlar.Where(q => Settings.Default.FLPrefix + q.ID == requestItem.stockCode).FirstOrDefault();
                        if (var is null)
                        {
                            int varyasyonID = 0;
                            bool isInt = int.TryParse(requestItem.barcode.Replace(Settings.Default.FLPrefix, "").Trim(), out varyasyonID);
                            if (varyasyonID > 0)
                                var = allVaryasyonlar.Where(q => q.ID == varyasyonID).FirstOrDefault();
                        }
                        if (var != null)
                        {
                            UrunAktarimLogModel newItem = new UrunAktarimLogModel();
                            newItem.UrunID = var.ID;
                            newItem.IndirimliFiyat = requestItem.salePrice;
                            newItem.ListeFiyat = requestItem.listPrice;
                            newItem.StokAdet = requestItem.quantity;
                            newItem.StokKod = var.StokKodu;
                            newItem.Barkod = requestItem.barcode;
                            newItem.IslemTarih = DateTime.Now;
                            newItem.Platform = "FLO";
                            newItem.PlatformTip = EntegrasyonTipi.Flo;
                            newItem.SetID = aktarimID;
                            newItem.EslestirmeAdi = p.Tanim;
                            newItem.EslestirmeID = p.ID;
                            newItem.AktarimTip = AktarimTip.Urun_Aktarim;
                            newItem.EksiStokAdet = Settings.Default.FLEksiStokAdedi;
                            newItem.UrunKartiID = var.UrunKartiID;
                            logListesi.Add(newItem);
                        }
                    }

                    int updateErrorCount = 0;
                    if (postProducts.Count > 0)
                    {
                        // New items are sent whole, with title, description, attributes and
                        // images, to the same upload endpoint.
                        FLProductModel = new FLProductModel();
                        FLProductModel.items = postProducts;
                        string json = JsonConvert.SerializeObject(FLProductModel);
                        response = WebServiceResponseData("items/inventory-upload", json, "POST", 100000);
                        if (!response.Hatali)
                        {
                            // The batch id is read before the try, so a malformed POST answer
                            // throws out of this method rather than being logged for the batch.
                            FLMultyProductResponse FLResponse = JsonConvert.DeserializeObject<FLMultyProductResponse>(response.Model.ToString());
                            try
                            {
                                WebResponse yuklemeSonucuCevabi;
                                while (true)
                                {
                                    // Polling here waits 4 seconds. After 6 unproductive polls,
                                    // the seventh writes a "not found" message to the batch's rows
                                    // without changing their success flag.
                                    Thread.Sleep(4000);
                                    yuklemeSonucuCevabi = WebServiceResponseData("items/inventory-upload/result?batchRequestId=" + FLResponse.batchRequestId,
                                    "", "GET", 100000);
                                    if (updateErrorCount > 5)
                                    {
                                        logListesi.ForEach(new Action<MarketPlace.Model.UrunAktarimLogModel>(delegate (UrunAktarimLogModel kvp)
                                        {
                                            kvp.HataMesaj = "Ürün bulunmuyor. Batch ID: " + FLResponse.batchRequestId;
                                        }));
                                        DbLog.UrunStokFiyatAktarimLog(logListesi);
                                        result.AddRange(logListesi);
                                        break;
                                    }

                                    if (yuklemeSonucuCevabi.Hatali)
                                        break;

                                    FLMultyProductResponse yuklemeSonucu = JsonConvert.DeserializeObject<FLMultyProductResponse>(yuklemeSonucuCevabi.Model.ToString());
                                    // Unlike the update loop, any item status other than NONE
                                    // counts as ready straight away. Every returned item is
                                    // processed and polling stops, even when the item list is
                                    // empty.
                                    if (yuklemeSonucu.status.Contains("Devam") || yuklemeSonucu.status.Contains("BASARI") || yuklemeSonucu.status.Contains("GET") || (yuklemeSonucu.itemCount != 0 && yuklemeSonucu.items.Any(q => q.status != "NONE")))
                                    {
                                        updateErrorCount = 0;
                                        List<FLUrunler> newProductIDs = new List<FLUrunler>();
                                        foreach (var webItem in yuklemeSonucu.items)
                                        {
                                            // Here success is decided only by BASARI in the
                                            // upper-cased status. f is looked up in the full
                                            // FLItems list, not just this batch, to supply the
                                            // prices and category for the local record.
                                            var success = webItem.status.ToUpper().Contains("BASARI");
                                            var varyant = allVaryasyonlar.Where(Q => Settings.Default.FLPrefix + Q.ID == webItem.requestItem.product.stock_code).FirstOrDefault();
                                            if (varyant is null)
                                            {
                                                int varyasyonID = 0;
                                                bool isInt = int.TryParse(webItem.requestItem.product.barcode.Replace(Settings.Default.FLPrefix, "").Trim(), out varyasyonID);
                                                if (varyasyonID > 0)
                                                    varyant = allVaryasyonlar.Where(q => q.ID == varyasyonID).FirstOrDefault();
                                            }
                                            webItem.hatalar = string.Empty;
                                            webItem.uyarilar = string.Empty;
                                            var f = FLItems.FirstOrDefault(q => q.barcode == webItem.requestItem.product.barcode);
                                            List<UrunAktarimLogModel> logItems = logListesi.Where(q => q.EslestirmeID == p.ID && q.AktarimTip == AktarimTip.Urun_Aktarim && Settings.Default.FLPrefix + q.UrunID == webItem.requestItem.product.stock_code).ToList();
                                            if (webItem.failureReasons != null)
                                            {
                                                webItem.hatalar = JsonConvert.SerializeObject(webItem.failureReasons);
                                                // The two grouping conflict messages are handled as
                                                // a partial success. A local platform record is
                                                // inserted for the barcode, so the next run sends it
                                                // as an inventory update, but the log row is still
                                                // marked by the item status.
                                                if (webItem.hatalar.Contains("ANA ÜRÜN KODUNA SAHIP ÜRÜNLERLE AYNI GRUPTA SATILIYOR") || webItem.hatalar.Contains("Aynı ProductCode'a sahip üründe farklı bir stockCode ile"))
                                                {
                                                    webItem.uyarilar = "Barkod eşleşmedi, ürün Trendyol'dan kaldırıldı!";
                                                    newProductIDs.Add(new FLUrunler
                                                    {
                                                        barcode = varyant.Barkod,
                                                        createDate = DateTime.Now,
                                                        lastUpdateDate = DateTime.Now,
                                                        model = "",
                                                        flId = webItem.requestItem.product.barcode,
                                                        varyasyonId = varyant.ID
                                                    });
                                                    PlatformUrunModel trendyolParcaUrun = new PlatformUrunModel
                                                    {
                                                        PlatformTipi = EntegrasyonTipi.Flo,
                                                        UrunKartiID = varyant.UrunKartiID,
                                                        UrunID = varyant.ID,
                                                        PlatformUrunID = webItem.requestItem.product.barcode,
                                                        PlatformListeFiyat = f.listPrice,
                                                        PlatformSatisFiyat = f.salePrice,
                                                        PlatformKategori = f.categoryId.ToString(),
                                                        PlatformStokAdet = f.quantity
                                                    };
                                                    DBIslemleri.PlatformUrun.Ekle(trendyolParcaUrun);
                                                }
                                            }
                                            // A successful item gets a new local platform record
                                            // holding the variant, the prices and stock that were
                                            // sent, and the category. Later runs then take the
                                            // inventory update path for this barcode.
                                            if (success)
                                            {
                                                newProductIDs.Add(new FLUrunler
                                                {
                                                    barcode = varyant.Barkod,
                                                    createDate = DateTime.Now,
                                                    lastUpdateDate = DateTime.Now,
                                                    model = "",
                                                    flId = webItem.requestItem.product.barcode,
                                                    varyasyonId = varyant.ID
                                                });
                                                PlatformUrunModel trendyolParcaUrun = new PlatformUrunModel
                                                {
                                                    PlatformTipi = EntegrasyonTipi.Flo,
                                                    UrunKartiID = varyant.UrunKartiID,
                                                    UrunID = varyant.ID,
                                                    PlatformUrunID = webItem.requestItem.product.barcode,
                                                    PlatformListeFiyat = f.listPrice,
                                                    PlatformSatisFiyat = f.salePrice,
                                                    PlatformKategori = f.categoryId.ToString(),
                                                    PlatformStokAdet = f.quantity
                                                };
                                                DBIslemleri.PlatformUrun.Ekle(trendyolParcaUrun);
                                            }
                                            logItems.ForEach(new Action<MarketPlace.Model.UrunAktarimLogModel>(delegate (UrunAktarimLogModel kvp)
                                            {
                                                kvp.Basarili = success;
                                                kvp.HataMesaj = webItem.hatalar;
                                                kvp.AltHataMesaj = webItem.uyarilar;
                                            }));
                                            DbLog.UrunStokFiyatAktarimLog(logItems);
                                            result.AddRange(logItems);
                                        }
                                        break;
                                    }
                                    else if (yuklemeSonucu.status.Contains("Geçersiz API erişim izni"))
                                    {
                                        logListesi.ForEach(new Action<MarketPlace.Model.UrunAktarimLogModel>(delegate (UrunAktarimLogModel kvp)
                                        {
                                            kvp.HataMesaj = "Geçersiz API erişim izni";
                                        }));
                                        DbLog.UrunStokFiyatAktarimLog(logListesi);
                                        result.AddRange(logListesi);
                                        break;
                                    }
                                    else
                                        updateErrorCount++;
                                }
                            }
                            catch (Exception ex)
                            {
                                logListesi.ForEach(new Action<MarketPlace.Model.UrunAktarimLogModel>(delegate (UrunAktarimLogModel kvp)
                                {
                                    kvp.Basarili = false;
                                    kvp.HataMesaj = "Ürün bulunamadı. Batch ID: " + FLResponse.batchRequestId + " Hata detayı: " + ex.Message;
                                }));
                                DbLog.UrunStokFiyatAktarimLog(logListesi);
                                result.AddRange(logListesi);
                            }
                        }
                        else
                        {
                            // Same as the update path: a failed POST leaves a single summary row,
                            // and none of the batch's item rows are returned.
                            DbLog.UrunStokFiyatAktarimLog(new UrunAktarimLogModel
                            {
                                UrunKartiID = -1,
                                UrunID = -1,
                                StokKod = "",
                                Barkod = "",
                                AktarimTip = AktarimTip.Urun_Aktarim,
                                Platform = "FLO",
                                PlatformTip = EntegrasyonTipi.Flo,
                                IslemTarih = DateTime.Now,
                                Basarili = false,
                                HataMesaj = response.Mesaj = (postProducts.FirstOrDefault().productMainId + " nolu ana ürün kodunun altındaki değişiklikler uygulanırken bir hata ile karşılaşıldı: " + response.Mesaj + "\r\n Hata detayı için datalar klasöründen platform dolarak Trendyol seçip ilgili eşleştirme dosyasın açarak,  aktarım sonrası sütünında _hatalar.txt) adlı metin dosyasını açıp hataları görebilirsiniz."),
                                EslestirmeID = p.ID,
                                EslestirmeAdi = p.Tanim,
                                SetID = aktarimID
                            });
                            updateErrorCount = 0;
                        }
                    }
                }
            }
            // The matching is marked 1 only when at least one returned row succeeded and none
            // failed. For example, 5 successes and 1 failure give 0. When no rows were returned,
            // the stored status is left as it was.
            if (result.Count > 0)
            {
                int basariliSayisi = result.Where(q => q.Basarili == true).Count();
                int hataliSayisi = result.Where(q => q.Basarili == false).Count();
                int aktarimDurum;
                if (basariliSayisi > 0 && hataliSayisi == 0)
                    aktarimDurum = 1;
                else
                    aktarimDurum = 0;
                DBIslemleri.SetEslestirmeAktarimDurum(aktarimDurum, p.ID);
            }
            return result;
        }
    }
}
