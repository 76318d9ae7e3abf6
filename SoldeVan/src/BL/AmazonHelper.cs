/*
 * Builds Amazon XML feed envelopes for catalogue items. One method matches local Amazon item
 * records against active products of a category and emits a Product envelope of delete messages.
 * The other walks a list of variants and computes a commission-adjusted, currency-converted list
 * price and optional sale price, plus a clamped stock count, for each. It fills separate Price and
 * Inventory envelopes, posts the inventory feed only when it has messages, then posts the price
 * feed. Per-variant log entries are tagged with each feed's outcome, written to reporting in one
 * batch and returned, while progress is pushed to shared status setters during the loop.
 */
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Model.CampaignModels;
using MarketPlace.Tools;
using MarketPlace.Calderel.Urun;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SoldeVan.BL
{
    public partial class AmazonHelper
    {
        /// <summary>
        /// Builds a Product delete feed for the given Amazon items that belong to active products
        /// with variants in the given category. Items are matched to a product card by URUNSUBEID
        /// and to a variant by UrunID. If nothing matches, the envelope is returned with an
        /// empty message array.
        /// </summary>
        public AmazonEnvelope CreateEnvelopeForDeleteProducts(List<AmazonUrunler> AmazonUrunler, int kategoriNo)
        {
            AmazonEnvelope envelopeForPrice = new AmazonEnvelope();
            envelopeForPrice.Header = new Header() { DocumentVersion = "1.02", MerchantIdentifier = "MERCHANT_ID_PLACEHOLDER" };
            // Both the value and its Specified flag are false, so the serializer leaves the
            // PurgeAndReplace element out and the feed updates only the listed items.
            envelopeForPrice.PurgeAndReplace = false;
            envelopeForPrice.PurgeAndReplaceSpecified = false;
            envelopeForPrice.MessageType = AmazonEnvelopeMessageType.Product;
            // Counts only items that actually produce a message, so message IDs run 1, 2, 3 with
            // no gaps.
            int i = 0;
            List<AmazonEnvelopeMessage> AmazonEnvelopeMessages = new List<AmazonEnvelopeMessage>();
            // Only active products of the given category are fetched; the remaining filter fields
            // are passed as -1.
            List<UrunKarti> updateProducts = CalderelServis.SelectUrun(new UrunFiltre() { Aktif = 1, Firsat = -1, Indirimli = -1, Vitrin = -1, KategoriID = kategoriNo, MarkaID = -1 });
            // Products without variants are dropped here, so Amazon items pointing at them never
            // yield a delete message.
            List<UrunKarti> urunler = updateProducts.Where(s => s.Varyasyonlar.Count > 0).ToList();
            if (urunler != null && urunler.Count() > 0)
            {
                foreach (AmazonUrunler amazonUrun in AmazonUrunler)
                {
                    // Items whose URUNSUBEID matches none of the remaining products are skipped
                    // without any log entry.
                    UrunKarti item = urunler.Where(u => u.ID == amazonUrun.URUNSUBEID).FirstOrDefault();
                    if(item != null)
                    {
                        Varyasyon variant = item.Varyasyonlar.Where(v => v.ID == amazonUrun.UrunID).FirstOrDefault();
                        AmazonEnvelopeMessage productImage = new AmazonEnvelopeMessage();
                        // The ID is taken as i + 1 before i is incremented, making the first
                        // message "1".
                        productImage.MessageID = (i + 1).ToString();
                        productImage.OperationType = AmazonEnvelopeMessageOperationType.Delete;
                        productImage.OperationTypeSpecified = true;
                        productImage.Item = new Product()
                        {
                            SKU = GetSKU(variant)
                        };
                        i++;
                        AmazonEnvelopeMessages.Add(productImage);
                    }
                }
            }
            // With no matches the list is empty, so Message becomes a zero-length array rather
            // than null.
            envelopeForPrice.Message = AmazonEnvelopeMessages.ToArray();
            return envelopeForPrice;
        }   


        /// <summary>
        /// Pushes price and stock for the given variants to Amazon and returns one log entry per
        /// message sent. Campaign variants are excluded unless isCampaign is true. Currencies come
        /// from doviz by name. Errors are caught and logged, so the caller always gets a list back,
        /// which may be partial.
        /// </summary>
        public List<UrunAktarimLogModel> FiyatStokGuncelleOtomatikAktarim(List<Varyasyon> urun, List<ParaBirimi> doviz, bool isCampaign = false)
        {
            // Fetched once per call and checked for every variant in the loop below.
            var campaignProducts = Helper.GetCampaignProducts();
            // One set ID shared by every log entry of this run, so the whole batch can be grouped
            // in reporting.
            var setId = Extends.GetNewGuid();
            List<UrunAktarimLogModel> Aktarimlar = new List<UrunAktarimLogModel>();
            try
            {
                // Local per-item Amazon records, looked up by UrunID for each variant to decide
                // whether its price and stock messages are sent.
                List<AmazonUrunler> kargoAyarlari = SoldeVan.BL.DBLocal.SelectAmazonUrunler(); ;

                AmazonEnvelope envelopeForStock = new AmazonEnvelope();
                envelopeForStock.Header = new Header() { DocumentVersion = "1.02", MerchantIdentifier = "MERCHANT_ID_PLACEHOLDER" };
                envelopeForStock.PurgeAndReplace = false;
                envelopeForStock.PurgeAndReplaceSpecified = false;
                envelopeForStock.MessageType = AmazonEnvelopeMessageType.Inventory;
                List<AmazonEnvelopeMessage> AmazonEnvelopeMessagesStock = new List<AmazonEnvelopeMessage>();


                AmazonEnvelope envelope = new AmazonEnvelope();
                envelope.Header = new Header() { DocumentVersion = "1.02", MerchantIdentifier = "MERCHANT_ID_PLACEHOLDER" };
                envelope.PurgeAndReplace = false;
                envelope.PurgeAndReplaceSpecified = false;
                envelope.MessageType = AmazonEnvelopeMessageType.Price;
                List<AmazonEnvelopeMessage> AmazonEnvelopeMessages = new List<AmazonEnvelopeMessage>();

                // Incremented for every variant, skipped ones included, and used as MessageID in
                // both envelopes. A variant therefore carries the same ID in the price and stock
                // feeds, and skipped variants leave gaps in the numbering.
                int i = 0;
                Price price = new Price();
                Inventory inventory = new Inventory();
                List<UrunAktarimLogModel> LogsFiyat = new List<UrunAktarimLogModel>();
                List<UrunAktarimLogModel> LogsStok = new List<UrunAktarimLogModel>();
                // Passed to the decimal conversions below.
                CultureInfo provider = new CultureInfo("en-GB");

                ProductStatusReport durum = new ProductStatusReport();
                foreach (var varyant in urun)
                {
                    i++;
                    if (campaignProducts.Count() > 0)
                    {
                        // A variant flagged as a campaign product is skipped in a normal run but
                        // sent when the caller passes isCampaign = true.
                        if (campaignProducts.Where(cp => cp.ProductId == varyant.ID && cp.IsCampaign == true).Count() > 0 && !isCampaign)
                        {
                            // The skip is written to reporting immediately as a failed entry with
                            // zero prices and stock; it is not added to the returned list.
                            new BLRaporlama().UrunStokFiyatAktarimLog(new UrunAktarimLogModel
                            {
                                UrunID = varyant.ID,
                                UrunKartiID = varyant.UrunKartiID,
                                StokKod = varyant.StokKodu,
                                Barkod = varyant.Barkod,
                                ListeFiyat = 0,
                                IndirimliFiyat = 0,
                                StokAdet = 0,
                                AktarimTip = AktarimTip.UrunBilgiGuncelle,
                                Platform = Statik.Dil[tlKey.Amazon],
                                PlatformTip = platform,
                                IslemTarih = DateTime.Now,
                                Mesaj = Statik.Dil[tlKey.HataliCampaign],
                                Basarili = false
                            });
                            continue;
                        }
                    }

                    AmazonUrunler kargoFiyat = kargoAyarlari.Where(u => u.UrunID == varyant.ID).FirstOrDefault();
                    // Shown as "total / current", for example "40 / 3" on the third variant of
                    // forty.
                    string progressText = urun.Count.ToString() + " / " + i.ToString();
                    SoldeVan.BL.Statik.SetDurumOtoUrunDurum(platform, Statik.Dil[tlKey.AmazonItemTransfer] + progressText);

                    SoldeVan.BL.Statik.SetProductTransferStatus(new ProductStatusReport
                    {
                        Platform = platform,
                        DoProccess = Statik.Dil[tlKey.ItemTransferToMarketPlaces] + urun.Count.ToString() + " / " + i.ToString(),
                        DoTotalCount = urun.Count.ToString() + " / " + i.ToString(),
                        DoPercent = Convert.ToInt32((100 * (i + 1)) / urun.Count)
                    });

                    double komisyonOraniDegeri = 0.0;
                    KomisyonTip komisyonOraniTipi = KomisyonTip.Artir;
                    // The defaults above are only starting values; the helper overwrites both
                    // through ref from the variant or the Amazon commission settings.
                    SoldeVan.BL.Helper.KomisyonTipDegerBul(varyant, ayar.AZKomisyonMarketPlaceGrupdanAktar, ayar.AZMarketPlaceAktif, ayar.AZKomisyonTipi, ayar.AZKomisyonDegeri.ToDouble(), ref komisyonOraniTipi, ref komisyonOraniDegeri);
                    ParaBirimi para = null;
                    if (!string.IsNullOrEmpty(varyant.ParaBirimi))
                    {
                        para = doviz.FirstOrDefault(p => p.Tanim == varyant.ParaBirimi);
                    }
                    // An unset or unknown currency name falls back to a rate of 1, so prices pass
                    // through unconverted.
                    if (para == null)
                    {
                        para = new ParaBirimi() { Tanim = Statik.Dil[tlKey.TurkishLira], Kur = 1 };
                    }
                    // Fresh objects each iteration keep one variant's SKU or sale data from
                    // leaking into the next.
                    price = new Price();
                    inventory = new Inventory();

                    // SKU rule: setting 1 uses the barcode, 2 uses the stock code, and anything
                    // else uses "cardId-variantId", for example "15-203" (AmazonHelperDE: its own
                    // GetSKU form). The inventory SKU below
                    // repeats this rule and must stay identical, or price and stock go to
                    // different listings.
                    if (ayar.AZBarkodaGoreAktar == 1)price.SKU = varyant.Barkod;
                    else if (ayar.AZBarkodaGoreAktar == 2)price.SKU = varyant.StokKodu;
                    else price.SKU = digerSku?.Invoke(varyant) ?? varyant.UrunKartiID.ToString() + "-" + varyant.ID.ToString();

                    double tutarIndirimli = 0;
                    double tutarFiyat = 0;
                    // In this branch the rate goes into the commission helper; otherwise
                    // conversion happens further down after commission is applied.
                    if (ayar.KomisyonHesaplaTLSonrasi)
                    {
                        tutarFiyat = Extends.KomisyonHesaplaTLSonrasi(para.Kur, BLUrunAktarim.FiyatTuruHesapla(varyant, ayar.AZFiyatTuru), komisyonOraniTipi, komisyonOraniDegeri);
                        // A discounted price is computed only when one exists. When the stored
                        // price excludes VAT, the VAT amount is added first, so both prices are
                        // compared on the same basis.
                        if (varyant.IndirimliFiyati > 0)
                        {
                            tutarIndirimli = Extends.KomisyonHesaplaTLSonrasi(para.Kur, varyant.KdvDahil ? varyant.IndirimliFiyati : (varyant.IndirimliFiyati + SoldeVan.BL.Statik.KDVHesapla(varyant.KdvOrani, varyant.IndirimliFiyati)), komisyonOraniTipi, komisyonOraniDegeri);
                        }
                    }
                    else
                    {
                        tutarFiyat = Extends.KomisyonHesapla(BLUrunAktarim.FiyatTuruHesapla(varyant, ayar.AZFiyatTuru), komisyonOraniTipi, komisyonOraniDegeri);
                        if (varyant.IndirimliFiyati > 0)
                        {
                            tutarIndirimli = Extends.KomisyonHesapla(varyant.KdvDahil ? varyant.IndirimliFiyati : (varyant.IndirimliFiyati + SoldeVan.BL.Statik.KDVHesapla(varyant.KdvOrani, varyant.IndirimliFiyati)), komisyonOraniTipi, komisyonOraniDegeri);
                        }
                    }
                    // Unless the discounted-price setting names the stock record, both prices are
                    // recomputed from the configured price types, replacing the values above.
                    if (ayar.AZIndirimliFiyat != Statik.Dil[tlKey.StokKaydi])
                    {
                        if (ayar.KomisyonHesaplaTLSonrasi)
                        {
                            tutarIndirimli = Extends.KomisyonHesaplaTLSonrasi(para.Kur, BLUrunAktarim.FiyatTuruHesapla(varyant, ayar.AZIndirimliFiyat), komisyonOraniTipi, komisyonOraniDegeri);
                            tutarFiyat = Extends.KomisyonHesaplaTLSonrasi(para.Kur, BLUrunAktarim.FiyatTuruHesapla(varyant, ayar.AZFiyatTuru), komisyonOraniTipi, komisyonOraniDegeri);
                        }
                        else
                        {
                            tutarIndirimli = Extends.KomisyonHesapla(BLUrunAktarim.FiyatTuruHesapla(varyant, ayar.AZIndirimliFiyat), komisyonOraniTipi, komisyonOraniDegeri);
                            tutarFiyat = Extends.KomisyonHesapla(BLUrunAktarim.FiyatTuruHesapla(varyant, ayar.AZFiyatTuru), komisyonOraniTipi, komisyonOraniDegeri);
                        }
                    }
                    // Without post-conversion commission, both amounts are converted here and
                    // rounded to 2 places. For example, 50 at a rate of 30.5 gives 1525.00.
                    if (!ayar.KomisyonHesaplaTLSonrasi)
                    {
                        tutarIndirimli = Math.Round(tutarIndirimli * para.Kur, 2);
                        tutarFiyat = Math.Round(tutarFiyat * para.Kur, 2);
                    }
                    // A sale is only expressed when the list price is higher. For example, list
                    // 100 and discounted 80 gives StandardPrice 100 with Sale 80.
                    if (tutarFiyat > tutarIndirimli)
                    {
                        price.StandardPrice = new OverrideCurrencyAmount()
                        {
                            currency = paraBirimiKodu,
                            Value = Math.Round(Convert.ToDecimal(tutarFiyat, provider), 2)
                        };
                        // A zero discounted price means no sale block is sent, only the standard
                        // price.
                        if (tutarIndirimli > 0)
                        {
                            // The sale window starts a day back in UTC so it is already active
                            // when the feed is processed, and it runs one year ahead.
                            DateTime now = DateTime.UtcNow;
                            price.Sale = new PriceSale()
                            {
                                SalePrice = new OverrideCurrencyAmount()
                                {
                                    currency = paraBirimiKodu,
                                    Value = Math.Round(Convert.ToDecimal(tutarIndirimli, provider), 2)
                                },
                                StartDate = now.AddDays(-1),
                                EndDate = now.AddYears(1),
                            };
                        }
                    }
                    else
                    {
                        // When the discounted amount is equal or higher, it becomes the standard
                        // price and no sale is sent. For example, list 90 and discounted 95 sends
                        // 95.
                        price.StandardPrice = new OverrideCurrencyAmount()
                        {
                            currency = paraBirimiKodu,
                            Value = Math.Round(Convert.ToDecimal(tutarIndirimli, provider), 2)
                        };
                    }
                    int stokAdedi = Convert.ToInt32(SoldeVan.BL.Helper.StokAdediBul(varyant, ayar.AZEksiStokAdediMarketPlaceGrupdanAktar, ayar.AZMarketPlaceAktif, ayar.AZEksiStokAdedi));
                    // Negative stock counts are clamped to 0.
                    stokAdedi = (stokAdedi < 0) ? 0 : stokAdedi;
                    // Inactive variants or inactive product cards are reported with zero stock, so
                    // they stay listed but cannot be bought.
                    if (!varyant.Aktif || !varyant.UrunKartiAktif)
                    {
                        stokAdedi = 0;
                    }
                    // Items marked IsBuyBox in the local records get no price message or price
                    // log. Items with no local record are always priced.
                    if (!(kargoFiyat != null && kargoFiyat.IsBuyBox))
                    {
                        LogsFiyat.Add(new UrunAktarimLogModel
                        {
                            UrunKartiID = varyant.UrunKartiID,
                            UrunID = varyant.ID,
                            StokAdet = stokAdedi,
                            StokKod = varyant.StokKodu,
                            Barkod = varyant.Barkod,
                            Platform = Statik.Dil[tlKey.Amazon],
                            PlatformTip = platform,
                            AktarimTip = AktarimTip.UrunBilgiGuncelle,
                            ListeFiyat = tutarFiyat,
                            IndirimliFiyat = tutarIndirimli,
                            IslemTarih = DateTime.Now,
                            SetID = setId
                        });
                        // A new Price is built from the computed fields so each message holds its
                        // own item instance.
                        AmazonEnvelopeMessages.Add(new AmazonEnvelopeMessage
                        {
                            MessageID = i.ToString(),
                            OperationType = AmazonEnvelopeMessageOperationType.Update,
                            OperationTypeSpecified = true,
                            Item = new Price
                            {
                                SKU = price.SKU,
                                StandardPrice = price.StandardPrice,
                                Sale = price.Sale
                            }
                        });
                    }
                    // Items flagged FBIUrun get no stock message, leaving their quantity
                    // untouched; all others are switched to merchant fulfilment with the computed
                    // quantity.
                    if (!(kargoFiyat != null && kargoFiyat.FBIUrun))
                    {
                        // The configured negative-stock setting is stored with the stock log
                        // entry.
                        LogsStok.Add(new UrunAktarimLogModel { UrunKartiID = varyant.UrunKartiID, UrunID = varyant.ID, StokAdet = stokAdedi, StokKod = varyant.StokKodu, Barkod = varyant.Barkod, Platform = Statik.Dil[tlKey.Amazon], PlatformTip = platform, AktarimTip = AktarimTip.UrunBilgiGuncelle, ListeFiyat = tutarFiyat, IndirimliFiyat = tutarIndirimli, IslemTarih = DateTime.Now, SetID = setId, EksiStokAdet = ayar.AZEksiStokAdedi });
                        inventory = new Inventory();
                        inventory.Quantity = stokAdedi.ToString();
                        inventory.SwitchFulfillmentTo = InventorySwitchFulfillmentTo.MFN;
                        inventory.SwitchFulfillmentToSpecified = true;
                        // A lead time of zero or less falls back to "1".
                        inventory.FulfillmentLatency = ayar.AZTeslimatSuresi > 0 ? ayar.AZTeslimatSuresi.ToString() : "1";
                        if (ayar.AZBarkodaGoreAktar == 1)
                            inventory.SKU = varyant.Barkod;
                        else if (ayar.AZBarkodaGoreAktar == 2)
                            inventory.SKU = varyant.StokKodu;
                        else
                            inventory.SKU = digerSku?.Invoke(varyant) ?? varyant.UrunKartiID.ToString() + "-" + varyant.ID.ToString();
                        // Stock uses PartialUpdate while price uses Update, each in its own
                        // envelope type.
                        AmazonEnvelopeMessagesStock.Add(new AmazonEnvelopeMessage
                        {
                            MessageID = i.ToString(),
                            OperationType = AmazonEnvelopeMessageOperationType.PartialUpdate,
                            OperationTypeSpecified = true,
                            Item = inventory
                        });
                    }
                }

                envelope.Message = AmazonEnvelopeMessages.ToArray();
                envelopeForStock.Message = AmazonEnvelopeMessagesStock.ToArray();

                // Both envelopes are serialized before anything is sent, so the XML is built even
                // when one of them is empty.
                string xmlRequestStockString = amazonApi.GetXmlRequestString(envelopeForStock);
                string xmlRequestPriceString = amazonApi.GetXmlRequestString(envelope);
				// The inventory feed is posted only when at least one variant produced a stock
				// message.
				if (AmazonEnvelopeMessagesStock.Count > 0)
				{
					var sonuc = amazonApi.PaketGonderByByte(AmazonApi.AmazonFeedType.POST_INVENTORY_AVAILABILITY_DATA, Encoding.UTF8.GetBytes(xmlRequestStockString));
					SoldeVan.BL.Statik.CalderelLog(Statik.Dil[tlKey.Amazon], Statik.Dil[tlKey.AmazonStokAktarim], xmlRequestStockString);
					if (!sonuc.Hatali)
					{
						// On success each stock log message starts with "result/feedId;",
						// followed by the SKU note and the stock text. On failure only ";"
						// precedes them.
						LogsStok.ForEach(s => s.Mesaj = (s.SetID == null ? "" :
						   (!sonuc.Hatali) + "/" + sonuc.Model + ";") + s.SKUEklentiMesajAl(s.Barkod)
									   + Statik.StokMesajOlustur(s.StokAdet));
					}
					else
					{
						LogsStok.ForEach(s => s.Mesaj = ";" + s.SKUEklentiMesajAl(s.Barkod) + Statik.StokMesajOlustur(s.StokAdet));
					}
					// Stock log entries are collected only when the inventory feed was posted, and
					// they come before the price entries in the returned list.
					Aktarimlar.AddRange(LogsStok);
				}

				// The price feed is posted whether or not it holds any messages.
				var sonuc2 = amazonApi.PaketGonderByByte(AmazonApi.AmazonFeedType.POST_PRODUCT_PRICING_DATA, Encoding.UTF8.GetBytes(xmlRequestPriceString));

                // A failure while logging the request XML is swallowed so it does not stop the
                // result tagging below.
                try
                {                   
                    Statik.CalderelLog(Statik.Dil[tlKey.Amazon], Statik.Dil[tlKey.AmazonFiyatAktarim], xmlRequestPriceString);
                }
                catch
                {

                }

                if (!sonuc2.Hatali)
                {
                    // Same message layout as the stock logs, ending with the list and discounted
                    // price text instead of the stock text.
                    LogsFiyat.ForEach(s => s.Mesaj = (s.SetID == null ? "" :
                       (!sonuc2.Hatali) + "/" + sonuc2.Model + ";") + s.SKUEklentiMesajAl(s.Barkod)
                                   + Statik.FiyatMesajOlustur(s.ListeFiyat, s.IndirimliFiyat));
                }
                else
                {
                    LogsFiyat.ForEach(s => s.Mesaj = ";" + s.SKUEklentiMesajAl(s.Barkod) + Statik.FiyatMesajOlustur(s.ListeFiyat, s.IndirimliFiyat));
                }
                Aktarimlar.AddRange(LogsFiyat);
                // The whole run, stock and price entries together, is written to reporting in a
                // single call.
                new BLRaporlama().UrunStokFiyatAktarimLog(Aktarimlar);
                // Marks the transfer as finished at 100 percent with a timestamp in day-month-year
                // order.
                ProductStatusReport durum2 = new ProductStatusReport { Platform = platform, DoProccess = Statik.Dil[tlKey.AmazonTransferEnded] + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss"), DoPercent = 100 };
                SoldeVan.BL.Statik.SetProductTransferStatus(durum2);
            }
            catch (Exception ex)
            {
                // On any exception the error text is logged and the status is set to finished.
                // Nothing is written to reporting here, so stock entries already gathered appear
                // only in the returned list.
                try
                {
                    Statik.CalderelLog(Statik.Dil[tlKey.Amazon], Statik.Dil[tlKey.AmazonItemTransfer], ex.ToString());
                    SoldeVan.BL.Statik.SetProductTransferStatus(new ProductStatusReport { Platform = platform, DoProccess = Statik.Dil[tlKey.AmazonTransferEnded] + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss"), DoPercent = 100 });
                }
                catch
                {

                }
            }

            // Holds the stock entries followed by the price entries. It is empty when nothing was
            // sent or an error occurred before any were added.
            return Aktarimlar;
        }



    }
}
