using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MarketPlace.Amazon;
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;
using SoldeVan.BL;
using SoldeVan.BL.AmazonApi;

namespace SoldeVan;

public partial class AmazonHelperDE
{
    /// <summary>
    /// Rebuilds the chosen feed files of a mapping from the shop's products, the step before
    /// AmazonApi.PaketleriGonder, with this marketplace's envelope, merchant and client.
    /// </summary>
    public List<BLSonuc> PaketleriGuncelle(BLEslestirme eslestirme, List<AmazonFeedType> paketler, List<UrunKarti> urunler = null, List<ParaBirimi> doviz = null) => PaketleriGuncelle(eslestirme, paketler, urunler, doviz, CreateEnvelope, ayar.AmazonDEAyar.MerchantID, amazonApi, EntegrasyonTipi.AmazonDE);

    /// <summary>
    /// Builds the Amazon products (GetTiciToAmazonProduct), then one envelope per feed, writes it
    /// where PaketleriGonder reads it and stores the package as not yet sent (SubmissionID "0").
    /// AmazonHelper hands on its own envelope, merchant, client and pairing type.
    /// </summary>
    internal List<BLSonuc> PaketleriGuncelle(BLEslestirme eslestirme, List<AmazonFeedType> paketler, List<UrunKarti> urunler, List<ParaBirimi> doviz, Func<AmazonClasses.AmazonCreateEnvelopeParams, AmazonEnvelope> zarf, string saticiNo, AmazonApi api, EntegrasyonTipi platform)
    {
        var mesajTurleri = new Dictionary<AmazonFeedType, AmazonEnvelopeMessageType>
        {
            { AmazonFeedType.POST_PRODUCT_DATA, AmazonEnvelopeMessageType.Product },
            { AmazonFeedType.POST_PRODUCT_IMAGE_DATA, AmazonEnvelopeMessageType.ProductImage },
            { AmazonFeedType.POST_PRODUCT_PRICING_DATA, AmazonEnvelopeMessageType.Price },
            { AmazonFeedType.POST_INVENTORY_AVAILABILITY_DATA, AmazonEnvelopeMessageType.Inventory },
            { AmazonFeedType.POST_PRODUCT_RELATIONSHIP_DATA, AmazonEnvelopeMessageType.Relationship },
        };
        urunler ??= AmazonUrun_CaldereltanAl(eslestirme.ID) ?? new List<UrunKarti>();
        doviz ??= Statik.GetParaBirimleri(false);
        var varyasyonlar = urunler.SelectMany(u => u.Varyasyonlar).ToList();
        var prm = new AmazonClasses.AmazonCreateEnvelopeParams
        {
            MerchantID = saticiNo,
            CalderelUrunKarti = urunler,
            CalderelDoviz = doviz,
            CoklananBarkodlar = varyasyonlar.GroupBy(v => (v.Barkod ?? "").Trim()).Where(g => g.Count() > 1).Select(g => new AmazonClasses.CoklananBarkod { Barkod = g.Key, Adet = g.Count() }).ToList(),
            CoklananStokKodlar = varyasyonlar.GroupBy(v => (v.StokKodu ?? "").Trim()).Where(g => g.Count() > 1).Select(g => new AmazonClasses.CoklananBarkod { StokKodu = g.Key, Adet = g.Count() }).ToList(),
            KategoriEslestirme = eslestirme,
            CalderelTedarikci = new List<Tedarikci>(),
            Eslestirmeler = DBLocal.SelectEslestirmeSecenek(platform, "", eslestirme.CalderelKategoriID, true),
        };
        // The builder finds a variant's Amazon row by StokID (the variant, UrunID of the local
        // rows) on the "AmazonTR" platform, the one it builds for.
        List<AmazonUrunler> amazonUrunleri = DBLocal.SelectAmazonUrunler(eslestirme.ID);
        amazonUrunleri.ForEach(a => { a.StokID = a.UrunID; a.Platform = "AmazonTR"; });
        prm.AmazonProduct = GetTiciToAmazonProduct(urunler, doviz, eslestirme, amazonUrunleri, prm.CoklananBarkodlar, ayar, prm.CalderelTedarikci, prm.Eslestirmeler, prm.CoklananStokKodlar);

        var sonuclar = new List<BLSonuc>();
        foreach (AmazonFeedType paket in paketler)
        {
            string paketTuru = Statik.GetStringValue(paket);
            if (!mesajTurleri.TryGetValue(paket, out AmazonEnvelopeMessageType mesajTuru))
            {
                sonuclar.Add(new BLSonuc { Basarili = false, Tarih = DateTime.Now, HataKodu = "000", HataMesaji = paketTuru + " paketi ürünlerden hazırlanmaz." });
                continue;
            }
            prm.MessageType = mesajTuru;
            string dosya = AmazonMetot.GetFeedPath(paket, eslestirme.ID)[0];
            Directory.CreateDirectory(Path.GetDirectoryName(dosya));
            File.WriteAllText(dosya, api.GetXmlRequestString(zarf(prm)));
            DBLocal.AmazonPaket_Upsert(new AmazonPaketler { EslestirmeID = eslestirme.ID, PaketTuru = paketTuru, SonGuncelleme = DateTime.Now, PaketDurumu = "", SubmissionID = "0", KontrolEdildi = false });
            sonuclar.Add(new BLSonuc { Basarili = true, Tarih = DateTime.Now, HataKodu = "0", HataMesaji = paketTuru + " paketi hazırlandı." });
        }
        return sonuclar;
    }
}
