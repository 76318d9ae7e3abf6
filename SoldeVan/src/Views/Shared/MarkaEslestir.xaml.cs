/*
 * Shows, for one marketplace chosen at construction, how each shop brand is matched to a
 * marketplace brand, and lets the user auto-match, reset one or all matches, or pick a match in
 * MarkaDegerKaydetWindow. Loading chains two BackgroundWorkers: the first fills
 * EntegrasyonDegerler with marketplace brands, and its completion starts the second, which may
 * save automatic matches. That second worker's completion unlocks the buttons and binds the grid.
 * The worker threads assign the shared lists omniDegerler and EntegrasyonDegerler, while UI
 * handlers bind them or pass them on. The worker methods, the grid binding and both reset handlers
 * pick their source, fields or table through an if-chain on EntegrasyonTipi.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using SoldeVan.BL;
using MarketPlace.Model;
using MarketPlace.Tools;

namespace SoldeVan.Views.Shared
{
    /// <summary>
    /// Interaction logic for MarkaEslestir.xaml
    /// </summary>
    public partial class MarkaEslestir : UserControl
    {
        /// <summary>
        /// The field has the same name as its enum type, which C# allows: EntegrasyonTipi.Trendyol
        /// below names the enum member, while a bare EntegrasyonTipi in a comparison reads this
        /// field. It is set once in the constructor, and every if-chain in this class branches on
        /// it.
        /// </summary>
        EntegrasyonTipi EntegrasyonTipi;
        /// <summary>
        /// Started from two places: with a null argument by the first worker's completion handler,
        /// and with "OTO" by btnOtomatikEsle_Click. Its completion handler is the one place where
        /// the controls are unlocked again.
        /// </summary>
        private BackgroundWorker workerOtomatikEslestir = new BackgroundWorker();
        /// <summary>
        /// Runs once per control and is started from the constructor. Its completion handler is
        /// what starts workerOtomatikEslestir.
        /// </summary>
        private BackgroundWorker WorkerPazaryeriMarkaListele = new BackgroundWorker();
        /// <summary>
        /// Settings are read once, when the control is created.
        /// </summary>
        private MarketPlace.Model.BLAyar MyAyarlar = Statik.GetAyarlar();

        /// <summary>
        /// Shop brands projected for this marketplace: CalderelID and CalderelDegerAdi come from
        /// the shop record, and OmniID and OmniTanim from its current match. This list is the
        /// grid's ItemsSource and is handed to MarkaDegerKaydetWindow. It is replaced both by the
        /// auto-match worker on a background thread and by BindEslestirmeListesi on the UI thread.
        /// </summary>
        List<Eslestirmeler_Deger> omniDegerler = new List<Eslestirmeler_Deger>();
        /// <summary>
        /// Marketplace brands, where OmniID holds the marketplace id as a string and OmniTanim its
        /// name, and the Calderel fields stay unset. Only WorkerPazaryeriMarkaListele_DoWork
        /// assigns it, so if that fetch throws, the field keeps the empty list it starts with.
        /// </summary>
        List<Eslestirmeler_Deger> EntegrasyonDegerler = new List<Eslestirmeler_Deger>();

        /// <summary>
        /// The constructor locks the controls and starts the load. The order is: list marketplace
        /// brands, then auto-match, then bind the grid.
        /// </summary>
        public MarkaEslestir(EntegrasyonTipi tip)
        {
            InitializeComponent();
            EntegrasyonTipi = tip;
            // Runs after InitializeComponent, which creates the column, and after the field is
            // set, because the header text is derived from the field through GetStringValue2 plus
            // " Markası".
            colEntegrasyonMarka.Header = Statik.GetStringValue2(EntegrasyonTipi) + " Markası";

            // Both handler pairs are attached before the first RunWorkerAsync, so no completion
            // event can be missed; the whole load chain depends on the completed handlers firing.
            workerOtomatikEslestir.DoWork += workerOtomatikEslestir_DoWork;
            workerOtomatikEslestir.RunWorkerCompleted += workerOtomatikEslestir_RunWorkerCompleted;

            WorkerPazaryeriMarkaListele.DoWork += WorkerPazaryeriMarkaListele_DoWork;
            WorkerPazaryeriMarkaListele.RunWorkerCompleted += WorkerPazaryeriMarkaListele_RunWorkerCompleted;

            // The buttons stay disabled until both workers finish, so no action can run against an
            // empty brand list.
            Islem(false);

            // This text stays until the first worker completes, when its completion handler
            // replaces it.
            lblEslestir.Content = Statik.GetStringValue2(tip) + " ürünleri listeleniyor biraz bekleyiniz...";

            // Started from the UI thread, so BackgroundWorker raises RunWorkerCompleted back on
            // that thread and the handler may touch controls. The auto-match worker is not started
            // here but from that handler.
            WorkerPazaryeriMarkaListele.RunWorkerAsync();

            // Only this type reveals lblColor; for every other type the label's visibility is left
            // unchanged.
            if (EntegrasyonTipi == EntegrasyonTipi.LcWaikiki)
            {
                lblColor.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// The brand list has been loaded, so the automatic match step chains from here. It needs
        /// EntegrasyonDegerler, and starting it any earlier would match against an empty list.
        /// </summary>
        private void WorkerPazaryeriMarkaListele_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Replaces the loading text now that the marketplace brand list is available.
            lblEslestir.Content = Statik.GetStringValue2(EntegrasyonTipi) + " Eşleştirmeleri";
            // The constructor already disabled the controls; repeating the call keeps them locked
            // through the second worker's run.
            Islem(false);

            // Called without an argument, so e.Argument is null in workerOtomatikEslestir_DoWork,
            // and automatic matching runs only when no brand of this marketplace is matched yet.
            workerOtomatikEslestir.RunWorkerAsync();
        }

        /// <summary>
        /// This runs on a background thread and only fills EntegrasyonDegerler. Any exception here
        /// ends up in e.Error of the completed handler.
        /// </summary>
        private void WorkerPazaryeriMarkaListele_DoWork(object sender, DoWorkEventArgs e)
        {
            // Both Trendyol types read the same brand source and produce the same list.
            if (EntegrasyonTipi == EntegrasyonTipi.TrendyolGlobal || EntegrasyonTipi == EntegrasyonTipi.Trendyol)
            {
                BL.Trendyol trendyol = new BL.Trendyol();

                // For Trendyol, the brands cached in the local database come first. The remote
                // call is made only when the cache is empty.
                List<TYBrand> brands = DBLocal.SelectTrendyolMarkalar(0, "");
                // Example: with three cached rows, the remote GetBrand call is skipped and those
                // three rows become the list.
                if (brands.Count == 0)
                {
                    // The remote result replaces the empty cache result; nothing here writes it
                    // back to the local table.
                    brands = trendyol.GetBrand(false).brands;
                }

                // Each id is turned into a string because OmniID is a string, the same form in
                // which the shop records store their match and compare it against "0".
                EntegrasyonDegerler = brands.Select(x => new Eslestirmeler_Deger { OmniID = x.id.ToString(), OmniTanim = x.name }).ToList();
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.FLIO)
            {
                BL.Flo markaEslestir = new BL.Flo();
                // No local cache is consulted for this type, so every load calls the remote
                // GetBrands.
                EntegrasyonDegerler = markaEslestir.GetBrands(false).brands.Select(x => new Eslestirmeler_Deger { OmniID = x.id.ToString(), OmniTanim = x.name }).ToList();
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.ShopfyMarketPlace)
            {
                ShopifyMarka markaEslestir = new ShopifyMarka();
                // Shopify also reads the local cache first and maps the remote result to SFBrand,
                // so both sources produce the same shape.
                List<SFBrand> brands = DBLocal.SelectBradeNexMarkalar(0, "");

                // Same cache-first rule as the Trendyol branch: the remote GetBrands runs only
                // when the local table returns no rows.
                if (brands.Count == 0)
                {
                    // The remote items are copied into new SFBrand objects carrying only brand_id
                    // and name, which is all the projection below reads.
                    brands = markaEslestir.GetBrands(false).brands.Select(x => new SFBrand { brand_id = x.brand_id, name = x.name }).ToList();
                }

                EntegrasyonDegerler = brands.Select(x => new Eslestirmeler_Deger { OmniID = x.brand_id.ToString(), OmniTanim = x.name }).ToList();

            }
            else if (EntegrasyonTipi == EntegrasyonTipi.Pazarama)
            {
                BL.Pazarama pazarama = new BL.Pazarama();

                // GetBrands returns the brand sequence directly here, with no wrapper object
                // around it.
                EntegrasyonDegerler = pazarama.GetBrands(false).Select(x => new Eslestirmeler_Deger { OmniID = x.id.ToString(), OmniTanim = x.name }).ToList();
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.Modanisa)
            {
                BL.Modanisa modanisa = new BL.Modanisa();
                EntegrasyonDegerler = modanisa.GetModanisaMarkalar(false).Select(x => new Eslestirmeler_Deger { OmniID = x.id.ToString(), OmniTanim = x.name }).ToList();
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.TrendyolGo)
            {
                TrendyolGOV2 trendyolGO = new TrendyolGOV2();
                // GetBrands takes no argument here, and its result is used as returned, with no
                // cache lookup.
                EntegrasyonDegerler = trendyolGO.GetBrands().Select(x => new Eslestirmeler_Deger { OmniID = x.id.ToString(), OmniTanim = x.name }).ToList();
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.HepsiBurada)
            {
                HepsiBuradaMarka hepsi = new HepsiBuradaMarka();

                // Brands arrive as options whose display text is in value, so value becomes
                // OmniTanim.
                EntegrasyonDegerler = hepsi.GetMarkaler(false).options.Select(x => new Eslestirmeler_Deger { OmniID = x.id.ToString(), OmniTanim = x.value }).ToList();
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.Vodafone)
            {
                BL.Vodafone vodafone = new BL.Vodafone();
                EntegrasyonDegerler = vodafone.GetVodafoneMarka().brands.Select(x => new Eslestirmeler_Deger { OmniID = x.id.ToString(), OmniTanim = x.name }).ToList();
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.Beymen)
            {
                BL.Beymen beymen = new BL.Beymen();

                // As with the options list above, the name is read from value rather than name.
                EntegrasyonDegerler = beymen.GetBrands().Select(x => new Eslestirmeler_Deger { OmniID = x.id.ToString(), OmniTanim = x.value }).ToList();
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.Dordador)
            {
                // Brands come from an attribute's value list rather than a brand list: code
                // becomes OmniID as it is, and label becomes the name.
                BL.Dordador dordador = new BL.Dordador();
                // FirstOrDefault returns null if the attribute has no value lists, and
                // dereferencing it then throws inside the worker.
                EntegrasyonDegerler = dordador.GetDordadorAttributValues("marka kodunuz").values_lists.FirstOrDefault().values.Select(x => new Eslestirmeler_Deger { OmniID = x.code, OmniTanim = x.label }).ToList();
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.Boyner)
            {
                BL.Boyner boyner = new BL.Boyner();
                EntegrasyonDegerler = boyner.GetBrands().Select(x => new Eslestirmeler_Deger { OmniID = x.id.ToString(), OmniTanim = x.name }).ToList();
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.LcWaikiki)
            {
                BL.LcWaikiki lcw = new BL.LcWaikiki();
                // The id is read from brandId instead of id.
                EntegrasyonDegerler = lcw.GetBrandBySupplierId().Select(x => new Eslestirmeler_Deger { OmniID = x.brandId.ToString(), OmniTanim = x.name }).ToList();
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.Idefix)
            {
                BL.Idefix idefix = new BL.Idefix();
                // The display name is read from title.
                EntegrasyonDegerler = idefix.GetBrands().Select(x => new Eslestirmeler_Deger { OmniID = x.id.ToString(), OmniTanim = x.title }).ToList();
            }
        }

        /// <summary>
        /// This runs on the UI thread, so it is where the controls are unlocked and the grid is
        /// rebound from the database.
        /// </summary>
        private void workerOtomatikEslestir_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Replaces whichever progress text was showing, for both the startup run and an "OTO"
            // run.
            lblEslestir.Content = "Pazaryeri Eşleştirmeleri";
            // This is the only call that re-enables the controls, so every run of this worker ends
            // here. It runs whether or not DoWork threw, since e.Error is not read.
            Islem(true);
            // Reloads from the database, so the grid shows what the worker saved, including the
            // Durum text that the worker's own projection did not fill.
            BindEslestirmeListesi();
            MainMarkaEslestirmeKontolu();

        }

        /// <summary>
        /// Decides whether to auto-match. If so, it builds the shop-brand list for this marketplace
        /// and passes it, together with the marketplace list, to
        /// DBLocal.EslestirmeKaydetCalderelAlanli.
        /// </summary>
        private void workerOtomatikEslestir_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is null on the first run from the constructor path and "OTO" when the
            // user starts the run from the button.
            string ayarla = (string)e.Argument;
            // Fresh shop brands carrying every marketplace's match columns; each branch below
            // reads only the columns for EntegrasyonTipi.
            List<CalderelMarka> calderelmarkalar = Statik.GetMarkalar();
            // Starts as a non-null object, so for a type with no branch below the null check fails
            // and the startup run skips matching for it.
            CalderelMarka SelectMarka = new CalderelMarka();
            #region Marka Eşleştirme

            // SelectMarka is the first shop brand that already has a match for this marketplace.
            // Automatic matching on startup runs only when no brand is matched yet.
            if (EntegrasyonTipi == EntegrasyonTipi.Trendyol || EntegrasyonTipi == EntegrasyonTipi.TrendyolGlobal)
            {
                // Example: brands with TyValue "", "0" and "57" yield the "57" brand, so a startup
                // run does nothing; with only "" and "0" the result is null and matching runs.
                SelectMarka = calderelmarkalar.FirstOrDefault(x => !string.IsNullOrEmpty(x.TyValue) && x.TyValue != "0");
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.FLIO)
            {
                SelectMarka = calderelmarkalar.FirstOrDefault(x => !string.IsNullOrEmpty(x.FLValue));
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.ShopfyMarketPlace)
            {
                SelectMarka = calderelmarkalar.FirstOrDefault(x => !string.IsNullOrEmpty(x.sfValue) && x.sfValue != "0");
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.Pazarama)
            {
                SelectMarka = calderelmarkalar.FirstOrDefault(x => !string.IsNullOrEmpty(x.MaximumValue) && x.MaximumValue != "0");
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.Modanisa)
            {
                SelectMarka = calderelmarkalar.FirstOrDefault(x => !string.IsNullOrEmpty(x.ModanisaValue) && x.ModanisaValue != "0");
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.TrendyolGo)
            {
                SelectMarka = calderelmarkalar.FirstOrDefault(x => !string.IsNullOrEmpty(x.TyGOValue) && x.TyGOValue != "0");
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.HepsiBurada)
            {
                SelectMarka = calderelmarkalar.FirstOrDefault(x => !string.IsNullOrEmpty(x.HopiValue) && x.HopiValue != "0");
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.Vodafone)
            {
                SelectMarka = calderelmarkalar.FirstOrDefault(x => !string.IsNullOrEmpty(x.VodafoneValue) && x.VodafoneValue != "0");
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.Beymen)
            {
                SelectMarka = calderelmarkalar.FirstOrDefault(x => !string.IsNullOrEmpty(x.BeymenValue) && x.BeymenValue != "0");
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.Dordador)
            {
                SelectMarka = calderelmarkalar.FirstOrDefault(x => !string.IsNullOrEmpty(x.DordadorValue) && x.DordadorValue != "0");
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.Boyner)
            {
                SelectMarka = calderelmarkalar.FirstOrDefault(x => !string.IsNullOrEmpty(x.BoynerName) && x.BoynerValue != "0");
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.LcWaikiki)
            {
                SelectMarka = calderelmarkalar.FirstOrDefault(x => !string.IsNullOrEmpty(x.LcwName) && x.LcwValue != "0");
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.Idefix)
            {
                SelectMarka = calderelmarkalar.FirstOrDefault(x => !string.IsNullOrEmpty(x.IdfxName) && x.IdfxValue != "0");
            }

            // On startup, matching runs only if nothing is matched. "OTO" forces it. Only brands
            // with an empty OmniID are offered for matching, so existing matches are kept.
            if (SelectMarka == null || ayarla == "OTO")
            {
                // Each branch rebuilds omniDegerler from the fresh rows, so the list reflects the
                // database rather than the previous grid binding.
                if (EntegrasyonTipi == EntegrasyonTipi.Trendyol || EntegrasyonTipi == EntegrasyonTipi.TrendyolGlobal)
                {
                    // For this type the match lives in TyValue and TyName; the branches below
                    // differ only in which value and name columns they copy.
                    omniDegerler = calderelmarkalar.Select(x => new Eslestirmeler_Deger { CalderelID = x.ID, CalderelDegerAdi = x.Tanim, OmniID = x.TyValue, OmniTanim = x.TyName }).ToList();
                }
                else if (EntegrasyonTipi == EntegrasyonTipi.FLIO)
                {
                    omniDegerler = calderelmarkalar.Select(x => new Eslestirmeler_Deger { CalderelID = x.ID, CalderelDegerAdi = x.Tanim, OmniID = x.FLValue, OmniTanim = x.FLName }).ToList();
                }
                else if (EntegrasyonTipi == EntegrasyonTipi.ShopfyMarketPlace)
                {
                    omniDegerler = calderelmarkalar.Select(x => new Eslestirmeler_Deger { CalderelID = x.ID, CalderelDegerAdi = x.Tanim, OmniID = x.sfValue, OmniTanim = x.sfName }).ToList();
                }
                else if (EntegrasyonTipi == EntegrasyonTipi.Pazarama)
                {
                    omniDegerler = calderelmarkalar.Select(x => new Eslestirmeler_Deger { CalderelID = x.ID, CalderelDegerAdi = x.Tanim, OmniID = x.MaximumValue, OmniTanim = x.MaximumName }).ToList();
                }
                else if (EntegrasyonTipi == EntegrasyonTipi.Modanisa)
                {
                    omniDegerler = calderelmarkalar.Select(x => new Eslestirmeler_Deger { CalderelID = x.ID, CalderelDegerAdi = x.Tanim, OmniID = x.ModanisaValue, OmniTanim = x.ModanisaName }).ToList();
                }
                else if (EntegrasyonTipi == EntegrasyonTipi.TrendyolGo)
                {
                    omniDegerler = calderelmarkalar.Select(x => new Eslestirmeler_Deger { CalderelID = x.ID, CalderelDegerAdi = x.Tanim, OmniID = x.TyGOValue, OmniTanim = x.TyGOName }).ToList();
                }
                else if (EntegrasyonTipi == EntegrasyonTipi.HepsiBurada)
                {
                    omniDegerler = calderelmarkalar.Select(x => new Eslestirmeler_Deger { CalderelID = x.ID, CalderelDegerAdi = x.Tanim, OmniID = x.HopiValue, OmniTanim = x.HopiName }).ToList();
                }
                else if (EntegrasyonTipi == EntegrasyonTipi.Vodafone)
                {
                    omniDegerler = calderelmarkalar.Select(x => new Eslestirmeler_Deger { CalderelID = x.ID, CalderelDegerAdi = x.Tanim, OmniID = x.VodafoneValue, OmniTanim = x.VodafoneName }).ToList();
                }
                else if (EntegrasyonTipi == EntegrasyonTipi.Beymen)
                {
                    omniDegerler = calderelmarkalar.Select(x => new Eslestirmeler_Deger { CalderelID = x.ID, CalderelDegerAdi = x.Tanim, OmniID = x.BeymenValue, OmniTanim = x.BeymenName }).ToList();
                }
                else if (EntegrasyonTipi == EntegrasyonTipi.Dordador)
                {
                    omniDegerler = calderelmarkalar.Select(x => new Eslestirmeler_Deger { CalderelID = x.ID, CalderelDegerAdi = x.Tanim, OmniID = x.DordadorValue, OmniTanim = x.DordadorName }).ToList();
                }
                else if (EntegrasyonTipi == EntegrasyonTipi.Boyner)
                {
                    omniDegerler = calderelmarkalar.Select(x => new Eslestirmeler_Deger { CalderelID = x.ID, CalderelDegerAdi = x.Tanim, OmniID = x.BoynerValue, OmniTanim = x.BoynerName }).ToList();
                }
                else if (EntegrasyonTipi == EntegrasyonTipi.LcWaikiki)
                {
                    omniDegerler = calderelmarkalar.Select(x => new Eslestirmeler_Deger { CalderelID = x.ID, CalderelDegerAdi = x.Tanim, OmniID = x.LcwValue, OmniTanim = x.LcwName }).ToList();
                }
                else if (EntegrasyonTipi == EntegrasyonTipi.Idefix)
                {
                    omniDegerler = calderelmarkalar.Select(x => new Eslestirmeler_Deger { CalderelID = x.ID, CalderelDegerAdi = x.Tanim, OmniID = x.IdfxValue, OmniTanim = x.IdfxName }).ToList();
                }
                // Worked example: for rows A with OmniID "57", B with "" and C with "0", only B
                // becomes a CalderelTanim here, and the save call receives B alongside the full
                // omniDegerler and the marketplace list.
                List<CalderelTanim> CalderelAlanListBrand = new List<CalderelTanim>();
                // A value of "0" is not empty, so brands that were reset to "0" are not included
                // here and are not rematched automatically.
                CalderelAlanListBrand = omniDegerler.Where(x => string.IsNullOrEmpty(x.OmniID)).Select(y => new CalderelTanim { ID = y.CalderelID, Tanim = y.CalderelDegerAdi }).ToList();

                // This runs on the worker thread and writes to the database. The grid is rebound
                // afterwards in RunWorkerCompleted on the UI thread.
                DBLocal.EslestirmeKaydetCalderelAlanli(EntegrasyonTipi, EntegrasyonDegerler, CalderelAlanListBrand, CalderelAlanTipleri.Marka, omniDegerler);
            }

            #endregion

        }

        /// <summary>
        /// Rebuilds the grid from the database each time. A brand counts as matched when its value
        /// is neither empty nor "0", where "0" marks a reset.
        /// </summary>
        public void BindEslestirmeListesi(string ara = "")
        {
            // ara is the search text. Every caller passes nothing except the search box handler,
            // so all other rebinds show the full list.
            List<CalderelMarka> CalderelBrands = DBLocal.SelectCalderelMarka(0, 0, ara);

            // Example: a TyValue of "0" or an empty one gives Durum "Eşleşmedi - Değerler
            // Eşleşmedi", while "57" gives "Eşleşti".
            if (EntegrasyonTipi == EntegrasyonTipi.Trendyol)
            {
                omniDegerler = CalderelBrands.Select(x => new Eslestirmeler_Deger { CalderelID = x.ID, CalderelDegerAdi = x.Tanim, OmniID = x.TyValue, OmniTanim = x.TyName, Durum = string.IsNullOrEmpty(x.TyValue) || x.TyValue == "0" ? "Eşleşmedi - Değerler Eşleşmedi" : "Eşleşti" }).ToList();
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.FLIO)
            {
                omniDegerler = CalderelBrands.Select(x => new Eslestirmeler_Deger { CalderelID = x.ID, CalderelDegerAdi = x.Tanim, OmniID = x.FLValue, OmniTanim = x.FLName, Durum = string.IsNullOrEmpty(x.FLValue) ? "Eşleşmedi - Değerler Eşleşmedi" : "Eşleşti" }).ToList();
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.ShopfyMarketPlace)
            {
                omniDegerler = CalderelBrands.Select(x => new Eslestirmeler_Deger { CalderelID = x.ID, CalderelDegerAdi = x.Tanim, OmniID = x.sfValue, OmniTanim = x.sfName, Durum = string.IsNullOrEmpty(x.sfValue) ? "Eşleşmedi - Değerler Eşleşmedi" : "Eşleşti" }).ToList();
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.Pazarama)
            {
                omniDegerler = CalderelBrands.Select(x => new Eslestirmeler_Deger { CalderelID = x.ID, CalderelDegerAdi = x.Tanim, OmniID = x.MaximumValue, OmniTanim = x.MaximumName, Durum = string.IsNullOrEmpty(x.MaximumValue) || x.MaximumValue == "0" ? "Eşleşmedi - Değerler Eşleşmedi" : "Eşleşti" }).ToList();
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.Modanisa)
            {
                omniDegerler = CalderelBrands.Select(x => new Eslestirmeler_Deger { CalderelID = x.ID, CalderelDegerAdi = x.Tanim, OmniID = x.ModanisaValue, OmniTanim = x.ModanisaName, Durum = string.IsNullOrEmpty(x.ModanisaValue) || x.ModanisaValue == "0" ? "Eşleşmedi - Değerler Eşleşmedi" : "Eşleşti" }).ToList();
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.TrendyolGo)
            {
                omniDegerler = CalderelBrands.Select(x => new Eslestirmeler_Deger { CalderelID = x.ID, CalderelDegerAdi = x.Tanim, OmniID = x.TyGOValue, OmniTanim = x.TyGOName, Durum = string.IsNullOrEmpty(x.TyGOValue) || x.TyGOValue == "0" ? "Eşleşmedi - Değerler Eşleşmedi" : "Eşleşti" }).ToList();
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.HepsiBurada)
            {
                omniDegerler = CalderelBrands.Select(x => new Eslestirmeler_Deger { CalderelID = x.ID, CalderelDegerAdi = x.Tanim, OmniID = x.HopiValue, OmniTanim = x.HopiName, Durum = string.IsNullOrEmpty(x.HopiValue) || x.HopiValue == "0" ? "Eşleşmedi - Değerler Eşleşmedi" : "Eşleşti" }).ToList();
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.Vodafone)
            {
                omniDegerler = CalderelBrands.Select(x => new Eslestirmeler_Deger { CalderelID = x.ID, CalderelDegerAdi = x.Tanim, OmniID = x.VodafoneValue, OmniTanim = x.VodafoneName, Durum = string.IsNullOrEmpty(x.VodafoneValue) || x.VodafoneValue == "0" ? "Eşleşmedi - Değerler Eşleşmedi" : "Eşleşti" }).ToList();
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.Beymen)
            {
                omniDegerler = CalderelBrands.Select(x => new Eslestirmeler_Deger { CalderelID = x.ID, CalderelDegerAdi = x.Tanim, OmniID = x.BeymenValue, OmniTanim = x.BeymenName, Durum = string.IsNullOrEmpty(x.BeymenValue) || x.BeymenValue == "0" ? "Eşleşmedi - Değerler Eşleşmedi" : "Eşleşti" }).ToList();
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.Dordador)
            {
                omniDegerler = CalderelBrands.Select(x => new Eslestirmeler_Deger { CalderelID = x.ID, CalderelDegerAdi = x.Tanim, OmniID = x.DordadorValue, OmniTanim = x.DordadorName, Durum = string.IsNullOrEmpty(x.DordadorValue) || x.DordadorValue == "0" ? "Eşleşmedi - Değerler Eşleşmedi" : "Eşleşti" }).ToList();
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.Boyner)
            {
                omniDegerler = CalderelBrands.Select(x => new Eslestirmeler_Deger { CalderelID = x.ID, CalderelDegerAdi = x.Tanim, OmniID = x.BoynerValue, OmniTanim = x.BoynerName, Durum = string.IsNullOrEmpty(x.BoynerValue) || x.BoynerValue == "0" ? "Eşleşmedi - Değerler Eşleşmedi" : "Eşleşti" }).ToList();
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.LcWaikiki)
            {
                omniDegerler = CalderelBrands.Select(x => new Eslestirmeler_Deger { CalderelID = x.ID, CalderelDegerAdi = x.Tanim, OmniID = x.LcwValue, OmniTanim = x.LcwName, Durum = string.IsNullOrEmpty(x.LcwValue) || x.LcwValue == "0" ? "Eşleşmedi - Değerler Eşleşmedi" : "Eşleşti" }).ToList();
            }
            else if (EntegrasyonTipi == EntegrasyonTipi.Idefix)
            {
                omniDegerler = CalderelBrands.Select(x => new Eslestirmeler_Deger { CalderelID = x.ID, CalderelDegerAdi = x.Tanim, OmniID = x.IdfxValue, OmniTanim = x.IdfxName, Durum = string.IsNullOrEmpty(x.IdfxValue) || x.IdfxValue == "0" ? "Eşleşmedi - Değerler Eşleşmedi" : "Eşleşti" }).ToList();
            }

            // This is a plain List with no change notification, so every change needs a rebind
            // through this method to show up.
            DgvCalderelEntigrasyonEslestirme.ItemsSource = omniDegerler;

        }

        /// <summary>
        /// Resets the match of the clicked row only, then reloads the grid so that row shows its
        /// new state.
        /// </summary>
        private void btnDegerEslesmeSifirla_Click(object sender, RoutedEventArgs e)
        {
            Eslestirmeler_Deger item = (sender as FrameworkElement).DataContext as Eslestirmeler_Deger;

            #region Calderel Eslestirmesi Temizle  
            // Resets this row's match by writing "0", not NULL. The status logic above treats "0"
            // as unmatched.
            using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                // A table name cannot be passed as a SQL parameter, so the [%TABLE] token is
                // swapped for a fixed table name per marketplace, while the row filter stays a
                // parameter. Rows are matched by CalderelTanim, the brand's name, so every row
                // sharing that name is reset together.
                SQLiteCommand cmd = new SQLiteCommand("UPDATE [%TABLE] SET [OmniValue] = '0' WHERE [CalderelTanim] = @tanim ", con);

                // These are separate ifs rather than else-ifs, but each compares with a different
                // value, so at most one replacement happens.
                if (EntegrasyonTipi == EntegrasyonTipi.Trendyol)
                {
                    cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_Trendyol");
                }

                if (EntegrasyonTipi == EntegrasyonTipi.FLIO)
                {
                    cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_Flo");
                }

                if (EntegrasyonTipi == EntegrasyonTipi.ShopfyMarketPlace)
                {
                    cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_ShopifyMarketPlace");
                }

                if (EntegrasyonTipi == EntegrasyonTipi.Pazarama)
                {
                    cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_Pazarama");
                }

                if (EntegrasyonTipi == EntegrasyonTipi.Modanisa)
                {
                    cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_Modanisa");
                }
                if (EntegrasyonTipi == EntegrasyonTipi.TrendyolGo)
                {
                    cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_TrendyolGO");
                }

                if (EntegrasyonTipi == EntegrasyonTipi.HepsiBurada)
                {
                    cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_HepsiBurada");
                }

                if (EntegrasyonTipi == EntegrasyonTipi.Vodafone)
                {
                    cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_Vodafone");
                }

                if (EntegrasyonTipi == EntegrasyonTipi.Beymen)
                {
                    cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_Beymen");
                }

                if (EntegrasyonTipi == EntegrasyonTipi.Dordador)
                {
                    cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_Dordador");
                }

                if (EntegrasyonTipi == EntegrasyonTipi.Boyner)
                {
                    cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_Boyner");
                }

                if (EntegrasyonTipi == EntegrasyonTipi.LcWaikiki)
                {
                    cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_LcWaikiki");
                }
                if (EntegrasyonTipi == EntegrasyonTipi.Idefix)
                {
                    cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_Idefix");
                }
                // The current item's DataContext comes from the clicked button's row in the cell
                // template.
                cmd.Parameters.AddWithValue("@tanim", item.CalderelDegerAdi);

                // The using block also disposes the connection at its end; the explicit Close and
                // Dispose only end it earlier.
                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
                con.Dispose();
            }
            #endregion


            // Rebinding reloads from the database, so the grid picks up the "0" just written.
            BindEslestirmeListesi();
            MainMarkaEslestirmeKontolu();
        }

        /// <summary>
        /// Opens the manual match window with the full marketplace list. item is null only when
        /// there is no row context, and then it falls back to "Otomatik Ata" with ID 0.
        /// </summary>
        private void btnDegerSec_Click(object sender, RoutedEventArgs e)
        {
            Eslestirmeler_Deger item = (sender as FrameworkElement).DataContext as Eslestirmeler_Deger;
            List<Eslestirmeler_Deger> OmniBrands = new List<Eslestirmeler_Deger>();
            // After this line OmniBrands is the same list object as EntegrasyonDegerler, not a
            // copy, so the window and this control share one list.
            OmniBrands = EntegrasyonDegerler;

            // Example: a row with CalderelID 42 and name "X" gives tanim {42, "X"}; without a row
            // context it becomes {0, "Otomatik Ata"}, the same value btnOtomatikDegerAta_Click
            // builds.
            CalderelTanim tanim = new CalderelTanim { ID = item == null ? 0 : item.CalderelID, Tanim = item != null ? item.CalderelDegerAdi : "Otomatik Ata" };

            // Show is not modal, so the grid does not refresh on its own after a save. The user
            // has to press Yenile.
            MarkaDegerKaydetWindow markaDegerKaydetWindow = new MarkaDegerKaydetWindow(EntegrasyonTipi, omniDegerler, OmniBrands, tanim);
            markaDegerKaydetWindow.Show();
        }

        private void btnOtomatikEsle_Click(object sender, RoutedEventArgs e)
        {
            // The marketplace appears by the enum's own name here, not through GetStringValue2.
            // Only a Yes answer continues.
            if (MessageBox.Show(EntegrasyonTipi + " Marka Eşleştirmelerinizde Otomatik Eşleştirme Yapmak İstediğinize Eminmisiniz?" + Environment.NewLine + "ÖNEMLİ:EĞER EŞLEŞME YAPAMAZSA BOŞ KALIR", "Uyarı", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                // IsBusy is checked so that a second click during a run cannot call RunWorkerAsync
                // again, which would throw.
                if (!workerOtomatikEslestir.IsBusy)
                {
                    // Set before the run, so the label shows progress until the completion handler
                    // replaces it.
                    lblEslestir.Content = "Eşleştiriliyor...";
                    if (!workerOtomatikEslestir.IsBusy)
                    {
                        // Controls are disabled during the run and re-enabled in
                        // RunWorkerCompleted.
                        Islem(false);
                        // The "OTO" argument makes DoWork skip the check for an already matched
                        // brand.
                        workerOtomatikEslestir.RunWorkerAsync("OTO");
                    }
                }
            }
        }

        private void cbSadeceEslesenler_Click(object sender, RoutedEventArgs e)
        {
            // Rebinds with no search text, so whatever is in the search box is not applied to this
            // reload.
            BindEslestirmeListesi();
        }

        /// <summary>
        /// Resets every row of this marketplace's table to "0" with no confirmation. The row
        /// context is not used.
        /// </summary>
        private void btnHepsiniSifirla_Click(object sender, RoutedEventArgs e)
        {
            object item = (sender as FrameworkElement).DataContext;

            #region Calderel Eslestirmesi Temizle  
            using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                // There is no WHERE clause, so every match in the table is cleared.
                SQLiteCommand cmd = new SQLiteCommand("UPDATE [%TABLE] SET [OmniValue] = '0' ", con);

                // Same table mapping as the single-row reset; both chains must be kept in step
                // when a marketplace is added.
                if (EntegrasyonTipi == EntegrasyonTipi.Trendyol)
                {
                    cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_Trendyol");
                }

                if (EntegrasyonTipi == EntegrasyonTipi.FLIO)
                {
                    cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_Flo");
                }

                if (EntegrasyonTipi == EntegrasyonTipi.ShopfyMarketPlace)
                {
                    cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_ShopifyMarketPlace");
                }

                if (EntegrasyonTipi == EntegrasyonTipi.Pazarama)
                {
                    cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_Pazarama");
                }

                if (EntegrasyonTipi == EntegrasyonTipi.Modanisa)
                {
                    cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_Modanisa");
                }
                if (EntegrasyonTipi == EntegrasyonTipi.TrendyolGo)
                {
                    cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_TrendyolGO");
                }

                if (EntegrasyonTipi == EntegrasyonTipi.HepsiBurada)
                {
                    cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_HepsiBurada");
                }

                if (EntegrasyonTipi == EntegrasyonTipi.Vodafone)
                {
                    cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_Vodafone");
                }

                if (EntegrasyonTipi == EntegrasyonTipi.Beymen)
                {
                    cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_Beymen");
                }

                if (EntegrasyonTipi == EntegrasyonTipi.Dordador)
                {
                    cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_Dordador");
                }

                if (EntegrasyonTipi == EntegrasyonTipi.Boyner)
                {
                    cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_Boyner");
                }

                if (EntegrasyonTipi == EntegrasyonTipi.LcWaikiki)
                {
                    cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_LcWaikiki");
                }

                if (EntegrasyonTipi == EntegrasyonTipi.Idefix)
                {
                    cmd.CommandText = cmd.CommandText.Replace("[%TABLE]", "CalderelMarka_Idefix");
                }

                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
                con.Dispose();
            }
            #endregion


            // Reloads from the database so the rows show the reset state just written.
            BindEslestirmeListesi();
            MainMarkaEslestirmeKontolu();
        }

        public void MainMarkaEslestirmeKontolu()
        {
        }

        /// <summary>
        /// Opens the manual match window without a row, using the same value btnDegerSec_Click
        /// builds when no row is found. Islem keeps this button disabled until both workers have
        /// finished.
        /// </summary>
        private void btnOtomatikDegerAta_Click(object sender, RoutedEventArgs e)
        {
            CalderelTanim tanim = new CalderelTanim { ID = 0, Tanim = "Otomatik Ata" };
            MarkaDegerKaydetWindow markaDegerKaydetWindow = new MarkaDegerKaydetWindow(EntegrasyonTipi, omniDegerler, EntegrasyonDegerler, tanim);
            markaDegerKaydetWindow.Show();
        }

        private void win_Closed(object sender, EventArgs e)
        {

        }

        #region Islem

        /// <summary>
        /// Enables or disables every control that starts a database write or a rebind.
        /// </summary>
        private void Islem(bool deger)
        {
            btnOtomatikEsle.IsEnabled = deger;
            btnOtomatikDegerAta.IsEnabled = deger;
            btnHepsiniSifirla.IsEnabled = deger;
            // Disabling the search box stops typed filters from rebinding the grid while a worker
            // is replacing omniDegerler.
            txtCategorySearch.IsEnabled = deger;
        }

        #endregion

        private void btnYenile_Click(object sender, RoutedEventArgs e)
        {
            // Rebinds with no search text, like the other refresh paths, so an active filter is
            // dropped from the grid even though the box may still show it.
            BindEslestirmeListesi();
        }

        /// <summary>
        /// Skips the hint text so that it is not used as a filter. Every other keystroke queries
        /// the database again.
        /// </summary>
        private void txtCategorySearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The comparison is exact, so the hint text must match this literal character for
            // character, or it would be sent as a filter.
            if (txtCategorySearch.Text != "Arama kategorisiyle tabloyu filtreleyin...")
            {
                BindEslestirmeListesi(txtCategorySearch.Text);
            }
        }

        private void btnBrandHelp_Click(object sender, RoutedEventArgs e)
        {
            // ShowDialog makes this help popup modal, unlike the match window, which is opened
            // with Show.
            PopupWindow pop = new PopupWindow("Marka Eşleştirme Hakkında", "Pazaryerinde olup da Calderel'ta olmayan markaları aşağıda bulunan Marka Ekle kısmından ekleyebilirsiniz.", InfoStatus.Hata);
            pop.ShowDialog();
        }

        /// <summary>
        /// Clears the box on focus. This fires TextChanged with an empty string, which rebinds the
        /// full list.
        /// </summary>
        private void txtCategorySearch_GotFocus(object sender, RoutedEventArgs e)
        {
            txtCategorySearch.Text = "";
        }

        private class EslestirmeListesi
        {
            public List<DBLocal.Listeler> Eslestirmeler { get; set; }
        }
    }
}
