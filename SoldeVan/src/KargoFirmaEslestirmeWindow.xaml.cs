/*
 * Lets the user pair each marketplace's shipping carriers with the Calderel carrier list and
 * stores those pairs in the database. The constructor fills the platform combo, the Calderel
 * carrier combo and the grid of saved pairs. Picking a platform hands it to a background worker,
 * and the worker's completion handler fills the marketplace carrier combo. Carrier lists fetched
 * per platform are cached in a field for the window's lifetime, and a selection made while the
 * worker runs waits in a single pending slot until the current run ends. Saving inserts a new pair
 * or updates one whose three keys already match; inserting and deleting reload the grid from the
 * database.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using System.Windows;
using System.Windows.Controls;
using SoldeVan.BL;
using System.Threading.Tasks;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using MarketPlace.Calderel.Custom;
using MarketPlace.Calderel;
using System.Net.Http;
using MarketPlace.Model.IdefixModels;
using Result = MarketPlace.Tools.Result;

namespace SoldeVan
{
    /// <summary>
    /// Interaction logic for KargoFirmaEslestirmeWindow.xaml
    /// </summary>
    public partial class KargoFirmaEslestirmeWindow : Window
    {
        public KargoFirmaEslestirmeWindow()
        {
            // Must run first so the named controls exist before the handlers and loaders below use
            // them.
            this.InitializeComponent();
            // Handlers are attached before the loaders run, so the worker is fully wired before
            // any platform selection can start it.
            workerPazaryeriKargoFirmaListele.DoWork += WorkerPazaryeriKargoFirmaListele_DoWork;
            workerPazaryeriKargoFirmaListele.RunWorkerCompleted += WorkerPazaryeriKargoFirmaListele_RunWorkerCompleted;
            PazaryeriPlatformLoad();
            KargoFirmaEslestirmeLoad();
        }

        /// <summary>
        /// One worker serves every platform load and can run only one job at a time, which is why
        /// bekleyenPlatform exists.
        /// </summary>
        BackgroundWorker workerPazaryeriKargoFirmaListele = new BackgroundWorker();
        /// <summary>
        /// Holds only the latest selection made while the worker was busy; a newer selection
        /// overwrites an older pending one.
        /// </summary>
        EntegrasyonTipi? bekleyenPlatform = null;
        /// <summary>
        /// Per-platform cache of fetched carriers, filled by DoWork and never cleared, so returning
        /// to a platform reuses the earlier fetch.
        /// </summary>
        List<BLKargoEslestirme> PazaryeriKargoFirmaListesi = new List<BLKargoEslestirme>();
        /// <summary>
        /// Rows bound to the grid, and also the list that the save handler searches to choose
        /// between insert and update.
        /// </summary>
        List<BLKargoEslestirme> TopluKargoFirmaEslestirmeList = new List<BLKargoEslestirme>();

        private void PazaryeriPlatformLoad()
        {
            List<OzellikDeger> _comboKaynakList = new List<OzellikDeger>();
            foreach (EntegrasyonTipi item in StaticVariables.activePlatforms)
            {
                MarketPlace.Model.AyarDurumModel ayarDurum = DBIslemleri.AyarDurumGetir(item);
                // A platform enters the combo only when TokenPlatformCheck returns false, its
                // settings record names a platform, its settings are saved, and it has a non-empty
                // display name.
                if (!Helper.TokenPlatformCheck(item))
                {
                    if (ayarDurum.PlatformTipi != EntegrasyonTipi.Bellirtilmemis)
                    {
                        if (ayarDurum.Durum.AyarKayitEdildi)
                        {
                            var plName = EnumHelper.GetComboboxValue(item);

                            if (!String.IsNullOrEmpty(plName))
                            {
                                // Deger holds the enum's numeric value as text, for example "5"
                                // for a member valued 5; the save handler reads it back with
                                // Convert.ToInt32 and the selection handler with Enum.Parse, which
                                // accepts numeric strings.
                                _comboKaynakList.Add(new OzellikDeger()
                                {
                                    Ozellik = plName,
                                    Deger = ((int)item).ToString()
                                });
                            }
                        }
                    }
                }
            }
            cmbPlatform.SelectedValuePath = "Deger";
            cmbPlatform.DisplayMemberPath = "Ozellik";
            cmbPlatform.ItemsSource = _comboKaynakList;
            // When the result is Hatali, the Calderel combo is left with no items, so the save
            // handler's Calderel check can never pass.
            MarketPlace.Tools.Result calderelKargoListResult = Ozel.SelectKargoFirma(Statik.AlanAdi, Statik.YetkiKodu, Helper.GetVersion());
            if (!calderelKargoListResult.Hatali)
            {
                var calderelkargolist = (List<KargoFirma>)calderelKargoListResult.Model;
                // SelectedValue yields the carrier ID, while the save handler casts SelectedItem
                // to get both ID and Tanim.
                cmbCalderelKargoFirmaListe.SelectedValuePath = "ID";
                cmbCalderelKargoFirmaListe.DisplayMemberPath = "Tanim";
                cmbCalderelKargoFirmaListe.ItemsSource = calderelkargolist;
            }
        }

        private void KargoFirmaEslestirmeLoad()
        {
            // Replaces the list object with fresh database rows, so later duplicate lookups see
            // the rows exactly as stored.
            TopluKargoFirmaEslestirmeList = DBIslemleri.KargoFirmaEslestirmeSec();
            dgKargoFirmaEslestirmeList.ItemsSource = TopluKargoFirmaEslestirmeList;
        }

        /// <summary>
        /// Runs on the UI thread after each worker run ends, whether DoWork finished or threw.
        /// </summary>
        private void WorkerPazaryeriKargoFirmaListele_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A newer selection arrived during the run, so this run's result is dropped and the
            // worker restarts for that selection. Example: while N11 loads, the user picks
            // Trendyol and then Etsy; the slot ends holding Etsy, the N11 list is discarded, Etsy
            // is fetched, and Trendyol never is.
            if (bekleyenPlatform.HasValue)
            {
                EntegrasyonTipi sonraki = bekleyenPlatform.Value;
                bekleyenPlatform = null;
                // Restarting here works because the worker is no longer busy by the time
                // RunWorkerCompleted is raised.
                workerPazaryeriKargoFirmaListele.RunWorkerAsync(sonraki);
                return;
            }
            // Starts empty, so an error, or a platform whose branch sets no result, still yields a
            // combo containing just the two fixed entries.
            List<BLKargoEslestirme> itemsSource = new List<BLKargoEslestirme>();
            // Error is checked first because reading e.Result after DoWork threw would rethrow
            // that exception.
            if (e.Error != null)
            {
                System.Windows.MessageBox.Show("Pazaryeri kargo firmaları yüklenirken hata oluştu." + e.Error.Message);
            }
            else if (e.Result != null)
            {
                itemsSource = (List<BLKargoEslestirme>)e.Result;
            }
            // The fixed entries go into a list that is separate from the cache (a ToList copy, or
            // a fetched list whose items AddRange copied), so they never enter
            // PazaryeriKargoFirmaListesi. The "-1" key is the placeholder that the save handler
            // rejects.
            itemsSource.Insert(0, new BLKargoEslestirme()
            {
                OmniKargoFirmaID = "-1",
                OmniKargoFrimaTanim = "Seçiniz"
            });
            // The order transfer's catch-all key, for the marketplace's orders that name no carrier.
            itemsSource.Insert(1, new BLKargoEslestirme()
            {
                OmniKargoFirmaID = "default",
                OmniKargoFrimaTanim = "Varsayılan"
            });
            cmbPazaryeriKargoFirma.SelectedValuePath = "OmniKargoFirmaID";
            cmbPazaryeriKargoFirma.DisplayMemberPath = "OmniKargoFrimaTanim";
            cmbPazaryeriKargoFirma.ItemsSource = itemsSource;
            // Clears the loading text that the selection handler set.
            lblPazaryeriKargoFirmaYukle.Content = "";
        }

        private void WorkerPazaryeriKargoFirmaListele_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a pool thread; the platform arrives through RunWorkerAsync, and the list
            // reaches the completion handler through e.Result.
            EntegrasyonTipi plt = (EntegrasyonTipi)e.Argument;

            // Any cached rows for the platform skip the remote call. A fetch that returned no
            // carriers caches nothing, so it is repeated the next time that platform is selected.
            var mevcutkargolar = PazaryeriKargoFirmaListesi.Where(x => x.Platform == plt).ToList();
            if (mevcutkargolar.Count == 0)
            {
                // Each fetching branch maps that marketplace's carrier shape into
                // BLKargoEslestirme tagged with the platform, sets it as the result and adds it to
                // the cache. Branches that only break leave the result null. An exception from a
                // fetch ends DoWork, caches nothing and surfaces as e.Error.
                switch (plt)
                {
                    case EntegrasyonTipi.Bellirtilmemis:
                        break;

                    case EntegrasyonTipi.Hepsiburada:
                        OmniKargoFirma om = new OmniKargoFirma();
                        List<BLKargoEslestirme> kargolist = om.GetKargoFirma().Select(x => new BLKargoEslestirme()
                        {
                            Platform = EntegrasyonTipi.Hepsiburada,
                            OmniKargoFrimaTanim = x.KargoFirmaAdi,
                            OmniKargoFirmaID = x.KargoFirmaID
                        }).ToList();
                        e.Result = kargolist;
                        PazaryeriKargoFirmaListesi.AddRange(kargolist);
                        break;
                    case EntegrasyonTipi.N11:
                        BL.N11 omn11 = new BL.N11();
                        List<BLKargoEslestirme> kargolistN11 = omn11.GetN11KargoFirma().Select(x => new BLKargoEslestirme()
                        {
                            Platform = EntegrasyonTipi.N11,
                            OmniKargoFrimaTanim = x.KargoFirmaAdi,
                            OmniKargoFirmaID = x.KargoFirmaID
                        }).ToList();
                        e.Result = kargolistN11;
                        PazaryeriKargoFirmaListesi.AddRange(kargolistN11);
                        break;
                    case EntegrasyonTipi.Amazon:
                        break;
                    case EntegrasyonTipi.GittiGidiyor:
                        GittiGidiyorKargoFirma omnGittigidiyor = new GittiGidiyorKargoFirma();
                        List<BLKargoEslestirme> kargolistGittigidiyor = omnGittigidiyor.GetGittiGidiyorKargoFirma().Select(x => new BLKargoEslestirme()
                        {
                            Platform = EntegrasyonTipi.GittiGidiyor,
                            OmniKargoFrimaTanim = x.KargoFirmaAdi,
                            OmniKargoFirmaID = x.KargoFirmaID
                        }).ToList();
                        e.Result = kargolistGittigidiyor;
                        PazaryeriKargoFirmaListesi.AddRange(kargolistGittigidiyor);
                        break;
                    case EntegrasyonTipi.Trendyol:
                        BL.Trendyol omnTrendyol = new BL.Trendyol();
                        List<BLKargoEslestirme> kargolistTrendyol = omnTrendyol.GetOmniKargoFirmaList().Select(x => new BLKargoEslestirme()
                        {
                            Platform = EntegrasyonTipi.Trendyol,
                            OmniKargoFrimaTanim = x.KargoFirmaAdi,
                            OmniKargoFirmaID = x.KargoFirmaID
                        }).ToList();
                        e.Result = kargolistTrendyol;
                        PazaryeriKargoFirmaListesi.AddRange(kargolistTrendyol);
                        break;
                    case EntegrasyonTipi.AliExpress:
                        BL.Aliexpress helperaliex = new BL.Aliexpress();
                        // AliExpress rows use NetsisKargoKodu as their key rather than a
                        // marketplace carrier ID.
                        List<BLKargoEslestirme> kargolistaliex = helperaliex.GetKargoFirmalari().Select(x => new BLKargoEslestirme()
                        {
                            Platform = EntegrasyonTipi.AliExpress,
                            OmniKargoFrimaTanim = x.KargoAdi,
                            OmniKargoFirmaID = x.NetsisKargoKodu
                        }).ToList();
                        e.Result = kargolistaliex;
                        PazaryeriKargoFirmaListesi.AddRange(kargolistaliex);
                        break;
                    case EntegrasyonTipi.Ikas:
                        break;
                    case EntegrasyonTipi.Pazarama:
                        Pazarama p = new Pazarama();
                        // Pazarama rows use the carrier name as both label and key, so a pair
                        // saved for Pazarama stores that name in OmniKargoFirmaID.
                        List<BLKargoEslestirme> kargolistp = p.GetKargoFirma().Select(x => new BLKargoEslestirme()
                        {
                            Platform = EntegrasyonTipi.Pazarama,
                            OmniKargoFrimaTanim = x.KargoFirmaAdi,
                            OmniKargoFirmaID = x.KargoFirmaAdi
                        }).ToList();
                        e.Result = kargolistp;
                        PazaryeriKargoFirmaListesi.AddRange(kargolistp);
                        break;
                    case EntegrasyonTipi.Vodafone:
                        Vodafone vodafone = new Vodafone();
                        List<BLKargoEslestirme> kargolistVodafone = vodafone.GetVodafoneKargolar().cargoCompanies.Select(x => new BLKargoEslestirme()
                        {
                            Platform = EntegrasyonTipi.Vodafone,
                            OmniKargoFrimaTanim = x.name,
                            OmniKargoFirmaID = x.id,
                        }).ToList();
                        e.Result = kargolistVodafone;
                        PazaryeriKargoFirmaListesi.AddRange(kargolistVodafone);
                        break;
                    case EntegrasyonTipi.ÇiçekSepeti:
                        break;
                    case EntegrasyonTipi.Dordador:
                        Dordador k = new Dordador();
                        List<BLKargoEslestirme> kargolistK = k.GetCargoCompany().carriers.Select(x => new BLKargoEslestirme()
                        {
                            Platform = EntegrasyonTipi.Dordador,
                            OmniKargoFrimaTanim = x.label,
                            OmniKargoFirmaID = x.code,
                        }).ToList();
                        e.Result = kargolistK;
                        PazaryeriKargoFirmaListesi.AddRange(kargolistK);
                        break;
                    case EntegrasyonTipi.Etsy:
                        Etsy etsy = new Etsy();
                        // The numeric carrier ID is turned into text, for example 12 into "12",
                        // because keys are compared as strings in the combo and in the save
                        // lookup.
                        List<BLKargoEslestirme> kargolistEtsy = etsy.GetCargoCompany().results.Select(x => new BLKargoEslestirme()
                        {
                            Platform = EntegrasyonTipi.Etsy,
                            OmniKargoFrimaTanim = x.name,
                            OmniKargoFirmaID = x.shipping_carrier_id.ToString(),
                        }).ToList();
                        e.Result = kargolistEtsy;
                        PazaryeriKargoFirmaListesi.AddRange(kargolistEtsy);
                        break;
                    case EntegrasyonTipi.Boyner:
                        Boyner boyner = new Boyner();
                        List<BLKargoEslestirme> kargolistBoyner = boyner.GetCargoCompany().carriers.Select(x => new BLKargoEslestirme()
                        {
                            Platform = EntegrasyonTipi.Boyner,
                            OmniKargoFrimaTanim = x.name,
                            OmniKargoFirmaID = x.id.ToString(),
                        }).ToList();
                        e.Result = kargolistBoyner;
                        PazaryeriKargoFirmaListesi.AddRange(kargolistBoyner);
                        break;
                    case EntegrasyonTipi.LcWaikiki:
                        LcWaikiki LcWaikiki = new LcWaikiki();
                        List<BLKargoEslestirme> kargolistLcWaikiki = LcWaikiki.GetCargoCompany().Select(x => new BLKargoEslestirme()
                        {
                            Platform = EntegrasyonTipi.LcWaikiki,
                            OmniKargoFrimaTanim = x.shippingCompanyName,
                            OmniKargoFirmaID = x.shippingCompanyId.ToString(),
                        }).ToList();
                        e.Result = kargolistLcWaikiki;
                        PazaryeriKargoFirmaListesi.AddRange(kargolistLcWaikiki);
                        break;
                    case EntegrasyonTipi.Shopify:
                        break;
                    case EntegrasyonTipi.Woocommerce:
                        break;
                    case EntegrasyonTipi.İdefix:
                        Idefix idefix = new Idefix();
                        List<BLKargoEslestirme> kargolistidefix = idefix.GetShipments().Select(x => new BLKargoEslestirme()
                        {
                            Platform = EntegrasyonTipi.İdefix,
                            OmniKargoFrimaTanim = x.title,
                            OmniKargoFirmaID = x.id.ToString()
                        }).ToList();
                        e.Result = kargolistidefix;
                        PazaryeriKargoFirmaListesi.AddRange(kargolistidefix);
                        break;
                    case EntegrasyonTipi.Teknosa:
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // This is a ToList copy, so the completion handler's inserts leave the cached rows
                // untouched.
                e.Result = mevcutkargolar;
            }

        }

        private void btnEslestirmeKaydet_Click(object sender, RoutedEventArgs e)
        {
            // The checks run in order platform, Calderel carrier, marketplace carrier, and the
            // first one that fails shows its message and ends the save.
            if (cmbPlatform.SelectedValue == null)
            {
                MessageBoxResult uyari = System.Windows.MessageBox.Show("Pazaryeri seçimi yapılmamış.");
                return;
            }
            if (cmbCalderelKargoFirmaListe.SelectedValue == null || cmbCalderelKargoFirmaListe.SelectedValue.ToString() == "-1")
            {
                MessageBoxResult uyari = System.Windows.MessageBox.Show("Calderel kargo firması seçimi yapılmamış.");
                return;
            }
            var calderelKargo = (KargoFirma)cmbCalderelKargoFirmaListe.SelectedItem;
            // The "default" entry passes this check, so a pair can be stored for the catch-all key
            // as well as for real carriers.
            var pazaryeriKargo = (BLKargoEslestirme)cmbPazaryeriKargoFirma.SelectedItem;
            if (pazaryeriKargo == null || pazaryeriKargo.OmniKargoFirmaID == "-1")
            {
                MessageBoxResult uyari = System.Windows.MessageBox.Show("Pazaryeri kargo firması seçimi yapılmamış.");
                return;
            }

            BLKargoEslestirme yenieslestirme = new BLKargoEslestirme();
            yenieslestirme.OmniKargoFirmaID = pazaryeriKargo.OmniKargoFirmaID;
            yenieslestirme.OmniKargoFrimaTanim = pazaryeriKargo.OmniKargoFrimaTanim;
            yenieslestirme.CalderelKargoFirmaID = calderelKargo.ID;
            yenieslestirme.CalderelKargoFirmaTanim = calderelKargo.Tanim;
            // Converts the combo's numeric text back into the enum, which keeps the stored
            // platform in line with the list built in PazaryeriPlatformLoad.
            yenieslestirme.Platform = (EntegrasyonTipi)Convert.ToInt32(cmbPlatform.SelectedValue);

            // A match needs all three keys. Example: a stored row (Trendyol, 4, "x") and a new
            // (Trendyol, 4, "x") lead to an update; a new (Trendyol, 5, "x") finds no match and is
            // inserted as a second row for the same marketplace key.
            BLKargoEslestirme eskieslestirme = TopluKargoFirmaEslestirmeList.Where(x => x.Platform == yenieslestirme.Platform && x.CalderelKargoFirmaID == yenieslestirme.CalderelKargoFirmaID && x.OmniKargoFirmaID == yenieslestirme.OmniKargoFirmaID).FirstOrDefault();
            if (eskieslestirme == null)
            {
                // The insert returns the new row's ID. Only a positive ID counts as success and
                // triggers the reload, so the new row and its ID join the lookup list; otherwise
                // no message is shown.
                yenieslestirme.ID = DBIslemleri.KargorFirmaEslestirmeEkle(yenieslestirme);
                if (yenieslestirme.ID > 0)
                {
                    KargoFirmaEslestirmeLoad();
                    MessageBoxResult uyari = System.Windows.MessageBox.Show("Kargo firma eşleştirme kaydedildi.");
                }
            }
            else
            {
                // Reusing the stored ID makes the update target the existing row. Because all
                // three keys already match, only the descriptive names can differ.
                yenieslestirme.ID = eskieslestirme.ID;
                DBIslemleri.KargorFirmaEslestirmeGuncelle(yenieslestirme);
                MessageBoxResult uyari = System.Windows.MessageBox.Show("Kargo firma eşleştirme güncellendi.");
            }

        }

        private void cmbPlatform_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The label is set before the busy check, so it names the latest platform even when
            // that platform only waits in the pending slot.
            EntegrasyonTipi platform = (EntegrasyonTipi)Enum.Parse(typeof(EntegrasyonTipi), cmbPlatform.SelectedValue.ToString());
            lblPazaryeriKargoFirmaYukle.Content = Statik.GetStringValue2(platform) + " firmaları yükleniyor...";
            if (workerPazaryeriKargoFirmaListele.IsBusy)
            {
                // The completion handler starts the parked platform once the current run ends.
                bekleyenPlatform = platform;
                return;
            }
            workerPazaryeriKargoFirmaListele.RunWorkerAsync(platform);
        }

        private async void btnSecilenleriSil_Click(object sender, RoutedEventArgs e)
        {
            // The button stays disabled until the handler finishes, so a second click cannot start
            // overlapping deletes.
            btnSecilenleriSil.IsEnabled = false;
            lblPazaryeriKargoFirmaYukle.Content = "Kargo firma eşleştirme siliniyor...";
            // The selection is copied out before the background work, so the task never touches
            // the grid itself.
            List<BLKargoEslestirme> silinenler = dgKargoFirmaEslestirmeList.SelectedItems.Cast<BLKargoEslestirme>().ToList();
            if (silinenler.Count > 0)
            {
                // The deletion runs on a pool thread. The await resumes on the UI thread, so the
                // reload and the re-enable below run there. Exceptions are caught inside the task,
                // so the await itself does not throw them.
                await Task.Factory.StartNew(() =>
                {
                    try
                    {
                        DBIslemleri.KargorFirmaEslestirmeSil(silinenler);
                        MessageBoxResult uyari = System.Windows.MessageBox.Show("Kargo firma eşleştirme silindi.");
                    }
                    catch (Exception ex)
                    {
                        MessageBoxResult uyari = System.Windows.MessageBox.Show("Kargo firma eşleştirme silme sırasında hata oluştu." + ex.Message);
                    }
                });
                // Reloads even after a failed delete, so the grid shows whatever the database now
                // holds.
                KargoFirmaEslestirmeLoad();
            }
            else
            {
                MessageBoxResult uyari = System.Windows.MessageBox.Show("Bir tane bile Kargo firma eşleştirme seçilmedi.", "Uyarı", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            // Reached from both branches, which restores the button and clears the label whether
            // or not anything was selected.
            btnSecilenleriSil.IsEnabled = true;
            lblPazaryeriKargoFirmaYukle.Content = "";
        }
    }
}
