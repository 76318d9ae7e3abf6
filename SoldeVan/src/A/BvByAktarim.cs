/*
 * Sends shop products to a marketplace API as JSON and reads its orders back. UrunlerPazaryeri
 * picks the active products of a category and brand mapping, builds one import request per product
 * card from the variations that pass its checks, and sends pictures only after an import succeeds.
 * StokGuncelle pushes sellable stock in one call, getUrunByBarcode asks whether a barcode is
 * already imported, and GetSiparisler turns recent orders into Package objects. Every call goes
 * through the static TRequest, which takes its address and headers from a new instance built from
 * the stored settings. AktarimBarkodGetir and SiparisKalemiDonustur apply one barcode rule in both
 * directions, so order items map back to the variations that were sent.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using SoldeVan.BL;

namespace A
{
    /// <summary>
    /// Inherits from BLUrunAktarim, whose static FiyatTuruHesapla and KomisyonHesapla work out the
    /// prices. Each instance keeps the settings it was created with in ayar.
    /// </summary>
    class BvByAktarim : BLUrunAktarim
    {
        /// <summary>
        /// TRequest joins each endpoint path straight onto this address and adds no separator.
        /// </summary>
        public string RequestAdress { get; set; }
        /// <summary>
        /// TRequest sends this value and the two IDs below as request headers. The constructor
        /// reads all three from settings.
        /// </summary>
        public string Token { get; set; }
        public string BusinessID { get; set; }
        public string ThirdPartID { get; set; }
        /// <summary>
        /// Field initializers run before the constructor body, so ayar is already loaded when the
        /// constructor reads the token and IDs.
        /// </summary>
        BLAyar ayar = Statik.GetAyarlar();

        public BvByAktarim()
        {

            RequestAdress = SoldeVan.BL.Helper.Lang(719379);
            Token = ayar.BvByToken;
            BusinessID = ayar.BvByBusinessID;
            ThirdPartID = ayar.BvByThirdPartID;
        }

        /// <summary>
        /// Returns one BLSonuc for each failed check and for each barcode the API reports back. A
        /// bad variation does not stop the run: it adds an error result and is left out of its
        /// product's request.
        /// </summary>
        public List<BLSonuc> UrunlerPazaryeri(BLEslestirme eslestirmeTanimi)
        {
            string barcode = "";
            bool varyasyonHatali = false;
            // These mapping options for the category are used twice: to narrow the product list
            // and to choose which category tree is sent.
            var eslestirme = DBLocal.SelectEslestirmeSecenek(EntegrasyonTipi.Kelepir, "", eslestirmeTanimi.CalderelKategoriID, true, 0, "", 0, true, null);
            var teknikOzellikler = Statik.GetTeknikDetayOzellik();
            var teknikDetayDegerler = Statik.GetTeknikDetayDeger();
            // Collects results for all products and is returned even when no request was sent.
            List<BLSonuc> sonucs = new List<BLSonuc>();
            var paraBirimleri = Statik.GetParaBirimleri(false);
            // Active products of the mapping's category and brand that have pictures.
            var filtre = new UrunFiltre
            {
                Aktif = 1,
                Firsat = -1,
                Indirimli = -1,
                Vitrin = -1,
                KategoriID = eslestirmeTanimi.CalderelKategoriID,
                MarkaID = eslestirmeTanimi.CalderelMarkaID,
                ResimDurumu = UrunResimDurumu.ResmiOlanlar,
            };

            var urunler = CalderelServis.SelectUrun(filtre, null);
            // Narrows the list in place, through ref, against the mapping options.
            Statik.UrunleriEslestirmeyeGoreFiltrele(ref urunler, eslestirme);

            List<MukerrerBarkod> MukerrerBarkodlar = new List<MukerrerBarkod>();
            // The duplicate check runs only in barcode mode. In the other mode each barcode is
            // built from the prefix and the variation ID.
            if (ayar.BvByBarkodaGoreAktar)
            {
                // Groups every variation of the filtered products by barcode and keeps only
                // barcodes seen more than once. For example, three variations that share one
                // barcode give a single entry with adet 3.
                var gruplar = urunler.SelectMany(us => us.Varyasyonlar).ToList().GroupBy(urun => urun.Barkod).Where(c => c.Count() > 1).Select(n => new { barkod = n.Key, adet = n.Count() }).ToList();
                foreach (var grup in gruplar)
                {
                    MukerrerBarkodlar.Add(new MukerrerBarkod() { Adet = grup.adet, Barkod = grup.barkod });
                }
            }
            varyasyonHatali = false;
            barcode = "";
            // Counts variations across all products, for the progress label.
            int sayi = 0;
            foreach (var urun in urunler)
            {
                // Each product card gets one import request, holding only the variations that pass
                // the checks.
                var istek = new ProductImport.Request();
                var urunListesi = new List<ProductImport.Product>();
                // A picture entry is added for every variation, failed ones included. The entries
                // are sent only if the product import succeeds.
                var resimListesi = new List<ProductPicture.ProductPictures>();
                foreach (var varyasyon in urun.Varyasyonlar)
                {
                    sayi++;
                    // The flag is reset for each variation and only decides whether this
                    // variation is added to the product list.
                    varyasyonHatali = false;
                    var product = new ProductImport.Product();
                    // Uses the same barcode rule as StokGuncelle and the order mapping, so the
                    // marketplace sees the same key in every call.
                    barcode = AktarimBarkodGetir(ayar, varyasyon);
                    resimListesi.Add(new ProductPicture.ProductPictures()
                    {
                        Barcode = barcode,
                        Pictures = new List<ProductPicture.Picture>()
                    });

                    if (ayar.BvByBarkodaGoreAktar)
                    {
                        // A variation with a shared barcode still runs through the field checks
                        // below but is not added. Its result carries the barcode and how many
                        // variations share it.
                        if (MukerrerBarkodlar.Any(c => c.Barkod == barcode))
                        {
                            varyasyonHatali = true;
                            var br = MukerrerBarkodlar.Where(c => c.Barkod == barcode).FirstOrDefault();
                            sonucs.Add(new BLSonuc()
                            {
                                Basarili = false,
                                HataKodu = SoldeVan.BL.Helper.Lang(717987),
                                HataMesaji = "",
                                RequestXml = string.Concat(SoldeVan.BL.Helper.Lang(120588), barcode, SoldeVan.BL.Helper.Lang(254019), br.Adet.ToString(), SoldeVan.BL.Helper.Lang(254040)),
                                Tarih = DateTime.Now,
                                EslestirmeTanim = "",
                                OmniUrunID = 0,
                                UrunKartID = urun.ID
                            });
                        }
                    }

                    string beden = "";
                    // Size is searched first among the variation's own features by the given keys,
                    // then among the card's technical details. If neither has a size, the
                    // variation fails.
                    bool bedenVar = VaryasyonOzellikBul(varyasyon, ref beden,
                        SoldeVan.BL.Helper.Lang(7344), SoldeVan.BL.Helper.Lang(717996), SoldeVan.BL.Helper.Lang(718003), SoldeVan.BL.Helper.Lang(718016), SoldeVan.BL.Helper.Lang(2150));
                    if (!bedenVar)
                    {
                        bedenVar = TeknikDetayBul(urun, teknikOzellikler, teknikDetayDegerler, ref beden,
                            SoldeVan.BL.Helper.Lang(7344), SoldeVan.BL.Helper.Lang(717996), SoldeVan.BL.Helper.Lang(718003), SoldeVan.BL.Helper.Lang(718016), SoldeVan.BL.Helper.Lang(2150));
                    }
                    if (bedenVar && !string.IsNullOrEmpty(beden))
                    {
                        product.ProductLocalizedSize = beden;
                        product.ProductOriginalSize = beden;
                    }
                    else
                    {
                        // The size error goes out without a RequestXml. The duplicate result, by
                        // contrast, puts its message there.
                        sonucs.Add(new BLSonuc()
                        {
                            Basarili = false,
                            HataKodu = SoldeVan.BL.Helper.Lang(43398),
                            HataMesaji = SoldeVan.BL.Helper.Lang(718025),
                            Tarih = DateTime.Now,
                            UrunKartID = urun.ID,
                            OmniUrunID = 0
                        });
                        varyasyonHatali = true;
                    }

                    string renk = "";
                    // Color comes from the variation's features, or else from the custom field
                    // chosen in settings. Technical details are not searched for color. An empty
                    // color fails the variation.
                    bool renkVar = VaryasyonOzellikBul(varyasyon, ref renk, SoldeVan.BL.Helper.Lang(66979), SoldeVan.BL.Helper.Lang(2139));
                    if (!renkVar)
                    {
                        renk = OzelAlan(urun, ayar.BvByRengiBuradanAktar, renk);
                    }
                    if (!string.IsNullOrEmpty(renk))
                    {
                        product.ProductColor = renk;
                    }
                    else
                    {
                        sonucs.Add(new BLSonuc()
                        {
                            Basarili = false,
                            HataKodu = SoldeVan.BL.Helper.Lang(43398),
                            HataMesaji = SoldeVan.BL.Helper.Lang(718277),
                            Tarih = DateTime.Now,
                            UrunKartID = urun.ID,
                            OmniUrunID = 0
                        });
                        varyasyonHatali = true;
                    }

                    string cinsiyet = "";
                    if (!VaryasyonOzellikBul(varyasyon, ref cinsiyet, SoldeVan.BL.Helper.Lang(718525), SoldeVan.BL.Helper.Lang(718542)))
                    {
                        TeknikDetayBul(urun, teknikOzellikler, teknikDetayDegerler, ref cinsiyet, SoldeVan.BL.Helper.Lang(718525), SoldeVan.BL.Helper.Lang(718542));
                    }
                    // For gender, season and material, a setting of 1 to 5 lets the custom field
                    // replace whatever was found, even when that field is empty. Any other setting
                    // keeps the found value. These three fields are optional and go out as empty
                    // strings when missing.
                    cinsiyet = OzelAlan(urun, ayar.BvByCinsiyetiBuradanAktar, cinsiyet);
                    product.ProductGender = !string.IsNullOrEmpty(cinsiyet) ? cinsiyet : "";

                    string sezon = "";
                    if (!VaryasyonOzellikBul(varyasyon, ref sezon, SoldeVan.BL.Helper.Lang(718555), SoldeVan.BL.Helper.Lang(718566)))
                    {
                        TeknikDetayBul(urun, teknikOzellikler, teknikDetayDegerler, ref sezon, SoldeVan.BL.Helper.Lang(718555), SoldeVan.BL.Helper.Lang(718566));
                    }
                    sezon = OzelAlan(urun, ayar.BvBySezonuBuradanAktar, sezon);
                    product.ProductSeason = !string.IsNullOrEmpty(sezon) ? sezon : "";

                    string malzeme = "";
                    if (!VaryasyonOzellikBul(varyasyon, ref malzeme, SoldeVan.BL.Helper.Lang(346150), SoldeVan.BL.Helper.Lang(718579), SoldeVan.BL.Helper.Lang(718590), SoldeVan.BL.Helper.Lang(718607)))
                    {
                        TeknikDetayBul(urun, teknikOzellikler, teknikDetayDegerler, ref malzeme, SoldeVan.BL.Helper.Lang(346150), SoldeVan.BL.Helper.Lang(718579), SoldeVan.BL.Helper.Lang(718590), SoldeVan.BL.Helper.Lang(718607));
                    }
                    malzeme = OzelAlan(urun, ayar.BvByMalzemeBuradanAktar, malzeme);
                    product.ProductMaterial = !string.IsNullOrEmpty(malzeme) ? malzeme : "";

                    string urunKodu = varyasyon.StokKodu;
                    // The product code is the stock code by default. Settings 1 to 5 use a custom
                    // field with HTML removed, and 6 uses the untrimmed prefix plus the card ID.
                    // With prefix BV and card ID 42, setting 6 gives BV42.
                    if (ayar.BvByUrunKodunuBuradanAktar >= 1 && ayar.BvByUrunKodunuBuradanAktar <= 5)
                    {
                        urunKodu = Statik.HtmlElementTemizle(OzelAlan(urun, ayar.BvByUrunKodunuBuradanAktar, ""));
                    }
                    if (ayar.BvByUrunKodunuBuradanAktar == 6)
                    {
                        urunKodu = ayar.BvByPrefix + varyasyon.UrunKartiID.ToString();
                    }
                    product.ProductCode = urunKodu;
                    // The variation ID is sent as the SKU ID alongside the code.
                    product.ProductImportedSkuId = varyasyon.ID;

                    // The name is stripped of HTML and cut to 250 characters. Setting 6 uses the
                    // card's OnYazi when it is not empty. Settings 1 to 5 use the custom field
                    // when it is not empty; for any other setting OzelAlan returns null, so that
                    // override is skipped.
                    string urunAdi = Statik.CropLetter(Statik.HtmlElementTemizle(urun.UrunAdi), 250);
                    if (ayar.UrunAdiEslestir == 6 && !string.IsNullOrEmpty(urun.OnYazi))
                    {
                        string onYazi = Statik.CropLetter(Statik.HtmlElementTemizle(urun.OnYazi), 250);
                        urunAdi = string.IsNullOrEmpty(onYazi) ? urunAdi : onYazi;
                    }
                    string adAlani = OzelAlan(urun, ayar.UrunAdiEslestir, null);
                    if (!string.IsNullOrEmpty(adAlani))
                    {
                        urunAdi = Statik.CropLetter(Statik.HtmlElementTemizle(adAlani), 250);
                    }
                    product.ProductName = urunAdi;

                    string kategori = "";
                    // The category tree is taken from the first mapping option when any option has
                    // a positive category ID, and otherwise from the card's main category.
                    int kategoriId = urun.AnaKategoriID;
                    if (eslestirme != null && eslestirme.Any(c => c.CalderelKategoriID > 0))
                    {
                        kategoriId = eslestirme.FirstOrDefault().CalderelKategoriID;
                    }
                    Statik.GetKategoriTree(kategoriId, ref kategori, true);
                    product.ProductCategory = kategori;
                    // When the card has no description, one is built from fixed texts, the color
                    // and the name.
                    product.ProductDescription = string.IsNullOrEmpty(urun.Aciklama)
                        ? SoldeVan.BL.Helper.Lang(718624) + product.ProductColor + SoldeVan.BL.Helper.Lang(718635) + urunAdi
                        : urun.Aciklama;
                    // The cast to int drops any fraction of the VAT rate.
                    product.ProductTaxRate = (int)varyasyon.KdvOrani;
                    product.ProductBrand = urun.Marka;
                    product.ProductBarcode = barcode;
                    // Sellable stock is StokAdedi minus EksiStokAdedi minus the BvByEksiStokAdedi
                    // setting, floored at 0. For example, 10, 2 and 3 give 5, while 3, 2 and 3
                    // give 0.
                    int satilabilirStok = (int)varyasyon.StokAdedi - (int)varyasyon.EksiStokAdedi - ayar.BvByEksiStokAdedi;
                    product.ProductStock = satilabilirStok < 0 ? 0 : satilabilirStok;

                    var parabirimi = paraBirimleri.FirstOrDefault(c => c.Tanim.ToUpper() == urun.Varyasyonlar[0].ParaBirimi.ToUpper()) ?? new ParaBirimi { Kur = 1 };
                    // satisFiyati is the price of the type given by Lang(2179), and secilenFiyat
                    // is the type chosen in settings. Both get the same commission type and value.
                    double satisFiyati = BLUrunAktarim.FiyatTuruHesapla(varyasyon, SoldeVan.BL.Helper.Lang(2179));
                    double satisKomisyonlu = BLUrunAktarim.KomisyonHesapla(satisFiyati, ayar.BvByKomisyonTipi.ToString(), ayar.BvByKomisyonDegeri);
                    double secilenFiyat = BLUrunAktarim.FiyatTuruHesapla(varyasyon, ayar.BvByFiyatTuru);
                    double secilenKomisyonlu = BLUrunAktarim.KomisyonHesapla(secilenFiyat, ayar.BvByKomisyonTipi.ToString(), ayar.BvByKomisyonDegeri);
                    double indirimliKomisyonlu = 0;
                    // A discounted price counts only when it is positive. When the variation's
                    // prices exclude VAT, the amount from KDVHesapla is added before the
                    // commission.
                    if (varyasyon.IndirimliFiyati > 0)
                    {
                        double indirimliFiyat = varyasyon.KdvDahil
                            ? varyasyon.IndirimliFiyati
                            : varyasyon.IndirimliFiyati + Statik.KDVHesapla(varyasyon.KdvOrani, varyasyon.IndirimliFiyati);
                        indirimliKomisyonlu = BLUrunAktarim.KomisyonHesapla(indirimliFiyat, ayar.BvByKomisyonTipi.ToString(), ayar.BvByKomisyonDegeri);
                    }

                    double alisFiyati;
                    double listeFiyati;
                    // For these two price types, the purchase price is the lower of the discounted
                    // and chosen prices, with a discount of 0 ignored, and the list price is the
                    // chosen price. For example, chosen 100 and discounted 80 send 80 and 100.
                    // Otherwise the purchase price is the chosen price and the list price is the
                    // higher of it and satisFiyati.
                    if (ayar.BvByFiyatTuru == SoldeVan.BL.Helper.Lang(2179) || ayar.BvByFiyatTuru == SoldeVan.BL.Helper.Lang(30643))
                    {
                        alisFiyati = indirimliKomisyonlu > 0 && indirimliKomisyonlu < secilenKomisyonlu ? indirimliKomisyonlu : secilenKomisyonlu;
                        listeFiyati = secilenKomisyonlu;
                    }
                    else
                    {
                        alisFiyati = secilenKomisyonlu;
                        listeFiyati = satisKomisyonlu > secilenKomisyonlu ? satisKomisyonlu : secilenKomisyonlu;
                    }
                    // Conversion happens after commission, so the commission is worked out in the
                    // source currency. The currency is looked up from the first variation only,
                    // and a currency name with no match in the list gives a rate of 1, so the
                    // prices go out unconverted.
                    alisFiyati *= parabirimi.Kur;
                    listeFiyati *= parabirimi.Kur;
                    product.ProductPurchasePrice = alisFiyati;
                    product.ProductListPrice = listeFiyati;
                    // The unit price is sent equal to the list price.
                    product.ProductUnitPrice = listeFiyati;

                    // Only variations that passed every check get pictures and join the request.
                    if (!varyasyonHatali)
                    {
                        int sira = 1;
                        var resimler = resimListesi.Where(c => c.Barcode == barcode).First();
                        if (resimler != null)
                        {
                            // Variation pictures are numbered from 1 in their stored order. The
                            // card's own pictures are used only when the variation has none.
                            foreach (var resim in varyasyon.Resimler)
                            {
                                resimler.Pictures.Add(new ProductPicture.Picture() { DisplayOrder = sira, ProductPicturePath = resim.ToString() });
                                sira++;
                            }
                            if (resimler.Pictures.Count == 0)
                            {
                                foreach (var resim in urun.Resimler)
                                {
                                    resimler.Pictures.Add(new ProductPicture.Picture() { DisplayOrder = sira, ProductPicturePath = resim.ToString() });
                                    sira++;
                                }
                            }
                        }
                        urunListesi.Add(product);
                    }
                }

                istek.Products = urunListesi;
                var jsonString = JsonConvert.SerializeObject(istek);
                // The product is sent when at least one of its variations passed the checks;
                // failed variations were left out of the list and have their own results.
                if (urunListesi.Count > 0)
                {
                    // Sends the import. The progress label then shows the mapping name, the
                    // running variation count, the product count and a status text with the first
                    // 50 characters of the name.
                    var snc = TRequest(SoldeVan.BL.Helper.Lang(718648), jsonString, SoldeVan.BL.Helper.Lang(294334));
                    Statik.SetDurumLabel(String.Format(SoldeVan.BL.Helper.Lang(718691) + Environment.NewLine + SoldeVan.BL.Helper.Lang(349280),
                        eslestirmeTanimi.Tanim, sayi, urunler.Count,
                        (snc.Hatali ? SoldeVan.BL.Helper.Lang(349296) : SoldeVan.BL.Helper.Lang(349287)) + Statik.CropLetter(urun.UrunAdi, 50)));
                    // A failed import adds one error result for the whole card, carrying the API
                    // or exception message, and its pictures are not sent.
                    if (snc.Hatali)
                    {
                        sonucs.Add(new BLSonuc()
                        {
                            Basarili = false,
                            HataKodu = SoldeVan.BL.Helper.Lang(2179),
                            HataMesaji = snc.Mesaj,
                            Tarih = DateTime.Now,
                            UrunKartID = urun.ID
                        });
                    }
                    else
                    {
                        // Pictures are sent only after a successful import. The request holds an
                        // entry for every variation of this card, including those left out of the
                        // import.
                        ResimleriGonder(resimListesi);
                        try
                        {
                            // Parses the raw reply text and adds one success result per distinct
                            // reported barcode, with its status message and the JSON that was
                            // sent. If parsing fails, this card gets no success results.
                            var cevap = JsonConvert.DeserializeObject<ProductImportResponse.Response>(snc.Model.ToString());
                            foreach (var sonuc in Statik.DistinctBy(cevap.Body.Products, c => c.ProductBarcode))
                            {
                                sonucs.Add(new BLSonuc()
                                {
                                    Basarili = true,
                                    HataKodu = SoldeVan.BL.Helper.Lang(2179),
                                    HataMesaji = sonuc.StatusMessage,
                                    RequestXml = jsonString,
                                    Tarih = DateTime.Now,
                                    EslestirmeTanim = "",
                                    OmniUrunID = 0,
                                    UrunKartID = urun.ID
                                });
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            return sonucs;
        }

        /// <summary>
        /// Scans every feature and keeps the value of the last one whose lowercased name contains
        /// any key. Only the name is lowercased, not the keys. Returns whether any feature matched
        /// and leaves deger unchanged when none did.
        /// </summary>
        private static bool VaryasyonOzellikBul(Varyasyon varyasyon, ref string deger, params string[] anahtarlar)
        {
            bool bulundu = false;
            foreach (var ozellik in varyasyon.Ozellikler)
            {
                string tanim = ozellik.Tanim.ToLower();
                if (anahtarlar.Any(a => tanim.Contains(a)))
                {
                    bulundu = true;
                    deger = ozellik.Deger;
                }
            }
            return bulundu;
        }

        /// <summary>
        /// Looks up each technical detail's feature by ID and its value by feature and value ID,
        /// and skips pairs where either is missing or has an empty definition. Keys are matched
        /// case-sensitively against the value text rather than the feature name. The last match
        /// wins.
        /// </summary>
        private static bool TeknikDetayBul(UrunKarti urun, List<TeknikDetayOzellik> teknikOzellikler, List<TeknikDetayDeger> teknikDetayDegerler, ref string deger, params string[] anahtarlar)
        {
            bool bulundu = false;
            foreach (var detay in urun.TeknikDetaylar)
            {
                var ozellik = teknikOzellikler.Where(o => o.ID == detay.OzellikID).FirstOrDefault();
                var detayDegeri = teknikDetayDegerler.Where(o => o.OzellikID == detay.OzellikID && o.ID == detay.DegerID).FirstOrDefault();
                if (ozellik != null && !string.IsNullOrEmpty(ozellik.Tanim) && detayDegeri != null && !string.IsNullOrEmpty(detayDegeri.Tanim))
                {
                    if (anahtarlar.Any(a => detayDegeri.Tanim.Contains(a)))
                    {
                        bulundu = true;
                        deger = detayDegeri.Tanim;
                    }
                }
            }
            return bulundu;
        }

        /// <summary>
        /// Maps settings 1 to 5 to the card's five custom fields; any other number, 0 and 6
        /// included, returns varsayilan. A selected field that is null or empty is returned as it
        /// is.
        /// </summary>
        private static string OzelAlan(UrunKarti urun, int alan, string varsayilan)
        {
            switch (alan)
            {
                case 1:
                    return urun.OzelAlan1;
                case 2:
                    return urun.OzelAlan2;
                case 3:
                    return urun.OzelAlan3;
                case 4:
                    return urun.OzelAlan4;
                case 5:
                    return urun.OzelAlan5;
                default:
                    return varsayilan;
            }
        }

        /// <summary>
        /// Sends the picture entries of one card in a single request. Returns false when the
        /// request reports an error or serialization throws.
        /// </summary>
        private bool ResimleriGonder(List<ProductPicture.ProductPictures> resimler)
        {
            var istek = new ProductPicture.Request();
            istek.Products = resimler;
            try
            {
                var jsonString = JsonConvert.SerializeObject(istek);
                return !TRequest(SoldeVan.BL.Helper.Lang(718764), jsonString, SoldeVan.BL.Helper.Lang(294334)).Hatali;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sends sellable stock for all given variations in one request, using the same floor-at-0
        /// rule as the import. An empty list sends an empty stock list. Returns false only when
        /// TRequest reports an error.
        /// </summary>
        public bool StokGuncelle(List<Varyasyon> katalog)
        {
            var jsonData = new StockUpdate.Request();
            var productStocks = new List<StockUpdate.ProductStock>();
            int p = 0;
            foreach (var stock in katalog)
            {
                // The percentage is worked out before p is incremented, so the first variation
                // shows 0.
                Statik.SetDurumLabel(String.Format(SoldeVan.BL.Helper.Lang(718819), Statik.GetPercent(katalog.Count, p)));
                int satilabilirStok = (int)stock.StokAdedi - (int)stock.EksiStokAdedi - ayar.BvByEksiStokAdedi;

                productStocks.Add(new StockUpdate.ProductStock()
                {
                    ProductBarcode = AktarimBarkodGetir(ayar, stock),
                    ProductStockQuantity = satilabilirStok >= 0 ? satilabilirStok : 0
                });

                p++;
            }

            jsonData.ProductStocks = productStocks;

            var jsonString = JsonConvert.SerializeObject(jsonData);

            var getStockSonuc = TRequest(SoldeVan.BL.Helper.Lang(718902), jsonString, SoldeVan.BL.Helper.Lang(294334));
            if (getStockSonuc.Hatali)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true only when the request succeeds, the reply Status is true, Body is present
        /// and at least one imported product is reported for this barcode.
        /// </summary>
        public bool getUrunByBarcode(string barkod)
        {
            var jsonData = new ProductQuery.Request();
            jsonData.ProductImportedBarcodes = new string[] { barkod };

            var jsonString = JsonConvert.SerializeObject(jsonData);

            var getProductSonuc = TRequest(SoldeVan.BL.Helper.Lang(718935), jsonString, SoldeVan.BL.Helper.Lang(294334));
            if (!getProductSonuc.Hatali)
            {
                var responseModel = JsonConvert.DeserializeObject<ProductQueryResponse.Response>(getProductSonuc.Model.ToString());
                if (responseModel.Status && responseModel.Body != null)
                {
                    if (responseModel.Body.ImportedProductCount > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Fetches orders updated within the last sonSiparisSaat hours and turns each into a
        /// Package, keeping only items with a positive quantity.
        /// </summary>
        public List<Package> GetSiparisler(int sonSiparisSaat)
        {

            Statik.SetDurumLabel(SoldeVan.BL.Helper.Lang(718992));
            List<Package> packages = new List<Package>();

            // A separate instance is created here only to read the third-party ID from settings.
            var f = new BvByAktarim();

            List<OrderResponse.Response> responseModel = new List<OrderResponse.Response>();
            var filter1 = new OrderQuery.Request();

            // The window starts at local time minus the given hours, formatted with the
            // Lang(719057) text. A value of 24 gives the same time one day earlier.
            filter1.LastUpdateDateTime = DateTime.Now.AddHours(-sonSiparisSaat).ToString(SoldeVan.BL.Helper.Lang(719057));
            filter1.ThirdPartyId = f.ThirdPartID;

            var jsonData = JsonConvert.SerializeObject(filter1);
            var getOrderSonuc = TRequest(SoldeVan.BL.Helper.Lang(358271), jsonData, SoldeVan.BL.Helper.Lang(294334));
            if (!getOrderSonuc.Hatali)
            {
                var responseModel1 = JsonConvert.DeserializeObject<OrderResponse.Response>(getOrderSonuc.Model.ToString());
                responseModel.Add(responseModel1);
                if (responseModel.Any(s => s.Body != null && s.Status))
                {
                    // Only this one reply is read. Its orders are used when Status is true and
                    // Body is present.
                    foreach (var order in responseModel.FirstOrDefault().Body)
                    {
                        // The billing first and last name, joined by a separator text, fill the
                        // billing company, recipient and company fields alike.
                        string customerName = order.BillingAddressFirstName + SoldeVan.BL.Helper.Lang(2125) + order.BillingAddressLastName;
                        // No email is read from the order. One is built from the name with regex
                        // matches removed, the current millisecond and a fixed suffix. The phone
                        // is left empty, and both prices and the order date come from constants
                        // and the current time, not from the order.
                        var package = new Package()
                        {
                            billingAddress = order.BillingAddress,
                            billingCity = order.BillingAddressCity,
                            billingDistrict = order.BillingAddressCounty,
                            billingCompanyName = customerName,
                            taxNumber = order.BillingAddressTaxNumber,
                            taxOffice = order.BillingAddressTaxOffice,
                            email = new Regex(SoldeVan.BL.Helper.Lang(255078)).Replace(customerName, "") + DateTime.Now.Millisecond.ToString() + SoldeVan.BL.Helper.Lang(719096),
                            isCorporate = false,
                            packageNumber = order.OrderIndex.ToString(),
                            recipientName = customerName,
                            phoneNumber = "",
                            omniMame = SoldeVan.BL.Helper.Lang(719115),
                            companyName = customerName,
                            orderDate = DateTime.Now,
                            shippingAddressDetail = order.DeliveryAddress,
                            shippingCity = order.DeliveryAddressCity,
                            shippingDistrict = order.DeliveryAddressCounty,
                            bankCommissionPrice = 0,
                            shippingPrice = 0,
                            status = order.OrderStatus
                        };
                        package.items = order.OrderItems.Select(SiparisKalemiDonustur).Where(c => c.quantity > 0).ToList();

                        // Items are mapped by SiparisKalemiDonustur and those with a quantity of 0
                        // or less are dropped. A package left with no items is not returned.
                        if (package.items.Count > 0)
                        {
                            packages.Add(package);
                        }
                    }
                }
            }

            Statik.SetDurumLabel(SoldeVan.BL.Helper.Lang(719124));
            return packages;
        }

        /// <summary>
        /// Creates a new instance for the address, token and IDs, so every call reads them through
        /// the constructor. The body is written only when type equals the text also used as the
        /// request method, which every call in this class passes. The timeout is 100000 ms, that is
        /// 100 seconds.
        /// </summary>
        public static RequestSonuc TRequest(string url, string json, string type)
        {
            BvByAktarim hw = new BvByAktarim();
            RequestSonuc result = new RequestSonuc();
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(hw.RequestAdress + url);
            byte[] data = Encoding.UTF8.GetBytes(json);

            request.Headers.Add(SoldeVan.BL.Helper.Lang(255975), hw.Token);
            request.Headers.Add(SoldeVan.BL.Helper.Lang(719223), hw.BusinessID);
            request.Headers.Add(SoldeVan.BL.Helper.Lang(719244), hw.ThirdPartID);
            request.Method = SoldeVan.BL.Helper.Lang(294334);
            request.ContentType = SoldeVan.BL.Helper.Lang(361253);
            request.MediaType = SoldeVan.BL.Helper.Lang(80770);
            request.ContentLength = data.LongLength;
            request.Timeout = 100000;
            if (type == SoldeVan.BL.Helper.Lang(294334))
            {
                using (var requestStream = request.GetRequestStream())
                {
                    // Writes the UTF-8 bytes in one call; ContentLength was set from the same byte
                    // count.
                    requestStream.Write(data, 0, data.Length);
                }
            }
            try
            {
                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    if (response.StatusCode != HttpStatusCode.OK && response.StatusCode != HttpStatusCode.Created)
                    {
                        result.Hatali = true;
                        result.Mesaj = String.Format(SoldeVan.BL.Helper.Lang(80803), response.StatusCode);
                    }

                    using (Stream stream = response.GetResponseStream())
                    {
                        if (stream != null)
                        {
                            using (StreamReader sr = new StreamReader(stream))
                            {
                                result.Hatali = false;
                                result.Mesaj = SoldeVan.BL.Helper.Lang(80870);
                                // Model keeps the raw reply text as a string. Callers call
                                // ToString on it and deserialize the type they expect.
                                result.Model = sr.ReadToEnd();
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception becomes a failed result, including the error statuses that
                // GetResponse throws as WebException. A message containing one known text is
                // replaced by a fixed message.
                result.Hatali = true;
                result.Mesaj = e.Message.Contains(SoldeVan.BL.Helper.Lang(719269)) ? SoldeVan.BL.Helper.Lang(719276) : e.Message;
            }
            return result;
        }

        /// <summary>
        /// In barcode mode the variation's own barcode is used. Otherwise it is the trimmed prefix
        /// plus the variation ID, so prefix " BV " and ID 1234 give BV1234. SiparisKalemiDonustur
        /// undoes the second form.
        /// </summary>
        public string AktarimBarkodGetir(BLAyar ayarlar, Varyasyon varyasyon)
        {
            string barcode = string.Empty;
            if (ayarlar.BvByBarkodaGoreAktar)
            {
                barcode = varyasyon.Barkod;
            }
            else
            {
                barcode = ayarlar.BvByPrefix.Trim() + varyasyon.ID.ToString().Trim();
            }
            return barcode;
        }

        /// <summary>
        /// Returns a single extra mapping option for the Kelepir platform. It is not required, has
        /// zero IDs, and uses the Lang(2179) text as its OmniID.
        /// </summary>
        public static List<Eslestirmeler_Secenek> EkstraOpsiyonlar()
        {
            var ekOps = new List<Eslestirmeler_Secenek>
            {
                new Eslestirmeler_Secenek
                {
                    OmniTanim=SoldeVan.BL.Helper.Lang(75086),
                    PlatformTipi=(byte)EntegrasyonTipi.Kelepir,
                    CalderelAlanTipi=default(CalderelAlanTipleri),
                    CalderelID=0,
                    CalderelKategoriID=0,
                    Zorunlu=false,
                    OmniID=SoldeVan.BL.Helper.Lang(2179)
                },
            };
            return ekOps;
        }

        /// <summary>
        /// The barcode is mapped back to the shop SKU with the same rule as AktarimBarkodGetir:
        /// the trimmed prefix is removed from the start only.
        /// </summary>
        private SSItem SiparisKalemiDonustur(OrderResponse.OrderItem kalem)
        {
            string prefix = ayar.BvByPrefix.Trim();
            // With prefix BV, the barcode BV1234 maps to 1234. In barcode mode, or when the
            // barcode lacks the prefix, it is kept whole. An empty prefix also keeps it whole,
            // since every string starts with it. lineItemId and merchantSku always get the same
            // value.
            var item = new SSItem()
            {
                price = new SSPrice()
                {
                    amount = kalem.OrderItemPrice
                },
                lineItemId = ayar.BvByBarkodaGoreAktar || !kalem.ProductBarcode.StartsWith(prefix) ? kalem.ProductBarcode : kalem.ProductBarcode.Substring(prefix.Length),
                quantity = kalem.ProductQuantity,
                merchantSku = ayar.BvByBarkodaGoreAktar || !kalem.ProductBarcode.StartsWith(prefix) ? kalem.ProductBarcode : kalem.ProductBarcode.Substring(prefix.Length)
            };
            return item;
        }

        /// <summary>
        /// Body of the import request. Newtonsoft writes the property names as written, so they are
        /// the JSON keys.
        /// </summary>
        public class ProductImport
        {
            public class Request
            {
                public List<ProductImport.Product> Products { get; set; }
            }
            public class Product
            {
                public string ProductCode { get; set; }
                /// <summary>
                /// Nullable; the import fills it with the variation ID.
                /// </summary>
                public int? ProductImportedSkuId { get; set; }
                public string ProductBarcode { get; set; }
                public string ProductName { get; set; }
                public string ProductColor { get; set; }
                public string ProductCategory { get; set; }
                public string ProductGender { get; set; }
                public string ProductBrand { get; set; }
                public string ProductOriginalSize { get; set; }
                public string ProductLocalizedSize { get; set; }
                public string ProductDescription { get; set; }
                public string ProductMaterial { get; set; }
                public string ProductSeason { get; set; }
                public int ProductStock { get; set; }
                public int ProductTaxRate { get; set; }
                public double ProductListPrice { get; set; }
                public double ProductUnitPrice { get; set; }
                public double ProductPurchasePrice { get; set; }
            }
        }

        /// <summary>
        /// Parsed from the import reply; only each product's barcode and status message are read.
        /// </summary>
        public class ProductImportResponse
        {
            public class ProductResult
            {
                public string ProductBarcode { get; set; }
                public string StatusMessage { get; set; }
            }
            public class ResponseBody
            {
                public List<ProductImportResponse.ProductResult> Products { get; set; }
            }
            public class Response
            {
                public ProductImportResponse.ResponseBody Body { get; set; }
                public string Message { get; set; }
                public bool Status { get; set; }
            }
        }

        /// <summary>
        /// Picture request: one entry per barcode, each with its numbered picture paths.
        /// </summary>
        public class ProductPicture
        {
            public class Picture
            {
                public string ProductPicturePath { get; set; }
                public int DisplayOrder { get; set; }
            }
            public class ProductPictures
            {
                public string Barcode { get; set; }
                public List<ProductPicture.Picture> Pictures { get; set; }
            }
            public class Request
            {
                public List<ProductPicture.ProductPictures> Products { get; set; }
            }
        }

        /// <summary>
        /// Reply shape with a status and a message for each barcode.
        /// </summary>
        public class BarcodeResponse
        {
            public class BarcodeResult
            {
                public string Barcode { get; set; }
                public bool Status { get; set; }
                public string Message { get; set; }
            }
            public class ResponseBody
            {
                public List<BarcodeResponse.BarcodeResult> Barcodes { get; set; }
            }
            public class Response
            {
                public BarcodeResponse.ResponseBody Body { get; set; }
                public object Message { get; set; }
                public bool Status { get; set; }
            }
        }

        /// <summary>
        /// Query by barcodes; getUrunByBarcode sends a single one.
        /// </summary>
        public class ProductQuery
        {
            public class Request
            {
                public string[] ProductImportedBarcodes { get; set; }
            }
        }

        /// <summary>
        /// Of this reply, getUrunByBarcode reads only Status, Body and ImportedProductCount.
        /// </summary>
        public class ProductQueryResponse
        {
            public class ImportedProduct
            {
                public string ProductName { get; set; }
                public string ProductCode { get; set; }
                public string ProductColor { get; set; }
                public string ProductGender { get; set; }
                public string ProductBrand { get; set; }
                public string ProductDescription { get; set; }
                public string ProductMaterial { get; set; }
                public object ProductSeason { get; set; }
                public string ProductBarcode { get; set; }
                public string ProductCategory { get; set; }
                public int ProductStock { get; set; }
                public int? ProductTaxRate { get; set; }
                public double ProductPurchasePrice { get; set; }
                public double ProductUnitPrice { get; set; }
                public double ProductListPrice { get; set; }
                public int ProductSkuId { get; set; }
            }
            public class ResponseBody
            {
                public int ImportedProductCount { get; set; }
                public List<ProductQueryResponse.ImportedProduct> ImportedProducts { get; set; }
            }
            public class Response
            {
                public ProductQueryResponse.ResponseBody Body { get; set; }
                public object Message { get; set; }
                public bool Status { get; set; }
            }
        }

        /// <summary>
        /// Stock update body built by StokGuncelle, with one entry per variation.
        /// </summary>
        public class StockUpdate
        {
            public class ProductStock
            {
                public string ProductBarcode { get; set; }
                public int ProductStockQuantity { get; set; }
            }
            public class Request
            {
                public List<StockUpdate.ProductStock> ProductStocks { get; set; }
            }
        }

        /// <summary>
        /// Reply shape whose Body stays untyped.
        /// </summary>
        public class GenericResponse
        {
            public class Response
            {
                public object Body { get; set; }
                public string Message { get; set; }
                public bool Status { get; set; }
            }
        }

        /// <summary>
        /// LastUpdateDateTime is sent as preformatted text, not as a DateTime.
        /// </summary>
        public class OrderQuery
        {
            public class Request
            {
                public string LastUpdateDateTime { get; set; }
                public string ThirdPartyId { get; set; }
            }
        }

        /// <summary>
        /// Order reply: Body is the list of orders, each with its items.
        /// </summary>
        public class OrderResponse
        {
            public class OrderItem
            {
                public string OrderItemStatus { get; set; }
                public string ProductBarcode { get; set; }
                public int ProductQuantity { get; set; }
                public string ProductSizeName { get; set; }
                public string ProductImagePath { get; set; }
                public double OrderItemPrice { get; set; }
            }
            public class Order
            {
                public string OrderStatus { get; set; }
                public string DeliveryAddress { get; set; }
                public string DeliveryAddressCounty { get; set; }
                public string DeliveryAddressCity { get; set; }
                public string DeliveryAddressCountry { get; set; }
                public string DeliveryAddressFirstName { get; set; }
                public string DeliveryAddressLastName { get; set; }
                public string BillingAddress { get; set; }
                public string BillingAddressCounty { get; set; }
                public string BillingAddressCity { get; set; }
                public string BillingAddressTaxNumber { get; set; }
                public string BillingAddressTaxOffice { get; set; }
                public string BillingAddressCountry { get; set; }
                public string BillingAddressFirstName { get; set; }
                public string BillingAddressLastName { get; set; }
                public int OrderIndex { get; set; }
                public double OrderTotalAmount { get; set; }
                public DateTime CargoShippingStartDate { get; set; }
                public List<OrderResponse.OrderItem> OrderItems { get; set; }
                public List<string> OrderShipmentCodes { get; set; }
            }
            public class Response
            {
                public List<OrderResponse.Order> Body { get; set; }
                public object Message { get; set; }
                public bool Status { get; set; }
            }
        }

        /// <summary>
        /// Outcome of TRequest: Hatali marks failure, Mesaj holds the status or error text, and
        /// Model holds the raw reply body.
        /// </summary>
        public class RequestSonuc
        {
            public bool Hatali { get; set; }
            public string Mesaj { get; set; }
            public object Model { get; set; }
        }

        /// <summary>
        /// A barcode shared by several variations, together with how many share it.
        /// </summary>
        public class MukerrerBarkod
        {
            public int Adet { get; set; }
            public string Barkod { get; set; }
        }
    }
}
