/*
 * Builds one Amazon feed envelope from the parameters, filling it with a different kind of message
 * according to pr.MessageType: product, product image, price, inventory or relationship. Each
 * branch except the product branch walks the cards in pr.CalderelUrunKarti and their Varyasyonlar,
 * and looks each entry up by StokKodu in a shared list of AmazonUrunler read from DBLocal. Only
 * entries found there produce messages. Every branch shares one counter that numbers messages from
 * 1 upward in the order they are added. The same BarkodaGoreAktar setting picks the SKU in every
 * branch, so image, price and inventory messages for one entry carry the same SKU.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Calderel;
using Urun = MarketPlace.Calderel.Urun;
using ComboboxPairsLists = SoldeVan.BL.AmazonBarkodMuafiyeti;
using MarketPlace.Tools;
using SoldeVan.BL;

namespace SoldeVan;

public partial class AmazonHelperDE
{

    /// <summary>
    /// Returns an envelope whose Message array may be empty when nothing matches. A MessageType
    /// other than the five handled ones leaves the array empty.
    /// </summary>
    public AmazonEnvelope CreateEnvelope(AmazonClasses.AmazonCreateEnvelopeParams pr)
    {
        // Only the Markalar count of this result is read, in the image branch, where any brand
        // lets entries listed in CoklananBarkodlar through.
        ComboboxPairsLists MuafiyetKategoriler = GetMuafiyetler();
        AmazonEnvelope tAmazonEnvelope = new AmazonEnvelope
        {
            Header = new Header() { DocumentVersion = "1.01", MerchantIdentifier = pr.MerchantID }
        };
        // The envelope is always sent as an incremental feed: PurgeAndReplace is false and is also
        // flagged as not specified.
        tAmazonEnvelope.PurgeAndReplace = false;
        tAmazonEnvelope.PurgeAndReplaceSpecified = false;
        tAmazonEnvelope.MessageType = pr.MessageType;



        // Shared by all branches. A message's MessageID is this counter plus one at creation, and
        // the counter is bumped only when the message is added, so IDs run "1", "2", "3" with no
        // gaps.
        int titemsay = 0;


        List<AmazonEnvelopeMessage> tAmazonEnvelopeMessageList = new List<AmazonEnvelopeMessage>();

        // The lookup list for the card-based branches: rows for this KategoriEslestirme.ID whose
        // Pakette equals tools.TUMUNUE and whose Gonderimdurumu is true. Later lookups take the
        // first row with a matching StokKodu.
        List<AmazonUrunler> tlst = DBLocal.SelectAmazonUrunler(pr.KategoriEslestirme.ID).Where(amzn => amzn.Pakette == tools.TUMUNUE && amzn.Gonderimdurumu == true).ToList();

        // Product messages come straight from pr.AmazonProduct, one per item, with no lookup in
        // the list.
        if (pr.MessageType == AmazonEnvelopeMessageType.Product)
        {
            foreach (Product item in pr.AmazonProduct)
            {
                AmazonEnvelopeMessage t = new AmazonEnvelopeMessage()
                {
                    MessageID = (titemsay + 1).ToString(),
                    OperationType = AmazonEnvelopeMessageOperationType.Update
                };
                try
                {
                    // An item identified by ASIN is sent in reduced form, with only SKU,
                    // StandardProductID and Condition copied. Any other item, or one whose check
                    // throws, is sent whole.
                    if (item.StandardProductID != null && item.StandardProductID.Type == StandardProductIDType.ASIN)
                    {
                        t.OperationType = AmazonEnvelopeMessageOperationType.Update;
                        t.Item = new Product() { SKU = item.SKU, StandardProductID = item.StandardProductID, Condition = item.Condition };
                    }
                    else
                    {
                        t.Item = item;
                    }



                }
                catch
                {
                    t.Item = item;
                }

                // Set after the try/catch so the operation type is emitted whichever way the item
                // was chosen.
                t.OperationTypeSpecified = true;
                titemsay++;
                tAmazonEnvelopeMessageList.Add(t);

            }

        }
        else if (pr.MessageType == AmazonEnvelopeMessageType.ProductImage)
        {
            // Holds one entry per image message already added, keyed by variation ID, for the
            // whole call. Counting an ID's entries gives the slot for its next image.
            List<int> tEklenenSKULAR = new List<int>();

            foreach (Urun.UrunKarti item in pr.CalderelUrunKarti)
            {
                foreach (Urun.Varyasyon tVarSearch in item.Varyasyonlar)
                {
                    var tAmazonUrunlerim = tlst.Where(amzn => amzn.StokKodu == tVarSearch.StokKodu).FirstOrDefault();

                    if (tAmazonUrunlerim != null)
                    {
                        // An entry goes on when its StokKodu is absent from CoklananBarkodlar, or
                        // whenever MuafiyetKategoriler has at least one entry in Markalar.
                        if ((pr.CoklananBarkodlar.Any(cb => cb.StokKodu == tVarSearch.StokKodu) == false) || (MuafiyetKategoriler.Markalar.Count() > 0))
                        {
                            if (tAmazonUrunlerim.Pakette == tools.TUMUNUE)
                            {

                                List<string> ResimURL = new List<string>();

                                try
                                {
                                    // Card-level Resimler are used only when no entry in the
                                    // card's Varyasyonlar has images of its own. Any exception
                                    // while gathering them is swallowed, and the entry's own
                                    // images are still added below.
                                    if (item.Varyasyonlar.ToList().Where(vr => vr.Resimler != null && vr.Resimler.Count > 0).Count() == 0)
                                    {
                                        foreach (string tResims in item.Resimler)
                                        {
                                            if (!ResimURL.Contains(tResims))
                                            {
                                                ResimURL.Add(tResims.DoHttps());
                                            }
                                        }
                                    }
                                }
                                catch
                                {

                                }

                                // A null Resimler on the entry is treated as empty. Repeated URLs
                                // are skipped.
                                foreach (string tVarResim in tVarSearch.Resimler ?? Enumerable.Empty<string>())
                                {
                                    if (!ResimURL.Contains(tVarResim))
                                    {
                                        ResimURL.Add(tVarResim.DoHttps());
                                    }
                                }

                                // No image messages are made for an entry that ends up with no
                                // URLs. At most nine URLs are sent, matching the Main plus
                                // PT01–PT08 slots below.
                                if (ResimURL.Count > 0)
                                {
                                    foreach (string resimUrl in ResimURL.Take(9))
                                    {
                                        AmazonEnvelopeMessage xS = new AmazonEnvelopeMessage();
                                        xS.MessageID = (titemsay + 1).ToString();
                                        xS.OperationType = AmazonEnvelopeMessageOperationType.Update;
                                        xS.OperationTypeSpecified = true;

                                        ProductImage xPI = new ProductImage();
                                        // Default SKU is "UrunKartiID-ID", for example card 15 and
                                        // ID 7 give "15-7". A BarkodaGoreAktar of 1 uses Barkod
                                        // instead, and 2 uses StokKodu.
                                        xPI.SKU = tVarSearch.UrunKartiID + "-" + tVarSearch.ID;
                                        if (ayar.AmazonDEAyar.BarkodaGoreAktar == 1)
                                        {
                                            xPI.SKU = tVarSearch.Barkod;
                                        }
                                        else if (ayar.AmazonDEAyar.BarkodaGoreAktar == 2)
                                        {
                                            xPI.SKU = tVarSearch.StokKodu;
                                        }
                                        string tRimgURL = resimUrl;
                                        tRimgURL = tRimgURL.ToLower().Contains("https://") ? tRimgURL : "https://" + resimUrl;
                                        xPI.ImageLocation = tRimgURL;
                                        ProductImageImageType tx = ProductImageImageType.Main;
                                        // The slot comes from how many images this variation ID
                                        // already has. With three earlier images the count is 3,
                                        // giving PT03. Because the list spans the whole call, an
                                        // ID met again in another card continues from its earlier
                                        // count, and counts of nine or more give Swatch.
                                        switch (tEklenenSKULAR.Where(a => a == tVarSearch.ID).Count())
                                        {
                                            case 0:
                                                tx = ProductImageImageType.Main;
                                                break;
                                            case 1:
                                                tx = ProductImageImageType.PT01;
                                                break;
                                            case 2:
                                                tx = ProductImageImageType.PT02;
                                                break;
                                            case 3:
                                                tx = ProductImageImageType.PT03;
                                                break;
                                            case 4:
                                                tx = ProductImageImageType.PT04;
                                                break;
                                            case 5:
                                                tx = ProductImageImageType.PT05;
                                                break;
                                            case 6:
                                                tx = ProductImageImageType.PT06;
                                                break;
                                            case 7:
                                                tx = ProductImageImageType.PT07;
                                                break;
                                            case 8:
                                                tx = ProductImageImageType.PT08;
                                                break;
                                            default:
                                                tx = ProductImageImageType.Swatch;
                                                break;
                                        }

                                        xPI.ImageType = tx;
                                        xS.Item = xPI;
                                        titemsay++;
                                        tAmazonEnvelopeMessageList.Add(xS);
                                        // Recorded only after the message is added, so the next
                                        // image for this ID moves to the next slot.
                                        tEklenenSKULAR.Add(tVarSearch.ID);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        else if (pr.MessageType == AmazonEnvelopeMessageType.Price)
        {
            // Only passed to Convert.ToDecimal when building the EUR amounts.
            CultureInfo uSCulture = new CultureInfo("en-US");

            foreach (Urun.UrunKarti item in pr.CalderelUrunKarti)
            {
                Urun.ParaBirimi tPara;
                // The card's currency row is matched by ParaBirimiID.
                tPara = pr.CalderelDoviz.FirstOrDefault(tmp => tmp.ID == item.ParaBirimiID);
                if (tPara == null)
                {
                    // Fallback when no row matches: Kur 1 and no DovizKodu, so the later multiply
                    // by Kur leaves values unchanged and the TRY division step is skipped.
                    tPara = new Urun.ParaBirimi() { Tanim = "TRY", Kur = 1 };
                }
                foreach (Urun.Varyasyon tVarSearch in item.Varyasyonlar)
                {
                    var tAmazonUrunlerim = tlst.Where(amzn => amzn.StokKodu == tVarSearch.StokKodu).FirstOrDefault();




                    if (tAmazonUrunlerim != null)
                    {
                        if (tAmazonUrunlerim.Pakette == tools.TUMUNUE)
                        {

                            AmazonEnvelopeMessage t = new AmazonEnvelopeMessage()
                            {
                                MessageID = (titemsay + 1).ToString(),
                                OperationType = AmazonEnvelopeMessageOperationType.Update
                            };
                            t.OperationTypeSpecified = true;
                            Price tPrice = new Price()
                            {
                                SKU = tVarSearch.UrunKartiID + "-" + tVarSearch.ID
                            };
                            if (ayar.AmazonDEAyar.BarkodaGoreAktar == 1)
                            {
                                tPrice.SKU = tVarSearch.Barkod;
                            }
                            else if (ayar.AmazonDEAyar.BarkodaGoreAktar == 2)
                            {
                                tPrice.SKU = tVarSearch.StokKodu;
                            }

                            // KomisyonTipDegerBul fills both values through ref. If it leaves them
                            // unchanged, the defaults of Tutar and 0 stay in place.
                            double tKomisyonOran = 0;
                            KomisyonTip tKomisyonTipi = KomisyonTip.Tutar;
                            SoldeVan.BL.Helper.KomisyonTipDegerBul(tVarSearch, ayar.AmazonDEAyar.KomisyonMarketPlaceGrupdanAktar, ayar.AmazonDEAyar.MarketPlaceAktif, ayar.AmazonDEAyar.KomisyonTipi, ayar.AmazonDEAyar.KomisyonDegeri.ToDouble(), ref tKomisyonTipi, ref tKomisyonOran);

                            double FiyatiTL = 0;
                            double SalePriceTL = 0;
                            // When KomisyonHesaplaTLSonrasi is set, Kur goes into the commission
                            // calculation itself. Otherwise commission is applied first and the
                            // result is multiplied by Kur further down.
                            if (ayar.KomisyonHesaplaTLSonrasi)
                            {
                                FiyatiTL = tPara.Kur.KomisyonHesaplaTLSonrasi(BLUrunAktarim.FiyatTuruHesapla(tVarSearch, ayar.AmazonDEAyar.SatisFiyatTuru), tKomisyonTipi, tKomisyonOran);

                                // A sale price is made only when IndirimliFiyati is positive.
                                // KDVHesapla is added on top unless KdvDahil is true. Otherwise
                                // SalePriceTL stays 0.
                                if (tVarSearch.IndirimliFiyati > 0)
                                    SalePriceTL = tPara.Kur.KomisyonHesaplaTLSonrasi(tVarSearch.KdvDahil == true ? tVarSearch.IndirimliFiyati : (tVarSearch.IndirimliFiyati + SoldeVan.BL.Statik.KDVHesapla(tVarSearch.KdvOrani, tVarSearch.IndirimliFiyati)), tKomisyonTipi, tKomisyonOran);
                            }
                            else
                            {
                                FiyatiTL = BLUrunAktarim.FiyatTuruHesapla(tVarSearch, ayar.AmazonDEAyar.SatisFiyatTuru).KomisyonHesapla(tKomisyonTipi, tKomisyonOran);

                                if (tVarSearch.IndirimliFiyati > 0)
                                    SalePriceTL = (tVarSearch.KdvDahil == true ? tVarSearch.IndirimliFiyati : (tVarSearch.IndirimliFiyati + SoldeVan.BL.Statik.KDVHesapla(tVarSearch.KdvOrani, tVarSearch.IndirimliFiyati))).KomisyonHesapla(tKomisyonTipi, tKomisyonOran);
                            }

                            // Any IndirimliFiyatTur other than "none" replaces both prices
                            // computed above. The sale price is taken from that price type rather
                            // than from IndirimliFiyati.
                            if (ayar.AmazonDEAyar.IndirimliFiyatTur != "none")
                            {
                                if (ayar.KomisyonHesaplaTLSonrasi)
                                {
                                    SalePriceTL = tPara.Kur.KomisyonHesaplaTLSonrasi(BLUrunAktarim.FiyatTuruHesapla(tVarSearch, ayar.AmazonDEAyar.IndirimliFiyatTur), tKomisyonTipi, tKomisyonOran);
                                    FiyatiTL = tPara.Kur.KomisyonHesaplaTLSonrasi(BLUrunAktarim.FiyatTuruHesapla(tVarSearch, ayar.AmazonDEAyar.SatisFiyatTuru), tKomisyonTipi, tKomisyonOran);
                                }
                                else
                                {
                                    SalePriceTL = BLUrunAktarim.FiyatTuruHesapla(tVarSearch, ayar.AmazonDEAyar.IndirimliFiyatTur).KomisyonHesapla(tKomisyonTipi, tKomisyonOran);
                                    FiyatiTL = BLUrunAktarim.FiyatTuruHesapla(tVarSearch, ayar.AmazonDEAyar.SatisFiyatTuru).KomisyonHesapla(tKomisyonTipi, tKomisyonOran);
                                }

                            }
                            // Runs only on the path where Kur was not already applied. Example:
                            // FiyatiTL 50 with Kur 2 gives 100.00, rounded to two places.
                            if (ayar.KomisyonHesaplaTLSonrasi == false)
                            {
                                SalePriceTL = Math.Round((SalePriceTL * tPara.Kur), 2);
                                FiyatiTL = Math.Round((FiyatiTL * tPara.Kur), 2);
                            }

                            Urun.ParaBirimi tParaTL = new Urun.ParaBirimi();

                            // When the card's DovizKodu is set and is not TRY, and the currency
                            // list has a TRY row, both prices are divided by that row's Kur.
                            // Example: 100 with a TRY Kur of 4 gives 25.00.
                            if (tPara.DovizKodu != null && tPara.DovizKodu.ToUpper() != "TRY")
                            {
                                if (pr.CalderelDoviz.Any(tmp => tmp.DovizKodu.ToUpper() == "TRY"))
                                {
                                    tParaTL = pr.CalderelDoviz.FirstOrDefault(tmp => tmp.DovizKodu.ToUpper() == "TRY");

                                    SalePriceTL = Math.Round((SalePriceTL / tParaTL.Kur), 2);
                                    FiyatiTL = Math.Round((FiyatiTL / tParaTL.Kur), 2);

                                }
                            }

                            // The sale is attached only when the regular price is the larger one.
                            // Example: FiyatiTL 120 and SalePriceTL 90 give StandardPrice 120 and
                            // SalePrice 90.
                            if (FiyatiTL > SalePriceTL)
                            {
                                tPrice.StandardPrice = new OverrideCurrencyAmount()
                                {
                                    currency = BaseCurrencyCodeWithDefault.EUR,
                                    Value = Math.Round(Convert.ToDecimal(FiyatiTL, uSCulture), 2)
                                };

                                // A zero sale price means the StandardPrice is sent with no Sale
                                // block. A sale runs from one day before the current UTC time
                                // until one year after it.
                                if (SalePriceTL > 0)
                                {
                                    DateTime tSimdi = DateTime.UtcNow;
                                    tPrice.Sale = new PriceSale()
                                    {
                                        SalePrice = new OverrideCurrencyAmount()
                                        {
                                            currency = BaseCurrencyCodeWithDefault.EUR,
                                            Value = Math.Round(Convert.ToDecimal(SalePriceTL, uSCulture), 2),
                                        },
                                        StartDate = tSimdi.AddDays(-1),
                                        EndDate = tSimdi.AddYears(1)
                                    };
                                }
                            }
                            else
                            {
                                // When SalePriceTL is equal to or above FiyatiTL, the standard
                                // price takes SalePriceTL and no sale is sent. Example: 100
                                // against 150 sends 150, and 0 against 0 sends 0.
                                tPrice.StandardPrice = new OverrideCurrencyAmount()
                                {
                                    currency = BaseCurrencyCodeWithDefault.EUR,
                                    Value = Math.Round(Convert.ToDecimal(SalePriceTL, uSCulture), 2)
                                };
                            }

                            t.Item = tPrice;


                            titemsay++;
                            tAmazonEnvelopeMessageList.Add(t);
                        }
                    }
                }
            }
        }
        else if (pr.MessageType == AmazonEnvelopeMessageType.Inventory)
        {

            foreach (Urun.UrunKarti item in pr.CalderelUrunKarti)
            {
                foreach (Urun.Varyasyon Varyasyon in item.Varyasyonlar)
                {
                    var tAmazonUrunlerim = tlst.Where(amzn => amzn.StokKodu == Varyasyon.StokKodu).FirstOrDefault();
                    if (tAmazonUrunlerim != null)
                    {
                        if (tAmazonUrunlerim.Pakette == tools.TUMUNUE && !tAmazonUrunlerim.FBIUrun)
                        {
                            // Inventory uses PartialUpdate, unlike the Update used by the other
                            // branches. Negative stock from StokAdediBul is sent as 0.
                            int tStok = Convert.ToInt32(SoldeVan.BL.Helper.StokAdediBul(Varyasyon, ayar.AmazonDEAyar.EksiStokAdediMarketPlaceGrupdanAktar, ayar.AmazonDEAyar.MarketPlaceAktif, ayar.AmazonDEAyar.EksiStokAdedi));

                            tStok = tStok < 0 ? 0 : tStok;
                            AmazonEnvelopeMessage t = new AmazonEnvelopeMessage()
                            {
                                MessageID = (titemsay + 1).ToString(),
                                OperationType = AmazonEnvelopeMessageOperationType.PartialUpdate,
                                OperationTypeSpecified = true
                            };

                            // An entry with FBIUrun false is switched to MFN. FulfillmentLatency
                            // is TeslimatSuresi when that is positive, and "1" otherwise.
                            Inventory tInventory = new Inventory
                            {
                                Quantity = tStok.ToString(),
                                SwitchFulfillmentTo = InventorySwitchFulfillmentTo.MFN,
                                SwitchFulfillmentToSpecified = true,
                                FulfillmentLatency = ayar.AmazonDEAyar.TeslimatSuresi > 0 ? ayar.AmazonDEAyar.TeslimatSuresi.ToString() : "1",
                                SKU = Varyasyon.UrunKartiID + "-" + Varyasyon.ID
                            };
                            if (ayar.AmazonDEAyar.BarkodaGoreAktar == 1)
                            {
                                tInventory.SKU = Varyasyon.Barkod;
                            }
                            else if (ayar.AmazonDEAyar.BarkodaGoreAktar == 2)
                            {
                                tInventory.SKU = Varyasyon.StokKodu;
                            }

                            t.Item = tInventory;

                            titemsay++;
                            tAmazonEnvelopeMessageList.Add(t);
                            // Moves to the next entry so the FBIUrun block below is not evaluated
                            // for an entry already sent.
                            continue;
                        }
                    }

                    // Entries with FBIUrun true get the same stock figure but are switched to AFN
                    // with a FulfillmentCenterID and no latency. Entries not in the list get no
                    // inventory message.
                    if (tAmazonUrunlerim != null && tAmazonUrunlerim.Pakette == tools.TUMUNUE && tAmazonUrunlerim.FBIUrun)
                    {
                        int tStok = Convert.ToInt32(SoldeVan.BL.Helper.StokAdediBul(Varyasyon, ayar.AmazonDEAyar.EksiStokAdediMarketPlaceGrupdanAktar, ayar.AmazonDEAyar.MarketPlaceAktif, ayar.AmazonDEAyar.EksiStokAdedi));

                        tStok = tStok < 0 ? 0 : tStok;
                        AmazonEnvelopeMessage t = new AmazonEnvelopeMessage()
                        {
                            MessageID = (titemsay + 1).ToString(),
                            OperationType = AmazonEnvelopeMessageOperationType.PartialUpdate,
                            OperationTypeSpecified = true
                        };

                        Inventory tInventory = new Inventory
                        {
                            SwitchFulfillmentTo = InventorySwitchFulfillmentTo.AFN,
                            SwitchFulfillmentToSpecified = true,
                            FulfillmentCenterID = "FULFILLMENT_CENTER_ID",
                            Quantity = tStok.ToString(),
                            SKU = Varyasyon.UrunKartiID + "-" + Varyasyon.ID
                        };
                        if (ayar.AmazonDEAyar.BarkodaGoreAktar == 1)
                        {
                            tInventory.SKU = Varyasyon.Barkod;
                        }
                        else if (ayar.AmazonDEAyar.BarkodaGoreAktar == 2)
                        {
                            tInventory.SKU = Varyasyon.StokKodu;
                        }

                        t.Item = tInventory;

                        titemsay++;
                        tAmazonEnvelopeMessageList.Add(t);
                    }

                }
            }
        }
        else if (pr.MessageType == AmazonEnvelopeMessageType.Relationship)
        {
            // Only cards with more than one entry in Varyasyonlar get a relationship message, at
            // most one per card.
            foreach (Urun.UrunKarti item in pr.CalderelUrunKarti.Where(uk => uk.Varyasyonlar.Count > 1))
            {
                AmazonEnvelopeMessage t = new AmazonEnvelopeMessage()
                {
                    MessageID = (titemsay + 1).ToString(),
                    OperationType = AmazonEnvelopeMessageOperationType.Update,
                    OperationTypeSpecified = true
                };

                Relationship tRelationship = new Relationship();
                // Sized by the card's full entry count, but only entries that pass the checks
                // below are written into it, in order, from index 0.
                tRelationship.Relation = new RelationshipRelation[item.Varyasyonlar.Count];
                // The parent SKU is built from the first entry, whether or not that entry passes
                // the checks. Example: with BarkodaGoreAktar 0 and card 15 it becomes "15-PARENT".
                string tItemParentSKU = item.Varyasyonlar[0].UrunKartiID.ToString();
                if (ayar.AmazonDEAyar.BarkodaGoreAktar == 1)
                {
                    tItemParentSKU = item.Varyasyonlar[0].Barkod;
                }
                else if (ayar.AmazonDEAyar.BarkodaGoreAktar == 2)
                {
                    tItemParentSKU = item.Varyasyonlar[0].StokKodu;
                }

                tRelationship.ParentSKU = tItemParentSKU + "-PARENT";
                int r = 0;
                bool tEkle = false;
                foreach (Urun.Varyasyon tVarIter in item.Varyasyonlar)
                {
                    var tAmazonUrunlerim = tlst.Where(amzn => amzn.StokKodu == tVarIter.StokKodu).FirstOrDefault();
                    if (tAmazonUrunlerim != null)
                    {
                        if (tAmazonUrunlerim.Pakette == tools.TUMUNUE)
                        {

                            if (tVarIter.Ozellikler.Count > 0)
                            {
                                tEkle = true;
                                RelationshipRelation[] tRelation = new RelationshipRelation[1];
                                RelationshipRelationType tRelType = RelationshipRelationType.Variation;
                                string tItemSKU = tVarIter.ID.ToString();
                                if (ayar.AmazonDEAyar.BarkodaGoreAktar == 1)
                                {
                                    tItemSKU = tVarIter.Barkod;
                                }
                                else if (ayar.AmazonDEAyar.BarkodaGoreAktar == 2)
                                {
                                    tItemSKU = tVarIter.StokKodu;
                                }

                                // With BarkodaGoreAktar 0 the child SKU is "UrunKartiID-ID", for
                                // example "15-7", which matches the default SKU used in the other
                                // branches. For other settings it is the entry's own value alone.
                                tRelation[0] = new RelationshipRelation()
                                {
                                    SKU = (ayar.AmazonDEAyar.BarkodaGoreAktar == 0 ? tItemParentSKU + "-" + tItemSKU : tItemSKU),
                                    Type = tRelType
                                };
                                tRelationship.Relation[r] = tRelation[0];
                                r++;

                            }
                        }
                    }
                }
                // A card whose entries all fail the list lookup or have no Ozellikler adds no
                // message and uses no MessageID.
                if (tEkle)
                {
                    t.Item = tRelationship;
                    titemsay++;
                    tAmazonEnvelopeMessageList.Add(t);
                }
            }

        }

        // Messages stay in the order they were added, so the array order follows MessageID.
        tAmazonEnvelope.Message = tAmazonEnvelopeMessageList.ToArray();
        return tAmazonEnvelope;

    }

}
