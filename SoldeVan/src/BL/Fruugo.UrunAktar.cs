/*
 * Selects active product cards that match the integration's category and brand and the filter's
 * date, stock and stock-code limits. It turns each eligible card into a Fruugo product with one
 * sku per usable variant, posts the products in batches of 50 and returns the collected log rows.
 * Cards with a null variant or a campaign entry are skipped with a log row, and variants without a
 * description or images are logged as failures and left out of the request. Each sku that is sent
 * gets a pending row, which is later marked by matching its rebuilt sku ID against the response
 * for its batch.
 */
using MarketPlace.Model;
using MarketPlace.Model.CampaignModels;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SoldeVan.BL
{
    public partial class Fruugo : BLUrunAktarim
    {
        #region Ürün Aktar

        /// <summary>
        /// Returns every failure row written during building plus one row per sent sku. Rows for
        /// campaign-skipped cards are logged but neither returned nor counted in the final status.
        /// </summary>
        public List<UrunAktarimLogModel> UrunAktar(BLEslestirme entegrasyonAyar, EslestirmeFiltreModel filtreModel)
        {
            // The campaign product list is loaded once and checked per card, so cards in an active
            // campaign are never sent.
            List<CampaignProductRequestModel> tumCampaignList = Helper.GetCampaignProducts();
            List<UrunAktarimLogModel> UrunLogContextList = new List<UrunAktarimLogModel>();
            // The log service sends single rows immediately through SendUrunLoguAdd and, at the
            // end, the whole list through SendUrunLoguList.
            UrunLogServis statik = new UrunLogServis();
            // Currency definitions are loaded once here and searched for each variant's currency
            // further down.
            List<MarketPlace.Calderel.Urun.ParaBirimi> ParaBirimleri = Statik.GetParaBirimleri();
            // Only active cards are requested. The category comes from the integration setting and
            // the brand from the filter model.
            UrunFiltre urunFiltre = new UrunFiltre
            {
                Aktif = 1,
                Firsat = -1,
                Indirimli = -1,
                Vitrin = -1,
                KategoriID = entegrasyonAyar.CalderelKategoriID,
                MarkaID = Convert.ToInt32(filtreModel.MarkaID),
            };
            // Each optional date or stock bound is copied only when the filter gives a value, so
            // unset bounds leave the query open on that side.
            if (filtreModel.EklemeTarihBaslangic != null)
                urunFiltre.EklemeTarihiBaslangic = (DateTime)filtreModel.EklemeTarihBaslangic;

            if (filtreModel.EklemeTarihBitis != null)
                urunFiltre.EklemeTarihiBitis = filtreModel.EklemeTarihBitis;
            if (filtreModel.GuncellemeTarihBaslangic != null)
                urunFiltre.DuzenlemeTarihiBaslangic = filtreModel.GuncellemeTarihBaslangic;
            if (filtreModel.GuncellemeTarihBitis != null)
                urunFiltre.DuzenlemeTarihiBitis = filtreModel.GuncellemeTarihBitis;
            if (filtreModel.ToplamStokAdediBaslangic != null)
                urunFiltre.ToplamStokAdediBas = filtreModel.ToplamStokAdediBaslangic == null ? default(double?) : (double)filtreModel.ToplamStokAdediBaslangic;
            if (filtreModel.ToplamStokAdediBitis != null)
                urunFiltre.ToplamStokAdediSon = filtreModel.ToplamStokAdediBitis == null ? default(double?) : (double)filtreModel.ToplamStokAdediBitis;
            if (filtreModel.YayinTarihBaslangic != null)
                urunFiltre.YayinTarihiBaslangic = (DateTime)filtreModel.YayinTarihBaslangic;
            if (filtreModel.YayinTarihBitis != null)
                urunFiltre.YayinTarihiBitis = filtreModel.YayinTarihBitis;
            urunFiltre.StokKoduList = filtreModel.StokKoduList;

            // The FRMarketPlaceAktif setting picks which one of the five marketplace-active flags
            // the product query filters on. Any value outside 1 to 5 sets none of them.
            switch (AyarlarTablosuCEK.FRMarketPlaceAktif)
            {
                case 1:
                    urunFiltre.MarketPlaceAktif = true;
                    break;

                case 2:
                    urunFiltre.MarketPlaceAktif2 = true;
                    break;

                case 3:
                    urunFiltre.MarketPlaceAktif3 = true;
                    break;

                case 4:
                    urunFiltre.MarketPlaceAktif4 = true;
                    break;

                case 5:
                    urunFiltre.MarketPlaceAktif5 = true;
                    break;
            }

            // This is the only product query. Everything below works on this list of cards and
            // their variants.
            var urunler = CalderelServis.SelectUrun(urunFiltre);
            var contextResponseList = new List<UrunAktarimLogModel>();
            // Existing Fruugo platform records decide whether a card counts as new or as an update
            // in the log rows.
            var platform = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel() { PlatformTipi = EntegrasyonTipi.Fruugo });
            // With no matching cards the method returns an empty list and leaves the integration's
            // transfer status untouched.
            if (urunler.Count > 0)
            {
                FruugoProducts products = new FruugoProducts();
                products.products = new List<FruugoProducts.Products>();
                // These two setting values are read once per run. The first is parsed as the lead
                // time and the second is used as the GTIN code type of every sku.
                var leadTimeDeger = DegiskenBul("EAN", entegrasyonAyar);
                var codeType = DegiskenBul("GTIN", entegrasyonAyar);
                foreach (UrunKarti urun in urunler)
                {
                    // A null variant rejects the whole card. The log row takes the first
                    // variant's ID when that entry is not null.
                    if (urun.Varyasyonlar.Any(u => u == default))
                    {
                        UrunAktarimLogModel varyasyonLogContext = new UrunAktarimLogModel
                        {
                            UrunID = urun.Varyasyonlar[0] != null ? urun.Varyasyonlar[0].ID : default,
                            UrunKartiID = urun.ID,
                            StokKod = "",
                            Barkod = "",
                            Basarili = false,
                            HataMesaj = "Ürün varyasyon bilgileri eksik.",
                            AktarimTip = AktarimTip.Yeni,
                            Platform = "Fruugo",
                            PlatformTip = EntegrasyonTipi.Fruugo,
                            IslemTarih = DateTime.Now,
                            EslestirmeAdi = entegrasyonAyar.Tanim,
                            EslestirmeID = entegrasyonAyar.ID
                        };
                        statik.SendUrunLoguAdd(varyasyonLogContext);
                        UrunLogContextList.Add(varyasyonLogContext);
                        continue;
                    }

                    // A card whose ID appears in the campaign list gets a log row and is skipped
                    // entirely. That row is sent but not added to the returned list.
                    if (tumCampaignList.Count() > 0)
                    {
                        if (tumCampaignList.Where(x => x.ProductId == urun.ID).Count() > 0)
                        {
                            statik.SendUrunLoguAdd(new UrunAktarimLogModel
                            {
                                UrunID = urun.Varyasyonlar.FirstOrDefault().ID,
                                UrunKartiID = urun.ID,
                                StokKod = urun.Varyasyonlar.FirstOrDefault().StokKodu,
                                Barkod = urun.Varyasyonlar.FirstOrDefault().Barkod,
                                ListeFiyat = 0,
                                IndirimliFiyat = 0,
                                StokAdet = 0,
                                AktarimTip = AktarimTip.Yeni,
                                Platform = "Fruugo",
                                PlatformTip = EntegrasyonTipi.Fruugo,
                                IslemTarih = DateTime.Now,
                                Mesaj = "Kampanyadaki ürünler ay bitimine kadar gönderilmez.",
                                Basarili = false
                            });
                            continue;
                        }
                    }
                    // A card found among the platform records is marked as an update (Guncelleme);
                    // otherwise its rows are logged as new (Yeni).
                    bool yeniUrun = true;
                    if (platform.Where(x => x.UrunKartiID == urun.ID).FirstOrDefault() != null)
                    {
                        yeniUrun = false;
                    }
                    // A product item is added to the request even if every variant is rejected
                    // below. In that case it goes out with an empty sku list.
                    FruugoProducts.Products productItem = new FruugoProducts.Products();
                    productItem.skus = new List<FruugoProducts.Sku>();
                    productItem.product = new FruugoProducts.Product();
                    // The card ID becomes the Fruugo product ID, so all variants of one card share
                    // one product.
                    productItem.product.productId = $"{urun.ID}";
                    productItem.product.category = entegrasyonAyar.OmniKategoriTanim;
                    productItem.product.manufacturer = urun.Marka;
                    productItem.product.brand = urun.Marka;
                    //VARYASYONLAR
                    foreach (var varyasyon in urun.Varyasyonlar)
                    {
                        var sku = new FruugoProducts.Sku();
                        sku.details = new FruugoProducts.Details();
                        sku.details.skuDescriptions = new List<FruugoProducts.SkuDescription>();
                        sku.details.media = new List<FruugoProducts.Media>();
                        sku.pricingInfo = new List<FruugoProducts.PricingInfo>();
                        // The Desi value is truncated to an int to fill packageWeight.
                        sku.packageWeight = (int)varyasyon.Desi;
                        var skuId = "";
                        // A setting value of 6 uses the variant's trimmed stock code as the sku
                        // ID. Values 0 and anything else use the variant ID.
                        switch (AyarlarTablosuCEK.FRUrunKodunuBuradanAktar)
                        {
                            case 0:
                                skuId = varyasyon.ID.ToString();
                                break;

                            case 6:
                                skuId = varyasyon.StokKodu.Trim();
                                break;

                            default:
                                skuId = varyasyon.ID.ToString();
                                break;
                        }
                        // The sku ID sent to the marketplace is the character-replaced form.
                        // Response matching below rebuilds the same form from each log row.
                        sku.skuId = Statik.ReplaceTrChar(skuId);
                        // Each sku carries a single GTIN built from the variant barcode.
                        sku.gtins = new List<FruugoProducts.Gtin>() { new FruugoProducts.Gtin() { code = varyasyon.Barkod, codeType = codeType } };

                        FruugoProducts.SkuDescription skuDescription = new FruugoProducts.SkuDescription();
                        skuDescription.attributes = new List<FruugoProducts.Attribute>();
                        // The title is read through Statik.GetUrunAdi with FR and 50000. The same
                        // text also serves as the description of every image.
                        var productName = Statik.GetUrunAdi(urun, FR, 50000);
                        skuDescription.title = productName;
                        skuDescription.language = "en";

                        //ACIKLAMA
                        var productDescription = Statik.GetUrunAciklamasi(urun, FR);

                        // The replacements drop paragraph and span wrappers around Statik.AlanAdi
                        // and fill an empty #ALAN:: marker with it. A card without a description
                        // falls back to its product name.
                        if (!string.IsNullOrEmpty(productDescription))
                        {
                            productDescription = productDescription.Replace("<p><span>" + Statik.AlanAdi.Replace("#", "") + "</p>", "</p>");
                            productDescription = productDescription.Replace("<p data-sk>" + Statik.AlanAdi + "</p>", "</p>");
                            productDescription = productDescription.Replace("<span>" + Statik.AlanAdi.Replace("#", "") + "</p>", "</p>");
                            productDescription = productDescription.Replace("<p>" + Statik.AlanAdi + "</p>", "</p>");
                            productDescription = productDescription.Replace("#ALAN::#####", string.Format("#ALAN::{0}#####", Statik.AlanAdi));
                        }
                        else
                        {
                            productDescription = urun.UrunAdi;
                        }

                        // Remaining HTML is stripped and line breaks become spaces. If the result
                        // is empty, the check further down rejects the variant.
                        productDescription = Statik.HtmlElementTemizle(productDescription).Trim().Replace("\r\n", " ").Replace("\r\n", " ").Replace("<u>", "").Replace("<u>", "").Replace("<b>", "").Replace("<strong>", "").Replace("<br/>", "");
                        int leadtime = 10;
                        // TryParse always writes its out value, so an unparsable setting leaves
                        // leadtime at 0, not 10.
                        bool parsed = Int32.TryParse(leadTimeDeger, out leadtime);

                        // The stock quantity comes from the helper using the marketplace group and
                        // negative-stock settings. Convert.ToInt32 rounds a fractional result to
                        // the nearest integer.
                        int stockQuantity = Convert.ToInt32(Helper.StokAdediBul(varyasyon, AyarlarTablosuCEK.FREksiStokAdediMarketPlaceGrupdanAktar, AyarlarTablosuCEK.FRMarketPlaceAktif, AyarlarTablosuCEK.FREksiStokAdedi));
                        // A stock of exactly 0 is reported as OUT_OF_STOCK with lead time 0. Any
                        // other quantity is reported IN_STOCK with the parsed lead time.
                        sku.supplyInfo = new FruugoProducts.SupplyInfo()
                        {
                            stockStatus = stockQuantity == 0 ? "OUT_OF_STOCK" : "IN_STOCK",
                            stockQuantity = stockQuantity,
                            leadTime = stockQuantity == 0 ? 0 : leadtime
                        };

                        //Para Birimi
                        MarketPlace.Calderel.Urun.ParaBirimi pb = null;
                        // The currency match is case-insensitive and takes the first definition
                        // whose Tanim contains the variant's currency text. For example, a variant
                        // currency of "eur" matches a Tanim of "EUR". With no text or no match, a
                        // EUR entry with rate 1 is used.
                        if (!string.IsNullOrEmpty(varyasyon.ParaBirimi))
                        {
                            pb = ParaBirimleri.FirstOrDefault(x => x.Tanim.ToLower().Contains(varyasyon.ParaBirimi.ToLower()));
                        }
                        if (pb == null)
                        {
                            pb = new MarketPlace.Calderel.Urun.ParaBirimi { Tanim = "EUR", Kur = 1 };
                        }
                        //KOMİSYON HESAPLAMA
                        double geciciIndirimli = 0;
                        double geciciFiyat = 0;
                        double kdv = 0;
                        // The helper fills tipi and kdv by reference from the variant or the FR
                        // commission settings. The -1 start value remains only if the helper
                        // leaves it unset.
                        KomisyonTip tipi = (KomisyonTip)(-1);
                        Helper.KomisyonTipDegerBul(varyasyon, AyarlarTablosuCEK.FRKomisyonMarketPlaceGrupdanAktar, AyarlarTablosuCEK.FRMarketPlaceAktif, AyarlarTablosuCEK.FRKomisyonTipi, AyarlarTablosuCEK.FRKomisyonDegeri.ToDouble(),
                             ref tipi,
                             ref kdv);

                        // With KomisyonHesaplaTLSonrasi set, both prices go through the rate-aware
                        // calculation using pb.Kur. Otherwise the commission is applied to the raw
                        // price types.
                        if (FR.KomisyonHesaplaTLSonrasi)
                        {
                            geciciIndirimli = Extends.KomisyonHesaplaTLSonrasi(pb.Kur, FiyatTuruHesapla(varyasyon, AyarlarTablosuCEK.FRIndirimliFiyat), tipi, kdv);
                            geciciFiyat = Extends.KomisyonHesaplaTLSonrasi(pb.Kur, FiyatTuruHesapla(varyasyon, AyarlarTablosuCEK.FRFiyatTuru), tipi, kdv);
                        }
                        else
                        {
                            geciciIndirimli = Extends.KomisyonHesapla(FiyatTuruHesapla(varyasyon, AyarlarTablosuCEK.FRIndirimliFiyat), tipi, kdv);
                            geciciFiyat = Extends.KomisyonHesapla(FiyatTuruHesapla(varyasyon, AyarlarTablosuCEK.FRFiyatTuru), tipi, kdv);
                        }

                        // Both prices are rounded to two decimals before they are logged or sent;
                        // for example, 12.3456 becomes 12.35.
                        geciciIndirimli = Math.Round(geciciIndirimli, 2);
                        geciciFiyat = Math.Round(geciciFiyat, 2);

                        // A zero discounted price falls back to the list price, so the discount
                        // field never sends 0 when a list price exists.
                        if (geciciIndirimli == 0)
                        {
                            geciciIndirimli = geciciFiyat;
                            geciciFiyat = geciciIndirimli;
                        }

                        // An empty description is logged as a failure for this variant only. The
                        // sku is not added to the product, but the card's other variants still
                        // continue.
                        if (string.IsNullOrEmpty(productDescription))
                        {
                            UrunAktarimLogModel urunLogContext = new UrunAktarimLogModel
                            {
                                UrunID = varyasyon.ID,
                                UrunKartiID = urun.ID,
                                StokKod = varyasyon.StokKodu,
                                Barkod = varyasyon.Barkod,
                                Basarili = false,
                                HataMesaj = "Ürün Açıklaması Boş Olamaz.",
                                AktarimTip = yeniUrun ? AktarimTip.Yeni : AktarimTip.Guncelleme,
                                Platform = "Fruugo",
                                PlatformTip = EntegrasyonTipi.Fruugo,
                                IslemTarih = DateTime.Now,
                                EslestirmeAdi = entegrasyonAyar.Tanim,
                                EslestirmeID = entegrasyonAyar.ID,
                                ListeFiyat = geciciFiyat,
                                IndirimliFiyat = geciciIndirimli,
                                StokAdet = stockQuantity
                            };
                            statik.SendUrunLoguAdd(urunLogContext);
                            UrunLogContextList.Add(urunLogContext);
                        }
                        else
                        {
                            skuDescription.text = productDescription;

                            // Every variant attribute is sent as a name/value pair taken from
                            // Tanim and Deger.
                            foreach (VaryasyonOzellik variantAttribute in varyasyon.Ozellikler)
                            {
                                FruugoProducts.Attribute productAttribute = new FruugoProducts.Attribute();
                                productAttribute.name = variantAttribute.Tanim;
                                productAttribute.value = variantAttribute.Deger;
                                skuDescription.attributes.Add(productAttribute);
                            }
                            sku.details.skuDescriptions.Add(skuDescription);

                            var pricingInfo = new FruugoProducts.PricingInfo();
                            // The VAT rate is truncated to an int, and both prices below are sent
                            // as VAT-exclusive.
                            pricingInfo.vatRate = (int)varyasyon.KdvOrani;
                            // An empty currency code or any casing of "eur" is sent as "EUR". The
                            // fallback currency built above has no DovizKodu, so it is always sent
                            // as EUR.
                            pricingInfo.currency = string.IsNullOrEmpty(pb.DovizKodu) || pb.DovizKodu.ToLower() == "eur" ? "EUR" : pb.DovizKodu;
                            // Every sku is priced for the same fixed list of six countries.
                            pricingInfo.country = new List<string>() { "DE", "FR", "ES", "IT", "NL", "BE" };
                            pricingInfo.normalPrice = new FruugoProducts.NormalPrice() { price = geciciFiyat, vatInclusive = false };
                            pricingInfo.discountPrice = new FruugoProducts.DiscountPrice() { vatInclusive = false, price = geciciIndirimli };

                            sku.pricingInfo.Add(pricingInfo);
                            List<FruugoProducts.Media> media = new List<FruugoProducts.Media>();
                            // Up to five variant images are used. When the variant has none, up to
                            // five card images are used, and a variant with neither is logged as
                            // failed and skipped.
                            if (varyasyon.Resimler != null && varyasyon.Resimler.Count > 0)
                            {
                                foreach (var resim in varyasyon.Resimler.Take(5))
                                {
                                    FruugoProducts.Media imageItem = new FruugoProducts.Media();
                                    imageItem.type = "IMAGE";
                                    imageItem.url = resim;
                                    imageItem.description = productName;
                                    media.Add(imageItem);
                                }
                            }
                            else if (urun.Resimler != null && urun.Resimler.Count > 0)
                            {
                                foreach (var resim in urun.Resimler.Take(5))
                                {
                                    FruugoProducts.Media imageItem = new FruugoProducts.Media();
                                    imageItem.type = "IMAGE";
                                    imageItem.url = resim;
                                    imageItem.description = productName;
                                    media.Add(imageItem);
                                }
                            }
                            else
                            {
                                UrunAktarimLogModel urunLogContext = new UrunAktarimLogModel
                                {
                                    UrunID = varyasyon.ID,
                                    UrunKartiID = urun.ID,
                                    StokKod = varyasyon.StokKodu,
                                    Barkod = varyasyon.Barkod,
                                    Basarili = false,
                                    HataMesaj = "Görseller boş olamaz.Lütfen görsellerinizi kontrol ediniz.",
                                    AktarimTip = yeniUrun ? AktarimTip.Yeni : AktarimTip.Guncelleme,
                                    Platform = "Fruugo",
                                    PlatformTip = EntegrasyonTipi.Fruugo,
                                    IslemTarih = DateTime.Now,
                                    EslestirmeAdi = entegrasyonAyar.Tanim,
                                    EslestirmeID = entegrasyonAyar.ID,
                                    ListeFiyat = geciciFiyat,
                                    IndirimliFiyat = geciciIndirimli,
                                    StokAdet = stockQuantity
                                };
                                statik.SendUrunLoguAdd(urunLogContext);
                                UrunLogContextList.Add(urunLogContext);
                                // This continue leaves the sku out of the product and adds no
                                // pending row for it, so the response step never sees it.
                                continue;
                            }

                            // The pending row has no success flag or message set here. The
                            // response handling for its batch fills these in by matching the sku
                            // ID.
                            UrunAktarimLogModel urunLogContextItem = new UrunAktarimLogModel
                            {
                                UrunID = varyasyon.ID,
                                UrunKartiID = urun.ID,
                                StokKod = varyasyon.StokKodu,
                                Barkod = varyasyon.Barkod,
                                AktarimTip = yeniUrun ? AktarimTip.Yeni : AktarimTip.Guncelleme,
                                Platform = "Fruugo",
                                PlatformTip = EntegrasyonTipi.Fruugo,
                                IslemTarih = DateTime.Now,
                                EslestirmeAdi = entegrasyonAyar.Tanim,
                                EslestirmeID = entegrasyonAyar.ID,
                                ListeFiyat = geciciFiyat,
                                IndirimliFiyat = geciciIndirimli,
                                StokAdet = stockQuantity
                            };
                            contextResponseList.Add(urunLogContextItem);

                            sku.details.media = media;
                            productItem.skus.Add(sku);
                        }
                    }
                    products.products.Add(productItem);
                }

                if (products.products.Count > 0)
                {
                    List<FruugoProducts.Products> productData = products.products;

                    // The products are split into pages of at most 50. For example, 120 products
                    // give 120 / 50 = 2 plus 1 for the remainder, so 3 pages of 50, 50 and 20.
                    int itemsCount = productData.Count;//Satır sayısı
                    int size = 50;//Gönderim limiti
                    int globalCount = size;
                    int totalPages = itemsCount / globalCount;//Toplam Gönderim Adedi
                    if (itemsCount % globalCount != 0) { totalPages += 1; }

                    int counter = 0;
                    int p = 0;
                    for (int i = 0; i < totalPages; i++)
                    {
                        // Only the last page shrinks globalCount. In the 120 example, counter is
                        // 100 on the third page, so globalCount becomes 20 and p runs from 100 to
                        // 119.
                        if ((itemsCount - counter) < globalCount)
                        {
                            globalCount = itemsCount - counter;
                        }

                        List<FruugoProducts.Products> exportList = new List<FruugoProducts.Products>();
                        for (int j = 0; j < globalCount; j++)
                        {
                            p = i * size + j;
                            counter += 1;
                            exportList.Add(productData[p]);
                        }
                        //HTTP POST
                        FruugoProducts data = new FruugoProducts();
                        data.products = exportList;

                        // These are the sku IDs in this batch. Rows are marked failed by matching
                        // them against each row's sku ID.
                        var joinString = exportList.SelectMany(x => x.skus.Select(s => s.skuId)).ToList();
                        var fruugoAktarim = CreateProducts(data);
                        // Only 204 NoContent and 202 Accepted count as accepted. Any other status
                        // marks every row of the batch failed with the response body.
                        if (fruugoAktarim.StatusCode == System.Net.HttpStatusCode.NoContent || fruugoAktarim.StatusCode == System.Net.HttpStatusCode.Accepted)
                        {
                            // The enqueued sku IDs are read from this response header. Without the
                            // header, every row of the batch is failed with the response body.
                            var createdSkusList = fruugoAktarim.Headers.Where(x => x.Name == "Fruugo-ProductResponse-Enqueued-Sku-Ids").FirstOrDefault();

                            FruugoWebhookProduct response = null;
                            if (createdSkusList != null)
                            {
                                //Queue'ya düşen ürünler callback ile respond dönülüyor.
                                response = ProductQueueConnect(createdSkusList.Value.ToString());


                                // A null result from ProductQueueConnect marks every row of the
                                // batch as a queue connection failure.
                                if (response != null)
                                {
                                    // The created and updated results are applied the same way,
                                    // each matched to rows by sku ID. A row whose ID appears in
                                    // neither list keeps its pending state.
                                    if (response.payload.createdSkus.Count > 0 || response.payload.updatedSkus.Count > 0)
                                    {
                                        //New Product
                                        foreach (FruugoWebhookProduct.CreatedSku item in response.payload.createdSkus)
                                        {
                                            // Any validation error counts as a failure, and only
                                            // the first two messages are stored. No error is
                                            // treated as success.
                                            if (item.validationErrors.Count > 0)
                                            {
                                                contextResponseList.Where(u => LogSkuId(u) == item.skuId).ToList().ForEach(u =>
                                                {
                                                    u.Basarili = false;
                                                    u.HataMesaj = string.Join("-", item.validationErrors.Take(2).Select(e => e.message));
                                                });
                                            }
                                            else
                                            {
                                                contextResponseList.Where(u => LogSkuId(u) == item.skuId).ToList().ForEach(u =>
                                                {
                                                    u.Basarili = true;
                                                    u.HataMesaj = "";
                                                });
                                            }
                                        }
                                        //Updated
                                        foreach (FruugoWebhookProduct.UpdatedSku item in response.payload.updatedSkus)
                                        {
                                            if (item.validationErrors.Count > 0)
                                            {
                                                contextResponseList.Where(u => LogSkuId(u) == item.skuId).ToList().ForEach(u =>
                                                {
                                                    u.Basarili = false;
                                                    u.HataMesaj = string.Join("-", item.validationErrors.Take(2).Select(e => e.message));
                                                });
                                            }
                                            else
                                            {
                                                contextResponseList.Where(u => LogSkuId(u) == item.skuId).ToList().ForEach(u =>
                                                {
                                                    u.Basarili = true;
                                                    u.HataMesaj = "";
                                                });
                                            }
                                        }


                                        var list = new List<string>();
                                        list.AddRange(response.payload.updatedSkus.Select(x => x.skuId).ToList());
                                        list.AddRange(response.payload.createdSkus.Select(x => x.skuId).ToList());
                                        contextResponseList.Where(u => list.Contains(u.StokKod)).ToList().ForEach(u =>
                                        {
                                        });

                                    }
                                    else
                                    {
                                        // A response with neither created nor updated skus fails
                                        // the whole batch, and the header value is used as the
                                        // message.
                                        contextResponseList.Where(x => joinString.Contains(LogSkuId(x))).ToList().ForEach(u =>
                                        {
                                            u.Basarili = false;
                                            u.HataMesaj = createdSkusList.Value.ToString();
                                        });
                                    }
                                }
                                else
                                {
                                    contextResponseList.Where(x => joinString.Contains(LogSkuId(x))).ToList().ForEach(u =>
                                    {
                                        u.Basarili = false;
                                        u.HataMesaj = "Queue bağlantı hatası!";
                                    });
                                }
                            }
                            else
                            {
                                contextResponseList.Where(x => joinString.Contains(LogSkuId(x))).ToList().ForEach(u =>
                                {
                                    u.Basarili = false;
                                    u.HataMesaj = fruugoAktarim.Content;
                                });
                            }

                        }
                        else
                        {
                            contextResponseList.Where(x => joinString.Contains(LogSkuId(x))).ToList().ForEach(u =>
                            {
                                u.Basarili = false;
                                u.HataMesaj = fruugoAktarim.Content;
                            });
                        }
                    }

                    // The pending rows, by now resolved, are appended after the early failure
                    // rows. The full list is then sent in one call, including rows already sent
                    // one by one above.
                    UrunLogContextList.AddRange(contextResponseList);
                    statik.SendUrunLoguList(UrunLogContextList);
                }
                // The integration status is set to 1 only when at least one row succeeded and none
                // is marked failed; any failure sets 0. For example, 5 successes and 1 failure
                // give 0.
                if (UrunLogContextList.Count > 0)
                {
                    var sayi1 = UrunLogContextList.Count(u => u.Basarili == true);
                    var sayi2 = UrunLogContextList.Count(u => u.Basarili == false);
                    DBIslemleri.SetEslestirmeAktarimDurum((sayi1 > 0 && sayi2 <= 0) ? 1 : 0, entegrasyonAyar.ID);
                }
            }
            return UrunLogContextList;
        }

        /// <summary>
        /// Rebuilds a log row's sku ID from its trimmed stock code when FR.FRUrunKodunuBuradanAktar
        /// is 6, and from its UrunID otherwise, then applies the same character replacement as the
        /// sku ID.
        /// </summary>
        private string LogSkuId(UrunAktarimLogModel u)
        {
            return Statik.ReplaceTrChar(FR.FRUrunKodunuBuradanAktar == 6 ? u.StokKod.Trim() : u.UrunID.ToString());
        }
        #endregion
    }
}
