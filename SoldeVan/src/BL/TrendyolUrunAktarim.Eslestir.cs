/*
 * Sends the products of one Trendyol category mapping, creating new listings and updating known
 * ones, and records the outcome. Eslestir first gathers the mapping rows, technical details,
 * currencies, the filtered catalogue and the local platform table. It then takes each variant
 * through the barcode, brand, stock code, description, stock, price, image, delivery and attribute
 * steps, and writes a failure row wherever a check fails. A variant that passes is queued for
 * update when its generated barcode is already in the local platform table, and for creation
 * otherwise. Each queue is posted in batches of 20, and every batch is polled for item results,
 * which add or refresh platform rows and log rows.
 */
using MarketPlace.Model;
using MarketPlace.Model.Enums;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using static SoldeVan.BL.DBIslemleri;

namespace SoldeVan.BL
{
    internal partial class TrendyolUrunAktarim : BLUrunAktarim
    {
        /// <summary>
        /// Builds listings for every variant in the mapping's category and checks each one, logging
        /// any that lack data. It sends updates first, then new products, in batches of 20. It
        /// polls each batch for its result and returns every log row created during the run.
        /// </summary>
        public List<UrunAktarimLogModel> Eslestir(BLEslestirme _eslestirme, EslestirmeFiltreModel filtre)
        {
            // One id is shared by every log row of this run, so a run can be read back as a set.
            var setid = Extends.GetNewGuid();
            // Rows are added here as they are logged. The list is both the return value and the
            // basis for the transfer status written for the mapping at the end of the run, so its
            // failed and successful counts decide that status.
            List<UrunAktarimLogModel> sonuc = new List<UrunAktarimLogModel>();
            // The mapping rows for this category are read once and shared for the whole run. The
            // attribute loop reads each row's OmniID, CalderelID and default values, the two
            // special-attribute checks search the list by OmniID, and eslestirmeAraclari passes
            // the same list to DegerBulV3.
            var eslestirmeSecenek = DBLocal.SelectEslestirmeSecenek(DB.DBIslemleri.EntegrasyonTipi.Trendyol, "", _eslestirme.CalderelKategoriID, false);
            // Both lists are filled in one of the two branches of the version test. The empty
            // instances only give the variables a starting value.
            List<TeknikDetayOzellik> teknikDetayOzellik = new List<TeknikDetayOzellik>();
            List<TeknikDetayDeger> teknikDetayDeger = new List<TeknikDetayDeger>();
            // From this site version on, technical details are read per category from the service.
            // Older sites use the globally cached lists.
            if (Extends.WebSiteVersiyon >= new Version(8, 11, 359))
            {
                // Passing the mapping's category id fetches only the technical details of that
                // category. The results go into eslestirmeAraclari, where DegerBulV3 can read them
                // for each variant.
                teknikDetayOzellik = CalderelServis.SelectTeknikDetayOzellik(0, _eslestirme.CalderelKategoriID, 0);
                teknikDetayDeger = CalderelServis.SelectTeknikDetayDeger(0, _eslestirme.CalderelKategoriID);
            }
            else
            {
                // These lists are taken as Statik returns them, without the category id, so in
                // this branch the mapping's category plays no part in which technical details are
                // offered.
                teknikDetayOzellik = Statik.GetTeknikDetayOzellik();
                teknikDetayDeger = Statik.GetTeknikDetayDeger();
            }

            // Read once for the run. Each variant later looks up its own ParaBirimi by exact
            // Tanim. A miss builds a separate rate-1 entry and leaves this list as it is.
            List<ParaBirimi> paraBirimi = Statik.GetParaBirimleri();

            // The filter is built field by field from the mapping and the caller's filter. Only
            // the settings assigned here narrow the query; every other field keeps its UrunFiltre
            // default.
            UrunFiltre urunFiltre = new UrunFiltre();
            // When activity is taken from the site, inactive products are fetched too. They are
            // filtered out further down.
            urunFiltre.Aktif = Statik.UrunAktiflikSitedenAl ? (int)Enums.Webmenu.HepsiDahil : (int)Enums.Webmenu.Aktif;
            // Firsat, Indirimli and Vitrin are set to HepsiDahil, the same value Aktif takes in
            // its site-driven case, so none of them narrows the product query.
            urunFiltre.Firsat = (int)Enums.Webmenu.HepsiDahil;
            urunFiltre.Indirimli = (int)Enums.Webmenu.HepsiDahil;
            urunFiltre.Vitrin = (int)Enums.Webmenu.HepsiDahil;
            // The category comes from the mapping, so only products of that category are fetched,
            // whatever else the caller's filter allows.
            urunFiltre.KategoriID = _eslestirme.CalderelKategoriID;
            urunFiltre.MarkaID = Convert.ToInt32(filtre.MarkaID);
            // Each date and stock bound is copied only when the caller set it. An unset bound
            // keeps whatever UrunFiltre holds by default.
            if (filtre.EklemeTarihBaslangic != null) urunFiltre.EklemeTarihiBaslangic = filtre.EklemeTarihBaslangic;
            if (filtre.EklemeTarihBitis != null) urunFiltre.EklemeTarihiBitis = filtre.EklemeTarihBitis;
            if (filtre.GuncellemeTarihBaslangic != null) urunFiltre.DuzenlemeTarihiBaslangic = filtre.GuncellemeTarihBaslangic;
            if (filtre.GuncellemeTarihBitis != null) urunFiltre.DuzenlemeTarihiBitis = filtre.GuncellemeTarihBitis;
            if (filtre.YayinTarihBaslangic != null) urunFiltre.YayinTarihiBaslangic = filtre.YayinTarihBaslangic;
            if (filtre.YayinTarihBitis != null) urunFiltre.YayinTarihiBitis = filtre.YayinTarihBitis;
            if (filtre.ToplamStokAdediBaslangic != null) urunFiltre.ToplamStokAdediBas = filtre.ToplamStokAdediBaslangic;
            if (filtre.ToplamStokAdediBitis != null) urunFiltre.ToplamStokAdediSon = filtre.ToplamStokAdediBitis;
            // The stock code list is copied as it is, with no null test, so the filter receives
            // exactly what the caller passed.
            urunFiltre.StokKoduList = filtre.StokKoduList;

            // The setting picks which of the five marketplace groups filters the query. Any value
            // outside 1 to 5 sets no group flag.
            switch (Statik.TYMarketPlaceAktif)
            {
                case 1:
                    // Each case sets only its own flag and leaves the other four untouched.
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

            // The products fetched here, with their Varyasyonlar, are the only source of variants
            // for this run. The null second argument is passed as it stands.
            var calderelUrunler = CalderelServis.SelectUrun(urunFiltre, null);
            // The Trendyol platform rows serve three roles. TYNewProductSend skips barcodes found
            // here, a barcode found here queues the product as an update, and a successful update
            // result refreshes the matching row in this list.
            var mscUrunler = DBIslemleri.PlatformUrun.Sec(new PlatformUrunFiltreModel { PlatformTipi = MarketPlace.Model.EntegrasyonTipi.Trendyol });
            // The local platform table decides between update and create further down. An empty
            // table is refreshed once and read again before any product is classified.
            if (mscUrunler.Count == 0)
            {
                // A new Trendyol instance refreshes the local platform table. The second read
                // right after it gives the list that every later lookup uses, even if that list is
                // still empty.
                var task = new Trendyol();
                task.LocalDbUrunGuncelle();
                mscUrunler = DBIslemleri.PlatformUrun.Sec(new PlatformUrunFiltreModel { PlatformTipi = MarketPlace.Model.EntegrasyonTipi.Trendyol });
            }

            // All brands are read once. Each variant later picks its brand by a Tanim exactly
            // equal to its card's Marka, so any spelling difference makes the brand check fail for
            // that variant.
            var brands = DBLocal.SelectCalderelMarka(0, 0, "");
            if (Statik.UrunAktiflikSitedenAl)
            {
                // This only runs with site-driven activity, where the query above fetched every
                // state.
                calderelUrunler = calderelUrunler.Where(e => e.Aktif).ToList();
            }
            // Variants are flattened across all kept products, in product order. The same list is
            // searched after each batch to turn returned barcodes back into variants, so it holds
            // every variant that could have been sent.
            List<Varyasyon> tumVaryasyonlar = new List<Varyasyon>();
            foreach (var urun in calderelUrunler)
            {
                // A product with an empty Varyasyonlar list adds nothing here, so it produces
                // neither a listing nor a log row.
                tumVaryasyonlar.AddRange(urun.Varyasyonlar);
            }
            // Duplicate barcodes are counted only when sending by barcode is on. Otherwise the
            // list stays empty and the duplicate check below never matches.
            List<Trendyol.CoklananBarkod> coklananbarkodlar = new List<Trendyol.CoklananBarkod>();
            if (Statik.TyBarkodaGoreAktar)
            {
                // Only barcodes that occur more than once are kept. For example, three variants
                // sharing one barcode give one entry with Adet 3.
                foreach (var item in tumVaryasyonlar.GroupBy(x => x.Barkod).Where(g => g.Count() > 1).Select(x => new { barkod = x.Key, adet = x.Count() }).ToList())
                {
                    // Adet counts the barcode across every fetched variant, including variants
                    // that are skipped later by the barcode or new-product checks. The count
                    // quoted in the message can therefore be larger than the number of variants
                    // actually checked.
                    coklananbarkodlar.Add(new Trendyol.CoklananBarkod
                    {
                        Adet = item.adet,
                        Barkod = item.barkod,
                    });
                }
            }
            // This one object carries the mapping rows, technical details and category attributes
            // for the whole run. Its Kart and Varyant are overwritten on each pass, so DegerBulV3
            // always reads the variant currently being processed.
            var eslestirmeAraclari = new EslestirmeAraclari();
            eslestirmeAraclari.Eslestirmeler = eslestirmeSecenek;
            eslestirmeAraclari.CalderelTeknikDetayDeger = teknikDetayDeger;
            eslestirmeAraclari.CalderelTeknikDetayOzellik = teknikDetayOzellik;
            // Category attributes are fetched once per mapping and reused for every variant.
            eslestirmeAraclari.TrendyolKategoriOzellikler = GetCategoryAttributes(Convert.ToInt32(_eslestirme.OmniKategori.ToString()));
            // Products whose generated barcode is not in the local platform table collect here.
            // They are posted as new listings after the update batches.
            List<Product> requestList = new List<Product>();
            // Products whose generated barcode is already in the local platform table collect
            // here. They are posted first, once all variants have been checked.
            List<Product> updateRequestList = new List<Product>();
            // Holds the current variant's barcode. It is reassigned only after barcode creation
            // succeeds.
            var hataLogYaz = "";
            // Resolved once for the mapping with DegiskenBul, not per variant. Every variant that
            // reaches the delivery step therefore gets the same value, and a non-numeric value
            // fails all of them in the same way.
            var barkodAlanAdi = BLUrunAktarim.DegiskenBul(Statik.GetText(115216), _eslestirme);
            // Store stock is loaded only when that option is on. Otherwise this stays null and is
            // read only in the store-stock branch.
            var excludedItems = Statik.TYStoguMagadanAktar ? Statik.MagazaStokListGetir(Statik.TYStokMagaza) : null;
            // Each pass may write failure rows, may skip silently, and may add one Product to one
            // of the two send lists. Nothing is posted until the loop has finished.
            foreach (var item in tumVaryasyonlar)
            {
                // The card is found by matching the variant's UrunKartiID to a product ID. Its
                // brand, texts, group settings, activity flag and images all feed the listing
                // built for this variant.
                var urunKarti = calderelUrunler.Where(x => x.ID == item.UrunKartiID).FirstOrDefault();
                // Kart and Varyant are set before barcode creation, so the barcode and every
                // mapped value of this pass come from the current variant and card.
                eslestirmeAraclari.Kart = urunKarti;
                eslestirmeAraclari.Varyant = item;
                // A barcode that cannot be built is logged, and the variant is skipped before any
                // other check.
                var barkodSonuc = CreateBarcodeV2(DB.DBIslemleri.EntegrasyonTipi.Trendyol, Ayarlar, eslestirmeAraclari.Varyant);
                if (barkodSonuc.Hatali)
                {
                    // This row, like the later failure rows, records the variant's own Barkod and
                    // StokKodu rather than the generated barcode or the chosen code. It carries
                    // the run's SetID, so it can be read back with the rest of the run.
                    var log = new UrunAktarimLogModel
                    {
                        UrunID = item.ID,
                        UrunKartiID = item.UrunKartiID,
                        StokKod = item.StokKodu,
                        Barkod = item.Barkod,
                        Basarili = false,
                        HataMesaj = barkodSonuc.Mesaj,
                        AktarimTip = AktarimTip.StokSatisFiyat,
                        Platform = Statik.GetText(46148),
                        PlatformTip = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                        IslemTarih = DateTime.Now,
                        EslestirmeAdi = _eslestirme.Tanim,
                        EslestirmeID = _eslestirme.ID,
                        SetID = setid,
                        EksiStokAdet = Statik.TYEksiStokAdedi
                    };
                    // Each failure row is saved as soon as it is built and is also added to sonuc,
                    // so the saved log and the returned list hold the same row.
                    new BLRaporlama().UrunStokFiyatAktarimLog(log);
                    sonuc.Add(log);
                    continue;
                }
                // Model is turned into text with ToString. The generated barcode is therefore
                // compared as text against PlatformUrunID and the duplicate list, and the same
                // text is later sent as product.barcode.
                hataLogYaz = barkodSonuc.Model.ToString();

                // With this option, products already recorded on the platform are skipped
                // silently, so only new ones are sent.
                if (Statik.TYNewProductSend)
                {
                    if (mscUrunler.Any(e => e.PlatformUrunID == hataLogYaz))
                    {
                        continue;
                    }
                }

                // The brand lookup is by exact Tanim. A null result is handled by the brand check,
                // which runs after the barcode check, logs the variant and skips it.
                CalderelMarka markam = brands.Where(a => a.Tanim == urunKarti.Marka).FirstOrDefault();
                // The code starts as the variant's StokKodu and keeps that value when
                // TYUrunKodunuBuradanAktar matches none of the options handled further down.
                var stockCode = item.StokKodu;
                // A value of -1 means no group-specific description. An alias is chosen only when
                // the group is active, enabled and has text.
                var descriptionmapping = -1;
                switch (Statik.TYMarketPlaceAktif)
                {
                    case 1:
                        // Group 1 tests AciklamaAktif.HasValue while groups 2 to 5 test it against
                        // null. For a nullable bool both mean the same, so the five cases apply
                        // the same rule to their own group.
                        if (urunKarti.MarketPlaceAktif && urunKarti.MarketPlaceGrup1Ayar != null && urunKarti.MarketPlaceGrup1Ayar.AciklamaAktif.HasValue
                            && urunKarti.MarketPlaceGrup1Ayar.AciklamaAktif.Value && !string.IsNullOrEmpty(urunKarti.MarketPlaceGrup1Ayar.Aciklama))
                        {
                            descriptionmapping = (int)Enums.AliasType.Aciklama1;
                        }
                        break;
                    case 2:
                        if (urunKarti.MarketPlaceAktif2 && urunKarti.MarketPlaceGrup2Ayar != null && urunKarti.MarketPlaceGrup2Ayar.AciklamaAktif != null
                            && urunKarti.MarketPlaceGrup2Ayar.AciklamaAktif.Value && !string.IsNullOrEmpty(urunKarti.MarketPlaceGrup2Ayar.Aciklama))
                        {
                            descriptionmapping = (int)Enums.AliasType.Aciklama2;
                        }
                        break;
                    case 3:
                        if (urunKarti.MarketPlaceAktif3 && urunKarti.MarketPlaceGrup3Ayar != null && urunKarti.MarketPlaceGrup3Ayar.AciklamaAktif != null
                            && urunKarti.MarketPlaceGrup3Ayar.AciklamaAktif.Value && !string.IsNullOrEmpty(urunKarti.MarketPlaceGrup3Ayar.Aciklama))
                        {
                            descriptionmapping = (int)Enums.AliasType.Aciklama3;
                        }
                        break;
                    case 4:
                        if (urunKarti.MarketPlaceAktif4 && urunKarti.MarketPlaceGrup4Ayar != null && urunKarti.MarketPlaceGrup4Ayar.AciklamaAktif != null
                            && urunKarti.MarketPlaceGrup4Ayar.AciklamaAktif.Value && !string.IsNullOrEmpty(urunKarti.MarketPlaceGrup4Ayar.Aciklama))
                        {
                            descriptionmapping = (int)Enums.AliasType.Aciklama4;
                        }
                        break;
                    case 5:
                        if (urunKarti.MarketPlaceAktif5 && urunKarti.MarketPlaceGrup5Ayar != null && urunKarti.MarketPlaceGrup5Ayar.AciklamaAktif != null
                            && urunKarti.MarketPlaceGrup5Ayar.AciklamaAktif.Value && !string.IsNullOrEmpty(urunKarti.MarketPlaceGrup5Ayar.Aciklama))
                        {
                            descriptionmapping = (int)Enums.AliasType.Aciklama5;
                        }
                        break;
                }
                // GetUrunAciklamasi gets the card, Ayarlar and either an alias type or -1. The
                // domain replacements and the name fallback act on whatever text it returns.
                var description = Statik.GetUrunAciklamasi(urunKarti, Ayarlar, descriptionmapping);
                // The five replacements run only on a non-empty description. The product-name
                // fallback in the else branch is used as it is.
                if (!string.IsNullOrEmpty(description))
                {
                    // These replacements rewrite fragments built around the site domain. The first
                    // and third strip one part from AlanAdi before matching, so they target a
                    // different form of the domain than the second and fourth.
                    description = description.Replace(Statik.GetText(253496) + Statik.AlanAdi.Replace(Statik.GetText(253519), "") + Statik.GetText(253526), Statik.GetText(253526));
                    description = description.Replace(Statik.GetText(2061) + Statik.AlanAdi + Statik.GetText(253526), Statik.GetText(253526));
                    description = description.Replace(Statik.GetText(253543) + Statik.AlanAdi.Replace(Statik.GetText(253519), "") + Statik.GetText(253526), Statik.GetText(253526));
                    description = description.Replace(Statik.GetText(119728) + Statik.AlanAdi + Statik.GetText(253526), Statik.GetText(253526));
                    // Unlike the four removals before it, this replacement puts AlanAdi into the
                    // text through a format string, so its result depends on the site's domain.
                    description = description.Replace(Statik.GetText(253568), string.Format(Statik.GetText(253589), Statik.AlanAdi));
                }
                else
                {
                    // An empty description falls back to the product name. The empty-description
                    // check below therefore fails only when the name is empty too.
                    description = urunKarti.UrunAdi;
                }
                // OzelAlan6 is set to an empty string so that option 66 gives an empty value
                // rather than null. Both cases fail the stock code check below.
                if (urunKarti.OzelAlan6 == null) urunKarti.OzelAlan6 = "";
                // Only one of these conditions can match. Options 1 to 5 and 66 read custom
                // fields. Option 6 builds prefix plus card id. Options 7 to 16 take the first
                // barcode of groups 1 to 10, so the option number minus 6 gives the group.
                if (Statik.TYUrunKodunuBuradanAktar == 1) stockCode = urunKarti.OzelAlan1;
                if (Statik.TYUrunKodunuBuradanAktar == 2) stockCode = urunKarti.OzelAlan2;
                if (Statik.TYUrunKodunuBuradanAktar == 3) stockCode = urunKarti.OzelAlan3;
                if (Statik.TYUrunKodunuBuradanAktar == 4) stockCode = urunKarti.OzelAlan4;
                if (Statik.TYUrunKodunuBuradanAktar == 5) stockCode = urunKarti.OzelAlan5;
                if (Statik.TYUrunKodunuBuradanAktar == 66) stockCode = urunKarti.OzelAlan6;
                // Option 6 uses the card id, so all variants of one card share the same
                // productMainId. For example, every variant of card 512 gets the prefix followed
                // by 512.
                if (Statik.TYUrunKodunuBuradanAktar == 6) stockCode = Statik.TYPrefix + item.UrunKartiID.ToString();
                // Options 7 to 16 take the first barcode of one group from the variant itself, so
                // the code can differ between variants of the same card.
                if (Statik.TYUrunKodunuBuradanAktar == 7) stockCode = item.UrunBarkodlar.Where(e => e.BarkodGrupID == 1)
                        .FirstOrDefault()?.Barkod;
                if (Statik.TYUrunKodunuBuradanAktar == 8) stockCode = item.UrunBarkodlar.Where(e => e.BarkodGrupID == 2)
                        .FirstOrDefault()?.Barkod;
                if (Statik.TYUrunKodunuBuradanAktar == 9) stockCode = item.UrunBarkodlar.Where(e => e.BarkodGrupID == 3)
                        .FirstOrDefault()?.Barkod;
                if (Statik.TYUrunKodunuBuradanAktar == 10) stockCode = item.UrunBarkodlar.Where(e => e.BarkodGrupID == 4)
                        .FirstOrDefault()?.Barkod;
                if (Statik.TYUrunKodunuBuradanAktar == 11) stockCode = item.UrunBarkodlar.Where(e => e.BarkodGrupID == 5)
                        .FirstOrDefault()?.Barkod;
                if (Statik.TYUrunKodunuBuradanAktar == 12) stockCode = item.UrunBarkodlar.Where(e => e.BarkodGrupID == 6)
                        .FirstOrDefault()?.Barkod;
                if (Statik.TYUrunKodunuBuradanAktar == 13) stockCode = item.UrunBarkodlar.Where(e => e.BarkodGrupID == 7)
                        .FirstOrDefault()?.Barkod;
                if (Statik.TYUrunKodunuBuradanAktar == 14) stockCode = item.UrunBarkodlar.Where(e => e.BarkodGrupID == 8)
                        .FirstOrDefault()?.Barkod;
                if (Statik.TYUrunKodunuBuradanAktar == 15) stockCode = item.UrunBarkodlar.Where(e => e.BarkodGrupID == 9)
                        .FirstOrDefault()?.Barkod;
                if (Statik.TYUrunKodunuBuradanAktar == 16) stockCode = item.UrunBarkodlar.Where(e => e.BarkodGrupID == 10)
                        .FirstOrDefault()?.Barkod;
                // Only a non-empty code is cleaned. A null from a missing barcode group stays null
                // and is rejected below.
                if (!string.IsNullOrEmpty(stockCode))
                {
                    stockCode = Statik.HtmlElementTemizle(stockCode);
                }
                // A duplicate barcode writes a failure row but does not skip the variant. It still
                // passes through the checks below.
                if (Statik.TyBarkodaGoreAktar)
                {
                    // The duplicate list is keyed by raw variant barcodes, while this lookup uses
                    // the generated barcode. A row is written only when the generated text equals
                    // a barcode that was counted more than once.
                    var coklanan = coklananbarkodlar.Where(e => e.Barkod == hataLogYaz).FirstOrDefault();
                    if (coklanan != null)
                    {
                        // Every variant whose generated barcode matches writes its own row. For
                        // example, three variants sharing one barcode give three rows, each
                        // quoting the count 3.
                        var log = new UrunAktarimLogModel
                        {
                            UrunID = item.ID,
                            UrunKartiID = item.UrunKartiID,
                            StokKod = item.StokKodu,
                            Barkod = item.Barkod,
                            Basarili = false,
                            HataMesaj = Statik.GetText(120588) + hataLogYaz + " barkodlu ürün toplam " + coklanan.Adet + " adet sistemde tanımlı. TY sistemine gönderilmedi !",
                            AktarimTip = AktarimTip.StokSatisFiyat,
                            Platform = Statik.GetText(46148),
                            PlatformTip = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                            IslemTarih = DateTime.Now,
                            EslestirmeAdi = _eslestirme.Tanim,
                            EslestirmeID = _eslestirme.ID,
                            SetID = setid,
                            EksiStokAdet = Statik.TYEksiStokAdedi
                        };
                        new BLRaporlama().UrunStokFiyatAktarimLog(log);
                        sonuc.Add(log);
                    }
                }
                // Only the first failing check logs, and that variant is skipped. The order is:
                // barcode, then brand, then stock code, then length, then description.
                if (string.IsNullOrEmpty(hataLogYaz))
                {
                    // This branch runs when barcode creation reported no error but its Model text
                    // is empty. The remaining checks are not reached for that variant.
                    UrunAktarimLogModel log = new UrunAktarimLogModel
                    {
                        UrunID = item.ID,
                        UrunKartiID = item.UrunKartiID,
                        StokKod = item.StokKodu,
                        Barkod = item.Barkod,
                        Basarili = false,
                        HataMesaj = string.Format("{0} id li ürüne ait kategorilendirme alanı bulunamadı ! Lütfen eşleştirme yapınız !", item.ID),
                        AktarimTip = AktarimTip.StokSatisFiyat,
                        Platform = Statik.GetText(46148),
                        PlatformTip = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                        IslemTarih = DateTime.Now,
                        EslestirmeAdi = _eslestirme.Tanim,
                        EslestirmeID = _eslestirme.ID,
                        SetID = setid,
                        EksiStokAdet = Statik.TYEksiStokAdedi
                    };
                    new BLRaporlama().UrunStokFiyatAktarimLog(log);
                    sonuc.Add(log);
                    continue;
                }
                else if (markam == null)
                {
                    // The message quotes the card's Marka, the same text that the brand lookup
                    // failed to find by Tanim.
                    UrunAktarimLogModel log = new UrunAktarimLogModel
                    {
                        UrunID = item.ID,
                        UrunKartiID = item.UrunKartiID,
                        StokKod = item.StokKodu,
                        Barkod = item.Barkod,
                        Basarili = false,
                        HataMesaj = urunKarti.Marka + " markası, Calderel sistemine kaydedilmemiş ! Lütfen eşleştirme menüsündeki marka alanını kullanınız !",
                        AktarimTip = AktarimTip.StokSatisFiyat,
                        Platform = Statik.GetText(46148),
                        PlatformTip = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                        IslemTarih = DateTime.Now,
                        EslestirmeAdi = _eslestirme.Tanim,
                        EslestirmeID = _eslestirme.ID,
                        SetID = setid,
                        EksiStokAdet = Statik.TYEksiStokAdedi
                    };
                    new BLRaporlama().UrunStokFiyatAktarimLog(log);
                    sonuc.Add(log);
                    continue;

                }
                else if (string.IsNullOrEmpty(stockCode))
                {
                    // This catches an empty custom field, a missing barcode group and an empty
                    // StokKodu alike, since each leaves stockCode null or empty after the option
                    // chain.
                    UrunAktarimLogModel log = new UrunAktarimLogModel
                    {
                        UrunID = item.ID,
                        UrunKartiID = item.UrunKartiID,
                        StokKod = item.StokKodu,
                        Barkod = item.Barkod,
                        Basarili = false,
                        HataMesaj = hataLogYaz + ", adlı özelliğe stok kodu bilgisi alınamadı ! Lütfen stok kodu bilgisini giriniz !",
                        AktarimTip = AktarimTip.StokSatisFiyat,
                        Platform = Statik.GetText(46148),
                        PlatformTip = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                        IslemTarih = DateTime.Now,
                        EslestirmeAdi = _eslestirme.Tanim,
                        EslestirmeID = _eslestirme.ID,
                        SetID = setid,
                        EksiStokAdet = Statik.TYEksiStokAdedi
                    };
                    new BLRaporlama().UrunStokFiyatAktarimLog(log);
                    sonuc.Add(log);
                    continue;
                }
                else if (!string.IsNullOrEmpty(stockCode) && stockCode.Length > 40)
                {
                    // The limit counts the cleaned code, so markup removed by HtmlElementTemizle
                    // does not count. A 40-character code passes and a 41-character code fails.
                    UrunAktarimLogModel log = new UrunAktarimLogModel
                    {
                        UrunID = item.ID,
                        UrunKartiID = item.UrunKartiID,
                        StokKod = item.StokKodu,
                        Barkod = item.Barkod,
                        Basarili = false,
                        HataMesaj = hataLogYaz + Statik.GetText(738465),
                        AktarimTip = AktarimTip.StokSatisFiyat,
                        Platform = Statik.GetText(46148),
                        PlatformTip = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                        IslemTarih = DateTime.Now,
                        EslestirmeAdi = _eslestirme.Tanim,
                        EslestirmeID = _eslestirme.ID,
                        SetID = setid,
                        EksiStokAdet = Statik.TYEksiStokAdedi
                    };
                    new BLRaporlama().UrunStokFiyatAktarimLog(log);
                    sonuc.Add(log);
                    continue;
                }
                else if (string.IsNullOrEmpty(description))
                {
                    UrunAktarimLogModel log = new UrunAktarimLogModel
                    {
                        UrunID = item.ID,
                        UrunKartiID = item.UrunKartiID,
                        StokKod = item.StokKodu,
                        Barkod = item.Barkod,
                        Basarili = false,
                        HataMesaj = "Trendyol Ürün Açıklaması alanda bilgi bulunamadı !",
                        AktarimTip = AktarimTip.StokSatisFiyat,
                        Platform = Statik.GetText(46148),
                        PlatformTip = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                        IslemTarih = DateTime.Now,
                        EslestirmeAdi = _eslestirme.Tanim,
                        EslestirmeID = _eslestirme.ID,
                        SetID = setid,
                        EksiStokAdet = Statik.TYEksiStokAdedi
                    };
                    new BLRaporlama().UrunStokFiyatAktarimLog(log);
                    sonuc.Add(log);
                    continue;
                }
                else
                {
                    // Only a variant that passed every check above builds a Product. It is still
                    // queued only if the image, delivery duration and special-attribute steps also
                    // pass.
                    var product = new Product();
                    // The brand id sent is the marketplace value stored on the local brand.
                    product.brandId = Helper.ToInt(markam.TyValue);
                    // The category id comes from the mapping's OmniKategori, the same value used
                    // to fetch the category attributes, so the attributes sent belong to the
                    // category sent.
                    product.categoryId = Convert.ToInt32(_eslestirme.OmniKategori);
                    // The cargo company is read from the mapping through Convert2 with a GetText
                    // key. It is stored later as PlatformKargoKod when a result succeeds.
                    product.cargoCompanyId = Convert2(_eslestirme, Statik.GetText(115533));
                    // Address ids are set only when configured as positive numbers. Otherwise they
                    // stay at the model's default.
                    if (Statik.TYShipmentAddressId > 0)
                        product.shipmentAddressId = Statik.TYShipmentAddressId;
                    if (Statik.TYReturningAddressId > 0)
                        product.returningAddressId = Statik.TYReturningAddressId;

                    // The title starts as the cleaned name, cropped to 250. The options below may
                    // replace it, and a group title overrides them all. The final crop to 100
                    // applies to every source.
                    var title = Statik.CropLetter(Statik.HtmlElementTemizle(urunKarti.UrunAdi), 250);
                    // Option 6 uses OnYazi. Options 1 to 5 use custom fields. An empty source
                    // keeps the previous title.
                    if (Statik.UrunAdiEslestir == 6)
                    {
                        if (!string.IsNullOrEmpty(urunKarti.OnYazi))
                        {
                            var aliastitle = Statik.CropLetter(Statik.HtmlElementTemizle(urunKarti.OnYazi), 250);
                            title = string.IsNullOrEmpty(aliastitle) ? title : aliastitle;
                        }
                    }
                    // Options 1 to 5 replace the title with the cleaned and cropped field
                    // directly, without the extra empty check that option 6 applies after
                    // cleaning.
                    if (Statik.UrunAdiEslestir == 1)
                    {
                        if (!string.IsNullOrEmpty(urunKarti.OzelAlan1))
                        {
                            title = Statik.CropLetter(Statik.HtmlElementTemizle(urunKarti.OzelAlan1), 250);
                        }
                    }
                    if (Statik.UrunAdiEslestir == 2)
                    {
                        if (!string.IsNullOrEmpty(urunKarti.OzelAlan2))
                        {
                            title = Statik.CropLetter(Statik.HtmlElementTemizle(urunKarti.OzelAlan2), 250);
                        }
                    }
                    if (Statik.UrunAdiEslestir == 3)
                    {
                        if (!string.IsNullOrEmpty(urunKarti.OzelAlan3))
                        {
                            title = Statik.CropLetter(Statik.HtmlElementTemizle(urunKarti.OzelAlan3), 250);
                        }
                    }
                    if (Statik.UrunAdiEslestir == 4)
                    {
                        if (!string.IsNullOrEmpty(urunKarti.OzelAlan4))
                        {
                            title = Statik.CropLetter(Statik.HtmlElementTemizle(urunKarti.OzelAlan4), 250);
                        }
                    }
                    if (Statik.UrunAdiEslestir == 5)
                    {
                        if (!string.IsNullOrEmpty(urunKarti.OzelAlan5))
                        {
                            title = Statik.CropLetter(Statik.HtmlElementTemizle(urunKarti.OzelAlan5), 250);
                        }
                    }
                    // Group titles are used as they are, without HTML cleaning. They are still
                    // cropped to 100 below.
                    switch (Statik.TYMarketPlaceAktif)
                    {
                        case 1:
                            if (urunKarti.MarketPlaceAktif)
                            {
                                if (urunKarti.MarketPlaceGrup1Ayar != null)
                                {
                                    if (urunKarti.MarketPlaceGrup1Ayar.UrunAdiAktif != null && urunKarti.MarketPlaceGrup1Ayar.UrunAdiAktif.Value)
                                    {
                                        if (!string.IsNullOrEmpty(urunKarti.MarketPlaceGrup1Ayar.UrunAdi))
                                        {
                                            // Groups 1 to 5 test the same conditions: the group is
                                            // enabled on the card, its settings exist,
                                            // UrunAdiAktif is true and UrunAdi is not empty. Only
                                            // the nesting of the tests differs.
                                            title = urunKarti.MarketPlaceGrup1Ayar.UrunAdi.ToString();
                                        }
                                    }
                                }
                            }
                            break;
                        case 2:
                            if (urunKarti.MarketPlaceAktif2 && urunKarti.MarketPlaceGrup2Ayar != null && urunKarti.MarketPlaceGrup2Ayar.UrunAdiAktif != null)
                            {
                                if (urunKarti.MarketPlaceGrup2Ayar.UrunAdiAktif.Value)
                                {
                                    if (!string.IsNullOrEmpty(urunKarti.MarketPlaceGrup2Ayar.UrunAdi))
                                    {
                                        title = urunKarti.MarketPlaceGrup2Ayar.UrunAdi.ToString();
                                    }
                                }
                            }
                            break;
                        case 3:
                            if (urunKarti.MarketPlaceAktif3)
                            {
                                if (urunKarti.MarketPlaceGrup3Ayar != null)
                                {
                                    if (urunKarti.MarketPlaceGrup3Ayar.UrunAdiAktif != null && urunKarti.MarketPlaceGrup3Ayar.UrunAdiAktif.Value)
                                    {
                                        if (!string.IsNullOrEmpty(urunKarti.MarketPlaceGrup3Ayar.UrunAdi))
                                        {
                                            title = urunKarti.MarketPlaceGrup3Ayar.UrunAdi.ToString();
                                        }
                                    }
                                }
                            }
                            break;
                        case 4:
                            if (urunKarti.MarketPlaceAktif4 && urunKarti.MarketPlaceGrup4Ayar != null && urunKarti.MarketPlaceGrup4Ayar.UrunAdiAktif != null
                                && urunKarti.MarketPlaceGrup4Ayar.UrunAdiAktif.Value)
                            {
                                if (!string.IsNullOrEmpty(urunKarti.MarketPlaceGrup4Ayar.UrunAdi))
                                {
                                    title = urunKarti.MarketPlaceGrup4Ayar.UrunAdi.ToString();
                                }
                            }
                            break;
                        case 5:
                            if (urunKarti.MarketPlaceAktif5)
                            {
                                if (urunKarti.MarketPlaceGrup5Ayar != null)
                                {
                                    if (urunKarti.MarketPlaceGrup5Ayar.UrunAdiAktif != null && urunKarti.MarketPlaceGrup5Ayar.UrunAdiAktif.Value)
                                    {
                                        if (!string.IsNullOrEmpty(urunKarti.MarketPlaceGrup5Ayar.UrunAdi))
                                        {
                                            title = urunKarti.MarketPlaceGrup5Ayar.UrunAdi.ToString();
                                        }
                                    }
                                }
                            }
                            break;
                    }
                    // This crop is the last step for every title source. A 250-character name and
                    // a long group title both end at 100 characters.
                    product.title = Statik.CropLetter(title, 100);
                    // The description is trimmed before being cropped to 30000 characters.
                    product.description = Statik.CropLetter(description.Trim(), 30000);
                    // Desi is copied from the variant as it is, with no conversion.
                    product.dimensionalWeight = item.Desi;
                    // Each branch either sets stock or logs the variant and skips it. The value
                    // can still be set to 0 for inactive items afterwards.
                    var stock = 0;
                    // Stock comes either from the computed stock, with its reserve rule, or from
                    // the store list minus the reserve.
                    if (!Statik.TYStoguMagadanAktar)
                    {
                        // StokAdediBul applies the group and reserve settings to the variant. A
                        // negative result is kept here and turned into 0 when product.quantity is
                        // set.
                        stock = Convert.ToInt32(Helper.StokAdediBul(item, Statik.TYEksiStokAdediMarketPlaceGrupdanAktar, Statik.TYMarketPlaceAktif, Statik.TYEksiStokAdedi));
                    }
                    else
                    {
                        // The try covers only the store lookup, so any exception inside it, not
                        // just a missing store row, produces the same skip row.
                        try
                        {
                            // If no store row matches the stock code, FirstOrDefault returns null
                            // and this access throws. The catch then logs the variant and skips
                            // it.
                            stock = Convert.ToInt32(excludedItems.Where(e => e.StokKodu == item.StokKodu).FirstOrDefault().StokAdedi - Statik.TYEksiStokAdedi);
                            // Store stock 5 with a reserve of 7 gives -2, which is sent as 0.
                            if (stock <= 0)
                            {
                                stock = 0;
                            }
                        }
                        catch
                        {
                            // The row names the variant by its ID in the message. The variant gets
                            // no listing in this run.
                            UrunAktarimLogModel log = new UrunAktarimLogModel
                            {
                                UrunID = item.ID,
                                UrunKartiID = item.UrunKartiID,
                                StokKod = item.StokKodu,
                                Barkod = item.Barkod,
                                Basarili = false,
                                HataMesaj = item.ID + "ID'li ürün, Stokları Mağazasından Aktar özelliği kapsamında TY'ye gönderilmemiştir",
                                AktarimTip = AktarimTip.StokSatisFiyat,
                                Platform = Statik.GetText(46148),
                                PlatformTip = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                                IslemTarih = DateTime.Now,
                                SetID = setid,
                                EksiStokAdet = Statik.TYEksiStokAdedi
                            };
                            new BLRaporlama().UrunStokFiyatAktarimLog(log);
                            sonuc.Add(log);
                            continue;
                        }
                    }

                    // An inactive variant or card is still sent, but with stock 0 so it cannot be
                    // sold.
                    if (!item.Aktif || !urunKarti.Aktif)
                    {
                        stock = 0;
                    }
                    double komisyonVarsayilan = 0;
                    KomisyonTip komisyonVarsayilan2 = KomisyonTip.Net;
                    // The commission type and value come back through ref. If nothing applies they
                    // stay at Net and 0.
                    Helper.KomisyonTipDegerBul(item, Statik.TYKomisyonMarketPlaceGrupdanAktar, Statik.TYMarketPlaceAktif, Statik.TYKomisyonTipi, Statik.TYKomisyonDegeri.ToDouble(), ref komisyonVarsayilan2, ref komisyonVarsayilan);
                    // Store stock is already clamped at 0. This clamp covers a negative computed
                    // stock, which is sent as 0.
                    product.quantity = stock < 0 ? 0 : stock;
                    // The cast to int drops any fraction of KdvOrani, so a rate of 18.5 is sent as
                    // 18.
                    product.vatRate = (int)item.KdvOrani;
                    // The currency text is the same GetText(31795) text used as the fallback
                    // currency's Tanim. The sent currency therefore does not follow the variant's
                    // currency; prices are converted by the rate instead.
                    product.currencyType = Statik.GetText(31795);
                    // The product's stock code is the variant's own code, or prefix plus card id.
                    // The chosen stockCode above goes into productMainId instead.
                    product.stockCode = string.IsNullOrEmpty(item.StokKodu) ? Statik.TYPrefix + item.UrunKartiID.ToString() : item.StokKodu;
                    // The barcode doubles as the platform product id when deciding between update
                    // and create.
                    product.barcode = hataLogYaz;
                    product.productMainId = stockCode;
                    // An unknown or empty currency falls back to rate 1, so prices are sent
                    // unconverted.
                    ParaBirimi paraBirimiBul = null;
                    // An empty ParaBirimi skips the lookup and goes straight to the rate-1
                    // fallback.
                    if (!string.IsNullOrEmpty(item.ParaBirimi))
                    {
                        paraBirimiBul = paraBirimi.FirstOrDefault(e => e.Tanim == item.ParaBirimi);
                    }
                    if (paraBirimiBul == null)
                    {
                        paraBirimiBul = new ParaBirimi
                        {
                            Tanim = Statik.GetText(31795),
                            Kur = 1,
                        };
                    }

                    // listfiyat uses the GetText(2179) price type and indirimlifiyat uses
                    // TYFiyatTuru. indirimliliste holds the VAT-inclusive discounted price and
                    // stays 0 when the variant has no discount.
                    var listfiyat = 0.0;
                    var indirimlifiyat = 0.0;
                    var indirimliliste = 0.0;
                    // In the first mode the rate is applied inside the commission calculation. In
                    // the second mode the rate is multiplied in after the price rules below.
                    if (Statik.KomisyonHesaplaTLSonrasi)
                    {
                        // KomisyonHesaplaTLSonrasi takes the rate as its first argument, so these
                        // three prices already include the conversion and are not multiplied by
                        // the rate again later.
                        listfiyat = Extends.KomisyonHesaplaTLSonrasi(paraBirimiBul.Kur, BLUrunAktarim.FiyatTuruHesapla(item, Statik.GetText(2179)), komisyonVarsayilan2, komisyonVarsayilan);
                        indirimlifiyat = Extends.KomisyonHesaplaTLSonrasi(paraBirimiBul.Kur, BLUrunAktarim.FiyatTuruHesapla(item, Statik.TYFiyatTuru), komisyonVarsayilan2, komisyonVarsayilan);
                        // indirimliliste is computed only for a positive IndirimliFiyati. A zero
                        // or negative value leaves it at 0, which the price rule further down
                        // treats as no discount.
                        if (item.IndirimliFiyati > 0)
                        {
                            // A discounted price without VAT has VAT added before commission, so
                            // all three prices are compared on the same basis.
                            indirimliliste = Extends.KomisyonHesaplaTLSonrasi(paraBirimiBul.Kur, (item.KdvDahil ? item.IndirimliFiyati : item.IndirimliFiyati + Statik.KDVHesapla(item.KdvOrani, item.IndirimliFiyati)), komisyonVarsayilan2, komisyonVarsayilan);
                        }
                    }
                    else
                    {
                        // In this mode prices stay in the variant's own currency through the price
                        // rules. They are multiplied by the rate once, just before the zero check.
                        listfiyat = Extends.KomisyonHesapla(BLUrunAktarim.FiyatTuruHesapla(item, Statik.GetText(2179)), komisyonVarsayilan2, komisyonVarsayilan);
                        indirimlifiyat = Extends.KomisyonHesapla(BLUrunAktarim.FiyatTuruHesapla(item, Statik.TYFiyatTuru), komisyonVarsayilan2, komisyonVarsayilan);
                        if (item.IndirimliFiyati > 0)
                        {
                            indirimliliste = Extends.KomisyonHesapla((item.KdvDahil ? item.IndirimliFiyati : item.IndirimliFiyati + Statik.KDVHesapla(item.KdvOrani, item.IndirimliFiyati)), komisyonVarsayilan2, komisyonVarsayilan);
                        }
                    }
                    // satisfiyat becomes product.salePrice and listelenenfiyat becomes
                    // product.listPrice. Both branches of the price-type test set them, and the
                    // discounted-price setting may then replace them.
                    var satisfiyat = 0.0;
                    var listelenenfiyat = 0.0;
                    // For other price types the sale price is the discounted one, and the list
                    // price is whichever is higher. For example, list 120 and discounted 100 give
                    // sale 100 and list 120. A discounted 130 gives list 130.
                    if (Statik.TYFiyatTuru != Statik.GetText(2179) && Statik.TYFiyatTuru != Statik.GetText(30643))
                    {
                        satisfiyat = indirimlifiyat;
                        listelenenfiyat = (listfiyat > indirimlifiyat ? listfiyat : indirimlifiyat);
                    }
                    else
                    {
                        // The discounted price wins only when it is positive and lower. For
                        // example, 90 against 100 gives sale 90 and list 100.
                        satisfiyat = (indirimliliste > 0 && indirimliliste < indirimlifiyat) ? indirimliliste : indirimlifiyat;
                        listelenenfiyat = indirimlifiyat;
                    }
                    // A configured discounted-price type replaces both prices computed above.
                    if (Statik.TYIndirimliFiyat != Statik.GetText(30643))
                    {
                        // The replacement follows the same commission mode as the first pass. In
                        // the first mode its prices already include the rate; in the second they
                        // are multiplied by it in the next step.
                        if (Statik.KomisyonHesaplaTLSonrasi)
                        {
                            satisfiyat = Extends.KomisyonHesaplaTLSonrasi(paraBirimiBul.Kur, BLUrunAktarim.FiyatTuruHesapla(item, Statik.TYIndirimliFiyat), komisyonVarsayilan2, komisyonVarsayilan);
                            listelenenfiyat = Extends.KomisyonHesaplaTLSonrasi(paraBirimiBul.Kur, BLUrunAktarim.FiyatTuruHesapla(item, Statik.TYFiyatTuru), komisyonVarsayilan2, komisyonVarsayilan);
                        }
                        else
                        {
                            satisfiyat = Extends.KomisyonHesapla(BLUrunAktarim.FiyatTuruHesapla(item, Statik.TYIndirimliFiyat), komisyonVarsayilan2, komisyonVarsayilan);
                            listelenenfiyat = Extends.KomisyonHesapla(BLUrunAktarim.FiyatTuruHesapla(item, Statik.TYFiyatTuru), komisyonVarsayilan2, komisyonVarsayilan);
                        }
                    }
                    if (!Statik.KomisyonHesaplaTLSonrasi)
                    {
                        // For example, 12.5 at rate 32.1 gives 401.25, rounded to 2 decimals.
                        satisfiyat = Math.Round((satisfiyat * paraBirimiBul.Kur), 2);
                        listelenenfiyat = Math.Round((listelenenfiyat * paraBirimiBul.Kur), 2);
                    }
                    // A zero sale price is replaced by the list price, so both are sent equal.
                    if (satisfiyat == 0)
                    {
                        satisfiyat = listelenenfiyat;
                        listelenenfiyat = satisfiyat;
                    }
                    // These two values are final. A successful result reads them back from the
                    // sent product when it stores a platform row.
                    product.listPrice = listelenenfiyat;
                    product.salePrice = satisfiyat;
                    // An empty list is set first so the product has one even if no image is found.
                    // The chosen images replace it only in the branch that goes on to queue the
                    // product.
                    product.images = new List<Images>();
                    // resimsec holds the candidate images from the first source that yields any,
                    // in the order that source lists them.
                    var resimsec = new List<Images>();

                    // Group images are used first, up to 8. If there are none, variant images are
                    // used, and then card images, each capped at 8.
                    switch (Statik.TYMarketPlaceAktif)
                    {
                        case 1:
                            if (urunKarti.MarketPlaceAktif)
                            {
                                if (urunKarti.MarketPlaceGrup1Ayar != null)
                                {
                                    if (urunKarti.MarketPlaceGrup1Ayar.Resimler != null)
                                    {
                                        if (urunKarti.MarketPlaceGrup1Ayar.Resimler.Count > 0)
                                        {
                                            // Take(8) keeps the first eight group images, and each
                                            // URL goes through DoHttps before it is added.
                                            foreach (var resim in urunKarti.MarketPlaceGrup1Ayar.Resimler.Take(8))
                                            {
                                                resimsec.Add(new Images
                                                {
                                                    url = Extends.DoHttps(resim)
                                                });
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 2:
                            if (urunKarti.MarketPlaceAktif2)
                            {
                                if (urunKarti.MarketPlaceGrup2Ayar != null)
                                {
                                    if (urunKarti.MarketPlaceGrup2Ayar.Resimler != null)
                                    {
                                        if (urunKarti.MarketPlaceGrup2Ayar.Resimler.Count > 0)
                                        {
                                            foreach (var resim in urunKarti.MarketPlaceGrup2Ayar.Resimler.Take(8))
                                            {
                                                resimsec.Add(new Images
                                                {
                                                    url = Extends.DoHttps(resim)
                                                });
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 3:
                            if (urunKarti.MarketPlaceAktif3)
                            {
                                if (urunKarti.MarketPlaceGrup3Ayar != null)
                                {
                                    if (urunKarti.MarketPlaceGrup3Ayar.Resimler != null)
                                    {
                                        if (urunKarti.MarketPlaceGrup3Ayar.Resimler.Count > 0)
                                        {
                                            foreach (var resim in urunKarti.MarketPlaceGrup3Ayar.Resimler.Take(8))
                                            {
                                                resimsec.Add(new Images
                                                {
                                                    url = Extends.DoHttps(resim)
                                                });
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                        case 4:
                            if (urunKarti.MarketPlaceAktif4 && urunKarti.MarketPlaceGrup4Ayar != null)
                            {
                                if (urunKarti.MarketPlaceGrup4Ayar.Resimler != null)
                                {
                                    if (urunKarti.MarketPlaceGrup4Ayar.Resimler.Count > 0)
                                    {
                                        foreach (var resim in urunKarti.MarketPlaceGrup4Ayar.Resimler.Take(8))
                                        {
                                            resimsec.Add(new Images
                                            {
                                                url = Extends.DoHttps(resim)
                                            });
                                        }
                                    }
                                }
                            }
                            break;
                        case 5:
                            if (urunKarti.MarketPlaceAktif5)
                            {
                                if (urunKarti.MarketPlaceGrup5Ayar != null)
                                {
                                    if (urunKarti.MarketPlaceGrup5Ayar.Resimler != null)
                                    {
                                        if (urunKarti.MarketPlaceGrup5Ayar.Resimler.Count > 0)
                                        {
                                            foreach (var resim in urunKarti.MarketPlaceGrup5Ayar.Resimler.Take(8))
                                            {
                                                resimsec.Add(new Images
                                                {
                                                    url = Extends.DoHttps(resim)
                                                });
                                            }
                                        }
                                    }
                                }
                            }
                            break;
                    }
                    if (resimsec.Count == 0)
                    {
                        // Variant images are tried only when the group gave none, so group and
                        // variant images are not mixed. Card images follow the same rule after the
                        // variant's images.
                        foreach (var resim in item.Resimler.Take(8))
                        {
                            resimsec.Add(new Images
                            {
                                url = Extends.DoHttps(resim)
                            });
                        }
                        if (resimsec.Count == 0)
                        {
                            foreach (var resim in urunKarti.Resimler.Take(8))
                            {
                                resimsec.Add(new Images
                                {
                                    url = Extends.DoHttps(resim)
                                });
                            }
                        }
                    }
                    // Without any image the variant is logged. It is never queued, because queuing
                    // happens only inside the else branch.
                    if (resimsec.Count == 0)
                    {
                        UrunAktarimLogModel log = new UrunAktarimLogModel
                        {
                            UrunID = item.ID,
                            UrunKartiID = item.UrunKartiID,
                            StokKod = item.StokKodu,
                            Barkod = item.Barkod,
                            Basarili = false,
                            HataMesaj = "Giriş yapılan kriterlere göre en az bir adet resim bağlantısı bulunamadı !",
                            AktarimTip = AktarimTip.StokSatisFiyat,
                            Platform = Statik.GetText(46148),
                            PlatformTip = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                            IslemTarih = DateTime.Now,
                            EslestirmeAdi = _eslestirme.Tanim,
                            EslestirmeID = _eslestirme.ID,
                            SetID = setid,
                            EksiStokAdet = Statik.TYEksiStokAdedi
                        };
                        new BLRaporlama().UrunStokFiyatAktarimLog(log);
                        sonuc.Add(log);
                    }
                    else
                    {
                        // A fresh list is filled from resimsec, so the product carries the chosen
                        // images in the same order.
                        product.images = new List<Images>();
                        product.images.AddRange(resimsec);
                        // This mapped value is the delivery duration and must parse as an integer.
                        // An empty value falls back to the card's settings.
                        if (!string.IsNullOrEmpty(barkodAlanAdi))
                        {
                            int teslimsuresi = 0;
                            // Because barkodAlanAdi is resolved once, a non-numeric value makes
                            // every variant that reaches this point write this row and be skipped.
                            if (!int.TryParse(barkodAlanAdi, out teslimsuresi))
                            {
                                UrunAktarimLogModel log = new UrunAktarimLogModel
                                {
                                    UrunID = item.ID,
                                    UrunKartiID = item.UrunKartiID,
                                    StokKod = item.StokKodu,
                                    Barkod = item.Barkod,
                                    Basarili = false,
                                    HataMesaj = "Teslim Süresi alanı tam sayı formatında olmalı ! -> " + barkodAlanAdi,
                                    AktarimTip = AktarimTip.StokSatisFiyat,
                                    Platform = Statik.GetText(46148),
                                    PlatformTip = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                                    IslemTarih = DateTime.Now,
                                    EslestirmeAdi = _eslestirme.Tanim,
                                    EslestirmeID = _eslestirme.ID,
                                    SetID = setid,
                                    EksiStokAdet = Statik.TYEksiStokAdedi
                                };
                                new BLRaporlama().UrunStokFiyatAktarimLog(log);
                                sonuc.Add(log);
                                continue;
                            }
                            // A positive mapped value wins. Otherwise same-day gives 1, then the
                            // card's estimate is used, then 0.
                            product.deliveryDuration = teslimsuresi > 0 ? teslimsuresi : urunKarti.TahminiTeslimSuresiAyniGun ? 1 : urunKarti.TahminiTeslimSuresi > 0 ? urunKarti.TahminiTeslimSuresi : 0;
                        }
                        else
                        {
                            // Without a mapped value the chain is the same: same-day gives 1,
                            // otherwise a positive estimate is used, otherwise 0. For example, a
                            // card with estimate 3 and no same-day flag gets 3.
                            product.deliveryDuration = urunKarti.TahminiTeslimSuresiAyniGun ? 1 : urunKarti.TahminiTeslimSuresi > 0 ? urunKarti.TahminiTeslimSuresi : 0;
                        }

                        // Attributes are built on this list from three sources in turn: mapping
                        // rows, barcode groups, and name matching of the variant's unmapped
                        // properties.
                        product.attributes = new List<Attribute>();
                        // Mapping rows are read in list order, so when two rows share an
                        // attributeId only the earlier usable one is kept.
                        foreach (var eslestirilenAlan in eslestirmeSecenek)
                        {
                            // This one attribute id is never sent from the mapping loop.
                            if (eslestirilenAlan.OmniID == Statik.GetText(254502)) continue;
                            // Mappings with no source field and no default value are skipped.
                            if ((eslestirilenAlan.CalderelID <= 0 && !eslestirilenAlan.DefaultDegerAtanmis) && string.IsNullOrEmpty(eslestirilenAlan.DefaultDeger)) continue;
                            // DegerBulV3 resolves the row's value from the current Kart and
                            // Varyant through eslestirmeAraclari, using the row's
                            // CalderelAlanTipi. An error result drops only this attribute.
                            var sonuc1 = DegerBulV3(eslestirmeAraclari, eslestirilenAlan.CalderelAlanTipi, "", eslestirilenAlan);
                            if (sonuc1.IsError == true) continue;
                            // This reduces to skipping any custom value on a mapping that does not
                            // allow custom values.
                            if ((!sonuc1.IsCustomValue || !eslestirilenAlan.AllowCustom) && sonuc1.IsCustomValue) continue;

                            var attribute = new Attribute();
                            // OmniID must be numeric text for Convert.ToInt32 to accept it.
                            attribute.attributeId = Convert.ToInt32(eslestirilenAlan.OmniID);
                            // A custom mapping sends its text. Any other mapping must resolve to
                            // an integer value id, or it is dropped.
                            attribute.customAttributeValue = eslestirilenAlan.AllowCustom ? sonuc1.Sonuc : null;
                            if (!eslestirilenAlan.AllowCustom)
                            {
                                int intval = 0;
                                // For example, a result of 1234 sends value id 1234. A result that
                                // is not an integer leaves the id null, and the row is then
                                // dropped.
                                if (int.TryParse(sonuc1.Sonuc, out intval))
                                {
                                    attribute.attributeValueId = intval;
                                }
                                else
                                {
                                    attribute.attributeValueId = null;
                                }
                            }
                            if (attribute.attributeValueId == null && !eslestirilenAlan.AllowCustom) continue;
                            // The first attribute added for an id wins, so mapped values take
                            // precedence over the barcode and name matches below.
                            if (product.attributes.Where(a => a.attributeId == attribute.attributeId).FirstOrDefault() == null)
                            {
                                product.attributes.Add(attribute);
                            }
                        }

                        // These flags record whether the two special attributes are mapped at all.
                        var ozellikHatali1 = eslestirmeSecenek.Exists(e => e.OmniID == Statik.GetText(285690));
                        var ozellikHatali2 = eslestirmeSecenek.Exists(e => e.OmniID == Statik.GetText(1937));
                        // The four flags are declared inside the variant loop, so they start false
                        // for every variant.
                        bool durum = false;
                        bool durum2 = false;
                        bool durum3 = false;
                        bool durum4 = false;
                        // Barcode-group attributes are mapped through an Omni id built from a text
                        // plus the group id.
                        foreach (var renk in item.UrunBarkodlar)
                        {
                            // The Omni id searched is the GetText(739035) text followed by the
                            // group id. A barcode of group 3, for example, looks for a row whose
                            // OmniID is that text followed by 3.
                            var eslestirilenAlan = eslestirmeSecenek.Where(a => a.OmniID == Statik.GetText(739035) + renk.BarkodGrupID.ToString()).FirstOrDefault();
                            if (eslestirilenAlan != null)
                            {
                                var attribute = new Attribute();
                                attribute.attributeId = Convert.ToInt32(eslestirilenAlan.OmniID);
                                // The category attribute is looked up by the same numeric id. With
                                // no such attribute the value stays empty, and the barcode entry
                                // is dropped.
                                var model = eslestirmeAraclari.TrendyolKategoriOzellikler.categoryAttributes.Where(x => x.attribute.id == Convert.ToInt32(eslestirilenAlan.OmniID)).FirstOrDefault();
                                if (model != null)
                                {
                                    // durum3 and durum4 record that the attribute exists in the
                                    // category. durum and durum2 record that a matching value was
                                    // found for it.
                                    if (eslestirilenAlan.OmniTanim == Statik.GetText(285690)) durum3 = true;
                                    if (eslestirilenAlan.OmniTanim == Statik.GetText(1937)) durum4 = true;
                                    // The group's barcode text must equal a listed value name
                                    // exactly, including case, for a value to be found.
                                    var val = model.attributeValues.Where(e => e.name == renk.Barkod).FirstOrDefault();
                                    if (val != null)
                                    {
                                        if (eslestirilenAlan.AllowCustom)
                                        {
                                            attribute.customAttributeValue = val.name;
                                        }
                                        else
                                        {
                                            attribute.attributeValueId = val.id;
                                        }
                                    }
                                }
                                // An entry with neither a value id nor a custom value is dropped,
                                // and durum or durum2 then stays false for it.
                                if (attribute.attributeValueId == null && string.IsNullOrEmpty(attribute.customAttributeValue)) continue;
                                // durum and durum2 compare OmniTanim, while ozellikHatali1 and
                                // ozellikHatali2 compare OmniID, against the same two GetText
                                // texts.
                                if (eslestirilenAlan.OmniTanim == Statik.GetText(285690)) durum = true;
                                if (eslestirilenAlan.OmniTanim == Statik.GetText(1937)) durum2 = true;
                                if (product.attributes.Where(a => a.attributeId == attribute.attributeId).FirstOrDefault() == null)
                                {
                                    product.attributes.Add(attribute);
                                }
                            }
                        }

                        // A mapped special attribute that exists in the category but has no
                        // matching value blocks the variant. It is logged and not queued. The
                        // message lists all of the variant's barcodes when there are several.
                        if ((ozellikHatali1 && durum3) && (!durum))
                        {
                            var log = new UrunAktarimLogModel();
                            if (item.UrunBarkodlar.Count > 1)
                            {
                                // The mapping row is looked up again only for its DefaultDeger.
                                // With the GetText(739035) text removed, that value names the
                                // attribute in the message.
                                var eslestirilenAlan = eslestirmeSecenek.FirstOrDefault(e => e.OmniID == Statik.GetText(285690));
                                log = new UrunAktarimLogModel
                                {
                                    UrunID = item.ID,
                                    UrunKartiID = item.UrunKartiID,
                                    StokKod = item.StokKodu,
                                    Barkod = item.Barkod,
                                    Basarili = false,
                                    HataMesaj = "Eşleştirmelerden, " + eslestirilenAlan.DefaultDeger.Replace(Statik.GetText(739035), "") + Statik.GetText(739137) + string.Join(Statik.GetText(739158), item.UrunBarkodlar.Select(e => e.Barkod)) + Statik.GetText(739171),
                                    AktarimTip = AktarimTip.StokSatisFiyat,
                                    Platform = Statik.GetText(46148),
                                    PlatformTip = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                                    IslemTarih = DateTime.Now,
                                    EslestirmeAdi = _eslestirme.Tanim,
                                    EslestirmeID = _eslestirme.ID,
                                    SetID = setid,
                                    EksiStokAdet = Statik.TYEksiStokAdedi
                                };
                            }
                            else
                            {
                                var eslestirilenAlan = eslestirmeSecenek.FirstOrDefault(e => e.OmniID == Statik.GetText(285690));
                                log = new UrunAktarimLogModel
                                {
                                    UrunID = item.ID,
                                    UrunKartiID = item.UrunKartiID,
                                    StokKod = item.StokKodu,
                                    Barkod = item.Barkod,
                                    Basarili = false,
                                    HataMesaj = "Eşleştirmelerden, " + eslestirilenAlan.DefaultDeger.Replace(Statik.GetText(739035), "") + Statik.GetText(739137) + item.UrunBarkodlar.Select(e => e.Barkod).FirstOrDefault() + Statik.GetText(739171),
                                    AktarimTip = AktarimTip.StokSatisFiyat,
                                    Platform = Statik.GetText(46148),
                                    PlatformTip = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                                    IslemTarih = DateTime.Now,
                                    EslestirmeAdi = _eslestirme.Tanim,
                                    EslestirmeID = _eslestirme.ID,
                                    SetID = setid,
                                    EksiStokAdet = Statik.TYEksiStokAdedi
                                };
                            }
                            // Writing the row is enough to block the variant, because queuing
                            // happens only in the final else of this chain.
                            new BLRaporlama().UrunStokFiyatAktarimLog(log);
                            sonuc.Add(log);
                        }
                        else if ((ozellikHatali2 && durum4) && (!durum2))
                        {
                            var log = new UrunAktarimLogModel();
                            if (item.UrunBarkodlar.Count > 1)
                            {
                                var eslestirilenAlan = eslestirmeSecenek.FirstOrDefault(e => e.OmniID == Statik.GetText(1937));
                                log = new UrunAktarimLogModel
                                {
                                    UrunID = item.ID,
                                    UrunKartiID = item.UrunKartiID,
                                    StokKod = item.StokKodu,
                                    Barkod = item.Barkod,
                                    Basarili = false,
                                    HataMesaj = Statik.GetText(739240) + eslestirilenAlan.DefaultDeger.Replace(Statik.GetText(739035), "") + Statik.GetText(739137) + string.Join(Statik.GetText(739158), item.UrunBarkodlar.Select(e => e.Barkod)) + Statik.GetText(739171),
                                    AktarimTip = AktarimTip.StokSatisFiyat,
                                    Platform = Statik.GetText(46148),
                                    PlatformTip = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                                    IslemTarih = DateTime.Now,
                                    EslestirmeAdi = _eslestirme.Tanim,
                                    EslestirmeID = _eslestirme.ID,
                                    SetID = setid,
                                    EksiStokAdet = Statik.TYEksiStokAdedi
                                };
                            }
                            else
                            {
                                var eslestirilenAlan = eslestirmeSecenek.FirstOrDefault(e => e.OmniID == Statik.GetText(1937));
                                log = new UrunAktarimLogModel
                                {
                                    UrunID = item.ID,
                                    UrunKartiID = item.UrunKartiID,
                                    StokKod = item.StokKodu,
                                    Barkod = item.Barkod,
                                    Basarili = false,
                                    HataMesaj = Statik.GetText(739240) + eslestirilenAlan.DefaultDeger.Replace(Statik.GetText(739035), "") + Statik.GetText(739137) + item.UrunBarkodlar.Select(e => e.Barkod).FirstOrDefault() + Statik.GetText(739171),
                                    AktarimTip = AktarimTip.StokSatisFiyat,
                                    Platform = Statik.GetText(46148),
                                    PlatformTip = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                                    IslemTarih = DateTime.Now,
                                    EslestirmeAdi = _eslestirme.Tanim,
                                    EslestirmeID = _eslestirme.ID,
                                    SetID = setid,
                                    EksiStokAdet = Statik.TYEksiStokAdedi
                                };
                            }
                            new BLRaporlama().UrunStokFiyatAktarimLog(log);
                            sonuc.Add(log);
                        }
                        else if (ozellikHatali1 && !durum3)
                        {
                            var eslestirilenAlan = eslestirmeSecenek.FirstOrDefault(e => e.OmniID == Statik.GetText(285690));
                            var log = new UrunAktarimLogModel
                            {
                                UrunID = item.ID,
                                UrunKartiID = item.UrunKartiID,
                                StokKod = item.StokKodu,
                                Barkod = item.Barkod,
                                Basarili = false,
                                HataMesaj = Statik.GetText(739321) + eslestirilenAlan.DefaultDeger.Replace(Statik.GetText(739035), "") + Statik.GetText(739372),
                                AktarimTip = AktarimTip.StokSatisFiyat,
                                Platform = Statik.GetText(46148),
                                PlatformTip = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                                IslemTarih = DateTime.Now,
                                EslestirmeAdi = _eslestirme.Tanim,
                                EslestirmeID = _eslestirme.ID,
                                SetID = setid,
                                EksiStokAdet = Statik.TYEksiStokAdedi
                            };
                            new BLRaporlama().UrunStokFiyatAktarimLog(log);
                            sonuc.Add(log);
                        }
                        else if (ozellikHatali2 && !durum4)
                        {
                            var eslestirilenAlan = eslestirmeSecenek.FirstOrDefault(e => e.OmniID == Statik.GetText(1937));
                            var log = new UrunAktarimLogModel
                            {
                                UrunID = item.ID,
                                UrunKartiID = item.UrunKartiID,
                                StokKod = item.StokKodu,
                                Barkod = item.Barkod,
                                Basarili = false,
                                HataMesaj = Statik.GetText(739415) + eslestirilenAlan.DefaultDeger.Replace(Statik.GetText(739035), "") + Statik.GetText(739372),
                                AktarimTip = AktarimTip.StokSatisFiyat,
                                Platform = Statik.GetText(46148),
                                PlatformTip = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                                IslemTarih = DateTime.Now,
                                EslestirmeAdi = _eslestirme.Tanim,
                                EslestirmeID = _eslestirme.ID,
                                SetID = setid,
                                EksiStokAdet = Statik.TYEksiStokAdedi
                            };
                            new BLRaporlama().UrunStokFiyatAktarimLog(log);
                            sonuc.Add(log);
                        }
                        else
                        {
                            // Unmapped variant properties are matched to category attributes by
                            // name. An exact match is tried first, then containment, each both raw
                            // and with CleanWord applied.
                            foreach (var ovar in item.Ozellikler)
                            {
                                // Only properties whose AttributeId has no mapping row are matched
                                // by name; mapped ones were already handled by the mapping loop.
                                if (eslestirmeSecenek.FirstOrDefault(q => q.CalderelID == ovar.AttributeId) == null)
                                {
                                    // Both tests trim and lower-case the names, and the second
                                    // also applies CleanWord to both sides. The first category
                                    // attribute in list order that passes is taken.
                                    var MatchdCategoryAttribute = eslestirmeAraclari.TrendyolKategoriOzellikler.categoryAttributes.Where(e => e.attribute.name.ToLower().Trim() == ovar.Tip.ToLower().Trim() || e.attribute.name.CleanWord().ToLower().Trim() == ovar.Tip.CleanWord().ToLower().Trim()).FirstOrDefault();
                                    if (MatchdCategoryAttribute == null)
                                    {
                                        // Containment tests whether the category attribute's name
                                        // contains the property type, not the reverse. A short
                                        // type can therefore match a longer attribute name.
                                        MatchdCategoryAttribute = eslestirmeAraclari.TrendyolKategoriOzellikler.categoryAttributes.Where(e => e.attribute.name.ToLower().Trim().Contains(ovar.Tip.ToLower().Trim()) || e.attribute.name.CleanWord().ToLower().Trim().Contains(ovar.Tip.CleanWord().ToLower().Trim())).FirstOrDefault();
                                    }
                                    if (MatchdCategoryAttribute != null)
                                    {
                                        // Attributes without listed values take the property text
                                        // as a free value.
                                        if (MatchdCategoryAttribute.attributeValues.Count == 0)
                                        {
                                            // An empty Deger on an attribute without listed values
                                            // adds nothing, because the value match that follows
                                            // then searches an empty list.
                                            if (!string.IsNullOrEmpty(ovar.Deger))
                                            {
                                                if (product.attributes.Where(a => a.attributeId == MatchdCategoryAttribute.attribute.id).FirstOrDefault() != null)
                                                {
                                                    continue;
                                                }

                                                product.attributes.Add(new Attribute
                                                {
                                                    attributeId = MatchdCategoryAttribute.attribute.id,
                                                    customAttributeValue = ovar.Deger,
                                                });
                                                continue;
                                            }
                                        }

                                        // Attributes with listed values need a case-insensitive
                                        // exact value match. Otherwise nothing is added.
                                        var mathcAttributeValue = MatchdCategoryAttribute.attributeValues.Where(e => e.name.ToLower().Trim() == ovar.Deger.ToLower().Trim()).FirstOrDefault();
                                        // Only a matched value is added. A property whose value is
                                        // not listed is dropped without a log row.
                                        if (mathcAttributeValue != null)
                                        {
                                            if (product.attributes.Where(a => a.attributeId == MatchdCategoryAttribute.attribute.id).FirstOrDefault() != null)
                                            {
                                                continue;
                                            }
                                            // The value id is sent with customAttributeValue set
                                            // to an empty text rather than null.
                                            product.attributes.Add(new Attribute
                                            {
                                                attributeId = MatchdCategoryAttribute.attribute.id,
                                                attributeValueId = mathcAttributeValue.id,
                                                customAttributeValue = "",
                                            });
                                        }
                                    }
                                }
                            }

                            // A barcode already in the local platform table sends the product as
                            // an update. Any other barcode sends it as a new product.
                            if (mscUrunler.Any(x => x.PlatformUrunID == product.barcode))
                            {
                                // Update products are posted before new ones, after all variants
                                // have been checked.
                                updateRequestList.Add(product);
                            }
                            else
                            {
                                requestList.Add(product);
                            }
                        }
                    }
                }
            }
            // Batches hold 20 items. For example, 45 updates give 3 batches of 20, 20 and 5.
            int sayac = updateRequestList.Count;
            // paketBoyutu stays fixed for the index arithmetic, while eklenecek is the number of
            // products taken into the current batch.
            int paketBoyutu = 20;
            int eklenecek = paketBoyutu;

            int paketSayisi = sayac / eklenecek;
            if (sayac % eklenecek != 0) paketSayisi++;

            // toplamsayac counts the products taken into batches so far. The remaining count,
            // sayac minus toplamsayac, decides the size of the last batch.
            int toplamsayac = 0;
            int indis = 0;
            // Batch j covers indexes j*20 to j*20+eklenecek-1. For example, with 45 updates the
            // third batch reads indexes 40 to 44.
            for (int j = 0; j < paketSayisi; j++)
            {
                // Only the last batch can be shorter. eklenecek stays reduced afterwards, but the
                // loop is already at its end.
                if (sayac - toplamsayac < eklenecek) eklenecek = sayac - toplamsayac;
                var gonderilecekUrunler = new List<Product>();
                for (int i = 0; i < eklenecek; i++)
                {
                    // The index is counted from the fixed batch size, so a shrunk eklenecek does
                    // not shift earlier items.
                    indis = (j * paketBoyutu) + i;
                    toplamsayac++;
                    gonderilecekUrunler.Add(updateRequestList[indis]);
                }
                // basarilisayac counts polls whose status matched none of the accepted texts, and
                // hatalisayac counts completed polls that came back with no items. Both start at 0
                // for each batch.
                int basarilisayac = 0;
                int hatalisayac = 0;
                // Each batch takes at least one product, so this only guards against an empty
                // batch.
                if (gonderilecekUrunler.Count > 0)
                {
                    // Items are converted and filtered, so a batch can be sent with fewer items
                    // than it collected.
                    UpdateRequest request1 = new UpdateRequest
                    {
                        items = gonderilecekUrunler.Select(UpdateItemOlustur).Where(UpdateItemGecerli).ToList()
                    };
                    // The body is the converted and filtered item list, and the same json is sent
                    // again with each poll.
                    var json = JsonConvert.SerializeObject(request1);
                    // PostRequest gets a path text, the body, a method text and a timeout of
                    // 100000. A result with Hatali set writes one failure row for the batch
                    // instead of polling.
                    var webResult = PostRequest(Statik.GetText(298194), json, Statik.GetText(294343), 100000);
                    if (!webResult.Hatali)
                    {
                        try
                        {
                            // The reply supplies batchRequestId for the polls. A reply that does
                            // not deserialize throws into the catch, which logs the exception
                            // message as one failed row for the batch.
                            var cevap = JsonConvert.DeserializeObject<CevapGenel>(webResult.Model.ToString());
                            // Polls every 4 seconds until results are logged or a poll request
                            // fails. There is no other limit.
                            while (true)
                            {
                                Thread.Sleep(4000);
                                // Each poll appends batchRequestId to the GetText(81318) path and
                                // uses the GetText(80763) method, with the same body as the
                                // submission.
                                var webResult2 = PostRequest(Statik.GetText(81318) + cevap.batchRequestId, json, Statik.GetText(80763), 100000);
                                if (webResult2.Hatali)
                                {
                                    // A failed poll ends the loop without writing any row for this
                                    // batch.
                                    break;
                                }
                                else
                                {
                                    // The status text is searched with Contains, so a longer
                                    // status that holds one of the accepted texts also counts.
                                    CevapGenel cevapgenel2 = JsonConvert.DeserializeObject<CevapGenel>(webResult2.Model.ToString());
                                    // The third status is accepted only after at least 3 earlier
                                    // polls fell through to the counter below.
                                    if (cevapgenel2.status.Contains(Statik.GetText(81994)) || (cevapgenel2.status.Contains(Statik.GetText(288178)) || (cevapgenel2.status.Contains(Statik.GetText(358883)) && basarilisayac >= 3)))
                                    {
                                        // Reset once a status is accepted. If an empty completed
                                        // result is then polled again, the third status once more
                                        // needs three non-matching polls before it counts.
                                        basarilisayac = 0;
                                        if (cevapgenel2.status.Contains(Statik.GetText(81994)) || cevapgenel2.status.Contains(Statik.GetText(288178)))
                                        {
                                            if (cevapgenel2.items == null || cevapgenel2.items.Count == 0)
                                            {
                                                // A completed status with no items is polled again 4
                                                // more times before it is accepted as empty.
                                                if (hatalisayac <= 3)
                                                {
                                                    hatalisayac++;
                                                    continue;
                                                }
                                            }
                                        }
                                        // Reached with items, after the fifth empty completed
                                        // result, or for the third status once its wait is over.
                                        // hatalisayac is cleared here.
                                        hatalisayac = 0;
                                        // An empty result is logged once per batch as a success,
                                        // with -1 ids.
                                        if (cevapgenel2.items == null || cevapgenel2.items.Count == 0)
                                        {
                                            // The saved row and the returned row are built
                                            // separately. Their messages differ only in the text
                                            // taken from GetText(739464) or GetText(739555).
                                            new BLRaporlama().UrunStokFiyatAktarimLog(new UrunAktarimLogModel
                                            {
                                                UrunKartiID = -1,
                                                UrunID = -1,
                                                StokKod = "",
                                                Barkod = "",
                                                AktarimTip = AktarimTip.StokSatisFiyat,
                                                Platform = Statik.GetText(46148),
                                                PlatformTip = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                                                IslemTarih = DateTime.Now,
                                                Basarili = true,
                                                HataMesaj = request1.items.FirstOrDefault().productMainId + Statik.GetText(739464) + webResult2.Model.ToString() + Statik.GetText(358878),
                                                EslestirmeAdi = _eslestirme.Tanim,
                                                EslestirmeID = _eslestirme.ID,
                                                SetID = setid,
                                                EksiStokAdet = Statik.TYEksiStokAdedi,
                                                IzlemeID = cevapgenel2.batchRequestId
                                            });
                                            sonuc.Add(new UrunAktarimLogModel
                                            {
                                                UrunKartiID = -1,
                                                UrunID = -1,
                                                StokKod = "",
                                                Barkod = "",
                                                AktarimTip = AktarimTip.StokSatisFiyat,
                                                Platform = Statik.GetText(46148),
                                                PlatformTip = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                                                IslemTarih = DateTime.Now,
                                                Basarili = true,
                                                HataMesaj = request1.items.FirstOrDefault().productMainId + Statik.GetText(739555) + webResult2.Model.ToString() + Statik.GetText(358878),
                                                EslestirmeAdi = _eslestirme.Tanim,
                                                EslestirmeID = _eslestirme.ID,
                                                SetID = setid,
                                                EksiStokAdet = Statik.TYEksiStokAdedi,
                                                IzlemeID = cevapgenel2.batchRequestId
                                            });
                                            break;
                                        }
                                        else
                                        {
                                            // One row per returned item is collected here, and the
                                            // rows are saved together once the loop over items
                                            // ends.
                                            List<UrunAktarimLogModel> loglar = new List<UrunAktarimLogModel>();
                                            foreach (var item2 in cevapgenel2.items)
                                            {
                                                // The returned barcode is matched against variant
                                                // barcodes first. If that fails, the prefix is
                                                // stripped and the remaining number is tried as a
                                                // variant id.
                                                var varyasyon = tumVaryasyonlar.Where(e => e.Barkod == item2.requestItem.product.barcode).FirstOrDefault();
                                                if (varyasyon == null)
                                                {
                                                    int barkod = 0;
                                                    // For example, with a prefix of TY a returned TY123
                                                    // gives 123 and finds the variant with ID 123. Text
                                                    // that does not parse leaves 0, and no variant is
                                                    // searched for.
                                                    int.TryParse(item2.requestItem.product.barcode.Replace(Statik.TYPrefix, "").Trim(), out barkod);
                                                    if (barkod > 0)
                                                    {
                                                        varyasyon = tumVaryasyonlar.Where(e => e.ID == barkod).FirstOrDefault();
                                                    }
                                                }

                                                var hataMesaji = string.Empty;
                                                var mesaj = string.Empty;
                                                if (item2.failureReasons != null)
                                                {
                                                    // failureReasons is serialized back to JSON text so
                                                    // that it can be stored as the message and searched
                                                    // for the two marker texts.
                                                    hataMesaji = JsonConvert.SerializeObject(item2.failureReasons);
                                                    // These failure texts delete the local platform row,
                                                    // so the product is sent as new on the next run.
                                                    if (hataMesaji.Contains(Statik.GetText(358701)) || hataMesaji.Contains(Statik.GetText(81369)))
                                                    {
                                                        // The product barcode is preferred. When it is
                                                        // blank, the request item's own barcode names the
                                                        // row to delete.
                                                        if (!string.IsNullOrWhiteSpace(item2?.requestItem?.product?.barcode))
                                                        {
                                                            DBIslemleri.PlatformUrun.DeletByPlatformUrunID(item2.requestItem.product.barcode);
                                                        }
                                                        else
                                                        {
                                                            DBIslemleri.PlatformUrun.DeletByPlatformUrunID(item2.requestItem.barcode);
                                                        }
                                                        // mesaj holds the GetText(355482) text only for
                                                        // items whose platform row was deleted; other rows
                                                        // keep it empty.
                                                        mesaj = Statik.GetText(355482);
                                                    }
                                                }
                                                // Success means the uppercased item status contains
                                                // the success text.
                                                bool basarili = item2.status.ToUpper().Contains(Statik.GetText(288178));
                                                // The row describes the matched variant, so its
                                                // Barkod is the variant's raw barcode rather than
                                                // the one returned. IzlemeID is the submission's
                                                // batch id.
                                                loglar.Add(new UrunAktarimLogModel
                                                {
                                                    UrunKartiID = varyasyon.UrunKartiID,
                                                    UrunID = varyasyon.ID,
                                                    StokKod = varyasyon.StokKodu,
                                                    Barkod = varyasyon.Barkod,
                                                    AktarimTip = AktarimTip.StokSatisFiyat,
                                                    Platform = Statik.GetText(46148),
                                                    PlatformTip = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                                                    IslemTarih = DateTime.Now,
                                                    Basarili = basarili,
                                                    HataMesaj = hataMesaji,
                                                    Mesaj = mesaj,
                                                    SetID = setid,
                                                    IzlemeID = cevap.batchRequestId,
                                                    EksiStokAdet = Statik.TYEksiStokAdedi
                                                });
                                                // A success updates the stored platform row or adds
                                                // a new one. Only updates keep the stored prices
                                                // unchanged.
                                                if (basarili)
                                                {
                                                    // The sent product is found in this batch by
                                                    // barcode, so the category and cargo code stored are
                                                    // the ones actually posted.
                                                    var istekItem = gonderilecekUrunler.FirstOrDefault(e => e.barcode == item2.requestItem.product.barcode);
                                                    var platformUrun = mscUrunler.Where(e => e.PlatformUrunID == item2.requestItem.product.barcode).FirstOrDefault();
                                                    if (platformUrun != null)
                                                    {
                                                        // Only the ids, category and cargo code are
                                                        // refreshed on the stored row. Its stock quantity is
                                                        // also left as it was.
                                                        platformUrun.UrunID = varyasyon.ID;
                                                        platformUrun.UrunKartiID = varyasyon.UrunKartiID;
                                                        platformUrun.PlatformKategori = istekItem.categoryId.ToString();
                                                        platformUrun.PlatformKargoKod = istekItem.cargoCompanyId.ToString();
                                                        DBIslemleri.PlatformUrun.Update(platformUrun);
                                                    }
                                                    else
                                                    {
                                                        // A success for a barcode with no row in mscUrunler
                                                        // adds one holding the sent list price, sale price,
                                                        // category, cargo code and quantity.
                                                        DBIslemleri.PlatformUrun.Ekle(new PlatformUrunModel
                                                        {
                                                            PlatformTipi = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                                                            UrunKartiID = varyasyon.UrunKartiID,
                                                            UrunID = varyasyon.ID,
                                                            PlatformUrunID = item2.requestItem.product.barcode,
                                                            PlatformListeFiyat = istekItem.listPrice,
                                                            PlatformSatisFiyat = istekItem.salePrice,
                                                            PlatformKategori = istekItem.categoryId.ToString(),
                                                            PlatformKargoKod = istekItem.cargoCompanyId.ToString(),
                                                            PlatformStokAdet = istekItem.quantity,
                                                        });
                                                    }
                                                }
                                            }
                                            // Mapping name and id are stamped on every row before
                                            // the rows are saved together.
                                            loglar.ForEach(x =>
                                            {
                                                x.EslestirmeAdi = _eslestirme.Tanim;
                                                x.EslestirmeID = _eslestirme.ID;
                                            });
                                            // All rows of the batch are saved in one call and then
                                            // appended to sonuc.
                                            new BLRaporlama().UrunStokFiyatAktarimLog(loglar);
                                            sonuc.AddRange(loglar);
                                            // One set of item results ends the polling for this
                                            // batch.
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        basarilisayac++;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A batch result that can't be read fails the batch, so the run is not taken as transferred.
                            var hata = new UrunAktarimLogModel { UrunKartiID = -1, UrunID = -1, StokKod = "", Barkod = "", AktarimTip = AktarimTip.StokSatisFiyat, Platform = Statik.GetText(46148), PlatformTip = MarketPlace.Model.EntegrasyonTipi.Trendyol, IslemTarih = DateTime.Now, Basarili = false, HataMesaj = ex.Message, EslestirmeID = _eslestirme.ID, EslestirmeAdi = _eslestirme.Tanim, SetID = setid, EksiStokAdet = Statik.TYEksiStokAdedi };
                            new BLRaporlama().UrunStokFiyatAktarimLog(hata);
                            sonuc.Add(hata);
                        }
                    }
                    else
                    {
                        // A failed submission writes one failure row for the whole batch, named by
                        // its first item.
                        new BLRaporlama().UrunStokFiyatAktarimLog(new UrunAktarimLogModel
                        {
                            UrunKartiID = -1,
                            UrunID = -1,
                            StokKod = "",
                            Barkod = "",
                            AktarimTip = AktarimTip.StokSatisFiyat,
                            Platform = Statik.GetText(46148),
                            PlatformTip = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                            IslemTarih = DateTime.Now,
                            Basarili = false,
                            HataMesaj = webResult.Mesaj = request1.items.FirstOrDefault().productMainId + Statik.GetText(358789) + webResult.Mesaj + Statik.GetText(358878),
                            EslestirmeID = _eslestirme.ID,
                            EslestirmeAdi = _eslestirme.Tanim,
                            SetID = setid,
                            EksiStokAdet = Statik.TYEksiStokAdedi
                        });
                        sonuc.Add(new UrunAktarimLogModel
                        {
                            UrunKartiID = -1,
                            UrunID = -1,
                            StokKod = "",
                            Barkod = "",
                            AktarimTip = AktarimTip.StokSatisFiyat,
                            Platform = Statik.GetText(46148),
                            PlatformTip = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                            IslemTarih = DateTime.Now,
                            Basarili = false,
                            HataMesaj = webResult.Mesaj = request1.items.FirstOrDefault().productMainId + Statik.GetText(358789) + webResult.Mesaj + Statik.GetText(358878),
                            EslestirmeID = _eslestirme.ID,
                            EslestirmeAdi = _eslestirme.Tanim,
                            SetID = setid,
                            EksiStokAdet = Statik.TYEksiStokAdedi
                        });
                        basarilisayac = 0;
                    }
                }
            }

            // The batch counters are reset for new products, which use the same batching of 20.
            eklenecek = paketBoyutu;
            // The create list is batched the same way. For example, 7 new products give one batch
            // of 7.
            sayac = requestList.Count;
            paketSayisi = sayac / eklenecek;
            if (sayac % eklenecek != 0) paketSayisi++;
            toplamsayac = 0;
            indis = 0;
            for (int j = 0; j < paketSayisi; j++)
            {
                // As in the update loop, only the last batch can be shorter than 20.
                if (sayac - toplamsayac < eklenecek) eklenecek = sayac - toplamsayac;
                var gonderilecekUrunler = new List<Product>();
                for (int i = 0; i < eklenecek; i++)
                {
                    indis = (j * paketBoyutu) + i;
                    toplamsayac++;
                    gonderilecekUrunler.Add(requestList[indis]);
                }
                int basarilisayac = 0;
                int hatalisayac = 0;
                if (gonderilecekUrunler.Count > 0)
                {
                    // New products are sent as collected, without the UpdateItemOlustur conversion
                    // and the UpdateItemGecerli filter used for updates.
                    Request request1 = new Request
                    {
                        items = gonderilecekUrunler
                    };
                    var json = JsonConvert.SerializeObject(request1);
                    // This uses the same path as the update submission, with the GetText(294334)
                    // method text instead of GetText(294343).
                    var webResult = PostRequest(Statik.GetText(298194), json, Statik.GetText(294334), 100000);
                    if (!webResult.Hatali)
                    {
                        try
                        {
                            // As in the update path, a reply that does not deserialize, or a null
                            // reply, ends in the catch with one failed row.
                            var cevap = JsonConvert.DeserializeObject<CevapGenel>(webResult.Model.ToString());
                            while (true)
                            {
                                Thread.Sleep(4000);
                                // The poll for new products posts an empty body.
                                var webResult2 = PostRequest(Statik.GetText(81318) + cevap.batchRequestId, "", Statik.GetText(80763), 100000);
                                if (webResult2.Hatali)
                                {
                                    break;
                                }
                                else
                                {
                                    CevapGenel cevapgenel2 = JsonConvert.DeserializeObject<CevapGenel>(webResult2.Model.ToString());
                                    // Acceptance follows the same rules as the update poll,
                                    // including the three-poll wait for the third status and up to
                                    // four extra polls for an empty completed result.
                                    if (cevapgenel2.status.Contains(Statik.GetText(81994)) || (cevapgenel2.status.Contains(Statik.GetText(288178)) || (cevapgenel2.status.Contains(Statik.GetText(358883)) && basarilisayac >= 3)))
                                    {
                                        basarilisayac = 0;
                                        if (cevapgenel2.status.Contains(Statik.GetText(81994)) || cevapgenel2.status.Contains(Statik.GetText(288178)))
                                        {
                                            if (cevapgenel2.items == null || cevapgenel2.items.Count == 0)
                                            {
                                                if (hatalisayac <= 3)
                                                {
                                                    hatalisayac++;
                                                    continue;
                                                }
                                            }
                                        }
                                        hatalisayac = 0;
                                        if (cevapgenel2.items == null || cevapgenel2.items.Count == 0)
                                        {
                                            // Create-path rows use AktarimTip.Resim, while
                                            // update-path rows use AktarimTip.StokSatisFiyat, so
                                            // the two kinds can be told apart in the log.
                                            new BLRaporlama().UrunStokFiyatAktarimLog(new UrunAktarimLogModel
                                            {
                                                UrunKartiID = -1,
                                                UrunID = -1,
                                                StokKod = "",
                                                Barkod = "",
                                                AktarimTip = AktarimTip.Resim,
                                                Platform = Statik.GetText(46148),
                                                PlatformTip = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                                                IslemTarih = DateTime.Now,
                                                Basarili = true,
                                                HataMesaj = request1.items.FirstOrDefault().productMainId + Statik.GetText(739464) + webResult2.Model.ToString() + Statik.GetText(358878),
                                                EslestirmeAdi = _eslestirme.Tanim,
                                                EslestirmeID = _eslestirme.ID,
                                                SetID = setid,
                                                EksiStokAdet = Statik.TYEksiStokAdedi,
                                                IzlemeID = cevapgenel2.batchRequestId
                                            });
                                            // Unlike the update path, the saved row and the
                                            // returned row here carry the same message text.
                                            sonuc.Add(new UrunAktarimLogModel
                                            {
                                                UrunKartiID = -1,
                                                UrunID = -1,
                                                StokKod = "",
                                                Barkod = "",
                                                AktarimTip = AktarimTip.Resim,
                                                Platform = Statik.GetText(46148),
                                                PlatformTip = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                                                IslemTarih = DateTime.Now,
                                                Basarili = true,
                                                HataMesaj = request1.items.FirstOrDefault().productMainId + Statik.GetText(739464) + webResult2.Model.ToString() + Statik.GetText(358878),
                                                EslestirmeAdi = _eslestirme.Tanim,
                                                EslestirmeID = _eslestirme.ID,
                                                SetID = setid,
                                                EksiStokAdet = Statik.TYEksiStokAdedi,
                                                IzlemeID = cevapgenel2.batchRequestId
                                            });
                                            break;
                                        }
                                        else
                                        {
                                            List<UrunAktarimLogModel> loglar = new List<UrunAktarimLogModel>();
                                            foreach (var item2 in cevapgenel2.items)
                                            {
                                                // Success is decided by the same GetText(288178)
                                                // test as in the update path, before the variant is
                                                // looked up.
                                                bool basarili = item2.status.ToUpper().Contains(Statik.GetText(288178));
                                                var varyasyon = tumVaryasyonlar.Where(e => e.Barkod == item2.requestItem.product.barcode).FirstOrDefault();
                                                if (varyasyon == null)
                                                {
                                                    int barkod = 0;
                                                    int.TryParse(item2.requestItem.product.barcode.Replace(Statik.TYPrefix, "").Trim(), out barkod);
                                                    if (barkod > 0)
                                                    {
                                                        varyasyon = tumVaryasyonlar.Where(e => e.ID == barkod).FirstOrDefault();
                                                    }
                                                }
                                                var hataMesaji = string.Empty;
                                                var mesaj = string.Empty;
                                                // The sent product is looked up across the whole
                                                // create list by barcode.
                                                var istekItem = requestList.Where(e => e.barcode == item2.requestItem.product.barcode).FirstOrDefault();
                                                if (item2.failureReasons != null)
                                                {
                                                    hataMesaji = JsonConvert.SerializeObject(item2.failureReasons);
                                                    // These failure texts still record a local platform
                                                    // row, so the next run sends the product as an
                                                    // update.
                                                    if (hataMesaji.Contains(Statik.GetText(358906)) || hataMesaji.Contains(Statik.GetText(358933)))
                                                    {
                                                        // mesaj records the GetText(355482) text for items
                                                        // that get a platform row despite the failure.
                                                        mesaj = Statik.GetText(355482);
                                                        DBIslemleri.PlatformUrun.Ekle(new PlatformUrunModel
                                                        {
                                                            PlatformTipi = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                                                            UrunKartiID = varyasyon.UrunKartiID,
                                                            UrunID = varyasyon.ID,
                                                            PlatformUrunID = item2.requestItem.product.barcode,
                                                            PlatformListeFiyat = istekItem.listPrice,
                                                            PlatformSatisFiyat = istekItem.salePrice,
                                                            PlatformKategori = istekItem.categoryId.ToString(),
                                                            PlatformKargoKod = istekItem.cargoCompanyId.ToString(),
                                                            PlatformStokAdet = istekItem.quantity,
                                                        });
                                                    }
                                                }
                                                // On success, the sent prices, category, cargo code
                                                // and quantity are stored as a new platform row for
                                                // the returned barcode.
                                                if (basarili)
                                                {
                                                    DBIslemleri.PlatformUrun.Ekle(new PlatformUrunModel
                                                    {
                                                        PlatformTipi = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                                                        UrunKartiID = varyasyon.UrunKartiID,
                                                        UrunID = varyasyon.ID,
                                                        PlatformUrunID = item2.requestItem.product.barcode,
                                                        PlatformListeFiyat = istekItem.listPrice,
                                                        PlatformSatisFiyat = istekItem.salePrice,
                                                        PlatformKategori = istekItem.categoryId.ToString(),
                                                        PlatformKargoKod = istekItem.cargoCompanyId.ToString(),
                                                        PlatformStokAdet = istekItem.quantity,
                                                    });
                                                }
                                                // Create rows also carry the sent list price, sale
                                                // price and quantity, which the update rows leave
                                                // unset.
                                                loglar.Add(new UrunAktarimLogModel
                                                {
                                                    UrunKartiID = varyasyon.UrunKartiID,
                                                    UrunID = varyasyon.ID,
                                                    StokKod = varyasyon.StokKodu,
                                                    Barkod = varyasyon.Barkod,
                                                    AktarimTip = AktarimTip.Resim,
                                                    Platform = Statik.GetText(46148),
                                                    PlatformTip = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                                                    IslemTarih = DateTime.Now,
                                                    Basarili = basarili,
                                                    HataMesaj = hataMesaji,
                                                    Mesaj = mesaj,
                                                    ListeFiyat = istekItem.listPrice,
                                                    StokAdet = istekItem.quantity,
                                                    IndirimliFiyat = istekItem.salePrice,
                                                    SetID = setid,
                                                    IzlemeID = cevap.batchRequestId,
                                                    EksiStokAdet = Statik.TYEksiStokAdedi
                                                });
                                            }
                                            loglar.ForEach(x =>
                                            {
                                                x.EslestirmeAdi = _eslestirme.Tanim;
                                                x.EslestirmeID = _eslestirme.ID;
                                            });
                                            // All item rows of this batch are saved in one call
                                            // before polling stops.
                                            new BLRaporlama().UrunStokFiyatAktarimLog(loglar);
                                            sonuc.AddRange(loglar);
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        basarilisayac++;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A batch result that can't be read fails the batch, so the run is not taken as transferred.
                            var hata = new UrunAktarimLogModel { UrunKartiID = -1, UrunID = -1, StokKod = "", Barkod = "", AktarimTip = AktarimTip.Resim, Platform = Statik.GetText(46148), PlatformTip = MarketPlace.Model.EntegrasyonTipi.Trendyol, IslemTarih = DateTime.Now, Basarili = false, HataMesaj = ex.Message, EslestirmeID = _eslestirme.ID, EslestirmeAdi = _eslestirme.Tanim, SetID = setid, EksiStokAdet = Statik.TYEksiStokAdedi };
                            new BLRaporlama().UrunStokFiyatAktarimLog(hata);
                            sonuc.Add(hata);
                        }
                    }
                    else
                    {
                        new BLRaporlama().UrunStokFiyatAktarimLog(new UrunAktarimLogModel
                        {
                            UrunKartiID = -1,
                            UrunID = -1,
                            StokKod = "",
                            Barkod = "",
                            AktarimTip = AktarimTip.Resim,
                            Platform = Statik.GetText(46148),
                            PlatformTip = MarketPlace.Model.EntegrasyonTipi.Trendyol,
                            IslemTarih = DateTime.Now,
                            Basarili = false,
                            HataMesaj = webResult.Mesaj = request1.items.FirstOrDefault().productMainId + Statik.GetText(358789) + webResult.Mesaj + Statik.GetText(358878),
                            EslestirmeID = _eslestirme.ID,
                            EslestirmeAdi = _eslestirme.Tanim,
                            SetID = setid,
                            EksiStokAdet = Statik.TYEksiStokAdedi
                        });
                        basarilisayac = 0;
                    }
                }
            }

            // The mapping is marked transferred only if the run produced no failed rows and at
            // least one success. A run with no rows leaves the status untouched.
            if (sonuc.Count > 0)
            {
                // Every failed row counts, including duplicate-barcode and missing-image rows, so
                // a single one is enough to set the status to 0.
                var basarisiz = sonuc.Where(e => e.Basarili == false).Count();
                var basarili = sonuc.Where(e => e.Basarili == true).Count();

                if (basarisiz == 0 && basarili > 0)
                {
                    // 1 is written only when every row in sonuc succeeded, for example a run whose
                    // only row is an empty-result success.
                    DBIslemleri.SetEslestirmeAktarimDurum(1, _eslestirme.ID);
                }
                else
                {
                    // 0 is written when at least one row in sonuc failed.
                    DBIslemleri.SetEslestirmeAktarimDurum(0, _eslestirme.ID);
                }
            }


            // The caller receives sonuc as it was built, with rows in the order they were added.
            return sonuc;
        }
    }
}
