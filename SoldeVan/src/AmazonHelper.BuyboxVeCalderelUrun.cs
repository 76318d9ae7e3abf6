/*
 * Sends Calderel variant prices to Amazon as one price feed, and stages a mapping's Calderel
 * products as rows in a local Amazon product table. BuyboxFiyatGuncelle builds an AmazonEnvelope
 * with one Price message per variant and sends it in a single request. It then gives every log row
 * the same outcome and writes the logs through BLRaporlama. AmazonUrun_CaldereltanAl loads a
 * mapping and filters the active products of its category by the barcode exemption list. It then
 * marks the mapping's stored rows and upserts one AmazonUrunler row per variant, with an optional
 * generated barcode. Both methods read the shared ayar settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MarketPlace.Amazon;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using System.Text;
using SoldeVan.BL.AmazonApi;
using System.Net.Http;
using System.IO.Compression;
using Newtonsoft.Json;
using MarketPlace.Model;
using System.Web.Services;
using RestSharp;
using SoldeVan.BL;
using System.Globalization;
using System.Windows.Media.Media3D;
using static SoldeVan.AmazonClasses;
using Newtonsoft.Json.Linq;

namespace SoldeVan.BL;

public partial class AmazonHelper
{
    /// <summary>
    /// Returns one log row per input variant, in input order, each marked with the result of the
    /// shared feed request.
    /// </summary>
    public List<UrunAktarimLogModel> BuyboxFiyatGuncelle(List<MarketPlace.Calderel.Urun.Varyasyon> urunler)
    {
        var result = new List<UrunAktarimLogModel>();
        List<AmazonUrunler> amazonUrunler = DBLocal.SelectAmazonUrunler();
        var AmazonDto = new AmazonEnvelope();
        AmazonDto.Header = new MarketPlace.Amazon.Header()
        {
            DocumentVersion = "1.01",
            MerchantIdentifier = "MyMerchantID"
        };
        // With both values false, XmlSerializer's Specified convention leaves PurgeAndReplace out
        // of the XML.
        AmazonDto.PurgeAndReplace = false;
        AmazonDto.PurgeAndReplaceSpecified = false;
        AmazonDto.MessageType = AmazonEnvelopeMessageType.Price;

        List<AmazonEnvelopeMessage> messageLists = new List<AmazonEnvelopeMessage>();

        MarketPlace.Amazon.Price roductPrice;
        // The counter is raised before each use, so message IDs run 1, 2, 3… and stay unique
        // within the envelope.
        int messageID = 0;

        // The invariant culture keeps the price conversion independent of the machine's regional
        // settings.
        CultureInfo invCulture224 = CultureInfo.InvariantCulture;

        foreach (var urun in urunler)
        {
            messageID++;
            roductPrice = new MarketPlace.Amazon.Price();

            // Amazonda Kullanılacak SKU Tespiti
            switch (ayar.AZBarkodaGoreAktar)
            {
                // Varyasyonların kendi içindeki barkodu
                case 1:
                    roductPrice.SKU = urun.Barkod;
                    break;
                case 2:
                    roductPrice.SKU = urun.StokKodu;
                    break;
                // Any setting other than 1 or 2 builds the SKU from card and variant IDs, e.g.
                // card 15, variant 302 gives "15-302".
                default:
                    roductPrice.SKU = urun.UrunKartiID + "-" + urun.ID;
                    break;
            }

            // The currency is always TRY, and the price is rounded to two decimals with
            // Math.Round's default to-even rule, so 10.125 becomes 10.12.
            roductPrice.StandardPrice = new OverrideCurrencyAmount
            {
                currency = BaseCurrencyCodeWithDefault.TRY,
                Value = Math.Round(Convert.ToDecimal(urun.SatisFiyati, invCulture224), 2)
            };

            // Both the list and the discounted price log the same sale price; the timestamp is set
            // again on success.
            result.Add(new UrunAktarimLogModel()
            {
                UrunKartiID = urun.UrunKartiID,
                UrunID = urun.ID,
                StokAdet = urun.StokAdedi,
                StokKod = urun.StokKodu,
                Barkod = urun.Barkod,
                Platform = EntegrasyonTipi.Amazon.ToString(),
                PlatformTip = EntegrasyonTipi.Amazon,
                AktarimTip = AktarimTip.Fiyat,
                ListeFiyat = urun.SatisFiyati,
                IndirimliFiyat = urun.SatisFiyati,
                IslemTarih = DateTime.Now
            });

            // OperationTypeSpecified must be true, or the Update operation would be left out of
            // the serialized message.
            messageLists.Add(new AmazonEnvelopeMessage
            {
                MessageID = messageID.ToString(),
                OperationType = AmazonEnvelopeMessageOperationType.Update,
                OperationTypeSpecified = true,
                Item = roductPrice
            });
        }

        // An empty input list still produces an envelope with no messages, and it is still sent.
        AmazonDto.Message = messageLists.ToArray();

        string xmlString = amazonApi.GetXmlRequestString(AmazonDto);
        // The whole feed is sent as one request, so the outcome below applies to every item alike;
        // the XML is encoded as UTF-8, as it declares, so non-ASCII characters are kept.
        var response = amazonApi.PaketGonderByByte(AmazonFeedType.POST_PRODUCT_PRICING_DATA, Encoding.UTF8.GetBytes(xmlString));

        // On success each row gets a fresh timestamp and an empty error; on failure the build
        // timestamp is kept and the response message is copied to every row.
        if (!response.Hatali)
        {
            result.ForEach(log =>
            {
                log.Basarili = true;
                log.IslemTarih = DateTime.Now;
                log.HataMesaj = "";
            });
        }
        else
        {
            result.ForEach(log =>
            {
                log.Basarili = false;
                log.HataMesaj = response.Mesaj;
            });
        }

        // Logs are written whether the feed succeeded or not.
        new BLRaporlama().UrunStokFiyatAktarimLog(result);

        return result;
    }

    /// <summary>
    /// Returns the filtered product cards, or null when no mapping has this ID; IDType is the
    /// product ID type used when a barcode's length matches no known format.
    /// </summary>
    public List<UrunKarti> AmazonUrun_CaldereltanAl(int EslestirmeID, string EslestirmeTanim, StandardProductIDType IDType = StandardProductIDType.EAN)
    {
        var AmazonUrunList = new List<AmazonUrunler>();
        // Only the first mapping returned is used.
        var eslestirme = DBIslemleri.EslestirmeSec(EntegrasyonTipi.Amazon, 0, "", EslestirmeID).FirstOrDefault();
        if (eslestirme != null)
        {
            AmazonBarkodMuafiyeti muafiyetList = GetMuafiyetler();

            UrunFiltre Filter = new UrunFiltre();
            Filter.Aktif = 1;
            Filter.Firsat = -1;
            Filter.Indirimli = -1;
            Filter.Vitrin = -1;
            Filter.MarkaID = -1;
            Filter.KategoriID = eslestirme.CalderelKategoriID;
            // The AZMarketPlaceAktif setting (1–5) picks which marketplace flag the products must
            // carry; any other value adds no marketplace flag to the filter.
            switch (ayar.AZMarketPlaceAktif)
            {
                case 1:
                    Filter.MarketPlaceAktif = true;
                    break;
                case 2:
                    Filter.MarketPlaceAktif2 = true;
                    break;
                case 3:
                    Filter.MarketPlaceAktif3 = true;
                    break;
                case 4:
                    Filter.MarketPlaceAktif4 = true;
                    break;
                case 5:
                    Filter.MarketPlaceAktif5 = true;
                    break;
                default:
                    break;
            }
            // Only products covered by the barcode exemption (their brand, or the mapping's product
            // type) are kept; with no exemptions, nothing is stored and an empty list is returned.
            List<UrunKarti> Urunler = CalderelServis.SelectUrun(Filter).Where(c => muafiyetList.Markalar.Any(x => x.SelectedValue == c.Marka) || muafiyetList.Turler.Any(x => x.SelectedValue == eslestirme.AmazonProductType)).ToList();

            // Amazona aktarma linkine tıklandığında önce bu ürünlerin tümünü amazonda ürün tablosunda pakette tablosunu kaldır diyerek kendisi silindi olarak işaretliyor.
            // Bu işaretlemenin amacı ürünleri gönderdikten sonra gelecek olan yanıta göre amazon ürünlerinin seçilip yollanmış mı belli olmasını beklediğim için bu alanı true yolluyorum.
            DBLocal.AmazonUrun_SilindiIsaretle(EslestirmeID, 0, 1);
            foreach (var urun in Urunler)
            {
                foreach (var ilgiliVaryasyon in urun.Varyasyonlar.ToList())
                {
                    //Barkod Türetmesi İşlemi 
                    if (ayar.AZBarkodTuru > 0)
                    {
                        var blaktarim = new BLUrunAktarim();
                        var sonuc = blaktarim.CreateBarcodeV2(EntegrasyonTipi.Amazon, ayar, ilgiliVaryasyon);
                        // When barcode generation fails, a failure log is written at once and the
                        // variant is skipped, so it gets no row in this run.
                        if (sonuc.Hatali)
                        {
                            var SonucModel2 = new UrunAktarimLogModel()
                            {
                                UrunID = ilgiliVaryasyon.ID,
                                UrunKartiID = urun.ID,
                                StokKod = ilgiliVaryasyon.StokKodu,
                                Barkod = ilgiliVaryasyon.Barkod,
                                Basarili = false,
                                HataMesaj = sonuc.Mesaj,
                                AktarimTip = AktarimTip.Urun,
                                Platform = EntegrasyonTipi.Amazon.ToString(),
                                PlatformTip = EntegrasyonTipi.Amazon,
                                IslemTarih = DateTime.Now,
                                EslestirmeAdi = EslestirmeTanim,
                                EslestirmeID = EslestirmeID,
                                EksiStokAdet = ayar.AZEksiStokAdedi
                            };
                            new BLRaporlama().UrunStokFiyatAktarimLog(SonucModel2);
                            continue;
                        }
                        else
                            ilgiliVaryasyon.Barkod = sonuc.Model.ToString();

                    }

                    // The type is chosen from the trimmed barcode length: 13 gives EAN, 12 UPC, 14
                    // GTIN, 10 ISBN. An empty barcode or any other length keeps IDType. A barcode
                    // " 1234567890123 " trims to 13 characters and becomes EAN, though the stored
                    // barcode keeps its spaces.
                    StandardProductIDType statusType = IDType;
                    if (!String.IsNullOrEmpty(ilgiliVaryasyon.Barkod))
                    {

                        if (ilgiliVaryasyon.Barkod.Trim().Length == 13)
                            statusType = StandardProductIDType.EAN;

                        if (ilgiliVaryasyon.Barkod.Trim().Length == 12)
                            statusType = StandardProductIDType.UPC;

                        if (ilgiliVaryasyon.Barkod.Trim().Length == 14)
                            statusType = StandardProductIDType.GTIN;

                        if (ilgiliVaryasyon.Barkod.Trim().Length == 10)
                            statusType = StandardProductIDType.ISBN;
                    }



                    // Each row starts undeleted, with Pakette "0" and blank error and status
                    // fields. The variant ID as text serves as the Amazon SKU, and the ID type
                    // enum is stored as its integer value.
                    AmazonUrunList.Add(new AmazonUrunler
                    {
                        UrunID = ilgiliVaryasyon.ID,
                        UrunBarkod = ilgiliVaryasyon.Barkod,
                        Silindi = false,
                        UrunAdi = urun.UrunAdi,
                        UrunFiyat = ilgiliVaryasyon.SatisFiyati,
                        UrunStok = (Int32)ilgiliVaryasyon.StokAdedi,
                        EslestirmeID = EslestirmeID,
                        AmazonSKU = ilgiliVaryasyon.ID.ToString(),
                        AmazonErrorCode = "",
                        AmazonErrorDesc = "",
                        DurumKodu = "",
                        DurumAciklama = "",
                        Pakette = "0",
                        AmazonStandardProductID = ilgiliVaryasyon.Barkod,
                        AmazonStandardProductIDType = Convert.ToInt32(statusType),
                        UrunStokKodu = ilgiliVaryasyon.StokKodu
                    });
                    

                }
            }
            bool result = false;
            // The upsert runs only when at least one row was built, so a mapping with no matching
            // products leaves only the marking done above.
            if (AmazonUrunList.Count > 0)
                result = DBLocal.AmazonUrun_Upsert(EslestirmeID, AmazonUrunList, true);

            // The returned list includes cards whose variants were all skipped because barcode
            // generation failed.
            return Urunler;
        }

        return null;
    }
}
