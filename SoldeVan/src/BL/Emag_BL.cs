/*
 * Builds product-creation requests for eMAG from the products of one category mapping and sends
 * them in batches. Active products are fetched once per configured language, and one language's
 * list drives the work. Each variation is turned into a NewProductModel carrying VAT id, images,
 * EAN, characteristics, prices, stock and warranty. A variation that fails a check gets a failure
 * entry and is skipped. The rest go out in batches of up to 100 per product card, and each batch's
 * result is copied to every item in it. Every entry shares one run id, is written to the report
 * log in one call, sets the mapping's transfer status, and is returned.
 */
using MarketPlace.Model;
using MarketPlace.Model.Enums;
using MarketPlace.Model.EmagModels;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SoldeVan.BL
{
    public partial class Emag : BLUrunAktarim
    {
        /// <summary>
        /// Result entries come from two sources: the validation failures found while building each
        /// variation, and one entry per sent variation carrying its batch's outcome. Variations
        /// skipped because they are in a campaign are logged separately and do not appear in the
        /// returned list.
        /// </summary>
        public List<UrunAktarimLogModel> UrunAktar(BLEslestirme eslestirme, EslestirmeFiltreModel filtreModel)
        {
            // Loaded once per run and checked for every variation. A variation whose ID equals a
            // campaign entry's ExternalCampaignId is never sent.
            var campaignProducts = Helper.GetCampaignProducts();
            // Every log entry created in this run carries this id as SetID, so all results of one
            // transfer can be grouped together.
            string buAktarimSetID = Extends.GetNewGuid();

            // These are the saved field mappings for eMAG in this mapping's source category. They
            // are matched to eMAG characteristics through PlatformAlanTipi further down.
            var secenekler = DBLocal.SelectEslestirmeSecenek(Enums.PlatformTipi.Emag, "", eslestirme.CalderelKategoriID, true);
            List<TeknikDetayOzellik> teknikDetayOzellik = new List<TeknikDetayOzellik>();
            List<TeknikDetayDeger> teknikDetayDeger = new List<TeknikDetayDeger>();

            // The website version decides where technical-detail names and values come from. From
            // 8.11.359 on they are fetched per category from the service. Older versions use the
            // static lists. Both lists are used only in the TeknikOzellik branch of the
            // characteristic mapping.
            if (Extends.WebSiteVersiyon >= new Version(8, 11, 359))
            {
                teknikDetayOzellik = CalderelServis.SelectTeknikDetayOzellik(0, eslestirme.CalderelKategoriID, 0);
                teknikDetayDeger = CalderelServis.SelectTeknikDetayDeger(0, eslestirme.CalderelKategoriID);
            }
            else
            {
                teknikDetayOzellik = Statik.GetTeknikDetayOzellik();
                teknikDetayDeger = Statik.GetTeknikDetayDeger();
            }

            List<BLSonuc> blSonuclar = new List<BLSonuc>();

            var paraBirimleri = Statik.GetParaBirimleri(false);

            // Only entries whose trimmed length is exactly two survive. For example, "ro,en" gives
            // two codes, while an empty setting gives [""] and then nothing.
            var aktifDiller = _ayar.EmagAyar.Dil.Split(',').Where(d => d.Trim().Length == 2).ToList();
            // An empty result falls back to the default language, so the fetch loop below always
            // runs at least once.
            if (aktifDiller == null || aktifDiller.Count == 0)
            {
                aktifDiller.Add(Statik.DefaultDil);
            }

            // The key is the language code and the value is the product cards fetched in that
            // language. Each code must appear only once in the setting, because Dictionary.Add
            // throws on a repeated key.
            Dictionary<string, List<UrunKarti>> urunler = new Dictionary<string, List<UrunKarti>>();

            foreach (string dil in aktifDiller)
            {
                List<UrunKarti> urunListesi = new List<UrunKarti>();

                // The same filter is rebuilt for each language. Only Dil changes between
                // iterations, so the lists differ only by language.
                UrunFiltre filter = new UrunFiltre();
                filter.Aktif = 1;
                filter.Firsat = -1;
                filter.Indirimli = -1;
                filter.Vitrin = -1;
                filter.KategoriID = eslestirme.CalderelKategoriID;
                filter.MarkaID = Convert.ToInt32(filtreModel.MarkaID);
                // The date and stock bounds from the request are copied only when given, so unset
                // bounds leave the filter's own defaults in place.
                if (filtreModel.EklemeTarihBaslangic != null)
                {
                    filter.EklemeTarihiBaslangic = (DateTime)filtreModel.EklemeTarihBaslangic;
                }
                if (filtreModel.EklemeTarihBitis != null)
                {
                    filter.EklemeTarihiBitis = filtreModel.EklemeTarihBitis;
                }
                if (filtreModel.GuncellemeTarihBaslangic != null)
                {
                    filter.DuzenlemeTarihiBaslangic = filtreModel.GuncellemeTarihBaslangic;
                }
                if (filtreModel.GuncellemeTarihBitis != null)
                {
                    filter.DuzenlemeTarihiBitis = filtreModel.GuncellemeTarihBitis;
                }
                if (filtreModel.YayinTarihBaslangic != null)
                {
                    filter.YayinTarihiBaslangic = (DateTime)filtreModel.YayinTarihBaslangic;
                }
                if (filtreModel.YayinTarihBitis != null)
                {
                    filter.YayinTarihiBitis = filtreModel.YayinTarihBitis;
                }
                if (filtreModel.ToplamStokAdediBaslangic != null)
                {
                    filter.ToplamStokAdediBas = filtreModel.ToplamStokAdediBaslangic != null ? (double)filtreModel.ToplamStokAdediBaslangic : (double?)null;
                }
                if (filtreModel.ToplamStokAdediBitis != null)
                {
                    filter.ToplamStokAdediSon = filtreModel.ToplamStokAdediBitis != null ? (double)filtreModel.ToplamStokAdediBitis : (double?)null;
                }
                filter.StokKoduList = filtreModel.StokKoduList;

                // The setting picks which of the five marketplace flags the product query must
                // match. Values outside 1–5 set none of them.
                switch (_ayar.EmagAyar.MarketPlaceAktif)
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

                filter.Dil = dil;

                UrunSayfalama sayfalama = new UrunSayfalama();

                var _urunler = CalderelServis.SelectUrun(filter);

                urunListesi.AddRange(_urunler);
                // urunListesi is filled here too, but only the dictionary is read after the loop.
                urunler.Add(dil, _urunler);
            }

            LocalDbUrunGuncelle();

            // These are the local records of items already on eMAG. They are searched by UrunID to
            // decide whether a variation is new, and to reuse its eMAG id when it is not.
            var entegrasyonUrunleri = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel() { PlatformTipi = Enums.PlatformTipi.Emag });


            // Store stock is loaded only when stock is taken from a store. Otherwise this stays
            // null and is read only in the store branch of the stock step.
            var magazaStoklari = _ayar.EmagAyar.StoguMagazadanAktar ? Statik.MagazaStokListGetir(_ayar.EmagAyar.StokMagaza) : null;


            // This is the warranty value applied to every created product when it is not blank. It
            // is converted with Helper.ToInt.
            string varsayilanGarantiSuresi = DegiskenBul(Statik.DegiskenTipi.EmagVarsayilanGarantiSuresi, eslestirme);

            #region Ürünlerin IsCreate / IsUpdateini Belirleme


            List<UrunAktarimLogModel> todoList = new List<UrunAktarimLogModel>();

            // This is eMAG's VAT table. Each variation picks its vat_id from results: the first
            // entry with Health set by default, then the entry whose Value matches the variation's
            // rate.
            var emagProductVatList = GetVatCalderelCategories();

            // This is the eMAG category chosen in the mapping, with its characteristics. If the
            // lookup returns nothing, this is null and characteristic mapping and the mandatory
            // check are skipped for every variation.
            var emagProductCategory = GetCategories(new CategoryFilter() { id = Convert.ToInt64(eslestirme.OmniKategori) }).FirstOrDefault();

            // The default language's list is used when it was fetched; otherwise the first fetched
            // language is used. Its key also becomes source_language for every product.
            var enumerableUrunler = urunler.ContainsKey(Statik.DefaultDil) ? urunler.Where(p => p.Key == Statik.DefaultDil).FirstOrDefault() : urunler.FirstOrDefault();

            foreach (var urun in enumerableUrunler.Value)
            {
                #region Variables

                // The description is built from the product card according to the settings, and
                // then made to work when shown outside the store site.
                var urunAciklamasi = Statik.GetUrunAciklamasi(urun, _ayar, -1);

                #region Ürün Açıklama Değişken Düzeltme

                if (!String.IsNullOrEmpty(urunAciklamasi))
                {
                    // Relative image and TinyDocuments src paths are rewritten to absolute URLs on
                    // Statik.AlanAdi, because eMAG renders the description elsewhere. The
                    // site-folder forms, named after AlanAdi without its suffix, are handled
                    // first, followed by the plain /Uploads and /TinyDocuments forms. The first
                    // rule matches only when the path sits directly inside an img tag.
                    urunAciklamasi = urunAciklamasi.Replace("<img src=\"/Uploads/" + Statik.AlanAdi.Replace(".mycalderel.com", "") + "/Images/", "<img src =\"" + Statik.AlanAdi + "/Uploads/Images/");

                    urunAciklamasi = urunAciklamasi.Replace("src=\"/Uploads/Images/", "src =\"" + Statik.AlanAdi + "/Uploads/Images/");

                    urunAciklamasi = urunAciklamasi.Replace("src=\"/Uploads/" + Statik.AlanAdi.Replace(".mycalderel.com", "") + "/TinyDocuments/", "src=\"" + Statik.AlanAdi + "/Uploads/TinyDocuments/");

                    urunAciklamasi = urunAciklamasi.Replace("src=\"/Uploads/TinyDocuments/", "src=\"" + Statik.AlanAdi + "/Uploads/TinyDocuments/");

                    urunAciklamasi = urunAciklamasi.Replace("src=\"/TinyDocuments/", "src=\"" + Statik.AlanAdi + "/Uploads/TinyDocuments/");
                }

                #endregion

                // A product with no description sends its name as the description instead.
                if (String.IsNullOrEmpty(urunAciklamasi))
                {
                    urunAciklamasi = urun.UrunAdi;
                }

                // The name is stripped of HTML and cut to 250 characters. UrunAdiEslestir can
                // replace it with one of the custom fields (1–5) or OnYazi (6). An empty chosen
                // field keeps the product name. For example, a setting of 3 with an empty
                // OzelAlan3 still sends UrunAdi.
                string cropLetterUrunAdi = Statik.CropLetter(Statik.HtmlElementTemizle(urun.UrunAdi), 250);

                if (_ayar.UrunAdiEslestir == 6)
                {
                    if (!String.IsNullOrEmpty(urun.OnYazi))
                    {
                        string onYaziCropUrunAdi = Statik.CropLetter(Statik.HtmlElementTemizle(urun.OnYazi), 250);
                        cropLetterUrunAdi = String.IsNullOrEmpty(onYaziCropUrunAdi) ? cropLetterUrunAdi : onYaziCropUrunAdi;
                    }
                }
                if (_ayar.UrunAdiEslestir == 1)
                {
                    if (!String.IsNullOrEmpty(urun.OzelAlan1))
                    {
                        cropLetterUrunAdi = Statik.CropLetter(Statik.HtmlElementTemizle(urun.OzelAlan1), 250); ;
                    }
                }
                if (_ayar.UrunAdiEslestir == 2)
                {
                    if (!String.IsNullOrEmpty(urun.OzelAlan2))
                    {
                        cropLetterUrunAdi = Statik.CropLetter(Statik.HtmlElementTemizle(urun.OzelAlan2), 250); ;
                    }
                }
                if (_ayar.UrunAdiEslestir == 3)
                {
                    if (!String.IsNullOrEmpty(urun.OzelAlan3))
                    {
                        cropLetterUrunAdi = Statik.CropLetter(Statik.HtmlElementTemizle(urun.OzelAlan3), 250); ;
                    }
                }
                if (_ayar.UrunAdiEslestir == 4)
                {
                    if (!String.IsNullOrEmpty(urun.OzelAlan4))
                    {
                        cropLetterUrunAdi = Statik.CropLetter(Statik.HtmlElementTemizle(urun.OzelAlan4), 250); ;
                    }
                }
                if (_ayar.UrunAdiEslestir == 5)
                {
                    if (!String.IsNullOrEmpty(urun.OzelAlan5))
                    {
                        cropLetterUrunAdi = Statik.CropLetter(Statik.HtmlElementTemizle(urun.OzelAlan5), 250); ;
                    }
                }

                #endregion

                #region Varyasyonlar

                // Both collections are per product card. Batches never mix cards, and the
                // part-number lookup used for logging is rebuilt for each card.
                List<NewProductModel> productList = new List<NewProductModel>();

                Dictionary<string, Varyasyon> varyasyonMapping = new Dictionary<string, Varyasyon>();

                foreach (var varyasyon in urun.Varyasyonlar)
                {
                    if (campaignProducts.Count() > 0 && campaignProducts.Where(cp => cp.ExternalCampaignId == varyasyon.ID).Count() > 0)
                    {
                        new BLRaporlama().UrunStokFiyatAktarimLog(new UrunAktarimLogModel()
                        {
                            UrunID = varyasyon.ID,
                            UrunKartiID = varyasyon.UrunKartiID,
                            StokKod = varyasyon.StokKodu,
                            Barkod = varyasyon.Barkod,
                            ListeFiyat = 0,
                            IndirimliFiyat = 0,
                            StokAdet = 0,
                            AktarimTip = AktarimTip.StokFiyatAktarimi,
                            Platform = "Emag",
                            PlatformTip = Enums.PlatformTipi.Emag,
                            IslemTarih = DateTime.Now,
                            Mesaj = "Ürün Emagda Kampanyada Olduğu İçin Aktarılamadı",
                            Basarili = false
                        });
                        continue;
                    }

                    NewProductModel product = new NewProductModel();

                    // The local variation id is used by default. It is replaced by the stored eMAG
                    // id when the variation was sent before.
                    product.id = varyasyon.ID;

                    product.brand = urun.Marka;
                    // The part number comes from the field selected by the PartNumber setting
                    // index. It also keys varyasyonMapping, which links batch results back to
                    // variations.
                    product.part_number = GetValueByIndex(_ayar.EmagAyar.PartNumber, urun, varyasyon);
                    product.category_id = Convert.ToInt64(eslestirme.OmniKategori);
                    product.vendor_category_id = urun.AnaKategoriID;

                    // This match decides the path. A variation that has no record, or any
                    // variation when ProductUpdate is off, is built and sent. A variation that has
                    // a record while ProductUpdate is on falls through this block and produces
                    // neither a product nor a log entry.
                    var onlineProduct = entegrasyonUrunleri.FirstOrDefault(p => p.UrunID == varyasyon.ID);

                    if (onlineProduct == null || !_ayar.EmagAyar.ProductUpdate)
                    {
                        if (onlineProduct != null)
                        {
                            product.id = Helper.ToLong(onlineProduct.PlatformUniqId);
                        }

                        // The first healthy VAT entry is the default. It is then replaced when the
                        // variation's rate, divided by 100 and rounded to two places, equals an
                        // entry's Value exactly. For example, a rate of 19 is compared as 0.19.
                        if (emagProductVatList.results != null)
                        {
                            if (emagProductVatList.results.Any(p => p.Health))
                            {
                                product.vat_id = emagProductVatList.results.First(p => p.Health).vat_id;
                            }

                            if (varyasyon.KdvOrani > 0)
                            {
                                var vat = Math.Round(varyasyon.KdvOrani / 100, 2);

                                if (emagProductVatList.results.Any(p => p.Value == vat))
                                {
                                    product.vat_id = emagProductVatList.results.First(p => p.Value == vat).vat_id;
                                }
                            }
                        }

                        // A vat_id of zero means neither lookup found an entry, so the variation
                        // is logged as failed and skipped.
                        if (product.vat_id == 0)
                        {
                            UrunAktarimLogModel akt = new UrunAktarimLogModel() { UrunID = varyasyon.ID, UrunKartiID = urun.ID, StokKod = varyasyon.StokKodu, Barkod = varyasyon.Barkod, Basarili = false, HataMesaj = "Emag vat_id bulunamadı.", AktarimTip = AktarimTip.StokAktarimi, Platform = "Emag", PlatformTip = Enums.PlatformTipi.Emag, IslemTarih = DateTime.Now, EslestirmeAdi = eslestirme.Tanim, EslestirmeID = eslestirme.ID, SetID = buAktarimSetID, EksiStokAdet = _ayar.EmagAyar.EksiStokAdedi};
                            todoList.Add(akt);
                            continue;
                        }

                        product.url = Statik.AlanAdi + "/" + urun.UrunSayfaAdresi;
                        product.currency_type = "RON";
                        product.description = urunAciklamasi;
                        product.name = cropLetterUrunAdi;
                        // The list is always created with exactly one element taken from the field
                        // selected by the Ean setting, even when that field is empty.
                        product.ean = new List<string> { GetValueByIndex(_ayar.EmagAyar.Ean, urun, varyasyon) };
                        product.force_images_download = true;
                        product.images = new List<ImageModel>();

                        // The variation's own images replace the card images whenever it has at
                        // least one.
                        List<string> images = urun.Resimler;
                        if (varyasyon.Resimler.Count > 0)
                        {
                            images = varyasyon.Resimler;
                        }

                        if (images.Count > 0)
                        {
                            for (int i = 0; i < images.Count; i++)
                            {
                                ImageModel image = new ImageModel();
                                image.url = images[i];

                                // Display types are assigned by position. The first image gets 1,
                                // the second gets 2, and every later one gets 0.
                                if (i == 0)
                                {
                                    image.display_type = 1;
                                }
                                else if (i == 1)
                                {
                                    image.display_type = 2;
                                }
                                else
                                {
                                    image.display_type = 0;
                                }

                                product.images.Add(image);
                            }

                        }

                        // A product with no image at all is logged as failed and skipped before
                        // any characteristic work is done.
                        if (product.images.Count == 0)
                        {
                            UrunAktarimLogModel akt = new UrunAktarimLogModel() { UrunID = varyasyon.ID, UrunKartiID = urun.ID, StokKod = varyasyon.StokKodu, Barkod = varyasyon.Barkod, Basarili = false, HataMesaj = "Ürünün aktarılacağı kategoride resim özelliği zorunlu. Ürünün bir resmi bile bulunmamaktadır.", AktarimTip = AktarimTip.StokAktarimi, Platform = "Emag", PlatformTip = Enums.PlatformTipi.Emag, IslemTarih = DateTime.Now, EslestirmeAdi = eslestirme.Tanim, EslestirmeID = eslestirme.ID, SetID = buAktarimSetID, EksiStokAdet = _ayar.EmagAyar.EksiStokAdedi };
                            todoList.Add(akt);
                            continue;
                        }
                        if (product.ean.Count <= 0)
                        {
                            UrunAktarimLogModel akt = new UrunAktarimLogModel() { UrunID = varyasyon.ID, UrunKartiID = urun.ID, StokKod = varyasyon.StokKodu, Barkod = varyasyon.Barkod, Basarili = false, HataMesaj = "Ürünün aktarılacağı kategoride EAN özelliği zorunlu. Ürün üzerinde ReyonKodu boş.", AktarimTip = AktarimTip.StokAktarimi, Platform = "Emag", PlatformTip = Enums.PlatformTipi.Emag, IslemTarih = DateTime.Now, EslestirmeAdi = eslestirme.Tanim, EslestirmeID = eslestirme.ID, SetID = buAktarimSetID, EksiStokAdet = _ayar.EmagAyar.EksiStokAdedi };
                            todoList.Add(akt);
                            continue;
                        }
                        // Each eMAG characteristic of the category is filled at most once, through
                        // the mapping option whose PlatformAlanTipi equals the characteristic's
                        // platform type. Only the first such option is used.
                        product.characteristics = new List<ProductCharacteristicModel>();

                        if (emagProductCategory != null)
                        {
                            if (emagProductCategory.characteristics != null)
                            {
                                if (emagProductCategory.characteristics.Count > 0)
                                {
                                    List<string> notFoundCharacteristicIsRequired = new List<string>();

                                    foreach (var emagCharacteristic in emagProductCategory.characteristics)
                                    {
                                        var secenek = secenekler.Where(p => p.PlatformAlanTipi == (int)emagCharacteristic.GetPlatformType()).FirstOrDefault();

                                        if (secenek != null)
                                        {
                                            // For variation attributes, the first attribute whose
                                            // value is mapped supplies the characteristic.
                                            // DefaultDeger is used only when no attribute is mapped.
                                            if (secenek.CalderelAlanTipi == CalderelAlanTipleri.Ozellik)
                                            {
                                                foreach (var ozellik in varyasyon.Ozellikler)
                                                {
                                                    // Variation attributes are matched through their
                                                    // Deger1ID against the mapped CalderelID values, and
                                                    // the mapped OmniTanim is what eMAG receives.
                                                    var deger = secenek.DegerlerList.Where(p => p.CalderelID == ozellik.Deger1ID).FirstOrDefault();

                                                    if (deger != null)
                                                    {
                                                        if (!product.characteristics.Any(p => p.id == emagCharacteristic.id))
                                                        {
                                                            product.characteristics.Add(new ProductCharacteristicModel()
                                                            {
                                                                id = emagCharacteristic.id,
                                                                value = deger.OmniTanim
                                                            });
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (!String.IsNullOrEmpty(secenek.DefaultDeger) && !varyasyon.Ozellikler.Any(o => secenek.DegerlerList.Any(d => d.CalderelID == o.Deger1ID)))
                                                        {
                                                            if (!product.characteristics.Any(p => p.id == emagCharacteristic.id))
                                                            {
                                                                if (!product.characteristics.Any(p => p.id == emagCharacteristic.id))
                                                                {
                                                                    product.characteristics.Add(new ProductCharacteristicModel()
                                                                    {
                                                                        id = emagCharacteristic.id,
                                                                        value = secenek.DefaultDeger
                                                                    });
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else if (secenek.CalderelAlanTipi == CalderelAlanTipleri.TeknikOzellik)
                                            {
                                                // Technical details come from the product card, not
                                                // the variation, so every variation of a card gets
                                                // the same value here. Each detail must resolve to
                                                // both a known feature and a known value before its
                                                // value id is compared, as text, with the mapped
                                                // CalderelID.
                                                foreach (var ozellik in urun.TeknikDetaylar)
                                                {
                                                    var teknikOzellik = teknikDetayOzellik.Where(p => p.ID == ozellik.OzellikID).FirstOrDefault();
                                                    var teknikDeger = teknikDetayDeger.Where(p => p.ID == ozellik.DegerID).FirstOrDefault();

                                                    if (teknikOzellik != null && teknikDeger != null)
                                                    {
                                                        var deger = secenek.DegerlerList.Where(p => p.CalderelID.ToString() == teknikDeger.ID.ToString()).FirstOrDefault();

                                                        if (deger != null)
                                                        {
                                                            if (!product.characteristics.Any(p => p.id == emagCharacteristic.id))
                                                            {
                                                                product.characteristics.Add(new ProductCharacteristicModel()
                                                                {
                                                                    id = emagCharacteristic.id,
                                                                    value = deger.OmniTanim
                                                                });
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // The default is added only when no technical detail
                                                            // of the card resolves to a mapped value. This keeps
                                                            // a later mapped detail from being preceded by the
                                                            // default.
                                                            if (!String.IsNullOrEmpty(secenek.DefaultDeger) && !urun.TeknikDetaylar.Any(o => teknikDetayOzellik.Any(f => f.ID == o.OzellikID) && teknikDetayDeger.Where(t => t.ID == o.DegerID).Any(t => secenek.DegerlerList.Any(d => d.CalderelID.ToString() == t.ID.ToString()))))
                                                            {
                                                                if (!product.characteristics.Any(p => p.id == emagCharacteristic.id))
                                                                {
                                                                    product.characteristics.Add(new ProductCharacteristicModel()
                                                                    {
                                                                        id = emagCharacteristic.id,
                                                                        value = secenek.DefaultDeger
                                                                    });
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            else if (!String.IsNullOrEmpty(secenek.DefaultDeger) && secenek.DefaultDeger.ToLower().Contains("[urunalan"))
                                            {
                                                // A default of the form [urunalanN], with N from 1
                                                // to 5, takes the value of that custom field. Any
                                                // other text containing "[urunalan" leaves this
                                                // empty and adds nothing.
                                                string degerAlan = "";

                                                switch (secenek.DefaultDeger.ToLower())
                                                {
                                                    case "[urunalan1]":
                                                        degerAlan = urun.OzelAlan1;
                                                        break;
                                                    case "[urunalan2]":
                                                        degerAlan = urun.OzelAlan2;
                                                        break;
                                                    case "[urunalan3]":
                                                        degerAlan = urun.OzelAlan3;
                                                        break;
                                                    case "[urunalan4]":
                                                        degerAlan = urun.OzelAlan4;
                                                        break;
                                                    case "[urunalan5]":
                                                        degerAlan = urun.OzelAlan5;
                                                        break;
                                                }

                                                if (!String.IsNullOrEmpty(degerAlan))
                                                {
                                                    // The field value must equal one of the
                                                    // characteristic's allowed values, ignoring case and
                                                    // surrounding spaces. The allowed value is sent in
                                                    // eMAG's own spelling, and a value that matches
                                                    // nothing is dropped.
                                                    string tempValue = emagCharacteristic.values.Where(d => d.Trim().ToLower() == degerAlan.Trim().ToLower()).FirstOrDefault();

                                                    if (tempValue != null)
                                                    {
                                                        if (!product.characteristics.Any(p => p.id == emagCharacteristic.id))
                                                        {
                                                            product.characteristics.Add(new ProductCharacteristicModel()
                                                            {
                                                                id = emagCharacteristic.id,
                                                                value = tempValue
                                                            });
                                                        }
                                                    }
                                                }
                                            }
                                            else if (!String.IsNullOrEmpty(secenek.DefaultDeger))
                                            {
                                                // For any other field type, a non-empty default is
                                                // sent as plain text.
                                                product.characteristics.Add(new ProductCharacteristicModel()
                                                {
                                                    id = emagCharacteristic.id,
                                                    value = secenek.DefaultDeger
                                                });
                                            }
                                        }
                                    }

                                    // After mapping, every mandatory characteristic still missing
                                    // adds its name to the failure list. Any missing name fails
                                    // the variation, with the names joined by commas and
                                    // de-duplicated.
                                    var characteristicIsRequired = emagProductCategory.characteristics.Where(p => p.is_mandatory).ToList();

                                    if (characteristicIsRequired != null)
                                    {
                                        if (characteristicIsRequired.Count > 0)
                                        {
                                            foreach (var emagCharacteristicIsRequired in characteristicIsRequired)
                                            {
                                                if (!product.characteristics.Any(p => p.id == emagCharacteristicIsRequired.id))
                                                {
                                                    notFoundCharacteristicIsRequired.Add(emagCharacteristicIsRequired.name);
                                                }
                                            }
                                        }
                                    }

                                    if (notFoundCharacteristicIsRequired.Count > 0)
                                    {
                                        UrunAktarimLogModel akt = new UrunAktarimLogModel() { UrunID = varyasyon.ID, UrunKartiID = urun.ID, StokKod = varyasyon.StokKodu, Barkod = varyasyon.Barkod, Basarili = false, HataMesaj = String.Join(",", notFoundCharacteristicIsRequired.Distinct()) + ", Bu Özelliklerin Eşleştirmesi Zorunludur. Özellikler Emagde Zorunlu Olarak Belirlenmiştir.", AktarimTip = AktarimTip.StokFiyatAktarimi, Platform = "Emag", PlatformTip = Enums.PlatformTipi.Emag, IslemTarih = DateTime.Now, EslestirmeAdi = eslestirme.Tanim, EslestirmeID = eslestirme.ID, SetID = buAktarimSetID };
                                        todoList.Add(akt);
                                        continue;
                                    }
                                }
                            }
                        }

                        double listeFiyat = 0, indirimliFiyat = 0;

                        // A true result from GetPrice stops the variation, which is logged with
                        // the zero-price message. On false, both prices have been filled through
                        // the ref arguments.
                        if (GetPrice(varyasyon, paraBirimleri, _ayar.EmagAyar.SatisFiyatTuru, _ayar.EmagAyar.IndirimliFiyatTur, ref listeFiyat, ref indirimliFiyat))
                        {
                            UrunAktarimLogModel akt = new UrunAktarimLogModel() { UrunID = varyasyon.ID, UrunKartiID = urun.ID, StokKod = varyasyon.StokKodu, Barkod = varyasyon.Barkod, Basarili = false, HataMesaj = "Ürünün fiyatı sıfır olduğu için aktarılamadı", AktarimTip = AktarimTip.StokFiyatAktarimi, Platform = "Emag", PlatformTip = Enums.PlatformTipi.Emag, IslemTarih = DateTime.Now, EslestirmeAdi = eslestirme.Tanim, EslestirmeID = eslestirme.ID, SetID = buAktarimSetID  };
                            todoList.Add(akt);
                            continue;
                        }

                        product.recommended_price = listeFiyat;
                        product.sale_price = indirimliFiyat;
                        product.weight = varyasyon.UrunAgirligi;

                        //stok
                        var stok = 0;
                        if (!_ayar.EmagAyar.StoguMagazadanAktar)
                        {
                            // Without store transfer, stock comes from the variation through the
                            // marketplace group and negative-stock settings.
                            stok = Convert.ToInt32(Helper.StokAdediBul(varyasyon, _ayar.EmagAyar.EksiStokAdediMarketPlaceGrupdanAktar, _ayar.EmagAyar.MarketPlaceAktif, _ayar.EmagAyar.EksiStokAdedi));
                        }
                        else
                        {
                            try
                            {
                                // Store stock is the matching store row's quantity minus
                                // EksiStokAdedi, floored at zero. For example, 5 in store with a
                                // reserve of 2 sends 3, while 1 in store sends 0.
                                stok = Convert.ToInt32((magazaStoklari?.Where(p => p.UrunKartiID == varyasyon.UrunKartiID && p.UrunID == varyasyon.ID).FirstOrDefault()).StokAdedi - _ayar.EmagAyar.EksiStokAdedi);
                                if (stok <= 0)
                                {
                                    stok = 0;
                                }
                            }
                            catch
                            {
                                // Any exception while reading or converting the store stock logs a
                                // failure naming the variation id and skips the variation.
                                UrunAktarimLogModel akt = new UrunAktarimLogModel() { UrunID = varyasyon.ID, UrunKartiID = urun.ID, StokKod = varyasyon.StokKodu, Barkod = varyasyon.Barkod, Basarili = false, HataMesaj = "Ürünlerinizin mağazaları senkronize edilemedi Ürünün mağaza stoğu aktarılamadı istenirse aktarım butonuna " + varyasyon.ID + " numarasıyla mağaza aktarımı yapınız.", AktarimTip = AktarimTip.StokAktarimi, Platform = "Emag", PlatformTip = Enums.PlatformTipi.Emag, IslemTarih = DateTime.Now, EslestirmeAdi = eslestirme.Tanim, EslestirmeID = eslestirme.ID, SetID = buAktarimSetID, EksiStokAdet = _ayar.EmagAyar.EksiStokAdedi};
                                todoList.Add(akt);
                                continue;
                            }
                        }

                        // All stock is reported against warehouse id 1.
                        product.stock = new List<ProductStock>() { new ProductStock { value = stok, warehouse_id = 1 } };

                        product.status = 1;

                        if (!String.IsNullOrWhiteSpace(varsayilanGarantiSuresi))
                        {
                            product.warranty = Helper.ToInt(varsayilanGarantiSuresi);
                        }


                        // Only the first variation with a given part number is kept. Later
                        // variations sharing it are logged under that first variation's id after
                        // sending.
                        if (!varyasyonMapping.ContainsKey(product.part_number))
                        {
                            varyasyonMapping.Add(product.part_number, varyasyon);
                        }

                        // The allowed sale range is pinned to the sale price. For example, 49.90
                        // gives a minimum of 49.90 and a maximum of 49.91.
                        product.min_sale_price = indirimliFiyat;
                        product.max_sale_price = indirimliFiyat + 0.01;
                        // The key of the language list in use is repeated in upper case. For
                        // example, "ro" becomes "ro-RO".
                        product.source_language = enumerableUrunler.Key + "-" + enumerableUrunler.Key.ToUpper();

                        productList.Add(product);
                    }
                }
                #endregion

                if (productList.Count > 0)
                {
                    //bölünen parçanın toplam sayısı
                    int urunSayisi = productList.Count;

                    //yüzdelik işlem için gereken değer
                    double sayi = 0;
                    // Each sent product adds 100 / count to sayi, so after the last batch sayi
                    // totals about 100.
                    double kalinanYer = 100f / urunSayisi;

                    int kacarTane = 100;
                    int gondermeSayisi = kacarTane;

                    //toplam atılacak istek sayısı
                    int siklik = urunSayisi / gondermeSayisi;
                    if (urunSayisi % gondermeSayisi != 0)
                    {
                        siklik++;
                    }

                    int endIndex = 0; //limit olayı
                    int tempIndex = 0; //apiye gönderilen son kısım

                    for (int j = 0; j < siklik; j++)
                    {
                        // Only the last batch can be short. With 250 products, endIndex is 200
                        // before the third batch, so it sends 50.
                        if (urunSayisi - endIndex < gondermeSayisi)
                        {
                            gondermeSayisi = urunSayisi - endIndex;
                        }

                        List<NewProductModel> gonderilecekUrunler = new List<NewProductModel>();

                        for (int i = 0; i < gondermeSayisi; i++)
                        {
                            // The index of item i in batch j is j * 100 + i, which works because
                            // every earlier batch is full. endIndex counts how many products have
                            // been taken so far.
                            tempIndex = (j * kacarTane) + i;
                            endIndex++;

                            sayi += kalinanYer;

                            gonderilecekUrunler.Add(productList[tempIndex]);
                        }

                        // One request is sent per batch. Its single success flag and message list
                        // apply to every product in the batch.
                        EmagResultModel<object> results = NewProductCalderel(gonderilecekUrunler);

                        foreach (var product in gonderilecekUrunler)
                        {
                            // Each product is looked up by part number to log against its
                            // variation's id, stock code and barcode, with the card id taken from
                            // the outer loop.
                            var rootVaryasyon = varyasyonMapping[product.part_number];
                            UrunAktarimLogModel akt = new UrunAktarimLogModel() { UrunID = rootVaryasyon.ID, UrunKartiID = urun.ID, StokKod = rootVaryasyon.StokKodu, Barkod = rootVaryasyon.Barkod, Basarili = results.isError == false ? true : false, HataMesaj = results.messages != null ? string.Join(",", results.messages) : "", AktarimTip = AktarimTip.StokAktarimi, Platform = "Emag", PlatformTip = Enums.PlatformTipi.Emag, IslemTarih = DateTime.Now, EslestirmeAdi = eslestirme.Tanim, EslestirmeID = eslestirme.ID, SetID = buAktarimSetID, EksiStokAdet = _ayar.EmagAyar.EksiStokAdedi };
                            todoList.Add(akt);
                        }

                    }
                }
            }

            #endregion

            // All collected entries, failures and batch results alike, are written to the report
            // log in one call.
            new BLRaporlama().UrunStokFiyatAktarimLog(todoList);

            if (todoList.Count > 0)
            {
                // The status stays 0 when nothing succeeded and also when successes and failures
                // are mixed. It becomes 1 only when every entry succeeded. An empty list leaves
                // the mapping's status untouched.
                sbyte son = 0;

                //eğer başarılı veya başarısız sayısı eşit çıkarsa o zaman hepsi başarılı veya hepsi başarısız demek

                if (todoList.Count(p => p.Basarili) == 0 && todoList.Count > 0)
                {
                    son = 0;
                }
                else if (todoList.Count(p => p.Basarili == false) == 0 && todoList.Count > 0)
                {
                    son = 1;
                }

                DBIslemleri.SetEslestirmeAktarimDurum(son, eslestirme.ID);
            }

            // Campaign skips and variations already on eMAG while ProductUpdate is on are absent
            // from this list.
            return todoList;
        }
    }
}
