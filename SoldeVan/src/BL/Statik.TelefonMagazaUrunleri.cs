/*
 * Builds phone-number clean-up helpers and the list of products and store stock that marketplace
 * integrations work from. MagazaUrunleriListele picks one of four ways to load variations: by
 * product filter, by stock rows, by update date, or as plain variations. It chooses by whether a
 * start date can be worked out, by the selected platforms and by two site-quantity settings. It
 * reads and resets the shared EntegrasyonTarihiniKullan flag, reports progress through
 * SetDurumLabel, and logs the loaded variations as JSON. The other helpers normalise Turkish phone
 * numbers and fetch option groups or one store's stock.
 */
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using MaterialDesignThemes.Wpf;
using MaterialDesignThemes.Wpf.Transitions;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace SoldeVan.BL
{
    public static partial class Statik
    {

        /// <summary>
        /// Matches the trimmed, lower-cased input against a fixed set of strings: runs of dotless
        /// or dotted i, some with a trailing extra character, and four carrier-name strings. Any
        /// match maps to the same ten-digit number. Anything else comes back exactly as passed,
        /// untrimmed. A null input throws at Trim.
        /// </summary>
        private static string CorrectedTelNo(string telNo)
        {
            string result = string.Empty;
            string lower = telNo.Trim().ToLower();
            if (lower == "ııııııııı" || lower == "iiiiiii")
            {
                result = "5555555555";
            }
            else if (lower == "ııııı\u05ed" || lower == "iiiii\u05ed")
            {
                result = "5555555555";
            }
            else if (lower == "ııııııııı\u05ed" || lower == "iiiiiii\u05ed")
            {
                result = "5555555555";
            }
            else if (lower == "aras kargo" || lower == "mng kargo" || lower == "yurtiçi kargo" || lower == "ups kargo")
            {
                result = "5555555555";
            }
            else
            {
                result = telNo;
            }
            return result;
        }
        /// <summary>
        /// Drops the last two characters once the text is longer than five characters, so
        /// "05321112233" becomes "053211122". Null, empty and texts of up to five characters are
        /// returned unchanged.
        /// </summary>
        public static string PhoneNumberRemoveLength(string text)
        {
            string result = text;
            if (!string.IsNullOrEmpty(result) && result.Length > 5)
            {
                // Indexing through text is equivalent to result here, because result still holds
                // the same string at this point.
                result = result.Remove(text.Length - 2, 2);
            }
            return result;
        }



        /// <summary>
        /// Only the exact country string "Türkiye" is normalised; any other country, and null or
        /// empty text, come back as given.
        /// </summary>
        public static string TelNoDuzelt(string text, string country = "Türkiye")
        {
            string result = text;
            if (country == "Türkiye" && !string.IsNullOrEmpty(text))
            {
                // Strips the country prefix and formatting characters, so "+90 (532) 111-22-33"
                // becomes "5321112233" before the length rules below.
                result = text.Replace("+90", "").Replace("-", "").Replace(" ", "").Replace("(", "").Replace(")", "");
                if (result.Length > 1)
                {
                    // An 11-character result gets one leading zero unless it already starts with zero.
                    if (result.Length == 11)
                    {
                        result = result.StartsWith("0") ? result : "0" + result;
                    }
                    else if (result.Length <= 10)
                    {
                        // A result of ten characters or fewer starting with 5 gets "0" in front, so
                        // "5321112233" becomes "05321112233"; any other such result gets "05".
                        // Single-character results are left as they are.
                        result = (result.StartsWith("5") ? "0" : "05") + result;
                    }
                }
            }
            // A cleaned result of 12 or more characters skips both length rules and is returned
            // without a prefix.
            return result;
        }

        /// <summary>
        /// The empty list created first is replaced by whatever the service returns for an empty
        /// name and zero argument.
        /// </summary>
        public static List<MarketPlace.Calderel.Urun.EkSecenekGrup> SelectEkSecenekGrup()
        {
            List<MarketPlace.Calderel.Urun.EkSecenekGrup> egrup = new List<MarketPlace.Calderel.Urun.EkSecenekGrup>();
            egrup = CalderelServis.SelectEkSecenekGrup("", 0);
            return egrup;
        }

        /// <summary>
        /// Returns one entry per variation, or per variation and store, for the given platforms; a
        /// null or empty platform list returns an empty list. In automatic mode each platform's
        /// start time is first set to now before its integration date is read back.
        /// </summary>
        public static List<MagazaProductModel> MagazaUrunleriListele(System.ComponentModel.BackgroundWorker bgWorker, List<EntegrasyonTipi> platformlar, bool otomatik = false, DateTime? entegrasyonTarihi = null, EslestirmeFiltreModel filtreModel = null, bool tumUrunler = false)
        {
            List<Varyasyon> varyasyonlar = new List<Varyasyon>();
            List<MagazaProductModel> urunler = new List<MagazaProductModel>();
            SetDurumLabel("Caldereltan ürünler ve Mağaza stokları sorgulanıyor...");
            if (platformlar != null && platformlar.Count > 0)
            {
                DateTime? belliTarih = null;
                List<DateTime> entegrasyonTarihleri = new List<DateTime>();

                if (otomatik)
                {
                    foreach (var item in platformlar)
                    {
                        DBIslemleri.BaslangicTarihiGuncelleme(DateTime.Now, item);
                        var tarih = DBLocal.GetEntegrasyonTarihi(new List<EntegrasyonTipi> { item }, true);
                        if (tarih != null)
                        {
                            entegrasyonTarihleri.Add(tarih.Value);
                        }
                    }
                }
                // With the shared flag off, the start date is the earliest collected integration
                // date minus ten minutes, e.g. 10:30 and 10:45 give 10:20. It stays null when
                // automatic mode collected nothing or was not used.
                if (!EntegrasyonTarihiniKullan)
                {
                    if (entegrasyonTarihleri.Count > 0)
                    {
                        var min = entegrasyonTarihleri.Min();
                        belliTarih = min.AddMinutes(-10);
                    }
                }
                else
                {
                    // With the flag on, entegrasyonTarihi must be non-null or Value throws. The
                    // flag is cleared right away, so a given date is used for one call only.
                    belliTarih = entegrasyonTarihi.Value;
                    EntegrasyonTarihiniKullan = false;
                }

                // The full product query runs only when no start date exists and neither automatic
                // mode nor all-products mode is asked for; everything else goes to the date- or
                // stock-driven branch below.
                if (!belliTarih.HasValue && !otomatik && !tumUrunler)
                {
                    var ayarlar = Statik.GetAyarlar();
                    // Active products only, unless the platform list has the type whose settings
                    // carry SiteAdetAktar and that setting is on; then active status is not
                    // filtered.
                    var filtre = new UrunFiltre() { MarkaID = -1, Indirimli = -1, Vitrin = -1, Firsat = -1, Aktif = (platformlar.Contains(EntegrasyonTipi.GetirCarsi) && ayarlar.GetirAyar.SiteAdetAktar) ? -1 : 1 };
                    if (filtreModel != null)
                    {
                        if (filtreModel.EklemeTarihBaslangic != null)
                            filtre.EklemeTarihiBaslangic = filtreModel.EklemeTarihBaslangic.Value;
                        if (filtreModel.EklemeTarihBitis != null)
                            filtre.EklemeTarihiBitis = filtreModel.EklemeTarihBitis;
                        if (filtreModel.GuncellemeTarihBaslangic != null)
                            filtre.DuzenlemeTarihiBaslangic = filtreModel.GuncellemeTarihBaslangic;
                        if (filtreModel.GuncellemeTarihBitis != null)
                            filtre.DuzenlemeTarihiBitis = filtreModel.GuncellemeTarihBitis;
                        if (filtreModel.ToplamStokAdediBaslangic != null)
                            filtre.ToplamStokAdediBas = filtreModel.ToplamStokAdediBaslangic;
                        if (filtreModel.ToplamStokAdediBitis != null)
                            filtre.ToplamStokAdediSon = filtreModel.ToplamStokAdediBitis;
                        filtre.StokKoduList = filtreModel.StokKoduList;
                    }
                    var list = CalderelServis.SelectUrun(filtre, bgWorker);

                    foreach (var item in list)
                    {
                        // Each variation gets a back-reference to its product card before the
                        // variations are flattened into one list.
                        item.Varyasyonlar.ForEach(v => { v.UrunKarti = item; });
                        varyasyonlar.AddRange(item.Varyasyonlar);
                    }
                    // With a site-quantity setting on and one of the three listed platform types
                    // present, variations are returned with no store or stock data. The jump skips
                    // the stock query and goes straight to the completion status and log.
                    if (ayarlar.TYGOSiteAdetAktar || ayarlar.GetirAyar.SiteAdetAktar)
                    {
                        if (platformlar.Contains(EntegrasyonTipi.TrendyolGo) || platformlar.Contains(EntegrasyonTipi.GetirCarsi) || platformlar.Contains(EntegrasyonTipi.NetsisWeb))
                        {
                            foreach (var item in varyasyonlar)
                            {
                                MagazaProductModel mp = new MagazaProductModel
                                {
                                    urunler = item
                                };
                                urunler.Add(mp);
                            }
                            goto labelSonu;
                        }
                    }
                    var stokFiltre = new SelectMagazaStokRequest();
                    List<int> magazaIdler = new List<int>();
                    // Store IDs are gathered across every platform's store mappings without
                    // duplicates, so a store mapped to two platforms is queried once.
                    foreach (var item in platformlar)
                    {
                        var eslestirmeler = DBIslemleri.MagazaEslestirmeSec(new BLMagazaEslestirmeFiltre() { EntegrasyonTipi = item });
                        foreach (var magaza in eslestirmeler)
                        {
                            if (!magazaIdler.Any(v => v == magaza.CalderelMagazaID))
                            {
                                magazaIdler.Add(magaza.CalderelMagazaID);
                            }
                        }
                    }
                    stokFiltre.MagazaIdList = magazaIdler;
                    if (filtreModel != null && filtreModel.GuncellemeTarihBaslangic != null)
                        stokFiltre.StokHareketTarihiBas = filtreModel.GuncellemeTarihBaslangic;
                    if (filtreModel != null && filtreModel.GuncellemeTarihBitis != null)
                        stokFiltre.StokHareketTarihiSon = filtreModel.GuncellemeTarihBitis;
                    stokFiltre.StokOlanlar = true;
                    // With exactly one variation, the stock query is narrowed to that variation's
                    // ID.
                    if (varyasyonlar.Count == 1)
                    {
                        stokFiltre.UrunID = varyasyonlar[0].ID;
                    }
                    var stoklar = CalderelServis.SelectMagazaStok(stokFiltre).MagazaStokList;
                    foreach (var item in varyasyonlar)
                    {
                        // Stock rows are matched to variations by barcode, giving one entry for
                        // each store that holds the variation.
                        List<WebMagazaStok> mg = stoklar.Where(v => v.Barkod == item.Barkod).ToList();
                        if (mg != null && mg.Count > 0)
                        {
                            foreach (var stok in mg)
                            {
                                urunler.Add(new MagazaProductModel() { MagazaId = stok.MagazaID, MgazaKodu = stok.MagazaKodu, stokadeti = stok.StokAdedi, TedarikciKodu = stok.TedarikciKodu, EksiStokAdedi = stok.EksiStokAdedi, urunler = item });
                            }
                        }
                        else
                        {
                            // A variation with no stock row gets a zero-stock entry for each
                            // collected store. If no store is mapped, it gets no entry at all.
                            foreach (var magazaID in magazaIdler)
                            {
                                urunler.Add(new MagazaProductModel() { MagazaId = magazaID, MgazaKodu = string.Empty, stokadeti = 0, TedarikciKodu = "", EksiStokAdedi = 0, urunler = item });
                            }
                        }
                    }
                }
                else
                {
                    var ayarlar = Statik.GetAyarlar();
                    // Because && binds tighter than ||, this reads as either listed platform whose
                    // site-quantity setting is off, or the third listed platform regardless of
                    // settings.
                    if (platformlar.Contains(EntegrasyonTipi.TrendyolGo) && !ayarlar.TYGOSiteAdetAktar || (platformlar.Contains(EntegrasyonTipi.GetirCarsi) && !ayarlar.GetirAyar.SiteAdetAktar) || platformlar.Contains(EntegrasyonTipi.NetsisWeb))
                    {
                        var stokFiltre = new SelectMagazaStokRequest();
                        List<int> magazaIdler = new List<int>();
                        foreach (var item in platformlar)
                        {
                            var list = DBIslemleri.MagazaEslestirmeSec(new BLMagazaEslestirmeFiltre() { EntegrasyonTipi = item });
                            List<BLMagazaEslestirme> z = list;
                            // Unlike the filter branch, store IDs are not deduplicated here.
                            magazaIdler.AddRange(z.Select(v => v.CalderelMagazaID));
                        }
                        stokFiltre.MagazaIdList = magazaIdler;
                        // All-products mode looks back three years. Otherwise the computed start
                        // date is used, which can still be null when automatic mode found no
                        // dates.
                        stokFiltre.StokHareketTarihiBas = tumUrunler ? DateTime.Now.AddYears(-3) : belliTarih;
                        var stokMagazaList = CalderelServis.SelectMagazaStok(stokFiltre).MagazaStokList;
                        if (stokMagazaList != null && stokMagazaList.Count > 0)
                        {
                            var varyasyon = new SelectVaryasyonAyar();
                            // Only variations whose IDs appear in the stock rows are fetched; with
                            // no stock rows the variation list stays empty.
                            varyasyonlar = CalderelServis.SelectVaryasyon(new VaryasyonFiltre() { Aktif = -1, UrunIdList = stokMagazaList.Select(v => v.UrunID).Distinct().ToList() }, bgWorker, varyasyon);

                        }
                        foreach (var item in stokMagazaList ?? Enumerable.Empty<WebMagazaStok>())
                        {
                            MagazaProductModel mp = new MagazaProductModel();
                            // Stock rows are joined on the row's UrunID against the variation ID,
                            // and rows with no matching variation are dropped.
                            Varyasyon vr = varyasyonlar.Where(v => v.ID == item.UrunID).FirstOrDefault();
                            if (vr != null)
                            {
                                mp.MagazaId = item.MagazaID;
                                mp.MgazaKodu = item.MagazaKodu;
                                mp.stokadeti = item.StokAdedi;
                                mp.TedarikciKodu = item.TedarikciKodu;
                                mp.EksiStokAdedi = item.EksiStokAdedi;
                                mp.urunler = vr;
                                urunler.Add(mp);
                            }
                        }
                    }
                    else
                    {
                        var varyasyon = new SelectVaryasyonAyar();
                        // Variations are selected by price or stock update date regardless of
                        // active status, and each becomes one entry without store or stock fields.
                        VaryasyonFiltre vfiltre = new VaryasyonFiltre() { Aktif = -1 };
                        vfiltre.FiyatStokGuncellemeTarihiBas = tumUrunler ? DateTime.Now.AddYears(-3) : belliTarih;
                        varyasyonlar = CalderelServis.SelectVaryasyon(vfiltre, bgWorker, varyasyon);
                        foreach (var item in varyasyonlar)
                        {
                            MagazaProductModel mp = new MagazaProductModel();
                            mp.urunler = item;
                            urunler.Add(mp);
                        }
                    }

                }
            labelSonu:
                SetDurumLabel("Caldereltan ürünler ve Mağaza stokları sorgulama tamamlandı.");
                // The loaded variations are logged as JSON only when there are any; the entry list
                // itself is not logged.
                if (varyasyonlar != null)
                {
                    if (varyasyonlar.Count > 0)
                    {
                        var txt = Newtonsoft.Json.JsonConvert.SerializeObject(varyasyonlar);
                        CalderelLog("MP-BASLAT-URUNCEK", "Varyasyonlar", txt);
                    }
                }
            }
            return urunler;
        }


        /// <summary>
        /// Creates its own service client with the domain name and application version as header
        /// data and passes YetkiKodu on the call. It asks for one store's stock-holding rows with
        /// UrunID set to -1 and returns the rows as a list.
        /// </summary>
        public static List<WebMagazaStok> MagazaStokListGetir(int magazaID)
        {
            var ticservis = MarketPlace.Calderel.CalderelClientHeaderHelper.AddUrunServisHeader(AlanAdi, Helper.GetVersion());
            var stokFiltre = new SelectMagazaStokRequest();
            List<int> magazaIdler = new List<int>();
            magazaIdler.Add(magazaID);
            stokFiltre.MagazaIdList = magazaIdler;
            stokFiltre.StokOlanlar = true;
            stokFiltre.UrunID = -1;
            return ticservis.SelectMagazaStok(YetkiKodu, stokFiltre).MagazaStokList.ToList();
        }







    }



}
