/*
 * Builds one Amazon feed envelope holding messages of a single type (product, image, price,
 * inventory or relationship), chosen by the request's message type. CreateEnvelope fills the
 * header from the merchant ID and loads the locally stored Amazon product rows for the request's
 * category mapping. It then walks the product cards and their variants and emits a message only
 * for variants that have such a row; product messages are the exception and come straight from the
 * request. One shared counter numbers the messages "1", "2", "3" in the order they are added, so
 * IDs have no gaps whichever variants are skipped. SKU choice, commission, price types, stock and
 * handling time are read from the ayar settings.
 */
using MarketPlace.Amazon;
using MarketPlace.Model;
using SoldeVan.BL;
using System;
using System.Collections.Generic;
using System.Linq;
using static SoldeVan.AmazonClasses;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;

namespace SoldeVan.BL;

public partial class AmazonHelper
{
    /// <summary>
    /// The branch is picked by pr.MessageType. A type not handled below yields an envelope with the
    /// header and an empty Message array, and so does a request in which no variant qualifies.
    /// </summary>
    public AmazonEnvelope CreateEnvelope(AmazonCreateEnvelopeParams pr)
    {
        // Only the Markalar count of these exemptions is used here: any entry there lifts the
        // duplicate-barcode skip in the image branch.
        var muafiyetler = GetMuafiyetler();

        AmazonEnvelope cevap = new AmazonEnvelope();

        cevap.Header = new Header()
        {
            DocumentVersion = "1.01",
            MerchantIdentifier = pr.MerchantID
        };

        // The flag is false and its Specified companion is also false, so XML serialization leaves
        // PurgeAndReplace out of the envelope.
        cevap.PurgeAndReplace = false;
        cevap.PurgeAndReplaceSpecified = false;
        cevap.MessageType = pr.MessageType;

        // Running count of messages added. Each MessageID is this value plus one, read before the
        // increment, so the first message is "1" and IDs rise by one per added message.
        int jsonSiraIndex = 0;
        List<AmazonEnvelopeMessage> AmazonMessages = new List<AmazonEnvelopeMessage>();

        // Only products flagged Pakette == "Evet" for this category mapping are loaded, so the later
        // Pakette checks always pass; a variant with no matching row here is skipped in every
        // branch except Product.
        List<AmazonUrunler> amazonUrunleri = DBLocal.SelectAmazonUrunler(pr.KategoriEslestirme.ID).Where(a => a.Pakette == "Evet").ToList();

        // One message per entry in pr.AmazonProduct, and the counter advances for every one; the
        // local Amazon rows play no part in this branch.
        if (pr.MessageType == AmazonEnvelopeMessageType.Product)
        {
            foreach (var p in pr.AmazonProduct)
            {
                AmazonEnvelopeMessage message = new AmazonEnvelopeMessage();
                message.MessageID = "" + (jsonSiraIndex + 1);
                message.OperationType = AmazonEnvelopeMessageOperationType.Update;

                try
                {
                    // An ASIN-identified product gets a fresh Product carrying only SKU,
                    // identifier and condition, so the rest of the incoming description is
                    // dropped. Any other identifier type, or none, sends the product as received.
                    if (p.StandardProductID != null && p.StandardProductID.Type == StandardProductIDType.ASIN)
                    {
                        message.OperationType = AmazonEnvelopeMessageOperationType.Update;
                        Product pm = new Product();
                        pm.SKU = p.SKU;
                        pm.StandardProductID = p.StandardProductID;
                        pm.Condition = p.Condition;
                        message.Item = pm;
                    }
                    else
                    {
                        message.Item = p;
                    }
                }
                catch
                {
                    // Any exception while building the trimmed product falls back to sending the
                    // full product, so every entry still yields a message.
                    message.Item = p;
                }
                message.OperationTypeSpecified = true;
                jsonSiraIndex++;
                AmazonMessages.Add(message);
            }
        }
        else if (pr.MessageType == AmazonEnvelopeMessageType.ProductImage)
        {
            // Holds one entry per image already emitted for a variant ID; counting a variant's
            // entries gives the slot for its next image. It lives outside the card loop, so a
            // variant ID met again on a later card continues its numbering instead of restarting
            // at Main.
            List<int> urunVaryasyonlari = new List<int>();
            foreach (var uk in pr.CalderelUrunKarti)
            {
                foreach (Varyasyon ur in uk.Varyasyonlar)
                {
                    AmazonUrunler au = amazonUrunleri.Where(a => a.UrunID == ur.ID).FirstOrDefault();

                    if (au != null)
                    {
                        // Skips the variant when pr.CoklananBarkodlar holds its barcode, or holds
                        // any entry with an empty barcode, which blocks every variant. A non-empty
                        // Markalar list in the exemptions overrides this check entirely.
                        if (!pr.CoklananBarkodlar.Any(a => string.IsNullOrEmpty(a.Barkod) || a.Barkod == ur.Barkod) || muafiyetler.Markalar.Count() > 0)
                        {
                            if (au.Pakette == "Evet")
                            {
                                List<string> resim_urls = new List<string>();
                                // A failure while collecting card images, such as the card having
                                // no image list, is swallowed and leaves only the variant's own
                                // images.
                                try
                                {
                                    // Card-level images are used only when no variant of the
                                    // card has its own images.
                                    if (uk.Varyasyonlar.Where(a => a.Resimler != null && a.Resimler.Count > 0).ToList().Count == 0)
                                    {
                                        foreach (var resim_url in uk.Resimler)
                                        {
                                            if (!resim_urls.Contains(resim_url))
                                            {
                                                resim_urls.Add(resim_url.DoHttps());
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                }

                                // Variant images are appended after any card images, and a null
                                // list counts as empty. Each URL passes through DoHttps before it
                                // is stored.
                                foreach (var resim_url in ur.Resimler ?? Enumerable.Empty<string>())
                                {
                                    if (!resim_urls.Contains(resim_url))
                                    {
                                        resim_urls.Add(resim_url.DoHttps());
                                    }
                                }

                                // A variant that ends up with no image URL produces no image
                                // message and leaves its slot count unchanged.
                                if (resim_urls.Count > 0)
                                {
                                    // At most nine images per variant per card, which is enough
                                    // for Main plus PT1 to PT8.
                                    foreach (var resim_url in resim_urls.Take(9))
                                    {
                                        AmazonEnvelopeMessage message = new AmazonEnvelopeMessage();
                                        message.MessageID = "" + (jsonSiraIndex + 1);
                                        message.OperationType = AmazonEnvelopeMessageOperationType.Update;
                                        message.OperationTypeSpecified = true;

                                        ProductImage i = new ProductImage();

                                        // Default SKU joins card ID and variant ID; card 12 with
                                        // variant 345 gives "12-345".
                                        i.SKU = (ur.UrunKartiID + "-" + ur.ID);

                                        // AZBarkodaGoreAktar picks the SKU source: 1 uses the
                                        // barcode, 2 the stock code, and any other value keeps the
                                        // card-variant form.
                                        if (ayar.AZBarkodaGoreAktar == 1)
                                        {
                                            i.SKU = ur.Barkod;
                                        }
                                        else if (ayar.AZBarkodaGoreAktar==2)
                                        {
                                            i.SKU = ur.StokKodu;
                                        }

                                        string ImageLocation = resim_url;
                                        ImageLocation = ImageLocation.ToLower().Contains("http") ? ImageLocation : "http:" + ImageLocation;

                                        i.ImageLocation = ImageLocation;
                                        ProductImageImageType pitype = ProductImageImageType.Main;

                                        // Slot from the number of images already sent for this
                                        // variant: the first is Main, the second PT1, the ninth
                                        // PT8. Swatch is reached only after nine images for the
                                        // same ID, which needs the ID to appear again on another
                                        // card because of the nine-image cap.
                                        switch (urunVaryasyonlari.Where(a => a == ur.ID).Count())
                                        {
                                            case 0:
                                                pitype = ProductImageImageType.Main;
                                                break;
                                            case 1:
                                                pitype = ProductImageImageType.PT1;
                                                break;
                                            case 2:
                                                pitype = ProductImageImageType.PT2;
                                                break;
                                            case 3:
                                                pitype = ProductImageImageType.PT3;
                                                break;
                                            case 4:
                                                pitype = ProductImageImageType.PT4;
                                                break;
                                            case 5:
                                                pitype = ProductImageImageType.PT5;
                                                break;
                                            case 6:
                                                pitype = ProductImageImageType.PT6;
                                                break;
                                            case 7:
                                                pitype = ProductImageImageType.PT7;
                                                break;
                                            case 8:
                                                pitype = ProductImageImageType.PT8;
                                                break;
                                            default:
                                                pitype = ProductImageImageType.Swatch;
                                                break;
                                        }

                                        i.ImageType = pitype;
                                        message.Item = i;
                                        jsonSiraIndex++;
                                        AmazonMessages.Add(message);
                                        // Recording the ID only after the message is added is what
                                        // moves the next image of this variant to the following
                                        // slot.
                                        urunVaryasyonlari.Add(ur.ID);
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
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
            foreach (var uk in pr.CalderelUrunKarti)
            {
                // Currency is matched case-insensitively against the card's trimmed currency name.
                // An unknown name falls back to TL at rate 1, so those prices pass through
                // unconverted.
                var dvz = pr.CalderelDoviz.FirstOrDefault(a => a.Tanim.ToLower() == uk.ParaBirimi.Trim().ToLower());

                if (dvz == null)
                {
                    dvz = new ParaBirimi()
                    {
                        Tanim = "TL",
                        Kur = 1
                    };
                }

                foreach (Varyasyon ur in uk.Varyasyonlar)
                {
                    AmazonUrunler au = amazonUrunleri.Where(a => a.UrunID == ur.ID).FirstOrDefault();

                    if (au != null)
                    {
                        if (au.Pakette == "Evet")
                        {

                            AmazonEnvelopeMessage message = new AmazonEnvelopeMessage();
                            message.MessageID = "" + (jsonSiraIndex + 1);
                            message.OperationType = AmazonEnvelopeMessageOperationType.Update;
                            message.OperationTypeSpecified = true;

                            Price pp = new Price();
                            // Same SKU rule as the image messages: card-variant form by default,
                            // barcode or stock code for settings 1 and 2.
                            pp.SKU = ur.UrunKartiID + "-" + ur.ID;

                            if (ayar.AZBarkodaGoreAktar == 1)
                            {
                                pp.SKU = ur.Barkod;
                            }
                            else if (ayar.AZBarkodaGoreAktar == 2)
                            {
                                pp.SKU = ur.StokKodu;
                            }

                            double komisyon = 0;
                            KomisyonTip komisyonTip = KomisyonTip.Sabit;

                            // The defaults above go in by reference and come back as the
                            // commission type and value to apply to this variant.
                            SoldeVan.BL.Helper.KomisyonTipDegerBul(ur, ayar.AZKomisyonMarketPlaceGrupdanAktar, ayar.AZMarketPlaceAktif, ayar.AZKomisyonTipi, ayar.AZKomisyonDegeri.ToDouble(), ref komisyonTip, ref komisyon);

                            double indirimlifiyat = 0;
                            double fiyat = 0;

                            // Two orders of work. With KomisyonHesaplaTLSonrasi the rate dvz.Kur
                            // goes into the commission call itself and no conversion follows.
                            // Otherwise commission is applied in the card's currency, and the
                            // result is multiplied by the rate and rounded further down.
                            if (ayar.KomisyonHesaplaTLSonrasi)
                            {
                                fiyat = Extends.KomisyonHesaplaTLSonrasi(dvz.Kur, BLUrunAktarim.FiyatTuruHesapla(ur, ayar.AZFiyatTuru), komisyonTip, komisyon);
                                // A discounted price is computed only when the variant has one
                                // above zero. If that price excludes VAT, the VAT that KDVHesapla
                                // gives for the discounted amount is added before commission.
                                if (ur.IndirimliFiyati > 0)
                                {
                                    indirimlifiyat = Extends.KomisyonHesaplaTLSonrasi(dvz.Kur, ur.KdvDahil ? ur.IndirimliFiyati : ur.IndirimliFiyati + SoldeVan.BL.Statik.KDVHesapla(ur.KdvOrani, ur.IndirimliFiyati), komisyonTip, komisyon);
                                }
                            }
                            else
                            {
                                fiyat = BLUrunAktarim.FiyatTuruHesapla(ur, ayar.AZFiyatTuru).KomisyonHesapla(komisyonTip, komisyon);
                                if (ur.IndirimliFiyati > 0)
                                {
                                    indirimlifiyat = (ur.KdvDahil ? ur.IndirimliFiyati : ur.IndirimliFiyati + SoldeVan.BL.Statik.KDVHesapla(ur.KdvOrani, ur.IndirimliFiyati)).KomisyonHesapla(komisyonTip, komisyon);
                                }
                            }

                            // Unless AZIndirimliFiyat is "Yok", the discounted price comes from
                            // that configured price type rather than the variant's discounted
                            // field and replaces the value above. The normal price is recomputed
                            // the same way as before.
                            if (ayar.AZIndirimliFiyat != "Yok")
                            {
                                if (ayar.KomisyonHesaplaTLSonrasi)
                                {
                                    indirimlifiyat = Extends.KomisyonHesaplaTLSonrasi(dvz.Kur, BLUrunAktarim.FiyatTuruHesapla(ur, ayar.AZIndirimliFiyat), komisyonTip, komisyon);
                                    fiyat = Extends.KomisyonHesaplaTLSonrasi(dvz.Kur, BLUrunAktarim.FiyatTuruHesapla(ur, ayar.AZFiyatTuru), komisyonTip, komisyon);
                                }
                                else
                                {
                                    indirimlifiyat = BLUrunAktarim.FiyatTuruHesapla(ur, ayar.AZIndirimliFiyat).KomisyonHesapla(komisyonTip, komisyon);
                                    fiyat = BLUrunAktarim.FiyatTuruHesapla(ur, ayar.AZFiyatTuru).KomisyonHesapla(komisyonTip, komisyon);
                                }
                            }

                            // Only in the second mode: 10.00 after commission at rate 32.5 becomes
                            // 325.00, rounded to two decimals.
                            if (!ayar.KomisyonHesaplaTLSonrasi)
                            {
                                indirimlifiyat = Math.Round((indirimlifiyat * dvz.Kur), 2);
                                fiyat = Math.Round((fiyat * dvz.Kur), 2);
                            }

                            // With fiyat 100 and indirimlifiyat 80, the standard price is 100 with
                            // a sale at 80. With no discount (0), the standard price is fiyat and
                            // no sale is sent. When the discount is not below fiyat, it becomes
                            // the standard price itself.
                            if (fiyat > indirimlifiyat)
                            {
                                // Currency is always TRY, whatever the card's currency; the amount
                                // has already been multiplied by dvz.Kur.
                                pp.StandardPrice = new OverrideCurrencyAmount()
                                {
                                    currency = BaseCurrencyCodeWithDefault.TRY,
                                    Value = Math.Round(Convert.ToDecimal(fiyat, ci), 2)
                                };

                                if (indirimlifiyat > 0)
                                {
                                    // The sale window starts one day before the current UTC time
                                    // and ends a year after it, so it already covers the moment
                                    // the feed is built.
                                    DateTime indirimKayitTarihi = DateTime.UtcNow;
                                    pp.Sale = new PriceSale()
                                    {
                                        SalePrice = new OverrideCurrencyAmount()
                                        {
                                            currency = BaseCurrencyCodeWithDefault.TRY,
                                            Value = Math.Round(Convert.ToDecimal(indirimlifiyat, ci), 2)
                                        },
                                        StartDate = indirimKayitTarihi.AddDays(-1),
                                        EndDate = indirimKayitTarihi.AddYears(1)
                                    };
                                }

                            }
                            else
                            {
                                pp.StandardPrice = new OverrideCurrencyAmount()
                                {
                                    currency = BaseCurrencyCodeWithDefault.TRY,
                                    Value = Math.Round(Convert.ToDecimal(indirimlifiyat, ci), 2)
                                };
                            }

                            message.Item = pp;
                            jsonSiraIndex++;
                            AmazonMessages.Add(message);
                        }
                    }
                }
            }
        }
        else if (pr.MessageType == AmazonEnvelopeMessageType.Inventory)
        {
            foreach (var uk in pr.CalderelUrunKarti)
            {
                foreach (Varyasyon ur in uk.Varyasyonlar)
                {
                    AmazonUrunler au = amazonUrunleri.Where(a => a.UrunID == ur.ID).FirstOrDefault();

                    if (au != null)
                    {
                        // Variants with FBIUrun false get a merchant-fulfilled quantity here, and
                        // the block below handles FBIUrun true. So a variant that has a stored row
                        // gets exactly one inventory message.
                        if (au.Pakette == "Evet" && !au.FBIUrun)
                        {
                            AmazonEnvelopeMessage message = new AmazonEnvelopeMessage();
                            message.MessageID = "" + (jsonSiraIndex + 1);
                            // Inventory messages use PartialUpdate, while the other message types
                            // use Update.
                            message.OperationType = AmazonEnvelopeMessageOperationType.PartialUpdate;
                            message.OperationTypeSpecified = true;

                            int eksistok = Convert.ToInt32(SoldeVan.BL.Helper.StokAdediBul(ur, ayar.AZEksiStokAdediMarketPlaceGrupdanAktar, ayar.AZMarketPlaceAktif, ayar.AZEksiStokAdedi));
                            // A negative stock figure from StokAdediBul is sent as 0.
                            eksistok = eksistok < 0 ? 0 : eksistok;

                            Inventory i = new Inventory();
                            i.Quantity = "" + eksistok;
                            i.SwitchFulfillmentTo = InventorySwitchFulfillmentTo.MFN;
                            i.SwitchFulfillmentToSpecified = true;
                            // Handling time falls back to "3" when AZTeslimatSuresi is zero or
                            // negative.
                            i.FulfillmentLatency = ayar.AZTeslimatSuresi > 0 ? "" + ayar.AZTeslimatSuresi : "3";
                            i.SKU = ur.UrunKartiID + "-" + ur.ID;

                            if (ayar.AZBarkodaGoreAktar == 1)
                            {
                                i.SKU = ur.Barkod;
                            }
                            else if (ayar.AZBarkodaGoreAktar == 2)
                            {
                                i.SKU = ur.StokKodu;
                            }

                            message.Item = i;
                            jsonSiraIndex++;
                            AmazonMessages.Add(message);
                        }
                    }
                    if (au != null)
                    {
                        if (au.Pakette == "Evet" && au.FBIUrun)
                        {
                            //Amazon FBI Stok Adedi
                            int eksistok = Convert.ToInt32(SoldeVan.BL.Helper.StokAdediBul(ur, ayar.AZEksiStokAdediMarketPlaceGrupdanAktar, ayar.AZMarketPlaceAktif, ayar.AZEksiStokAdedi));
                            eksistok = eksistok < 0 ? 0 : eksistok;

                            AmazonEnvelopeMessage message = new AmazonEnvelopeMessage();
                            message.MessageID = "" + (jsonSiraIndex + 1);
                            message.OperationType = AmazonEnvelopeMessageOperationType.PartialUpdate;
                            message.OperationTypeSpecified = true;
                            Inventory i = new Inventory();
                            // Amazon-fulfilled variants switch to AFN with fulfillment centre
                            // "default" and carry no handling time, but otherwise follow the same
                            // quantity and SKU rules as above.
                            i.SwitchFulfillmentTo = InventorySwitchFulfillmentTo.AFN;
                            i.SwitchFulfillmentToSpecified = true;
                            i.FulfillmentCenterID = "default";
                            i.Quantity = "" + eksistok;
                            i.SKU = ur.UrunKartiID + "-" + ur.ID;

                            if (ayar.AZBarkodaGoreAktar == 1)
                            {
                                i.SKU = ur.Barkod;
                            }
                            else if (ayar.AZBarkodaGoreAktar == 2)
                            {
                                i.SKU = ur.StokKodu;
                            }

                            message.Item = i;
                            jsonSiraIndex++;
                            AmazonMessages.Add(message);
                        }
                    }
                }
            }
        }
        else if (pr.MessageType == AmazonEnvelopeMessageType.Relationship)
        {
            // Cards without variants are dropped, which keeps the Varyasyonlar[0] reads below in
            // range.
            List<UrunKarti> checkedUrunKarti = pr.CalderelUrunKarti.Where(a => a.Varyasyonlar != null && a.Varyasyonlar.Count() > 0).ToList();

            foreach (var uk in checkedUrunKarti)
            {
                AmazonEnvelopeMessage message = new AmazonEnvelopeMessage();
                message.MessageID = "" + (jsonSiraIndex + 1);
                message.OperationType = AmazonEnvelopeMessageOperationType.Update;
                message.OperationTypeSpecified = true;

                Relationship relationship = new Relationship();
                // The array is sized to every variant of the card but filled in order only for
                // qualifying ones, so trailing slots stay null when some variants are skipped.
                relationship.Relation = new RelationshipRelation[uk.Varyasyonlar.Count];

                // Parent SKU comes from the first variant, whether or not it qualifies: card ID by
                // default, or its barcode or stock code, then "-P" is appended, so card 12 gives
                // "12-P".
                string _ParentSKU = uk.Varyasyonlar[0].UrunKartiID.ToString();

                if (ayar.AZBarkodaGoreAktar == 1)
                {
                    _ParentSKU = uk.Varyasyonlar[0].Barkod ;
                }
                else if (ayar.AZBarkodaGoreAktar == 2)
                {
                    _ParentSKU = uk.Varyasyonlar[0].StokKodu;
                }

                relationship.ParentSKU = _ParentSKU + "-P";

                int index = 0;
                bool anyValidVariation = false;

                foreach (var ur in uk.Varyasyonlar)
                {
                    AmazonUrunler au = amazonUrunleri.Where(a => a.UrunID == ur.ID).FirstOrDefault();

                    if (au != null)
                    {
                        if (au.Pakette == "Evet")
                        {
                            // Only variants with at least one entry in Ozellikler become children
                            // of the parent.
                            if (ur.Ozellikler.Count > 0)
                            {
                                anyValidVariation = true;

                                RelationshipRelation[] rm = new RelationshipRelation[1];

                                RelationshipRelationType rrt = RelationshipRelationType.Variation;

                                
                                string _ChildSKU = ur.ID.ToString();

                                if (ayar.AZBarkodaGoreAktar == 1)
                                {
                                    _ChildSKU = ur.Barkod;
                                }
                                else if (ayar.AZBarkodaGoreAktar == 2)
                                {
                                    _ChildSKU = ur.StokKodu;
                                }

                                rm[0] = new RelationshipRelation()
                                {
                                    SKU = ayar.AZBarkodaGoreAktar == 0 ? _ParentSKU + "-" + _ChildSKU : _ChildSKU,
                                    Type = rrt
                                };

                                relationship.Relation[index] = rm[0];
                                index++;
                            }
                        }
                    }
                }

                // A card with no qualifying child sends nothing and does not advance the counter,
                // so message IDs stay gapless.
                if (anyValidVariation)
                {
                    message.Item = relationship;
                    jsonSiraIndex++;
                    AmazonMessages.Add(message);
                }
            }
        }

        // Messages keep the order in which they were added, which is also the order of their IDs.
        cevap.Message = AmazonMessages.ToArray();

        return cevap;
    }
}
