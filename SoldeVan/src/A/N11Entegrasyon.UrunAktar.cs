/*
 * Builds and sends N11 product save requests for every shop product that falls under one category
 * mapping, and returns the status rows it logged along the way. UrunAktar first reads the mapping
 * options, the stored platform records and the mapping variables. It then fetches the products
 * with a filter built from the mapping and EslestirmeFiltreModel, and for each product assembles
 * attributes, images, name, description, prices, discount and one stock item per variant. Flags
 * set while the variants are walked decide whether a product is sent once, once per value group in
 * varyasyonRenkler, or once per stock item; each successful response inserts or updates
 * PlatformUrun records and may store integration ids. Status rows are saved through
 * AktarimLogServisi as each product finishes, and at the end an overall state is written to the
 * mapping; the method relies on the class's ayarlar settings and urunServis client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MarketPlace.Model;
using MarketPlace.Calderel.Custom;
using MarketPlace.Calderel.Urun;
using SoldeVan.BL;
using N11WebUrunServis = SoldeVan.N11WebUrunServis;

namespace A
{
    internal partial class N11Entegrasyon : BLUrunAktarim, IDisposable
    {
        /// <summary>
        /// Runs one transfer for the given mapping and returns every status row it created. These
        /// include failed rows for products removed by the option filter, products without images
        /// and variants skipped for duplicate stock codes. paraBirimleri supplies the exchange rate
        /// for each representative variant's currency, and eslestirmeFiltre narrows which products
        /// are fetched. The call blocks for its whole run: a retried save sleeps one minute per
        /// attempt, and progress is reported through SetDurumLabel after each product.
        /// </summary>
        public List<UrunAktarimLogModel> UrunAktar(
            BLEslestirme eslestirme,
            List<ParaBirimi> paraBirimleri,
            EslestirmeFiltreModel eslestirmeFiltre
        )
        {
            var aktarimGuid = MarketPlace.Tools.Extends.GetNewGuid();
            // Mapping options for N11 in this mapping's shop category. They drive the attribute
            // template, the technical detail mapping, the variant attribute lookup and the group
            // attribute handling for every product in the loop below.
            var secenekler = SoldeVan.BL.DBLocal.SelectEslestirmeSecenek(EntegrasyonTipi.N11, "",
                eslestirme.CalderelKategoriID, true, 0, "", 0, false, null);
            // Stored integration entries read with one field key. In the single-request path a
            // product-level id is saved only when no entry here already has the product's seller
            // code as AlanDeger.
            var urunEntegrasyonlari = SoldeVan.BL.CalderelServis.SelectEntegrasyon(
                c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(77626), "",
                c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(719757));
            // Stored integration entries read with a second field key. In the group and per-item
            // paths a variant-level id is saved only when no entry here has the variant's id as
            // AlanDeger; the list is not reloaded during the run.
            var varyasyonEntegrasyonlari = SoldeVan.BL.CalderelServis.SelectEntegrasyon(
                c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(77626), "",
                c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(719778));
            // Collects every status row of the run in the order they are made. It is the return
            // value, and it is the input to the final success check at the end of the method.
            var loglar = new List<UrunAktarimLogModel>();

            // Stored N11 product records. Variants are matched against them to reuse a catalog id
            // and an earlier seller code, and each successful response is compared with them by
            // productSellerCode to choose between inserting and updating.
            var platformUrunleri = SoldeVan.BL.DBIslemleri.PlatformUrun.Sec(
                new SoldeVan.BL.DBIslemleri.PlatformUrunFiltreModel()
                    { PlatformTipi = EntegrasyonTipi.N11 });
            // When no N11 product records are stored yet, LocalDbUrunGuncelle is
            // called and the table is read again. Matches by stock code or id against records that
            // already exist depend on this refresh.
            if (platformUrunleri.Count == 0)
            {
                LocalDbUrunGuncelle(false);
                platformUrunleri = SoldeVan.BL.DBIslemleri.PlatformUrun.Sec(
                    new SoldeVan.BL.DBIslemleri.PlatformUrunFiltreModel()
                        { PlatformTipi = EntegrasyonTipi.N11 });
            }

            // Mapping variables read through DegiskenBul. fiyatTuru selects which price of a
            // variant is the list price and also orders the variants; indirimliFiyatTuru, when
            // set, selects the discounted price the same way.
            string fiyatTuru = DegiskenBul(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(114516),
                eslestirme);
            string indirimliFiyatTuru = DegiskenBul(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(114606),
                eslestirme);
            // The commission type is parsed with Convert.ToInt32 further down, so when set it must
            // be numeric text; an empty value becomes -1 before KomisyonTipDegerBul may replace
            // it.
            string komisyonTipDeger = DegiskenBul(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(114684),
                eslestirme);
            string komisyonOranDeger = DegiskenBul(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(114764),
                eslestirme);
            // The shipment template is sent as given in every request. An empty hazirlikGunu is
            // replaced by a fixed text when each request is built.
            string kargoSablonu = DegiskenBul(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(114845),
                eslestirme);
            string hazirlikGunu = DegiskenBul(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(115216),
                eslestirme);
            // bundleDeger turns on the bundle flag of every stock item only when it equals one
            // fixed text.
            string bundleDeger = DegiskenBul(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(115270),
                eslestirme);
            // grupKoduAlani chooses which field fills the group item code; when it is empty, group
            // attribute handling is skipped for every option.
            string grupKoduAlani = DegiskenBul(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(115354),
                eslestirme);


            // Product filter for SelectUrun: Aktif is 1 and the three flags are passed as -1,
            // limited to the mapping's category and the brand from the caller's filter.
            UrunFiltre urunFiltre = new UrunFiltre();
            urunFiltre.Aktif = 1;
            urunFiltre.Firsat = -1;
            urunFiltre.Indirimli = -1;
            urunFiltre.Vitrin = -1;

            urunFiltre.KategoriID = eslestirme.CalderelKategoriID;
            urunFiltre.MarkaID = System.Convert.ToInt32(eslestirmeFiltre.MarkaID);
            // Each date bound is copied only when the caller set it, so unset bounds keep
            // UrunFiltre's own defaults.
            if (eslestirmeFiltre.EklemeTarihBaslangic != null)
            {
                urunFiltre.EklemeTarihiBaslangic = eslestirmeFiltre.EklemeTarihBaslangic.Value;
            }

            if (eslestirmeFiltre.EklemeTarihBitis != null)
            {
                urunFiltre.EklemeTarihiBitis = eslestirmeFiltre.EklemeTarihBitis.Value;
            }

            if (eslestirmeFiltre.GuncellemeTarihBaslangic != null)
            {
                urunFiltre.DuzenlemeTarihiBaslangic = eslestirmeFiltre.GuncellemeTarihBaslangic.Value;
            }

            if (eslestirmeFiltre.GuncellemeTarihBitis != null)
            {
                urunFiltre.DuzenlemeTarihiBitis = eslestirmeFiltre.GuncellemeTarihBitis.Value;
            }

            // Stock bounds are converted to double for the filter, again only when they were set.
            if (eslestirmeFiltre.ToplamStokAdediBaslangic != null)
                urunFiltre.ToplamStokAdediBas = eslestirmeFiltre.ToplamStokAdediBaslangic == null
                    ? null
                    : Convert.ToDouble(eslestirmeFiltre.ToplamStokAdediBaslangic.Value);
            if (eslestirmeFiltre.ToplamStokAdediBitis != null)
                urunFiltre.ToplamStokAdediSon = eslestirmeFiltre.ToplamStokAdediBitis == null
                    ? null
                    : Convert.ToDouble(eslestirmeFiltre.ToplamStokAdediBitis.Value);
            if (eslestirmeFiltre.YayinTarihBaslangic != null)
                urunFiltre.YayinTarihiBaslangic = eslestirmeFiltre.YayinTarihBaslangic.Value;
            if (eslestirmeFiltre.YayinTarihBitis != null)
                urunFiltre.YayinTarihiBitis = eslestirmeFiltre.YayinTarihBitis;
            // The stock code list is passed through unchanged, null included.
            urunFiltre.StokKoduList = eslestirmeFiltre.StokKoduList;

            // ayarlar.N11MarketPlaceAktif picks which of the five marketplace flags the filter
            // sets; for example 3 sets MarketPlaceAktif3. Any value outside 1 to 5 sets none of
            // them.
            switch (ayarlar.N11MarketPlaceAktif)
            {
                case 1: urunFiltre.MarketPlaceAktif = true; break;
                case 2: urunFiltre.MarketPlaceAktif2 = true; break;
                case 3: urunFiltre.MarketPlaceAktif3 = true; break;
                case 4: urunFiltre.MarketPlaceAktif4 = true; break;
                case 5: urunFiltre.MarketPlaceAktif5 = true; break;
            }

            // All matching product cards with their variants. After option filtering this list
            // drives the main loop, and its count is the total shown in the progress label.
            var urunKarti = SoldeVan.BL.CalderelServis.SelectUrun(urunFiltre, null);


            // Feature and value definitions used to turn a product's TeknikDetaylar ids into
            // names.
            List<TeknikDetayOzellik> teknikOzellikler = new List<TeknikDetayOzellik>();
            List<TeknikDetayDeger> teknikDegerler = new List<TeknikDetayDeger>();
            // From the site version checked here onward, the definitions are read for this
            // category from the service; older sites use the lists held by Statik.
            if (MarketPlace.Tools.Extends.WebSiteVersiyon >= new Version("8.11.359"))
            {
                teknikOzellikler = SoldeVan.BL.CalderelServis.SelectTeknikDetayOzellik(0,
                    eslestirme.CalderelKategoriID, 0);
                teknikDegerler = SoldeVan.BL.CalderelServis.SelectTeknikDetayDeger(0,
                    eslestirme.CalderelKategoriID);
            }
            else
            {
                teknikOzellikler = Statik.GetTeknikDetayOzellik();
                teknikDegerler = Statik.GetTeknikDetayDeger();
            }

            // The ids are captured before option filtering, so the products that filtering removes
            // can be found afterwards by comparison.
            List<int> urunKartiIdleri = new List<int>(urunKarti.Select(a => a.ID));


            // A second option query, with the boolean argument set and type DigerTeknikOzellik.
            // UrunleriEslestirmeyeGoreFiltrele uses it to drop products from urunKarti through the
            // ref argument.
            var digerEslestirmeler = SoldeVan.BL.DBLocal.SelectEslestirmeSecenek(EntegrasyonTipi.N11, "",
                eslestirme.CalderelKategoriID, true, 0, "", 0, true,
                CalderelAlanTipleri.DigerTeknikOzellik);
            SoldeVan.BL.Statik.UrunleriEslestirmeyeGoreFiltrele(ref urunKarti, digerEslestirmeler);

            // Each id present before filtering but gone after it gets a failed row of type
            // Kategori with UrunID 0. For example ids 1, 2 and 3 filtered down to 1 and 3 yield
            // one row, for 2.
            foreach (var urunKartiId in urunKartiIdleri.Where(a => urunKarti.All(u => u.ID != a)).ToList())
            {
                loglar.Add(new UrunAktarimLogModel()
                {
                    UrunKartiID = urunKartiId,
                    UrunID = 0,
                    EslestirmeID = eslestirme.ID,
                    EslestirmeAdi = eslestirme.Tanim,
                    IslemTarih = DateTime.Now,
                    Basarili = false,
                    HataMesaj = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(719791),
                    AktarimTip = AktarimTip.Kategori,
                    Platform = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(77626),
                    PlatformTip = EntegrasyonTipi.N11
                });
            }

            // These filter rows are saved at once, separately from the per-product saves. They
            // stay in loglar, so they also count as failures when the final state is decided.
            if (loglar.Count > 0)
            {
                var filtreLogServisi = new LogIslemleri.AktarimLogServisi();
                filtreLogServisi.AktarimLoglariKaydet(loglar);
            }


            // In stock-code mode, trimmed stock codes that occur more than once across all
            // variants of all fetched products are collected here. For example codes 'AB1' and
            // 'AB1 ' both trim to 'AB1', giving one entry with Adet 2, and each of those variants
            // is later skipped with a failed row.
            var coklananStokKodList = new List<CoklananStokKodu>();
            if (ayarlar.N11StokKodunaGoreAktar == 1)
            {
                // Every variant of every fetched product is flattened into one list, so duplicates
                // are found across products, not only within one product.
                var varyasyonList = urunKarti.SelectMany(a => a.Varyasyonlar).ToList();
                var grouList = varyasyonList
                    .GroupBy(a => a.StokKodu.Trim())
                    .Where(a => a.Count() > 1)
                    .Select(a => new { stokKod = a.Key, adet = a.Count() }).ToList();
                foreach (var grup in grouList)
                {
                    coklananStokKodList.Add(new CoklananStokKodu()
                    {
                        Adet = grup.adet,
                        StokKod = grup.stokKod
                    });
                }

                // The temporary lists are cleared; only coklananStokKodList is used after this
                // point.
                grouList.Clear();
                varyasyonList.Clear();
            }

            // Product counter, shown in the progress label as the position out of urunKarti.Count.
            double sayac = 0;
            foreach (var urun in urunKarti)
            {
                sayac++;

                //Teknik Özellikler
                List<N11WebUrunServis.ProductAttributeRequest> urunMarkaSablon =
                    new List<N11WebUrunServis.ProductAttributeRequest>();
                // urunMarkaSablon above holds the product-level attributes keyed by name.
                // varyantOzellikleri holds per-variant attributes that are not IsVariant, tagged
                // with the stock item's seller code, so the per-item path can rebuild each item's
                // own list.
                List<VaryantOzellik> varyantOzellikleri =
                    new List<VaryantOzellik>();

                // Status rows for this product's variants. Each is created when a stock item is
                // built and is updated from the save response before being saved.
                List<UrunAktarimLogModel> durumlar = new List<UrunAktarimLogModel>();
                // A status row is found by the code its variant is sent under: the stock code, or
                // the variant id.
                Func<UrunAktarimLogModel, string> durumKodu = a => ayarlar.N11StokKodunaGoreAktar == 1 ? a.StokKod : a.UrunID.ToString();

                // Group attribute state for this product: the attribute name, its value and the
                // group item code. Any option flagged IsGroupAttribute can set them, later writes
                // overwrite earlier ones, and they are sent as groupAttribute and groupItemCode
                // only when urunIsGroupAttribute is true.
                bool urunIsGroupAttribute = false;
                string grupOzellikAdi = string.Empty;
                string SellerGroupCode = string.Empty;
                string urunGroupAttribute = string.Empty;
                try
                {
                    // fd is the first option of type DigerTeknikOzellik. Its value, resolved as
                    // described below, is added to the template under fd.OmniTanim.
                    var fd = secenekler.FirstOrDefault(a => a.CalderelAlanTipi == CalderelAlanTipleri.DigerTeknikOzellik);
                    if (urunMarkaSablon.FindIndex(a => a.name == fd.OmniTanim) > -1)
                    {
                        string _deger = "";
                        // A DefaultDeger that contains the marker text is treated as a template
                        // and resolved against the product by OzelAlanDegeri.
                        // Otherwise the fixed default is used, or the value mapped from the brand.
                        if (fd.DefaultDeger.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7869)))
                        {
                            _deger = OzelAlanDegeri(urun, fd.DefaultDeger);
                        }
                        else
                        {
                            try
                            {
                                // DefaultDegerAtanmis selects the fixed default; otherwise the
                                // mapped value whose CalderelTanim equals the product's brand is
                                // used. When no value matches, FirstOrDefault returns null,
                                // reading OmniTanim throws, and the catch falls back to the brand
                                // itself.
                                _deger = fd.DefaultDegerAtanmis
                                    ? fd.DefaultDeger
                                    : fd.DegerlerList.FirstOrDefault(a => a.CalderelTanim == urun.Marka).OmniTanim;
                            }
                            catch
                            {
                                _deger = urun.Marka;
                            }
                        }

                        urunMarkaSablon.Add(new N11WebUrunServis.ProductAttributeRequest()
                        {
                            name = fd.OmniTanim,
                            value = _deger
                        });
                    }
                    else
                    {
                        string _deger = "";
                        // Same resolution as above, guarded for a missing option; when there is no
                        // DigerTeknikOzellik option nothing is added to the template.
                        if (fd != null && fd.DefaultDeger.ToLower()
                                .Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7869)))
                        {
                            _deger = OzelAlanDegeri(urun, fd.DefaultDeger);
                        }
                        else if (fd != null)
                        {
                            try
                            {
                                _deger = fd.DefaultDegerAtanmis
                                    ? fd.DefaultDeger
                                    : fd.DegerlerList.FirstOrDefault(a => a.CalderelTanim == urun.Marka)
                                        .OmniTanim;
                            }
                            catch
                            {
                                _deger = urun.Marka;
                            }
                        }

                        if (fd != null)
                        {
                            urunMarkaSablon.Add(new N11WebUrunServis.ProductAttributeRequest()
                            {
                                name = fd.OmniTanim,
                                value = _deger
                            });
                        }
                    }
                }
                catch
                {
                    // Any exception in the template step lands here. The brand is taken from
                    // urun.Marka, or from one of OzelAlan1 to OzelAlan5 with HTML removed when
                    // TYMarkaBuradanAktar is 1 to 5, and written only over an existing template
                    // entry with one fixed name; nothing is added when that entry is absent.
                    var _deger = urun.Marka;
                    if (ayarlar.TYMarkaBuradanAktar == 1)
                    {
                        _deger = Statik.HtmlElementTemizle(urun.OzelAlan1);
                    }

                    if (ayarlar.TYMarkaBuradanAktar == 2)
                    {
                        _deger = Statik.HtmlElementTemizle(urun.OzelAlan2);
                    }

                    if (ayarlar.TYMarkaBuradanAktar == 3)
                    {
                        _deger = Statik.HtmlElementTemizle(urun.OzelAlan3);
                    }

                    if (ayarlar.TYMarkaBuradanAktar == 4)
                    {
                        _deger = Statik.HtmlElementTemizle(urun.OzelAlan4);
                    }

                    if (ayarlar.TYMarkaBuradanAktar == 5)
                    {
                        _deger = Statik.HtmlElementTemizle(urun.OzelAlan5);
                    }

                    var ws = urunMarkaSablon.FindIndex(a => a.name == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(1870));
                    if (ws > -1)
                    {
                        urunMarkaSablon[ws].value = _deger;
                    }
                }

                // Every option except DigerTeknikOzellik is applied to the template. A default
                // containing the marker text is resolved per product and used only when the result
                // is non-empty; any other default, including an empty one, is written as it
                // stands, overwriting an entry of the same name or adding one.
                foreach (var w in secenekler.Where(a =>
                             a.CalderelAlanTipi != CalderelAlanTipleri.DigerTeknikOzellik))
                {
                    string _deger = string.Empty;
                    if (w.DefaultDeger.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7869)))
                    {
                        _deger = OzelAlanDegeri(urun, w.DefaultDeger);
                        if (!string.IsNullOrEmpty(_deger))
                        {
                            int index = urunMarkaSablon.FindIndex(a => a.name == w.OmniTanim);
                            if (index > -1)
                            {
                                urunMarkaSablon[index].value = _deger;
                            }
                            else
                            {
                                urunMarkaSablon.Add(new N11WebUrunServis.ProductAttributeRequest()
                                {
                                    name = w.OmniTanim,
                                    value = _deger
                                });
                            }
                        }
                    }
                    else
                    {
                        _deger = w.DefaultDeger;
                        int index = urunMarkaSablon.FindIndex(a => a.name == w.OmniTanim);
                        if (index > -1)
                        {
                            urunMarkaSablon[index].value = w.DefaultDeger;
                        }
                        else
                        {
                            urunMarkaSablon.Add(new N11WebUrunServis.ProductAttributeRequest()
                            {
                                name = w.OmniTanim,
                                value = w.DefaultDeger
                            });
                        }
                    }

                    // A group option takes effect only when grupKoduAlani is set. SellerGroupCode
                    // is taken from the first variant's stock code or from OzelAlan1 to OzelAlan5,
                    // by comparing grupKoduAlani with six fixed texts; with no match
                    // SellerGroupCode keeps whatever an earlier option gave it.
                    if (w.IsGroupAttribute && !string.IsNullOrEmpty(grupKoduAlani))
                    {
                        if (grupKoduAlani == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(43722))
                        {
                            SellerGroupCode = urun.Varyasyonlar.FirstOrDefault().StokKodu;
                        }
                        else if (grupKoduAlani == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2488))
                        {
                            SellerGroupCode = urun.OzelAlan1;
                        }
                        else if (grupKoduAlani == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31809))
                        {
                            SellerGroupCode = urun.OzelAlan2;
                        }
                        else if (grupKoduAlani == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(43398))
                        {
                            SellerGroupCode = urun.OzelAlan3;
                        }
                        else if (grupKoduAlani == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(43520))
                        {
                            SellerGroupCode = urun.OzelAlan4;
                        }
                        else if (grupKoduAlani == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(43602))
                        {
                            SellerGroupCode = urun.OzelAlan5;
                        }

                        // When both the group code and the option's value exist, the option
                        // becomes the product's group attribute and is removed from the template.
                        // It is appended back once the variants have been processed.
                        if (!string.IsNullOrEmpty(SellerGroupCode) && !string.IsNullOrEmpty(_deger))
                        {
                            grupOzellikAdi = w.OmniTanim;
                            urunIsGroupAttribute = true;
                            urunGroupAttribute = _deger;
                            if (urunMarkaSablon.Any(a => a.name == grupOzellikAdi))
                                urunMarkaSablon.RemoveAt(
                                    urunMarkaSablon.FindIndex(a => a.name == grupOzellikAdi));
                        }
                    }
                }

                List<N11WebUrunServis.ProductImage> urunResim;
                // Images come from the first variant when it has any, otherwise from the product,
                // at most 12, numbered from 1. The first variant is read by index, so every
                // product reaching this point must have at least one variant.
                if (urun.Varyasyonlar[0].Resimler.Count > 0)
                {
                    urunResim = urun.Varyasyonlar[0].Resimler
                        .Take(12)
                        .Select((url, sira) => new N11WebUrunServis.ProductImage()
                        {
                            url = url,
                            order = sira + 1
                        }).ToList();
                }
                else
                {
                    urunResim = urun.Resimler
                        .Take(12)
                        .Select((url, sira) => new N11WebUrunServis.ProductImage()
                        {
                            url = url,
                            order = sira + 1
                        }).ToList();
                }

                // A product with no image at all gets one failed row, saved at once, and the loop
                // moves on to the next product. Its message text is excluded from the failure
                // count in the final state, so missing images alone do not mark the mapping as
                // failed.
                if (urunResim == null || urunResim.Count <= 0)
                {
                    Varyasyon ilkVaryasyon = urun.Varyasyonlar[0];
                    UrunAktarimLogModel resimLog = new UrunAktarimLogModel()
                    {
                        UrunKartiID = urun.ID,
                        UrunID = ilkVaryasyon.ID,
                        ListeFiyat = 0,
                        IndirimliFiyat = 0,
                        Barkod = ilkVaryasyon.Barkod,
                        StokKod = ilkVaryasyon.StokKodu,
                        StokAdet = 0,
                        AktarimTip = AktarimTip.Kategori,
                        Platform = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(77626),
                        PlatformTip = EntegrasyonTipi.N11,
                        EksiStokAdet = ayarlar.N11EksiStokAdedi,
                        Basarili = false,
                        HataMesaj = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253970),
                        IslemTarih = System.DateTime.Now
                    };

                    var resimLogServisi = new LogIslemleri.AktarimLogServisi();
                    resimLogServisi.AktarimLogKaydet(resimLog);
                    loglar.Add(resimLog);
                    continue;
                }

                // Technical details apply only when some option is of type TeknikDetay. Each
                // detail's feature and value ids are looked up in the definitions loaded above,
                // and the option whose TeknikDetayID equals the feature id names the attribute;
                // details without a definition or without an option are skipped.
                if (urun.TeknikDetaylar != null)
                {
                    if (urun.TeknikDetaylar.Count > 0)
                    {
                        if (secenekler.Any(a => a.CalderelAlanTipi == CalderelAlanTipleri.TeknikDetay))
                        {
                            foreach (var td in urun.TeknikDetaylar)
                            {
                                var t = teknikOzellikler.Where(a => a.ID == td.OzellikID).FirstOrDefault();
                                var d = teknikDegerler.Where(a => a.ID == td.DegerID).FirstOrDefault();
                                if (t != null && d != null)
                                {
                                    var w = secenekler.FirstOrDefault(a => a.TeknikDetayID == t.ID);

                                    if (w != null)
                                    {
                                        var v1 = d.Tanim;

                                        // The value name is translated through the option's
                                        // DegerlerList when a CalderelTanim matches, otherwise
                                        // sent as the definition's own name; in both cases it is
                                        // cleaned of HTML before it replaces or adds the template
                                        // entry.
                                        int dg = w.DegerlerList.FindIndex(a => a.CalderelTanim == d.Tanim);
                                        if (dg > -1)
                                        {
                                            v1 = w.DegerlerList[dg].OmniTanim;
                                        }

                                        int sablonIndex = urunMarkaSablon.FindIndex(a => a.name == w.OmniTanim);
                                        if (sablonIndex > -1)
                                        {
                                            urunMarkaSablon[sablonIndex].value = Statik.HtmlElementTemizle(v1);
                                        }
                                        else
                                        {
                                            urunMarkaSablon.Add(new N11WebUrunServis.ProductAttributeRequest()
                                            {
                                                name = w.OmniTanim,
                                                value = Statik.HtmlElementTemizle(v1)
                                            });
                                        }

                                        // Same group handling as for plain options, using the
                                        // technical detail value as the group value.
                                        if (w.IsGroupAttribute && !string.IsNullOrEmpty(grupKoduAlani))
                                        {
                                            if (grupKoduAlani == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(43722))
                                            {
                                                SellerGroupCode = urun.Varyasyonlar.FirstOrDefault().StokKodu;
                                            }
                                            else if (grupKoduAlani == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2488))
                                            {
                                                SellerGroupCode = urun.OzelAlan1;
                                            }
                                            else if (grupKoduAlani == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31809))
                                            {
                                                SellerGroupCode = urun.OzelAlan2;
                                            }
                                            else if (grupKoduAlani == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(43398))
                                            {
                                                SellerGroupCode = urun.OzelAlan3;
                                            }
                                            else if (grupKoduAlani == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(43520))
                                            {
                                                SellerGroupCode = urun.OzelAlan4;
                                            }
                                            else if (grupKoduAlani == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(43602))
                                            {
                                                SellerGroupCode = urun.OzelAlan5;
                                            }

                                            if (!string.IsNullOrEmpty(SellerGroupCode))
                                            {
                                                if (!string.IsNullOrEmpty(v1))
                                                {
                                                    grupOzellikAdi = w.OmniTanim;
                                                    urunIsGroupAttribute = true;
                                                    urunGroupAttribute = v1;
                                                    if (urunMarkaSablon.Any(a => a.name == grupOzellikAdi))
                                                        urunMarkaSablon.RemoveAt(
                                                            urunMarkaSablon.FindIndex(a =>
                                                                a.name == grupOzellikAdi));
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // The variant with the lowest price for fiyatTuru stands for the product: its
                // currency, commission and prices give the product-level price and discount. For
                // example variants priced 120 and 95 give the one at 95.
                Varyasyon varyasyon = urun.Varyasyonlar
                    .OrderBy(a => BLUrunAktarim.FiyatTuruHesapla(a, fiyatTuru))
                    .FirstOrDefault();

                // The currency is matched by name in paraBirimleri. An empty or unknown name falls
                // back to a currency with rate 1, so prices are then sent unconverted.
                ParaBirimi para = null;
                if (!string.IsNullOrEmpty(varyasyon.ParaBirimi))
                {
                    para = paraBirimleri.FirstOrDefault(a => a.Tanim == varyasyon.ParaBirimi);
                }

                if (para == null)
                {
                    para = new ParaBirimi() { Tanim = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(227219), Kur = 1 };
                }

                // currencyType holds one fixed text; when each request is built it is compared
                // with another fixed text and replaced by a third when they are equal.
                string currencyType = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2488);


                // The name starts as UrunAdi. UrunAdiEslestir 6 uses OnYazi and 1 to 5 use
                // OzelAlan1 to OzelAlan5, each cleaned of HTML and only when the source field is
                // non-empty; any other value keeps UrunAdi.
                String urunAdi = urun.UrunAdi;

                if (ayarlar.UrunAdiEslestir == 6)
                {
                    if (!string.IsNullOrEmpty(urun.OnYazi))
                    {
                        string urunAdiOnemli = Statik.HtmlElementTemizle(urun.OnYazi);
                        // If cleaning OnYazi leaves nothing, the previous name is kept.
                        urunAdi = string.IsNullOrEmpty(urunAdiOnemli) ? urunAdi : urunAdiOnemli;
                    }
                }

                if (ayarlar.UrunAdiEslestir == 1)
                {
                    if (!string.IsNullOrEmpty(urun.OzelAlan1))
                    {
                        urunAdi = Statik.HtmlElementTemizle(urun.OzelAlan1);
                    }
                }

                if (ayarlar.UrunAdiEslestir == 2)
                {
                    if (!string.IsNullOrEmpty(urun.OzelAlan2))
                    {
                        urunAdi = Statik.HtmlElementTemizle(urun.OzelAlan2);
                    }
                }

                if (ayarlar.UrunAdiEslestir == 3)
                {
                    if (!string.IsNullOrEmpty(urun.OzelAlan3))
                    {
                        urunAdi = Statik.HtmlElementTemizle(urun.OzelAlan3);
                    }
                }

                if (ayarlar.UrunAdiEslestir == 4)
                {
                    if (!string.IsNullOrEmpty(urun.OzelAlan4))
                    {
                        urunAdi = Statik.HtmlElementTemizle(urun.OzelAlan4);
                    }
                }

                if (ayarlar.UrunAdiEslestir == 5)
                {
                    if (!string.IsNullOrEmpty(urun.OzelAlan5))
                    {
                        urunAdi = Statik.HtmlElementTemizle(urun.OzelAlan5);
                    }
                }

                // With N11UrunAdininSonunaKartIDAktar set to 1, a separator and the product card
                // id are appended, so card 57 ends in the separator followed by 57.
                if (ayarlar.N11UrunAdininSonunaKartIDAktar == 1)
                {
                    urunAdi = urunAdi + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2176) + urun.ID.ToString();
                }

                // The description comes from GetUrunAciklamasi with the current settings. The
                // replacements below rewrite texts built around Statik.AlanAdi, whole or with part
                // of it removed, into one fixed text, and the last one replaces a fixed text with
                // one formatted from Statik.AlanAdi.
                string urunAciklama = Statik.GetUrunAciklamasi(urun, ayarlar, -1);

                bool urunSellerNot = true;

                if (!string.IsNullOrEmpty(urunAciklama))
                {
                    urunAciklama = urunAciklama.Replace(
                        c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253496) +
                        Statik.AlanAdi.Replace(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253519), "") +
                        c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253526), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253526));
                    urunAciklama = urunAciklama.Replace(
                        c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2061) + Statik.AlanAdi +
                        c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253526), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253526));
                    urunAciklama = urunAciklama.Replace(
                        c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253543) +
                        Statik.AlanAdi.Replace(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253519), "") +
                        c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253526), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253526));
                    urunAciklama = urunAciklama.Replace(
                        c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(119728) + Statik.AlanAdi +
                        c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253526), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253526));
                    urunAciklama = urunAciklama.Replace(
                        c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253568),
                        string.Format(
                            c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253589),
                            Statik.AlanAdi));

                    // An empty description, whether empty from the start or after the
                    // replacements, becomes the original UrunAdi, not the adjusted urunAdi.
                    if (string.IsNullOrEmpty(urunAciklama))
                    {
                        urunAciklama = urun.UrunAdi;
                    }
                }
                else
                {
                    urunAciklama = urun.UrunAdi;
                }

                // The commission type starts from the mapping variable, or -1 when it is empty.
                // KomisyonTipDegerBul may replace both type and rate through ref, using the
                // representative variant and the marketplace group settings.
                double komisyonOran = 0;
                KomisyonTip komisyonTipi = (KomisyonTip)(!string.IsNullOrEmpty(komisyonTipDeger)
                    ? Convert.ToInt32(komisyonTipDeger)
                    : -1);
                Helper.KomisyonTipDegerBul(
                    varyasyon,
                    ayarlar.N11KomisyonMarketPlaceGrupdanAktar,
                    ayarlar.N11MarketPlaceAktif,
                    !string.IsNullOrEmpty(komisyonTipDeger) ? Convert.ToInt32(komisyonTipDeger) : -1,
                    MarketPlace.Tools.Extends.ToDouble(komisyonOranDeger),
                    ref komisyonTipi, ref komisyonOran);

                double fiyat = 0;
                double indirimliFiyat = 0;

                // With KomisyonHesaplaTLSonrasi set, the exchange rate is passed into the
                // commission call itself; otherwise the commission is applied to the price first
                // and the result is multiplied by the rate. Both paths round to two decimals at
                // the end.
                if (ayarlar.KomisyonHesaplaTLSonrasi)
                {
                    fiyat = MarketPlace.Tools.Extends.KomisyonHesaplaTLSonrasi(para.Kur,
                        BLUrunAktarim.FiyatTuruHesapla(varyasyon, fiyatTuru),
                        komisyonTipi,
                        komisyonOran);
                    // A discounted price type that is set and not equal to one fixed text is
                    // priced the same way as the list price, from that price type; otherwise the
                    // branch below decides, and the discounted price may stay 0.
                    if (indirimliFiyatTuru != c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(30643) && indirimliFiyatTuru != "")
                    {
                        indirimliFiyat = MarketPlace.Tools.Extends.KomisyonHesaplaTLSonrasi(para.Kur,
                            BLUrunAktarim.FiyatTuruHesapla(varyasyon, indirimliFiyatTuru),
                            komisyonTipi,
                            komisyonOran);
                    }
                    else if (!string.IsNullOrEmpty(fiyatTuru) &&
                             fiyatTuru != c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2179))
                    {
                        indirimliFiyat =
                            (fiyatTuru == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2179) ||
                             string.IsNullOrEmpty(fiyatTuru)) && varyasyon.IndirimliFiyati > 0
                                ? MarketPlace.Tools.Extends.KomisyonHesaplaTLSonrasi(para.Kur,
                                    varyasyon.KdvDahil
                                        ? varyasyon.IndirimliFiyati
                                        : varyasyon.IndirimliFiyati +
                                          Statik.KDVHesapla(varyasyon.KdvOrani,
                                              varyasyon.IndirimliFiyati),
                                    komisyonTipi,
                                    komisyonOran)
                                : 0;
                    }

                    fiyat = Math.Round(fiyat, 2);
                    indirimliFiyat = Math.Round(indirimliFiyat, 2);
                }
                else
                {
                    fiyat = MarketPlace.Tools.Extends.KomisyonHesapla(
                        BLUrunAktarim.FiyatTuruHesapla(varyasyon, fiyatTuru), komisyonTipi, komisyonOran);
                    if (indirimliFiyatTuru != c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(30643) && indirimliFiyatTuru != "")
                    {
                        indirimliFiyat = MarketPlace.Tools.Extends.KomisyonHesapla(
                            BLUrunAktarim.FiyatTuruHesapla(varyasyon, indirimliFiyatTuru), komisyonTipi, komisyonOran);
                    }
                    else if (!string.IsNullOrEmpty(fiyatTuru) &&
                             fiyatTuru != c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2179))
                    {
                        indirimliFiyat =
                            (fiyatTuru == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2179) ||
                             string.IsNullOrEmpty(fiyatTuru)) && varyasyon.IndirimliFiyati > 0
                                ? MarketPlace.Tools.Extends.KomisyonHesapla(varyasyon.KdvDahil
                                        ? varyasyon.IndirimliFiyati
                                        : varyasyon.IndirimliFiyati +
                                          Statik.KDVHesapla(varyasyon.KdvOrani,
                                              varyasyon.IndirimliFiyati),
                                    komisyonTipi, komisyonOran)
                                : 0;
                    }

                    // Example: a commission result of 10.123 with rate 30 gives 303.69 after
                    // rounding to two decimals.
                    fiyat = Math.Round(fiyat * para.Kur, 2);
                    indirimliFiyat = Math.Round(indirimliFiyat * para.Kur, 2);
                }


                // A discount is sent only when the discounted price is positive and below the list
                // price; otherwise the request carries an empty discount object.
                var denormalPricing = new N11WebUrunServis.ProductDiscountRequest();
                if (indirimliFiyat > 0 && indirimliFiyat < fiyat)
                {
                    // By default the discounted price itself is sent under one fixed type, with
                    // its decimal separator replaced by another fixed text.
                    denormalPricing.type = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(43398);
                    denormalPricing.value = indirimliFiyat.ToString()
                        .Replace(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(30648), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(41537));
                    if (ayarlar.N11IndirimliFiyatTip == 1)
                    {
                        // With N11IndirimliFiyatTip 1 a percentage is sent instead: list 200 and
                        // discounted 150 give (200 - 150) / 200 = 0.25, rounded to 0.25, times 100
                        // = 25.
                        double oran = Math.Round(Math.Round((fiyat - indirimliFiyat) / fiyat, 2) * 100, 2);
                        denormalPricing.type = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31809);
                        denormalPricing.value = oran.ToString()
                            .Replace(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(30648), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(41537));
                    }

                    // The discount runs from now until the same moment one year later, both
                    // formatted with one fixed pattern.
                    denormalPricing.startDate = DateTime.Now.ToString(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(143286));
                    denormalPricing.endDate = DateTime.Now.AddYears(1).ToString(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(143286));
                }

                // domestic is true only when the origin country has an Alpha2Code equal to one
                // fixed text; a missing country or code leaves it false.
                var domestic = false;
                if (urun.MenseiUlke != null)
                {
                    if (!string.IsNullOrEmpty(urun.MenseiUlke.Alpha2Code))
                    {
                        domestic = urun.MenseiUlke.Alpha2Code == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2056);
                    }
                }

                //Stoklar
                List<N11WebUrunServis.ProductSkuRequest> stoklar =
                    new List<N11WebUrunServis.ProductSkuRequest>();
                // varyasyonRenkler collects, across all variants of the product, the value of
                // attributes with one fixed name together with the variant's seller code. Its
                // contents decide whether the product is split into groups and what each group's
                // value is.
                List<ListRenk> varyasyonRenkler = new List<ListRenk>();


                // renkGrubuVar and tekilStokAktar choose how the product is sent: one request per
                // value group, one request per stock item, or a single request.
                bool renkGrubuVar = false;
                bool tekilStokAktar = false;

                for (int j = 0; j < urun.Varyasyonlar.Count; j++)
                {
                    var urunVaryasyon = urun.Varyasyonlar[j];
                    bool ShouldUpdate = false;
                    string yenidenFiyatSinir = "";
                    PlatformUrunModel pu1 = null;

                    // The stored record is found by trimmed stock code in stock-code mode,
                    // otherwise by the variant id compared with PlatformUrunID.
                    if (ayarlar.N11StokKodunaGoreAktar == 1)
                    {
                        pu1 = platformUrunleri.FirstOrDefault(a =>
                            a.PlatformStokKod.Trim() == urunVaryasyon.StokKodu.Trim());
                    }
                    else
                    {
                        pu1 = platformUrunleri.FirstOrDefault(a =>
                            a.PlatformUrunID == urunVaryasyon.ID.ToString());
                    }

                    // A stored KatalogID that is set and not equal to one fixed text is reused as
                    // the catalog id and the row is typed StokFiyat. Without it ShouldUpdate is
                    // set and the row is typed Kategori.
                    if (pu1 != null && !string.IsNullOrEmpty(pu1.KatalogID) &&
                        pu1.KatalogID != c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2179))
                    {
                        yenidenFiyatSinir = pu1.KatalogID;
                    }
                    else
                    {
                        ShouldUpdate = true;
                    }

                    // Each variant's own option price, computed like the product price but from
                    // this variant's price for fiyatTuru; the product's exchange rate and
                    // commission are used for all of its variants.
                    double listPrice = 0;
                    if (ayarlar.KomisyonHesaplaTLSonrasi)
                    {
                        listPrice = Math.Round(MarketPlace.Tools.Extends.KomisyonHesaplaTLSonrasi(para.Kur,
                            BLUrunAktarim.FiyatTuruHesapla(urunVaryasyon, fiyatTuru),
                            komisyonTipi, komisyonOran), 2);
                    }
                    else
                    {
                        listPrice = MarketPlace.Tools.Extends.KomisyonHesapla(
                            BLUrunAktarim.FiyatTuruHesapla(urunVaryasyon, fiyatTuru),
                            komisyonTipi, komisyonOran);
                        listPrice = Math.Round(listPrice * para.Kur, 2);
                    }

                    // Stored catalog mappings for this product card and variant; the first one
                    // supplies a catalog id when no stored platform record gave one.
                    var bsarr = SoldeVan.BL.DBIslemleri.KatalogEslestirme.Sec(new KatalogEslestirmeFiltreModel()
                    {
                        UrunKartiID = urun.ID,
                        UrunID = urunVaryasyon.ID
                    });

                    var blk = bsarr.FirstOrDefault();
                    // Stock comes from StokAdediBul with the N11 negative-stock settings and the
                    // marketplace slot.
                    var quantity = Convert.ToInt32(
                        Helper.StokAdediBul(urunVaryasyon,
                            ayarlar.N11EksiStokAdediMarketPlaceGrupdanAktar,
                            ayarlar.N11MarketPlaceAktif,
                            ayarlar.N11EksiStokAdedi));

                    // An inactive variant is sent with quantity 0 whatever its stock.
                    quantity = !urunVaryasyon.Aktif ? 0 : quantity;

                    N11WebUrunServis.ProductSkuRequest sku = new N11WebUrunServis.ProductSkuRequest();
                    // A negative quantity is sent as one fixed text instead of a number; that same
                    // text is later used to drop items from products with several variants.
                    sku.quantity = quantity < 0
                        ? c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2179)
                        : quantity.ToString();
                    // The seller stock code is the variant id, or the trimmed stock code in
                    // stock-code mode. Status rows, responses, groups and stored records are all
                    // matched on this value.
                    sku.sellerStockCode = ayarlar.N11StokKodunaGoreAktar != 1
                        ? urunVaryasyon.ID.ToString()
                        : urunVaryasyon.StokKodu.Trim();

                    if (ayarlar.N11StokKodunaGoreAktar == 1)
                    {
                        // A variant whose trimmed stock code occurs more than once in this run
                        // gets a failed row naming the code and its count, saved at once, and gets
                        // no stock item.
                        if (coklananStokKodList.Any(a =>
                                a.StokKod.Trim() == urunVaryasyon.StokKodu.Trim()))
                        {
                            var ku = coklananStokKodList
                                .FirstOrDefault(a => a.StokKod.Trim() ==
                                                     urunVaryasyon.StokKodu.Trim());
                            var ulogMesla = new UrunAktarimLogModel()
                            {
                                UrunKartiID = urun.ID,
                                UrunID = urunVaryasyon.ID,
                                ListeFiyat = 0,
                                IndirimliFiyat = 0,
                                Barkod = urunVaryasyon.Barkod,
                                StokKod = urunVaryasyon.StokKodu,
                                StokAdet = 0,
                                AktarimTip = AktarimTip.Kategori,
                                Platform = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(77626),
                                PlatformTip = EntegrasyonTipi.N11,
                                EksiStokAdet = ayarlar.N11EksiStokAdedi,
                                Basarili = false,
                                IslemTarih = System.DateTime.Now,
                                HataMesaj =
                                    c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(120588) +
                                    urunVaryasyon.StokKodu + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(318952) + ku.Adet.ToString() +
                                    c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(318975)
                            };

                            var stokLogServisi = new LogIslemleri.AktarimLogServisi();
                            stokLogServisi.AktarimLogKaydet(ulogMesla);
                            loglar.Add(ulogMesla);
                            continue;
                        }
                    }

                    // The option price is converted from double to decimal for the request.
                    sku.optionPrice = Convert.ToDecimal(listPrice);

                    sku.mpn = "";
                    sku.gtin = "";

                    // Catalog id order: the stored platform KatalogID first, otherwise the first
                    // catalog mapping's PlatformKatalogID when it is set. Convert.ToInt64 requires
                    // numeric text.
                    if (!string.IsNullOrEmpty(yenidenFiyatSinir))
                    {
                        sku.n11CatalogId = Convert.ToInt64(yenidenFiyatSinir);
                    }
                    else if (blk != null)
                    {
                        if (!string.IsNullOrEmpty(blk.PlatformKatalogID))
                        {
                            sku.n11CatalogId = Convert.ToInt64(blk.PlatformKatalogID);
                        }
                    }

                    // gtin stays empty unless N11BarkodAktar is 1, in which case the variant's
                    // barcode is sent.
                    if (ayarlar.N11BarkodAktar == 1)
                    {
                        sku.gtin = urunVaryasyon.Barkod.ToString();
                    }

                    // The bundle flag depends only on the mapping variable, so it is the same for
                    // every stock item.
                    sku.bundle = bundleDeger == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2488);

                    // Variant images come from the variant, or from the product when the variant
                    // has none, at most 12, numbered from 1.
                    List<N11WebUrunServis.ProductImage> varyasyonResim;
                    if (urunVaryasyon.Resimler.Count > 0)
                    {
                        varyasyonResim = urunVaryasyon.Resimler
                            .Take(12)
                            .Select((url, sira) => new N11WebUrunServis.ProductImage()
                            {
                                url = url,
                                order = sira + 1
                            }).ToList();
                    }
                    else
                    {
                        varyasyonResim = urun.Resimler
                            .Take(12)
                            .Select((url, sira) => new N11WebUrunServis.ProductImage()
                            {
                                url = url,
                                order = sira + 1
                            }).ToList();
                    }

                    // Only a variant whose image list is non-empty gets a stock item and a status
                    // row. The prices in the row are later overwritten from the response when the
                    // save succeeds.
                    if (varyasyonResim != null && varyasyonResim.Count > 0)
                    {
                        sku.images = varyasyonResim.ToArray();
                        durumlar.Add(new UrunAktarimLogModel()
                        {
                            UrunKartiID = urun.ID,
                            UrunID = urunVaryasyon.ID,
                            ListeFiyat = listPrice,
                            IndirimliFiyat = indirimliFiyat,
                            Barkod = urunVaryasyon.Barkod,
                            StokKod = urunVaryasyon.StokKodu,
                            StokAdet = quantity,
                            AktarimTip = ShouldUpdate ? AktarimTip.Kategori : AktarimTip.StokFiyat,
                            Platform = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(77626),
                            PlatformTip = EntegrasyonTipi.N11,
                            EksiStokAdet = ayarlar.N11EksiStokAdedi
                        });

                        // Variant attributes are matched to an option by CalderelEslestirmeTanim,
                        // trying type Varyasyonlar, then GenelTeknikOzellik, then
                        // DigerTeknikOzellik.
                        if (urunVaryasyon.Ozellikler != null)
                        {
                            if (urunVaryasyon.Ozellikler.Count > 0)
                            {
                                List<N11WebUrunServis.ProductAttributeRequest>
                                    variationAttriButes =
                                        new List<N11WebUrunServis.ProductAttributeRequest>();
                                foreach (var varyasyonOzellik in urunVaryasyon.Ozellikler)
                                {
                                    string ozellikAdi = "";
                                    string _deger = "";
                                    // An exception while mapping one attribute is swallowed by the
                                    // empty catch and the next attribute is processed.
                                    try
                                    {
                                        var ot = secenekler.FirstOrDefault(a =>
                                            a.CalderelAlanTipi == CalderelAlanTipleri.Varyasyonlar &&
                                            a.CalderelEslestirmeTanim == varyasyonOzellik.Tanim);
                                        if (ot == null)
                                        {
                                            ot = secenekler.FirstOrDefault(a =>
                                                a.CalderelAlanTipi == CalderelAlanTipleri.GenelTeknikOzellik &&
                                                a.CalderelEslestirmeTanim == varyasyonOzellik.Tanim);
                                        }

                                        if (ot == null)
                                        {
                                            ot = secenekler.FirstOrDefault(a =>
                                                a.CalderelAlanTipi == CalderelAlanTipleri.DigerTeknikOzellik &&
                                                a.CalderelEslestirmeTanim == varyasyonOzellik.Tanim);
                                            // A required DigerTeknikOzellik option also seeds the
                                            // raw attribute name and value before the general
                                            // resolution below.
                                            if (ot != null && ot.Zorunlu)
                                            {
                                                ozellikAdi = varyasyonOzellik.Tanim;
                                                _deger = varyasyonOzellik.Deger;
                                            }
                                        }

                                        // For a matched option the value is resolved like the
                                        // template values: a default containing the marker text
                                        // per product, else a DegerlerList translation of the raw
                                        // value, else a non-empty default, else the raw value.
                                        if (ot != null && ot.CalderelAlanTipi != default(CalderelAlanTipleri))
                                        {
                                            _deger = varyasyonOzellik.Deger;
                                            if (ot.DefaultDeger.ToLower()
                                                .Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(7869)))
                                            {
                                                _deger = OzelAlanDegeri(urun,
                                                    ot.DefaultDeger);
                                            }
                                            else
                                            {
                                                var dg = ot.DegerlerList.FirstOrDefault(a =>
                                                    a.CalderelTanim == varyasyonOzellik.Deger);
                                                if (dg != null)
                                                {
                                                    _deger = dg.OmniTanim;
                                                }
                                                else if (!string.IsNullOrEmpty(ot.DefaultDeger))
                                                {
                                                    _deger = ot.DefaultDeger;
                                                }
                                            }

                                            // The attribute name is the option's OmniTanim with
                                            // one fixed text removed.
                                            ozellikAdi = ot.OmniTanim.Replace(
                                                c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(117516), "");

                                            // Group handling for variant attributes. Here the
                                            // stock-code choice takes the representative variant
                                            // picked by price, not the variant being processed.
                                            if (ot.IsGroupAttribute && !string.IsNullOrEmpty(grupKoduAlani))
                                            {
                                                if (grupKoduAlani ==
                                                    c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(43722))
                                                {
                                                    SellerGroupCode = varyasyon.StokKodu;
                                                }
                                                else if (grupKoduAlani ==
                                                         c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2488))
                                                {
                                                    SellerGroupCode = urun.OzelAlan1;
                                                }
                                                else if (grupKoduAlani ==
                                                         c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31809))
                                                {
                                                    SellerGroupCode = urun.OzelAlan2;
                                                }
                                                else if (grupKoduAlani ==
                                                         c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(43398))
                                                {
                                                    SellerGroupCode = urun.OzelAlan3;
                                                }
                                                else if (grupKoduAlani ==
                                                         c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(43520))
                                                {
                                                    SellerGroupCode = urun.OzelAlan4;
                                                }
                                                else if (grupKoduAlani ==
                                                         c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(43602))
                                                {
                                                    SellerGroupCode = urun.OzelAlan5;
                                                }

                                                // A group attribute with both a code and a value is
                                                // recorded in varyasyonRenkler when its name matches
                                                // the fixed name, removed from the template, and
                                                // skipped by continue, so it becomes neither a stock
                                                // item attribute nor a varyantOzellikleri entry.
                                                if (!string.IsNullOrEmpty(SellerGroupCode) &&
                                                    !string.IsNullOrEmpty(_deger))
                                                {
                                                    grupOzellikAdi = ot.OmniTanim;
                                                    urunIsGroupAttribute = true;
                                                    urunGroupAttribute = _deger;
                                                    if (ozellikAdi == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(1937))
                                                    {
                                                        // The seller code stored with the value mirrors
                                                        // sku.sellerStockCode except that the stock code is
                                                        // taken untrimmed here.
                                                        string seller = urunVaryasyon.ID.ToString();
                                                        if (ayarlar.N11StokKodunaGoreAktar == 1)
                                                        {
                                                            seller = urunVaryasyon.StokKodu;
                                                        }

                                                        varyasyonRenkler.Add(new ListRenk()
                                                            { Renk = _deger, SellerSku = seller });
                                                    }

                                                    if (urunMarkaSablon.Any(a =>
                                                            a.name == grupOzellikAdi))
                                                        urunMarkaSablon.RemoveAt(
                                                            urunMarkaSablon.FindIndex(a =>
                                                                a.name == grupOzellikAdi));
                                                    continue;
                                                }
                                            }
                                        }

                                        // IsVariant options become attributes of this stock item.
                                        // Other options with both a name and a value are kept per
                                        // stock item, added to the template only if no entry of
                                        // that name exists yet, and recorded in varyasyonRenkler
                                        // when the name matches the fixed name.
                                        if (ot.IsVariant)
                                        {
                                            variationAttriButes.Add(
                                                new N11WebUrunServis.ProductAttributeRequest()
                                                {
                                                    name = ozellikAdi,
                                                    value = DegerTemizle(_deger)
                                                });
                                        }
                                        else if (!string.IsNullOrEmpty(ozellikAdi) && !string.IsNullOrEmpty(_deger))
                                        {
                                            varyantOzellikleri.Add(new VaryantOzellik()
                                            {
                                                name = ozellikAdi,
                                                value = DegerTemizle(_deger),
                                                SellerSku = sku.sellerStockCode
                                            });
                                            if (urunMarkaSablon.Where(a => a.name == ozellikAdi).ToList().Count == 0)
                                            {
                                                urunMarkaSablon.Add(new N11WebUrunServis.ProductAttributeRequest()
                                                {
                                                    name = ozellikAdi,
                                                    value = DegerTemizle(_deger)
                                                });
                                            }

                                            if (ozellikAdi == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(1937))
                                            {
                                                string seller = urunVaryasyon.ID.ToString();
                                                if (ayarlar.N11StokKodunaGoreAktar == 1)
                                                {
                                                    seller = urunVaryasyon.StokKodu;
                                                }

                                                varyasyonRenkler.Add(new ListRenk()
                                                    { Renk = _deger, SellerSku = seller });
                                            }
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }

                                // Entries with empty values are dropped from the stock item's
                                // attributes.
                                sku.attributes = variationAttriButes
                                    .Where(a => !string.IsNullOrEmpty(a.value))
                                    .ToArray();
                            }
                        }

                        // Grouping is enabled once varyasyonRenkler holds more than one entry and
                        // either this stock item has attributes or some option's OmniTanim equals
                        // one fixed text. The list grows across variants, so the check can first
                        // pass at the second variant that adds an entry.
                        if (varyasyonRenkler.Count > 1)
                        {
                            bool ozellikVar = sku.attributes != null && sku.attributes.Count() > 0;
                            if (ozellikVar ||
                                secenekler.Any(a => a.OmniTanim == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(216349)))
                            {
                                renkGrubuVar = true;
                            }
                        }

                        // The stock item is added whether or not it has attributes.
                        stoklar.Add(sku);
                    }
                }

                // The group attribute removed earlier is appended back, once for each option
                // flagged IsGroupAttribute while grupKoduAlani is set, provided a name and a value
                // were recorded.
                foreach (var w in secenekler)
                {
                    if (w.IsGroupAttribute && !string.IsNullOrEmpty(grupKoduAlani))
                    {
                        if (!string.IsNullOrEmpty(grupOzellikAdi))
                        {
                            if (!string.IsNullOrEmpty(urunGroupAttribute))
                            {
                                urunMarkaSablon.Add(new N11WebUrunServis.ProductAttributeRequest()
                                {
                                    name = grupOzellikAdi,
                                    value = urunGroupAttribute
                                });
                            }
                        }
                    }
                }

                // Template entries whose value is null are removed before any request is built.
                urunMarkaSablon.RemoveAll(a => a.value == null);

                // For a product with several variants, stock items whose quantity is the
                // negative-stock text are dropped as long as at least one other item remains.
                // Otherwise, when the template holds an attribute with one fixed name, each stock
                // item is sent as its own product.
                if (urun.Varyasyonlar.Count > 1 &&
                    stoklar.Count(a => a.quantity != c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2179)) > 0)
                {
                    stoklar = stoklar.Where(a => a.quantity != c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2179))
                        .ToList();
                }
                else if (urunMarkaSablon.Count(a => a.name == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(216349)) > 0)
                {
                    tekilStokAktar = true;
                }

                // The product seller code is the card id. In stock-code mode it is the first
                // variant's trimmed stock code, replaced by the PlatformUrunID of the first stored
                // record whose stock code equals any variant's code, so a product already on N11
                // keeps its earlier code.
                string urunSaticiKodu = urun.ID.ToString();
                if (ayarlar.N11StokKodunaGoreAktar == 1)
                {
                    urunSaticiKodu = urun.Varyasyonlar.FirstOrDefault().StokKodu.Trim();
                    foreach (var kayitliVaryasyon in urun.Varyasyonlar)
                    {
                        // This comparison uses the untrimmed stock code, unlike the trimmed match
                        // in the variant loop.
                        var kayitliUrun = platformUrunleri
                            .Where(a => a.PlatformStokKod == kayitliVaryasyon.StokKodu)
                            .FirstOrDefault();
                        if (kayitliUrun != null)
                        {
                            urunSaticiKodu = kayitliUrun.PlatformUrunID;
                            break;
                        }
                    }
                }

                // Group path: one request per distinct value in varyasyonRenkler, each holding the
                // stock items whose seller code appears in that group.
                if (renkGrubuVar)
                {
                    var renkGruplari = varyasyonRenkler.GroupBy(a => a.Renk).ToList();
                    // rnkt numbers the groups from 1 and is appended to the seller code; for
                    // seller code 'A12' the second group is sent as 'A12', a separator and 2.
                    int rnkt = 0;
                    // urunGonderildi ends up holding the last group's outcome, and that is what
                    // the progress label reports.
                    bool urunGonderildi = false;
                    foreach (var renkGrubu in renkGruplari)
                    {
                        rnkt++;
                        // Items dropped earlier, for missing images, duplicate codes or the
                        // negative-stock filter, simply find no match in stoklar and are left out
                        // of the group.
                        var grupStokKodlari = renkGrubu.Select(a => a.SellerSku);
                        var grupStoklari = new List<N11WebUrunServis.ProductSkuRequest>();
                        foreach (var grupStokKodu in grupStokKodlari)
                        {
                            grupStoklari.AddRange(stoklar.Where(a => a.sellerStockCode == grupStokKodu).ToList());
                        }

                        var grupStokDizisi = new N11WebUrunServis.ProductSkuRequest[grupStoklari.Count];
                        for (int k = 0; k < grupStoklari.Count; k++)
                        {
                            grupStokDizisi[k] = grupStoklari[k];
                        }

                        // The first entry with the group's value supplies the value used in the
                        // title and the attribute.
                        var renk = varyasyonRenkler.Where(a => a.Renk == renkGrubu.Key).FirstOrDefault();
                        N11WebUrunServis.SaveProductRequest save = null;
                        if (renk != null)
                        {
                            // Each group request takes the template without the fixed-name
                            // attribute and without the group attribute, then adds the fixed-name
                            // attribute with this group's value.
                            var attr = urunMarkaSablon
                                .Where(a => a.name != c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(1937))
                                .ToList();
                            if (attr.Any(a => a.name == grupOzellikAdi))
                            {
                                attr.RemoveAt(attr.FindIndex(a => a.name == grupOzellikAdi));
                            }

                            attr.Add(new N11WebUrunServis.ProductAttributeRequest()
                            {
                                name = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(1937),
                                value = renk.Renk
                            });

                            // The title appends the group value cropped to 150 characters; price,
                            // images, discount, description and shipment settings are the
                            // product's own and the same for every group.
                            save = new N11WebUrunServis.SaveProductRequest()
                            {
                                auth = new N11WebUrunServis.Authentication()
                                {
                                    appKey = ayarlar.N11ApiKey,
                                    appSecret = ayarlar.N11SecretKey
                                },
                                product = new N11WebUrunServis.ProductRequest()
                                {
                                    productSellerCode = urunSaticiKodu + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(38066) +
                                                        rnkt.ToString(),
                                    title = urunAdi.Trim() + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2176) +
                                            Statik.CropLetter(renk.Renk, 150),
                                    description = urunAciklama,
                                    category = new N11WebUrunServis.CategoryRequest()
                                    {
                                        id = Convert.ToUInt32(eslestirme.OmniKategori)
                                    },
                                    price = Convert.ToDecimal(fiyat),
                                    currencyType = currencyType == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2179)
                                        ? c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2488)
                                        : currencyType,
                                    images = urunResim.ToArray(),
                                    attributes = attr.ToArray(),
                                    productCondition =
                                        c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2488),
                                    preparingDay = string.IsNullOrEmpty(hazirlikGunu)
                                        ? c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(43398)
                                        : hazirlikGunu,
                                    shipmentTemplate = kargoSablonu,
                                    stockItems = grupStokDizisi.ToArray(),
                                    discount = denormalPricing,
                                    domestic = domestic,
                                    groupAttribute = urunIsGroupAttribute ? grupOzellikAdi : string.Empty,
                                    groupItemCode = urunIsGroupAttribute ? SellerGroupCode : string.Empty,
                                    sellerNote = urunSellerNot
                                        ? Statik.CropLetter(Statik.HtmlElementTemizle(urunAciklama),
                                            150)
                                        : string.Empty
                                }
                            };

                            // A save whose exception message contains one fixed text is retried
                            // after 60 seconds while tekrar is at most 3, so there are four
                            // retries and at most five calls. Any other exception, or a fifth such
                            // failure, marks the group's rows failed with the exception message.
                            int tekrar = 0;
                            while (true)
                            {
                                try
                                {
                                    // The response status is compared as text with one fixed value
                                    // to decide success.
                                    var response = urunServis.SaveProduct(save);

                                    if (response.result.status.ToString().Equals(
                                            c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(78070)))
                                    {
                                        // New or existing is decided by whether any stored record
                                        // has the returned productSellerCode; platformUrunleri is
                                        // not reloaded after an insert.
                                        var urunlerPlatformda = platformUrunleri.Where(a =>
                                            a.PlatformUrunID == response.product.productSellerCode).ToList();
                                        if (urunlerPlatformda.Count == 0)
                                        {
                                            // For a new product every returned stock item is
                                            // inserted as a PlatformUrun record carrying the
                                            // response's option and display prices, and the
                                            // matching status row takes the same prices.
                                            foreach (var sti in response.product.stockItems.stockItem)
                                            {
                                                UrunAktarimLogModel log =
                                                    durumlar.FirstOrDefault(a =>
                                                        a.StokKod == sti.sellerStockCode);
                                                if (log != null)
                                                {
                                                    log.ListeFiyat = (double)sti.optionPrice;
                                                    log.IndirimliFiyat = (double)sti.displayPrice;
                                                }

                                                var pu = new PlatformUrunModel();
                                                pu.PlatformTipi = EntegrasyonTipi.N11;
                                                pu.PlatformListeFiyat = (double)sti.optionPrice;
                                                pu.PlatformSatisFiyat = (double)sti.displayPrice;
                                                // The returned quantity is parsed as an integer; the
                                                // returned mpn is stored as the barcode.
                                                pu.PlatformStokAdet = Convert.ToInt32(sti.quantity);
                                                pu.PlatformKategori = eslestirme.OmniKategori.ToString();
                                                pu.PlatformKargoKod = kargoSablonu;
                                                pu.PlatformUrunID = response.product.productSellerCode;
                                                pu.PlatformStokKod = sti.sellerStockCode;
                                                pu.PlatformVaryasyonFiyat = (double)sti.optionPrice;
                                                pu.PlatformBarkod = sti.mpn;
                                                pu.UrunKartiID = urun.ID;
                                                if (ayarlar.N11StokKodunaGoreAktar == 1)
                                                {
                                                    // In stock-code mode the variant is found by exact
                                                    // stock code; otherwise the seller code is parsed as
                                                    // the variant id.
                                                    pu.UrunID = urun.Varyasyonlar
                                                        .FirstOrDefault(a => a.StokKodu == sti.sellerStockCode)
                                                        .ID;
                                                }
                                                else
                                                {
                                                    pu.UrunID = Convert.ToInt32(sti.sellerStockCode);
                                                }

                                                SoldeVan.BL.DBIslemleri.PlatformUrun.Ekle(pu);

                                                // A variant-level integration id, the product id
                                                // from the response, is saved only when none exists
                                                // for this variant id in the list loaded at the
                                                // start.
                                                if (varyasyonEntegrasyonlari.FirstOrDefault(a =>
                                                        a.AlanDeger == pu.UrunID.ToString()) == null)
                                                {
                                                    var ent = new MarketPlace.Calderel.Custom.Entegrasyon()
                                                    {
                                                        EntegrasyonKodu = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(77626),
                                                        TabloAlan = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(719778)
                                                    };
                                                    ent.AlanDeger = pu.UrunID.ToString();
                                                    ent.Tanim = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720137);
                                                    ent.Deger = response.product.id.ToString();
                                                    SoldeVan.BL.CalderelServis.SaveEntegrasyonId(ent);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // For an existing product only stored records with the
                                            // same stock code are updated; returned items without
                                            // a stored record are left unrecorded.
                                            foreach (var sti in response.product.stockItems.stockItem)
                                            {
                                                UrunAktarimLogModel log =
                                                    durumlar.FirstOrDefault(a =>
                                                        a.StokKod == sti.sellerStockCode);
                                                if (log != null)
                                                {
                                                    log.ListeFiyat = (double)sti.optionPrice;
                                                    log.IndirimliFiyat = (double)sti.displayPrice;
                                                }

                                                PlatformUrunModel pu =
                                                    urunlerPlatformda.FirstOrDefault(
                                                        a => a.PlatformStokKod == sti.sellerStockCode);
                                                if (pu != null)
                                                {
                                                    pu.PlatformListeFiyat = (double)sti.optionPrice;
                                                    pu.PlatformSatisFiyat = (double)sti.displayPrice;
                                                    pu.PlatformStokAdet = Convert.ToInt32(sti.quantity);
                                                    pu.PlatformKategori = eslestirme.OmniKategori.ToString();
                                                    pu.PlatformKargoKod = kargoSablonu;
                                                    pu.PlatformUrunID = response.product.productSellerCode;
                                                    pu.PlatformStokKod = sti.sellerStockCode;
                                                    pu.PlatformVaryasyonFiyat = (double)sti.optionPrice;
                                                    pu.PlatformBarkod = sti.mpn;
                                                    pu.UrunKartiID = urun.ID;
                                                    if (ayarlar.N11StokKodunaGoreAktar == 1)
                                                    {
                                                        pu.UrunID = urun.Varyasyonlar
                                                            .FirstOrDefault(a => a.StokKodu == sti.sellerStockCode)
                                                            .ID;
                                                    }
                                                    else
                                                    {
                                                        pu.UrunID = Convert.ToInt32(sti.sellerStockCode);
                                                    }

                                                    SoldeVan.BL.DBIslemleri.PlatformUrun.Update(pu);
                                                }
                                            }
                                        }

                                        // Rows whose code, taken through durumKodu, is in this
                                        // group are marked successful. Rows of variants that
                                        // belong to no group are not touched by any group.
                                        durumlar.Where(a => grupStokKodlari.Contains(durumKodu(a))).ToList()
                                            .ForEach(a => a.Basarili = true);
                                        urunGonderildi = true;
                                    }
                                    else
                                    {
                                        // A non-success status fails the group's rows with the
                                        // text built by HataMesajiOlustur from the error code, the
                                        // error message and the request.
                                        string hata = HataMesajiOlustur(
                                            response.result.errorCode,
                                            response.result.errorMessage, save);

                                        durumlar.Where(a => grupStokKodlari.Contains(durumKodu(a))).ToList()
                                            .ForEach(a =>
                                            {
                                                a.Basarili = false;
                                                a.HataMesaj = hata;
                                            });
                                        urunGonderildi = false;
                                    }

                                    // A response of either kind ends the retry loop; only
                                    // exceptions lead to another attempt.
                                    break;
                                }
                                catch (Exception ex)
                                {
                                    if (ex.Message.Contains(
                                            c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720148)) &&
                                        tekrar <= 3)
                                    {
                                        // Waits a minute before sending the same request again.
                                        System.Threading.Thread.Sleep(60 * 1000);
                                        tekrar++;
                                        continue;
                                    }

                                    durumlar.Where(a => grupStokKodlari.Contains(durumKodu(a))).ToList()
                                        .ForEach(a =>
                                        {
                                            a.Basarili = false;
                                            a.HataMesaj = ex.Message;
                                        });
                                    urunGonderildi = false;
                                    break;
                                }
                            }
                        }
                    }

                    // After all groups, every row of the product gets the mapping id, name and
                    // time, then the rows are saved and added to loglar.
                    durumlar.ForEach(a =>
                    {
                        a.EslestirmeID = eslestirme.ID;
                        a.EslestirmeAdi = eslestirme.Tanim;
                        a.IslemTarih = DateTime.Now;
                    });
                    var durumLogServisi = new LogIslemleri.AktarimLogServisi();
                    durumLogServisi.AktarimLoglariKaydet(durumlar);
                    loglar.AddRange(durumlar);

                    // Progress text: the mapping name, the counter and total, a success or failure
                    // word, and the product name cropped to 50 characters.
                    SoldeVan.BL.Statik.SetDurumLabel(string.Format(
                        c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720165) +
                        Environment.NewLine +
                        c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(349280),
                        eslestirme.Tanim, sayac, urunKarti.Count,
                        (urunGonderildi
                            ? c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(349287)
                            : c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(349296)) +
                        SoldeVan.BL.Statik.CropLetter(urun.UrunAdi, 50)));
                }
                else if (tekilStokAktar)
                {
                    // Per-item path: each remaining stock item is sent as its own product, with
                    // the seller code plus a separator plus its 1-based position.
                    int rnkt = 0;
                    bool urunGonderildi = false;
                    foreach (var st in stoklar)
                    {
                        rnkt++;

                        // Attributes are the item's own varyantOzellikleri entries followed by
                        // template entries whose name the item does not already have, so an item's
                        // own value wins over the shared one.
                        var attr = varyantOzellikleri
                            .Where(a => a.SellerSku == st.sellerStockCode)
                            .Select(a => new N11WebUrunServis.ProductAttributeRequest()
                            {
                                name = a.name,
                                value = a.value
                            })
                            .ToList();
                        var ortakOzellikler = urunMarkaSablon
                            .Where(a => !attr.Any(b => b.name == a.name))
                            .ToList();
                        attr.AddRange(ortakOzellikler);

                        // The value of the attribute with the fixed name. This path is taken only
                        // when the template holds that attribute, and attr keeps it either from
                        // the template or from the item's own list.
                        string groupAttributeDeger = attr.Where(a =>
                            a.name == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(216349)).FirstOrDefault().value;
                        N11WebUrunServis.ProductSkuRequest[] stokItem = new N11WebUrunServis.ProductSkuRequest[]
                        {
                            st
                        };

                        // The title gets the separator and that value only when the item has an
                        // entry in varyasyonRenkler.
                        string varyantDeger =
                            varyasyonRenkler.Where(a => a.SellerSku == st.sellerStockCode).FirstOrDefault()?.Renk;
                        var save = new N11WebUrunServis.SaveProductRequest()
                        {
                            auth = new N11WebUrunServis.Authentication()
                            {
                                appKey = ayarlar.N11ApiKey,
                                appSecret = ayarlar.N11SecretKey
                            },
                            product = new N11WebUrunServis.ProductRequest()
                            {
                                productSellerCode = urunSaticiKodu + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(38066) +
                                                    rnkt.ToString(),
                                title = urunAdi.Trim() + (!string.IsNullOrEmpty(varyantDeger)
                                    ? c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(38066) + groupAttributeDeger
                                    : ""),
                                description = urunAciklama,
                                category = new N11WebUrunServis.CategoryRequest()
                                {
                                    id = Convert.ToUInt32(eslestirme.OmniKategori)
                                },
                                price = Convert.ToDecimal(fiyat),
                                currencyType = currencyType == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2179)
                                    ? c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2488)
                                    : currencyType,
                                images = urunResim.ToArray(),
                                attributes = attr.ToArray(),
                                productCondition =
                                    c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2488),
                                preparingDay = string.IsNullOrEmpty(hazirlikGunu)
                                    ? c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(43398)
                                    : hazirlikGunu,
                                shipmentTemplate = kargoSablonu,
                                stockItems = stokItem,
                                discount = denormalPricing,
                                domestic = domestic,
                                groupAttribute = urunIsGroupAttribute ? grupOzellikAdi : string.Empty,
                                groupItemCode = urunIsGroupAttribute ? SellerGroupCode : string.Empty,
                                sellerNote = urunSellerNot
                                    ? Statik.CropLetter(Statik.HtmlElementTemizle(urunAciklama),
                                        150)
                                    : string.Empty
                            }
                        };

                        // Same retry rule as the group path: up to four one-minute waits on the
                        // matching exception text.
                        int tekrar = 0;
                        while (true)
                        {
                            try
                            {
                                var response = urunServis.SaveProduct(save);

                                if (response.result.status.ToString().Equals(
                                        c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(78070)))
                                {
                                    // Insert or update is decided per item by its own
                                    // productSellerCode, the same way as in the group path.
                                    var urunlerPlatformda = platformUrunleri.Where(a =>
                                        a.PlatformUrunID == response.product.productSellerCode).ToList();
                                    if (urunlerPlatformda.Count == 0)
                                    {
                                        foreach (var sti in response.product.stockItems.stockItem)
                                        {
                                            UrunAktarimLogModel log =
                                                durumlar.FirstOrDefault(a =>
                                                    a.StokKod == sti.sellerStockCode);
                                            if (log != null)
                                            {
                                                log.ListeFiyat = (double)sti.optionPrice;
                                                log.IndirimliFiyat = (double)sti.displayPrice;
                                            }

                                            var pu = new PlatformUrunModel();
                                            pu.PlatformTipi = EntegrasyonTipi.N11;
                                            pu.PlatformListeFiyat = (double)sti.optionPrice;
                                            pu.PlatformSatisFiyat = (double)sti.displayPrice;
                                            pu.PlatformStokAdet = Convert.ToInt32(sti.quantity);
                                            pu.PlatformKategori = eslestirme.OmniKategori.ToString();
                                            pu.PlatformKargoKod = kargoSablonu;
                                            pu.PlatformUrunID = response.product.productSellerCode;
                                            pu.PlatformStokKod = sti.sellerStockCode;
                                            pu.PlatformVaryasyonFiyat = (double)sti.optionPrice;
                                            pu.PlatformBarkod = sti.mpn;
                                            pu.UrunKartiID = urun.ID;
                                            if (ayarlar.N11StokKodunaGoreAktar == 1)
                                            {
                                                pu.UrunID = urun.Varyasyonlar
                                                    .FirstOrDefault(a => a.StokKodu == sti.sellerStockCode)
                                                    .ID;
                                            }
                                            else
                                            {
                                                pu.UrunID = Convert.ToInt32(sti.sellerStockCode);
                                            }

                                            // A new item is inserted and may get a variant-level
                                            // integration id, exactly as in the group path.
                                            SoldeVan.BL.DBIslemleri.PlatformUrun.Ekle(pu);

                                            if (varyasyonEntegrasyonlari.FirstOrDefault(a =>
                                                    a.AlanDeger == pu.UrunID.ToString()) == null)
                                            {
                                                var ent = new MarketPlace.Calderel.Custom.Entegrasyon()
                                                {
                                                    EntegrasyonKodu = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(77626),
                                                    TabloAlan = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(719778)
                                                };
                                                ent.AlanDeger = pu.UrunID.ToString();
                                                ent.Tanim = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720137);
                                                ent.Deger = response.product.id.ToString();
                                                SoldeVan.BL.CalderelServis.SaveEntegrasyonId(ent);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        foreach (var sti in response.product.stockItems.stockItem)
                                        {
                                            UrunAktarimLogModel log =
                                                durumlar.FirstOrDefault(a =>
                                                    a.StokKod == sti.sellerStockCode);
                                            if (log != null)
                                            {
                                                log.ListeFiyat = (double)sti.optionPrice;
                                                log.IndirimliFiyat = (double)sti.displayPrice;
                                            }

                                            PlatformUrunModel pu =
                                                urunlerPlatformda.FirstOrDefault(
                                                    a => a.PlatformStokKod == sti.sellerStockCode);
                                            if (pu != null)
                                            {
                                                pu.PlatformListeFiyat = (double)sti.optionPrice;
                                                pu.PlatformSatisFiyat = (double)sti.displayPrice;
                                                pu.PlatformStokAdet = Convert.ToInt32(sti.quantity);
                                                pu.PlatformKategori = eslestirme.OmniKategori.ToString();
                                                pu.PlatformKargoKod = kargoSablonu;
                                                pu.PlatformUrunID = response.product.productSellerCode;
                                                pu.PlatformStokKod = sti.sellerStockCode;
                                                pu.PlatformVaryasyonFiyat = (double)sti.optionPrice;
                                                pu.PlatformBarkod = sti.mpn;
                                                pu.UrunKartiID = urun.ID;
                                                if (ayarlar.N11StokKodunaGoreAktar == 1)
                                                {
                                                    pu.UrunID = urun.Varyasyonlar
                                                        .FirstOrDefault(a => a.StokKodu == sti.sellerStockCode)
                                                        .ID;
                                                }
                                                else
                                                {
                                                    pu.UrunID = Convert.ToInt32(sti.sellerStockCode);
                                                }

                                                SoldeVan.BL.DBIslemleri.PlatformUrun.Update(pu);
                                            }
                                        }
                                    }

                                    // Success marks only this item's status rows, so an earlier
                                    // item's failure keeps its own result.
                                    durumlar.Where(a => durumKodu(a) == st.sellerStockCode).ToList().ForEach(a => a.Basarili = true);
                                    urunGonderildi = true;
                                }
                                else
                                {
                                    // A non-success status fails only this item's rows with the
                                    // text from HataMesajiOlustur.
                                    string hata = HataMesajiOlustur(
                                        response.result.errorCode,
                                        response.result.errorMessage, save);

                                    durumlar.Where(a => durumKodu(a) == st.sellerStockCode).ToList()
                                        .ForEach(a =>
                                        {
                                            a.Basarili = false;
                                            a.HataMesaj = hata;
                                        });
                                    urunGonderildi = false;
                                }

                                break;
                            }
                            catch (Exception ex)
                            {
                                if (ex.Message.Contains(
                                        c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720148)) &&
                                    tekrar <= 3)
                                {
                                    // Waits a minute before sending the same request again.
                                    System.Threading.Thread.Sleep(60 * 1000);
                                    tekrar++;
                                    continue;
                                }

                                // An exception that is not retried marks only this item's rows as
                                // failed, so an item that succeeded earlier keeps its result.
                                durumlar.Where(a => durumKodu(a) == st.sellerStockCode).ToList().ForEach(a =>
                                {
                                    a.Basarili = false;
                                    a.HataMesaj = ex.Message;
                                });
                                urunGonderildi = false;
                                break;
                            }
                        }
                    }

                    // After all items, every row gets the mapping id, name and time and is saved;
                    // urunGonderildi reflects the last item sent.
                    durumlar.ForEach(a =>
                    {
                        a.EslestirmeID = eslestirme.ID;
                        a.EslestirmeAdi = eslestirme.Tanim;
                        a.IslemTarih = DateTime.Now;
                    });
                    var durumLogServisi = new LogIslemleri.AktarimLogServisi();
                    durumLogServisi.AktarimLoglariKaydet(durumlar);
                    loglar.AddRange(durumlar);
                    SoldeVan.BL.Statik.SetDurumLabel(string.Format(
                        c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720165) +
                        Environment.NewLine +
                        c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(349280),
                        eslestirme.Tanim, sayac, urunKarti.Count,
                        (urunGonderildi
                            ? c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(349287)
                            : c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(349296)) +
                        SoldeVan.BL.Statik.CropLetter(urun.UrunAdi, 50)));
                }
                else
                {
                    // Single-request path: all remaining stock items go in one request with the
                    // whole template as attributes, the seller code as it stands and the title
                    // cropped to 150 characters.
                    N11WebUrunServis.SaveProductRequest save;
                    save = new N11WebUrunServis.SaveProductRequest()
                    {
                        auth = new N11WebUrunServis.Authentication()
                        {
                            appKey = ayarlar.N11ApiKey,
                            appSecret = ayarlar.N11SecretKey
                        },
                        product = new N11WebUrunServis.ProductRequest()
                        {
                            productSellerCode = urunSaticiKodu,
                            title = Statik.CropLetter(urunAdi.Trim(), 150),
                            description = urunAciklama,
                            category = new N11WebUrunServis.CategoryRequest()
                            {
                                id = Convert.ToUInt32(eslestirme.OmniKategori)
                            },
                            price = Convert.ToDecimal(fiyat),
                            currencyType = currencyType == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2179)
                                ? c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2488)
                                : currencyType,
                            images = urunResim.ToArray(),
                            attributes = urunMarkaSablon.ToArray(),
                            productCondition =
                                c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2488),
                            preparingDay = string.IsNullOrEmpty(hazirlikGunu)
                                ? c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(43398)
                                : hazirlikGunu,
                            shipmentTemplate = kargoSablonu,
                            stockItems = stoklar.ToArray(),
                            discount = denormalPricing,
                            domestic = domestic,
                            groupAttribute = urunIsGroupAttribute ? grupOzellikAdi : string.Empty,
                            groupItemCode = urunIsGroupAttribute ? SellerGroupCode : string.Empty,
                            sellerNote = urunSellerNot
                                ? Statik.CropLetter(Statik.HtmlElementTemizle(urunAciklama), 150)
                                : string.Empty
                        }
                    };

                    // Same retry rule as the other paths: up to four one-minute waits on the
                    // matching exception text.
                    bool urunGonderildi = false;
                    int tekrar = 0;
                    while (true)
                    {
                        try
                        {
                            var response = urunServis.SaveProduct(save);

                            if (response.result.status.ToString().Equals(
                                    c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(78070)))
                            {
                                var urunlerPlatformda = platformUrunleri.Where(a =>
                                    a.PlatformUrunID == response.product.productSellerCode).ToList();
                                // Inserts and updates follow the same rules as the other paths,
                                // but no variant-level integration id is stored here.
                                if (urunlerPlatformda.Count == 0)
                                {
                                    foreach (var sti in response.product.stockItems.stockItem)
                                    {
                                        UrunAktarimLogModel log =
                                            durumlar.FirstOrDefault(a => a.StokKod == sti.sellerStockCode);
                                        if (log != null)
                                        {
                                            log.ListeFiyat = (double)sti.optionPrice;
                                            log.IndirimliFiyat = (double)sti.displayPrice;
                                        }

                                        var pu = new PlatformUrunModel();
                                        pu.PlatformTipi = EntegrasyonTipi.N11;
                                        pu.PlatformListeFiyat = (double)sti.optionPrice;
                                        pu.PlatformSatisFiyat = (double)sti.displayPrice;
                                        pu.PlatformStokAdet = Convert.ToInt32(sti.quantity);
                                        pu.PlatformKategori = eslestirme.OmniKategori.ToString();
                                        pu.PlatformKargoKod = kargoSablonu;
                                        pu.PlatformUrunID = response.product.productSellerCode;
                                        pu.PlatformStokKod = sti.sellerStockCode;
                                        pu.PlatformVaryasyonFiyat = (double)sti.optionPrice;
                                        pu.PlatformBarkod = sti.mpn;
                                        pu.UrunKartiID = urun.ID;
                                        if (ayarlar.N11StokKodunaGoreAktar == 1)
                                        {
                                            pu.UrunID = urun.Varyasyonlar
                                                .FirstOrDefault(a => a.StokKodu == sti.sellerStockCode)
                                                .ID;
                                        }
                                        else
                                        {
                                            pu.UrunID = Convert.ToInt32(sti.sellerStockCode);
                                        }

                                        SoldeVan.BL.DBIslemleri.PlatformUrun.Ekle(pu);
                                    }
                                }
                                else
                                {
                                    foreach (var sti in response.product.stockItems.stockItem)
                                    {
                                        UrunAktarimLogModel log =
                                            durumlar.FirstOrDefault(a => a.StokKod == sti.sellerStockCode);
                                        if (log != null)
                                        {
                                            log.ListeFiyat = (double)sti.optionPrice;
                                            log.IndirimliFiyat = (double)sti.displayPrice;
                                        }

                                        PlatformUrunModel pu =
                                            urunlerPlatformda.FirstOrDefault(a =>
                                                a.PlatformStokKod == sti.sellerStockCode);
                                        if (pu != null)
                                        {
                                            pu.PlatformListeFiyat = (double)sti.optionPrice;
                                            pu.PlatformSatisFiyat = (double)sti.displayPrice;
                                            pu.PlatformStokAdet = Convert.ToInt32(sti.quantity);
                                            pu.PlatformKategori = eslestirme.OmniKategori.ToString();
                                            pu.PlatformKargoKod = kargoSablonu;
                                            pu.PlatformUrunID = response.product.productSellerCode;
                                            pu.PlatformStokKod = sti.sellerStockCode;
                                            pu.PlatformVaryasyonFiyat = (double)sti.optionPrice;
                                            pu.PlatformBarkod = sti.mpn;
                                            pu.UrunKartiID = urun.ID;
                                            if (ayarlar.N11StokKodunaGoreAktar == 1)
                                            {
                                                pu.UrunID = urun.Varyasyonlar
                                                    .FirstOrDefault(a => a.StokKodu == sti.sellerStockCode).ID;
                                            }
                                            else
                                            {
                                                pu.UrunID = Convert.ToInt32(sti.sellerStockCode);
                                            }

                                            SoldeVan.BL.DBIslemleri.PlatformUrun.Update(pu);
                                        }
                                    }
                                }

                                // A product-level integration id keyed by the seller code is saved
                                // after a success when the list loaded at the start has no entry
                                // for that code, for new and existing products alike.
                                if (urunEntegrasyonlari.FirstOrDefault(a => a.AlanDeger == urunSaticiKodu) == null)
                                {
                                    var ent = new MarketPlace.Calderel.Custom.Entegrasyon()
                                    {
                                        EntegrasyonKodu = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(77626),
                                        TabloAlan = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(719757),
                                        AlanDeger = urunSaticiKodu,
                                        Tanim = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720137)
                                    };
                                    ent.Deger = response.product.id.ToString();
                                    SoldeVan.BL.CalderelServis.SaveEntegrasyonId(ent);
                                }

                                // Every row of the product shares the single request's outcome.
                                durumlar.ForEach(a => a.Basarili = true);
                                urunGonderildi = true;
                            }
                            else
                            {
                                // A non-success status fails every row of the product with the
                                // text from HataMesajiOlustur.
                                string hata = HataMesajiOlustur(response.result.errorCode,
                                    response.result.errorMessage, save);

                                durumlar.ForEach(a =>
                                {
                                    a.Basarili = false;
                                    a.HataMesaj = hata;
                                });
                                urunGonderildi = false;
                            }

                            break;
                        }
                        catch (Exception ex)
                        {
                            if (ex.Message.Contains(
                                    c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720148)) && tekrar <= 3)
                            {
                                // Waits a minute before sending the same request again.
                                System.Threading.Thread.Sleep(60 * 1000);
                                tekrar++;
                                continue;
                            }

                            durumlar.ForEach(a =>
                            {
                                a.Basarili = false;
                                a.HataMesaj = ex.Message;
                            });
                            urunGonderildi = false;
                            break;
                        }
                    }

                    // The product's rows are stamped with the mapping id, name and time, saved,
                    // and added to loglar before the progress label is updated.
                    durumlar.ForEach(a =>
                    {
                        a.EslestirmeID = eslestirme.ID;
                        a.EslestirmeAdi = eslestirme.Tanim;
                        a.IslemTarih = DateTime.Now;
                    });
                    var durumLogServisi = new LogIslemleri.AktarimLogServisi();
                    durumLogServisi.AktarimLoglariKaydet(durumlar);
                    loglar.AddRange(durumlar);
                    SoldeVan.BL.Statik.SetDurumLabel(string.Format(
                        c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720165) + Environment.NewLine +
                        c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(349280),
                        eslestirme.Tanim, sayac, urunKarti.Count,
                        (urunGonderildi
                            ? c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(349287)
                            : c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(349296)) +
                        SoldeVan.BL.Statik.CropLetter(urun.UrunAdi, 50)));
                }
            }

            // Overall state: 0 when any row failed with a message other than the missing-image
            // text, or when nothing succeeded; 1 otherwise. For example 8 successes and 2
            // missing-image rows give 1, while 8 successes and 1 duplicate-code row give 0. A run
            // with no rows leaves the state unchanged.
            if (loglar.Count > 0)
            {
                int basariliSayisi = loglar.Count(a => a.Basarili == true);

                int aktarimDurum;
                if (loglar.Count(a => a.Basarili == false && a.HataMesaj !=
                        c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(253970)) != 0 ||
                    basariliSayisi <= 0)
                {
                    aktarimDurum = 0;
                }
                else
                {
                    aktarimDurum = 1;
                }

                SoldeVan.BL.DBIslemleri.SetEslestirmeAktarimDurum(aktarimDurum, eslestirme.ID);
            }

            return loglar;
        }
    }
}
