/*
 * Lets the user build or edit a category mapping against a marketplace's category tree, loading
 * category lists on two BackgroundWorkers so the UI thread stays free. The constructor first
 * normalises the integration type and wires both workers. It then puts the marketplace name into
 * the headers and picks a mode. A saved mapping opens edit mode, which runs OmniKategoriWorker for
 * the saved category's children; with no mapping, CalderelKategoriWorker runs instead. Closing the
 * upper two category dropdowns builds worker parameters from the current selection and starts
 * OmniKategoriWorker only while it is idle; closing the third dropdown only records its choice.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;
using SoldeVan.BL.AmazonApi;
using SoldeVan.Models;
using SoldeVan.Properties;
using System.Windows.Input.StylusPlugIns;
using MarketPlace.Model.Model.Amazon;
using static MarketPlace.Model.Model.Withmagic.ProductResponse;
using MarketPlace.Model.Model.Pttavm;

namespace SoldeVan.Views.Shared
{
    public partial class KategoriEslestirWindow : System.Windows.Controls.UserControl
    {
        #region Değişkenler
        /// <summary>
        /// Integration type after the TrendyolV2/OMINICLATURE normalisation in the constructor;
        /// every worker parameter built here takes its Tip from it.
        /// </summary>
        EntegrasyonTipi _entegrasyonTipi;
        /// <summary>
        /// Saved mapping being edited, or null for a new one; non-null switches the constructor to
        /// the edit layout and sets DuzenlemeModu in every worker parameter built here.
        /// </summary>
        BL.BLEslestirme _eslestirme = null;

        bool isClosed = false;

        long UstKategoriID = 0;

        // State the handlers record; nothing reads it back yet.
        OmniCategoryModel CategoryIdCheck;
        bool isOpenDropDown;
        bool _Sonkategoriwrklst;
        string _cbListboxName;
        bool _isInited;
        bool calderelIsBusy;

        /// <summary>
        /// Name of the deepest category list box, the one whose selection is the leaf category.
        /// </summary>
        string SonKategoriListBoxAdi;
        /// <summary>
        /// Root category id taken from the first list box when a mapping is saved.
        /// </summary>
        long nSonSeciliKategori;
        /// <summary>
        /// Category lists by column index, kept as copies so that filtering a column never changes
        /// the list bound to it.
        /// </summary>
        Dictionary<int, List<OmniCategoryModel>> OmniCategoryList = new Dictionary<int, List<OmniCategoryModel>>();
        Dictionary<int, List<OmniCategoryModel>> _dictMarketplaceCategoryList = new Dictionary<int, List<OmniCategoryModel>>();

        /// <summary>
        /// Text put before "Seçiniz" in the headers of the category columns.
        /// </summary>
        string _prefix = "";
        /// <summary>
        /// The Amazon product definition (KeyValue2) and standard product id type (KeyValue3) to
        /// reselect; null selects the first definition.
        /// </summary>
        ApiKategoriSecimi _apiKategori;
        /// <summary>
        /// Shows the mapped-product transfer button once the worker finishes.
        /// </summary>
        bool isShow;
        /// <summary>
        /// The option-matching window opened from this screen, if any.
        /// </summary>
        EslestirmeSecenekWindow EslestirmeEkran;
        /// <summary>
        /// Mapping types for which the option-matching window is not offered.
        /// </summary>
        List<EntegrasyonTipi> _eslestirmeTipleri = new List<EntegrasyonTipi>();
        /// <summary>
        /// Backing field for IsAuthorizeForCatMap; it stays null until the first read, so the
        /// licence check runs at most once per control instance.
        /// </summary>
        bool? _isAuthorizeForCatMap;

        /// <summary>
        /// The screen was opened for a new mapping rather than to edit a saved one.
        /// </summary>
        bool IsNewWindow => _eslestirme == null;
        /// <summary>
        /// A new mapping takes its main category from the selected root category.
        /// </summary>
        bool IsNewAnaKategori => _eslestirme == null;
        bool IsHepsiGlobalCategoryMapping => _entegrasyonTipi == EntegrasyonTipi.HepsiGlobal;
        /// <summary>
        /// Reads lbCalderel.Text afresh on every access; nothing is cached.
        /// </summary>
        string _cmbCalderelKategoriSelectedText => lbCalderel.Text;
        /// <summary>
        /// Mapping is allowed only while the store's package check answers success; it is asked
        /// once per screen.
        /// </summary>
        bool IsAuthorizeForCatMap => _isAuthorizeForCatMap ??= Statik.LisansGecerli(Statik.LisansKontrol());

        /// <summary>
        /// Carries the two Amazon keys described on _apiKategori.
        /// </summary>
        class ApiKategoriSecimi
        {
            public string KeyValue2 { get; set; }
            public string KeyValue3 { get; set; }
        }
        #endregion

        #region Nesneler
        /// <summary>
        /// Loads the Calderel category list; in the code here it is started only by the
        /// constructor, for a new mapping.
        /// </summary>
        BackgroundWorker CalderelKategoriWorker = new BackgroundWorker();

        /// <summary>
        /// Loads marketplace category levels from an OmniKategoriWorkerParams passed to
        /// RunWorkerAsync; the dropdown handlers check IsBusy first because a busy BackgroundWorker
        /// throws on a second RunWorkerAsync.
        /// </summary>
        BackgroundWorker OmniKategoriWorker = new BackgroundWorker();

        /// <summary>
        /// Settings are read once, when the control is created.
        /// </summary>
        BLAyar ayarlar = Statik.GetAyarlar();

        List<Kategori> _calderelKategoriler = new List<Kategori>();

        bool tanimWorkerStatus = true;
        #endregion

        /// <summary>
        /// p is the saved mapping to edit, or null to create a new one.
        /// </summary>
        public KategoriEslestirWindow(EntegrasyonTipi _tip, BL.BLEslestirme p = null)
        {
            // Must run before anything else in the constructor, because the steps below read and
            // change XAML controls such as lblKategori and btnDevam.
            InitializeComponent();

            // The Trendyol and HepsiBurada pages open the window as TrendyolV2 and OMINICLATURE;
            // both are handled as their marketplace.
            if (_tip == EntegrasyonTipi.TrendyolV2)
                _tip = EntegrasyonTipi.Trendyol;
            if (_tip == EntegrasyonTipi.OMINICLATURE)
                _tip = EntegrasyonTipi.HepsiBurada;
            this._entegrasyonTipi = _tip;
            _eslestirme = p;
            // AmazonApi gets the normalised type, so passing TrendyolV2 gives AmazonApi(Trendyol).
            amazonApi = new AmazonApi(_tip);

            // Handlers are attached before either worker can start, so the RunWorkerAsync calls at
            // the end of the constructor already have DoWork and completion wired.
            OmniKategoriWorker.DoWork += OmniKategoriWorker_DoWork;
            OmniKategoriWorker.RunWorkerCompleted += OmniKategoriWorker_RunWorkerCompleted;

            
            CalderelKategoriWorker.DoWork += CalderelKategoriWorker_DoWork;
            CalderelKategoriWorker.RunWorkerCompleted += CalderelKategoriWorker_RunWorkerCompleted;

            // İsimler dışındaki başlıkları pazaryeri bazlı değiştir
            switch (_tip)
            {
                case EntegrasyonTipi.HepsiBurada:
                    // Each case fills the "{0}" placeholder of lblKategori's XAML text and sets
                    // ePTTAVMCategoryID to a display name. Types without a case keep the raw
                    // placeholder and an empty ePTTAVMCategoryID; Trendyol, which TrendyolV2
                    // becomes, has no case.
                    lblKategori.Content = lblKategori.Content.ToString().Replace("{0}", "Hepsi Burada");
                    ePTTAVMCategoryID = "Hepsi Burada";
                    // Only HepsiBurada blanks the properties label here.
                    lblOzellikler.Content = "";
                    break;
                case EntegrasyonTipi.Ozon:
                    lblKategori.Content = lblKategori.Content.ToString().Replace("{0}", "Ozon");
                    ePTTAVMCategoryID = "Ozon";
                    break;
                case EntegrasyonTipi.GittiGidiyor:
                    lblKategori.Content = lblKategori.Content.ToString().Replace("{0}", "Gitti Gidiyor");
                    ePTTAVMCategoryID = "Gitti Gidiyor";
                    break;
                case EntegrasyonTipi.TrendyolGO:
                    lblKategori.Content = lblKategori.Content.ToString().Replace("{0}", "Trendyol GO");
                    ePTTAVMCategoryID = "Trendyol GO";
                    break;
                case EntegrasyonTipi.Amazon:
                    lblKategori.Content = lblKategori.Content.ToString().Replace("{0}", "Amazon");
                    ePTTAVMCategoryID = "Amazon";
                    break;
                case EntegrasyonTipi.YurticiMarketPlace:
                    lblKategori.Content = lblKategori.Content.ToString().Replace("{0}", "Yurtici");
                    ePTTAVMCategoryID = "Yurtici";
                    break;
                case EntegrasyonTipi.Cicek:
                    lblKategori.Content = lblKategori.Content.ToString().Replace("{0}", "Çiçek Sepeti");
                    ePTTAVMCategoryID = "Çiçek Sepeti";
                    break;
                case EntegrasyonTipi.N11:
                    lblKategori.Content = lblKategori.Content.ToString().Replace("{0}", "N11");
                    ePTTAVMCategoryID = "N11";
                    break;
                case EntegrasyonTipi.Pazarama:
                    lblKategori.Content = lblKategori.Content.ToString().Replace("{0}", "Pazarama");
                    ePTTAVMCategoryID = "Pazarama";
                    break;
                case EntegrasyonTipi.Amerikanaza:
                    lblKategori.Content = lblKategori.Content.ToString().Replace("{0}", "Amerikanaza");
                    ePTTAVMCategoryID = "Amerikanaza";
                    break;
                case EntegrasyonTipi.ModaTrendleri:
                    lblKategori.Content = lblKategori.Content.ToString().Replace("{0}", "ModaTrend");
                    ePTTAVMCategoryID = "ModaTrendleri";
                    break;
                case EntegrasyonTipi.Decathlon:
                    lblKategori.Content = lblKategori.Content.ToString().Replace("{0}", "Decathlon");
                    ePTTAVMCategoryID = "Decathlon";
                    break;
                case EntegrasyonTipi.Nike:
                    lblKategori.Content = lblKategori.Content.ToString().Replace("{0}", "Nike");
                    ePTTAVMCategoryID = "Nike";
                    break;
                case EntegrasyonTipi.Veesa:
                    lblKategori.Content = lblKategori.Content.ToString().Replace("{0}", "Veesa");
                    ePTTAVMCategoryID = "Nike";
                    break;
                case EntegrasyonTipi.PttAVM:
                    lblKategori.Content = lblKategori.Content.ToString().Replace("{0}", "PttAvm");
                    ePTTAVMCategoryID = "PttAvm";
                    break;
                case EntegrasyonTipi.Yemeksepeti:
                    lblKategori.Content = lblKategori.Content.ToString().Replace("{0}", "Yemeksepeti");
                    ePTTAVMCategoryID = "Yemeksepeti";
                    break;
                case EntegrasyonTipi.Boyner:
                    lblKategori.Content = lblKategori.Content.ToString().Replace("{0}", "Boyner");
                    ePTTAVMCategoryID = "Boyner";
                    break;
                case EntegrasyonTipi.KLZMarket:
                    lblKategori.Content = lblKategori.Content.ToString().Replace("{0}", "Kolay Gelsin");
                    ePTTAVMCategoryID = "Kolay Gelsin";
                    break;
                case EntegrasyonTipi.Idefix:
                    lblKategori.Content = lblKategori.Content.ToString().Replace("{0}", "İdefix");
                    ePTTAVMCategoryID = "Idefix";
                    break;
                case EntegrasyonTipi.Flo:
                    lblKategori.Content = lblKategori.Content.ToString().Replace("{0}", "Flo");
                    ePTTAVMCategoryID = "Flo";
                    break;
            }

            // ServicePointManager.SecurityProtocol is process-wide, so this TLS 1.2 setting
            // applies to every later ServicePointManager-based HTTP call in the application, not
            // just this window's.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // Product3 and Boyner hide the category header and both category panels, in either
            // mode.
            if (_tip == EntegrasyonTipi.Product3 || _tip == EntegrasyonTipi.Boyner)
            {
                lblKategori.Visibility = Visibility.Collapsed;
                stpMagazaKategor.Visibility = Visibility.Collapsed;
                stpPazaryeriKategori.Visibility = Visibility.Collapsed;
            }

            // Only these three types show the properties label.
            if (_tip == EntegrasyonTipi.GittiGidiyor || _tip == EntegrasyonTipi.TrendyolGO || _tip == EntegrasyonTipi.Idefix)
            {
                lblOzellikler.Visibility = Visibility.Visible;
            }

            // kategori düzenleme ekranıysa
            if (_eslestirme != null)
            {
                // Auto heights let the parent, category and properties rows size to their content
                // in edit mode.
                rwUstKategori.Height = GridLength.Auto;
                rwKategori.Height = GridLength.Auto;
                rwOzellikler.Height = GridLength.Auto;

                lblEntegrator.Content = Properties.Resources.KategoriEslestir_EntegrasyonTipiniSec;
                btnDevam.HorizontalAlignment = HorizontalAlignment.Center;

                cbEntegrasyonTipi.Visibility = Visibility.Collapsed;
                cbCalderel.Visibility = Visibility.Collapsed;
                stpMagazaKategor.Visibility = Visibility.Collapsed;

                // The field initializer for isLoad runs before the constructor body, so this false
                // value is the one that holds in edit mode.
                isLoad = false;

                tanimWorkerStatus = true;

                lblTanim.Content = _eslestirme.Tanim;
                lblTanim.Visibility = Visibility.Visible;

                lblKategori.Visibility = Visibility.Collapsed;

                // The saved OmniKategori serves as both parent and current category, so the worker
                // lists that category's children with DuzenlemeModu on.
                OmniKategoriWorkerParams omniParams = new OmniKategoriWorkerParams
                {
                    Tip = _tip,
                    LbTip = KategoriWorkerIslemTipi.AltKategoriListeleme,
                    UstKategori = _eslestirme.OmniKategori,
                    OmniKategori = _eslestirme.OmniKategori,
                    DuzenlemeModu = true
                };

                // PttAVM, Product3 and Boyner start no load in edit mode, so btnDevam keeps its
                // XAML text and stays enabled; for every other type it is disabled and shows the
                // wait label while the worker runs.
                if (_tip != EntegrasyonTipi.Product3 && _tip != EntegrasyonTipi.PttAVM && _tip != EntegrasyonTipi.Boyner)
                {
                    btnDevam.Content = Properties.Resources.Label_Bekleyin;
                    btnDevam.IsEnabled = false;

                    OmniKategoriWorker.RunWorkerAsync(omniParams);
                }
                else
                {
                    lblKategori.Visibility = Visibility.Collapsed;
                }

                // Runs on both branches, so the header is hidden in edit mode whatever the type.
                lblKategori.Visibility = Visibility.Collapsed;
            }
            else
            {
                // New mapping: load the Calderel categories first; the marketplace lists are
                // loaded later from the dropdown handlers.
                CalderelKategoriWorker.RunWorkerAsync();
            }
        }


        /// <summary>
        /// All these marketplace clients are created with every instance of the control, whichever
        /// type it was opened for.
        /// </summary>
        BL.Modanisa modanisa = new BL.Modanisa();
        BL.Trendyol trendyol = new BL.Trendyol();
        BL.Pazarama pazaramaBL = new BL.Pazarama();
        BL.Flo floBL = new BL.Flo();
        HepsiBuradaV2 hepsiBL = new HepsiBuradaV2();
        BL.PttAVM pttAVMBL = new BL.PttAVM();
        BL.Aliexpress aliExpress = new BL.Aliexpress();
        BL.Ciceksepeti ciceksepeti = new BL.Ciceksepeti();
        BL.Bimeksen bimeksen = new BL.Bimeksen();
        BL.IsBank isBank = new BL.IsBank();
        BL.Saticimi saticimi = new BL.Saticimi();
        BL.Maximum maximum = new BL.Maximum();
        BL.Idefix idefixApi = new BL.Idefix();
        BL.Etsy etsyBL = new BL.Etsy();
        BL.Boyner boynerBL = new BL.Boyner();
        /// <summary>
        /// Assigned in the constructor, after the type has been normalised.
        /// </summary>
        AmazonApi amazonApi;
        SoldeVan.BL.Emag emagkat = new SoldeVan.BL.Emag();
        SoldeVan.BL.Dalrolor dalrolor = new SoldeVan.BL.Dalrolor();

        private bool isLoad = true;

        /// <summary>
        /// AliExpress logistics services by service code, for the service dropdown.
        /// </summary>
        private Dictionary<string, string> AliExpressServisleri()
        {
            // ToDictionary throws if two carriers share a NetsisKargoKodu or if a code is null.
            return aliExpress.GetKargoFirmalari().ToDictionary(k => k.NetsisKargoKodu, k => k.KargoAdi);
        }
        /// <summary>
        /// Top-level dropdown closed: request the next level for the chosen top category.
        /// </summary>
        private void cbKategoriUst_DropDownClosed(object sender, EventArgs e)
        {
            // The search box is read-only while no dropdown is open.
            omniKategoriSearchBox.IsReadOnly = true;
            isOpenDropDown = false;
            // Called from the UI thread, Dispatcher.Invoke runs the delegate at once and
            // synchronously.
            Dispatcher.Invoke(() =>
            {
                // With nothing selected (SelectedIndex -1), the trimmed typed text becomes the
                // parent id; otherwise the id comes from omni at the same index, which relies on
                // omni listing the combo's items in the same order.
                OmniKategoriWorkerParams paramOluk = new OmniKategoriWorkerParams
                {
                    Tip = _entegrasyonTipi,
                    LbTip = KategoriWorkerIslemTipi.TipListeleme,
                    CmbOluk = cbOmniKategoriOluikUst,
                    CmbTip = cbOmniKategoriTipUst,
                    UstKategori = cbOmniKategoriUst.SelectedIndex == -1 ? cbOmniKategoriUst.Text.Trim() : omni[cbOmniKategoriUst.SelectedIndex].Categoryid,
                    OmniKategori = cbOmniKategoriUst.SelectedItem as OmniCategoryModel,
                    DuzenlemeModu = _eslestirme != null
                };
                

                // BackgroundWorker.RunWorkerAsync throws InvalidOperationException if the worker
                // is still busy, so closing a dropdown while an earlier load is running starts none.
                if (!OmniKategoriWorker.IsBusy)
                    OmniKategoriWorker.RunWorkerAsync(paramOluk);

            });
        }
        /// <summary>
        /// Top-level marketplace categories; the dropdown handlers index it by cbOmniKategoriUst's
        /// SelectedIndex and match its names against that combo's text.
        /// </summary>
        List<OmniCategoryModel> omni = new List<OmniCategoryModel>();
        /// <summary>
        /// Display name set by the constructor switch; empty for types without a case.
        /// </summary>
        string ePTTAVMCategoryID = "";

        Dictionary<int, List<OmniCategoryModel>> ozelliklerCache = new Dictionary<int, List<OmniCategoryModel>>();
        string ozelliklerCacheKategoriID = "";

        List<EntegrasyonTipi> ozelKategoriTipleri = new List<EntegrasyonTipi>() { EntegrasyonTipi.Cdiscount, EntegrasyonTipi.Product3 };

        /// <summary>
        /// Second-level dropdown closed: the parent is found by comparing the top combo's text with
        /// omni names after turning the "&amp;#39;" entity into an apostrophe, so a stored
        /// "Men&amp;#39;s" matches a shown "Men's". The first match wins, and no match leaves both
        /// UstKategori and OmniSecilenKategori null.
        /// </summary>
        private void cbKategoriOluikUst_DropDownClosed(object sender, EventArgs e)
        {
            omniKategoriSearchBox.IsReadOnly = true;

            isOpenDropDown = false;
            Dispatcher.Invoke(() =>
            {
                OmniKategoriWorkerParams paramTip = new OmniKategoriWorkerParams
                {
                    Tip = _entegrasyonTipi,
                    LbTip = KategoriWorkerIslemTipi.TipListeleme,
                    IsFirstDropdown = false,
                    CmbOluk = cbOmniKategoriOluikUst,
                    CmbTip = cbOmniKategoriTipUst,
                    UstKategori = omni.Where(k => k.Categoryname?.Replace("&#39;", "'") == cbOmniKategoriUst.Text).FirstOrDefault()?.Categoryid,
                    OmniKategori = cbOmniKategoriOluikUst.SelectedItem as OmniCategoryModel,
                    DuzenlemeModu = _eslestirme != null,
                    OmniSecilenKategori = omni.Where(k => k.Categoryname?.Replace("&#39;", "'") == cbOmniKategoriUst.Text).FirstOrDefault()
                };
                try
                {
                    // An empty parent id falls back to the first entry of omni for both the
                    // id and the selected model. Any exception in the fallback is swallowed, and
                    // the worker still starts.
                    if (paramTip.UstKategori == "" && paramTip.UstKategori != null)
                    {
                        // When omni is empty, FirstOrDefault returns null and this line throws;
                        // the catch then leaves UstKategori as the empty string.
                        paramTip.UstKategori = omni.FirstOrDefault().Categoryid;
                        paramTip.OmniKategori = omni.FirstOrDefault();
                    }
                }
                catch
                {
                }
                

                // As in the top-level handler, a close while a load is running starts nothing, and
                // that selection is not queued.
                if (!OmniKategoriWorker.IsBusy)
                    OmniKategoriWorker.RunWorkerAsync(paramTip);
            });
        }

        /// <summary>
        /// Third-level dropdown closed: only the selected model is recorded, and no load is
        /// started.
        /// </summary>
        private void cbKategoriTipUst_DropDownClosed(object sender, EventArgs e)
        {
            omniKategoriSearchBox.IsReadOnly = true;
            isOpenDropDown = false;
            CategoryIdCheck = cbOmniKategoriTipUst.SelectedItem as OmniCategoryModel;
        }

    }
}
