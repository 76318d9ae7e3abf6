/*
 * Schedules the program's recurring marketplace jobs on the UI thread. On first use the
 * constructor reads the settings and the saved auto-transfer selections, filters and re-saves
 * those selections, then attaches a Tick handler to every DispatcherTimer and starts the ones that
 * their settings or selections enable. Each Tick handler starts its job's BackgroundWorker from
 * the shared BackgroundWorkers instance, and only when that worker's IsBusy is false. Some
 * handlers also check enable flags and platform lists in StaticVariables, and several stop their
 * own timer on a later idle tick once the flag is cleared. Interval settings are clamped and
 * written back into the settings object.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;
using SoldeVan.Views.Shared;

namespace SoldeVan.BL
{
    /// <summary>
    /// Process-wide singleton obtained through GetInstense. It wires every periodic marketplace job
    /// to a DispatcherTimer whose Tick only starts the matching BackgroundWorker when that worker
    /// is idle, so a slow run is never overlapped by the next tick.
    /// </summary>
    public class MarketplaceTimers
    {
        /// <summary>
        /// Held statically so GetInstense returns the same instance and the constructor's timer
        /// wiring runs once.
        /// </summary>
        static MarketplaceTimers marketplaceTimers;

        #region DispatcherTimer
        /// <summary>
        /// Each job has its own DispatcherTimer, created along with the instance. The fields are
        /// public, so code outside this class can start, stop or retime any of them. A timer whose
        /// Interval is set only inside its enable check keeps DispatcherTimer's default Interval of
        /// zero when that check fails.
        /// </summary>
        public DispatcherTimer timerMailBilgilendir = new DispatcherTimer();
        /// <summary>
        /// The order cancel check timer ticks into SiparisGuncelleme. It is started only by an
        /// active "SiparisIptal" selection, with an interval of 5 to 32767 minutes taken from
        /// OtomatikSiparisIptalGuncellemeSuresi.
        /// </summary>
        public DispatcherTimer timerSiparisIptalEt = new DispatcherTimer();
        /// <summary>
        /// The cargo tracking number timer ticks into KargoTakipNoGuncelle. It is started only by
        /// an active "KargoTakipNoAktar" selection.
        /// </summary>
        public DispatcherTimer timerKargoTakipNoGuncelle = new DispatcherTimer();
        /// <summary>
        /// The product transfer timer ticks into UrunlerContextMenuItemListele_Click. Its interval
        /// is OtomatikUrunGuncellemeSuresi minutes, and it starts only for an active
        /// "productTimerAPI" selection.
        /// </summary>
        public DispatcherTimer timerUrunAktar = new DispatcherTimer();
        /// <summary>
        /// The store product timer ticks into MagazaurunListele_Click. It reads the same
        /// OtomatikUrunGuncellemeSuresi setting as timerUrunAktar but uses a 3-minute floor.
        /// </summary>
        public DispatcherTimer timerMagazaUrunAktar = new DispatcherTimer();
        /// <summary>
        /// Despite its generic name, this timer drives the automatic order transfer. Its Tick is
        /// TimerSiparisContextMenuItemListele_Click and its interval is OtomatikGuncellemeSuresi
        /// minutes.
        /// </summary>
        public DispatcherTimer timer = new DispatcherTimer();
        public DispatcherTimer timerN11Onayla = new DispatcherTimer();
        public DispatcherTimer timerHBPaketle = new DispatcherTimer();
        public DispatcherTimer timerPazaramaHazirla = new DispatcherTimer();
        public DispatcherTimer timerVodafoneHazirlaPaketle = new DispatcherTimer();
        public DispatcherTimer timerRadiumSiparisAktar = new DispatcherTimer();
        public DispatcherTimer timerRadiumStatuKargoBilgileriGuncelle = new DispatcherTimer();
        public DispatcherTimer timerCSHazirla = new DispatcherTimer();
        public DispatcherTimer timerCSPaketle = new DispatcherTimer();
        /// <summary>
        /// The selection-driven Trendyol order status timer, enabled by an active
        /// "TySiparisDurumAktar" entry. It is separate from timerSiparisTYDurumGuncelleV2, which a
        /// plain setting switches on.
        /// </summary>
        public DispatcherTimer timerSiparisTyDurumGuncelle = new DispatcherTimer();
        public DispatcherTimer timerHBIadeSiparisAktar = new DispatcherTimer();
        /// <summary>
        /// The invoice link timer. Unlike most timers here, its Interval is assigned whether or not
        /// the job is enabled.
        /// </summary>
        public DispatcherTimer timerFaturaLinkGuncelle = new DispatcherTimer();
        public DispatcherTimer timerTrendyolIadeSiparisAktar = new DispatcherTimer();
        public DispatcherTimer timerHBGPaketle = new DispatcherTimer();
        public DispatcherTimer timerModanisaSiparisKontrol = new DispatcherTimer();
        public DispatcherTimer timerSiparisHBDurumGuncelle = new DispatcherTimer();
        public DispatcherTimer timerTyIadeCalderelAktar = new DispatcherTimer();
        public DispatcherTimer timerTyIadePazaryeriAktar = new DispatcherTimer();
        public DispatcherTimer timerTyVade = new DispatcherTimer();
        public DispatcherTimer timerTyKargoTeslim = new DispatcherTimer();
        public DispatcherTimer timerHbIadeCalderelAktar = new DispatcherTimer();
        public DispatcherTimer timerHbIadePazaryeriAktar = new DispatcherTimer();
        public DispatcherTimer timerHbVade = new DispatcherTimer();
        public DispatcherTimer timerHbKargoTeslim = new DispatcherTimer();
        /// <summary>
        /// The hourly Trendyol order status timer, switched on when TYSiparisDurumuGuncelle equals
        /// 1. It runs tySiparisDurumWorkerV2, not the worker that timerSiparisTyDurumGuncelle uses.
        /// </summary>
        public DispatcherTimer timerSiparisTYDurumGuncelleV2 = new DispatcherTimer();
        public DispatcherTimer timerKtSiparisOnayla = new DispatcherTimer();
        public DispatcherTimer timerKtSiparisDurum = new DispatcherTimer();
        public DispatcherTimer timerGetirSiparisOnayla = new DispatcherTimer();
        public DispatcherTimer timerGetirSiparisState = new DispatcherTimer();
        public DispatcherTimer timerBeymenSipariDurumGuncelle = new DispatcherTimer();
        public DispatcherTimer timerBeymenVade = new DispatcherTimer();
        public DispatcherTimer timerBeymenKargoTeslim = new DispatcherTimer();
        public DispatcherTimer timerAmazonSiparisDurumGuncelle = new DispatcherTimer();
        public DispatcherTimer timerN11SiparisDurumGuncelle = new DispatcherTimer();
        public DispatcherTimer timerPazaramaSiparisDurumGuncelle = new DispatcherTimer();
        public DispatcherTimer timerTYsiparisPaketBol = new DispatcherTimer();
        public DispatcherTimer timerHBsiparisPaketBol = new DispatcherTimer();
        public DispatcherTimer timerMailBilgilendirStokFiyat = new DispatcherTimer();



        public DispatcherTimer timerLcwSiparisHazirla = new DispatcherTimer();
        public DispatcherTimer timerLcwSiparisPaketle = new DispatcherTimer();
        public DispatcherTimer timerEmagSipariDurumGuncelle = new DispatcherTimer();
        public DispatcherTimer timerLCWSipariDurumGuncelle = new DispatcherTimer();
        public DispatcherTimer timerBoynerIadePazaryeriAktar = new DispatcherTimer();
        public DispatcherTimer timerBoynerIadeCalderelAktar = new DispatcherTimer();
        public DispatcherTimer timerBoynerSipariDurumGuncelle = new DispatcherTimer();
        public DispatcherTimer timerHbBuybox = new DispatcherTimer();
        public DispatcherTimer timerAmazonBuybox = new DispatcherTimer();
        public DispatcherTimer timerBeymenIadeCalderelAktar = new DispatcherTimer();
        public DispatcherTimer timerBeymenIadePazaryeriAktar = new DispatcherTimer();
        public DispatcherTimer timerTrendyolIhracatMerkeziSiparisDurum = new DispatcherTimer();
        /// <summary>
        /// The Trendyol return status timer. It shares the TYIadeAktar switch with the two Trendyol
        /// return transfer timers and starts the tyIadeCalderelUpdate worker.
        /// </summary>
        public DispatcherTimer timerTrendyolIadeDurumUpdate = new DispatcherTimer();
        public DispatcherTimer timerEmagAutoPackage = new DispatcherTimer();
        public DispatcherTimer timerDordadorCampaignCodeUpdate = new DispatcherTimer();
        public DispatcherTimer timerLCWCampaignCodeUpdate = new DispatcherTimer();
        public DispatcherTimer timerTyGoAlternatifTeslimat = new DispatcherTimer();
        public DispatcherTimer timerIdfxSipariDurumGuncelle = new DispatcherTimer();

        /// <summary>
        /// Wired in the constructor but not started there. TimerSendProgramIsOnStart starts it and
        /// TimerSendProgramIsOnStop stops it.
        /// </summary>
        public DispatcherTimer TimerSendProgramIsOn = new DispatcherTimer();
        #endregion DispatcherTimer

        #region MarketplaceTimers
        /// <summary>
        /// The shared worker registry. Every Tick handler checks IsBusy on one of its workers
        /// before calling RunWorkerAsync on it.
        /// </summary>
        private BackgroundWorkers backgroundWorkers;
        /// <summary>
        /// The settings snapshot read once in the constructor. The clamps below write corrected
        /// intervals into it, and FaturaLinkGuncelle reads FaturaLinkListeSuresi from it on each
        /// tick.
        /// </summary>
        private BLAyar ayar;
        /// <summary>
        /// Reads the settings once and decides which timers run for this session. Changing a
        /// setting later does not restart or retime a timer unless other code does so. Each Tick
        /// handler is attached even when its timer is not started, so a later Start only needs an
        /// Interval.
        /// </summary>
        private MarketplaceTimers()
        {
            // Both references are taken before any handler is attached, because every Tick handler
            // reads backgroundWorkers and every enable check below reads ayar.
            backgroundWorkers = BackgroundWorkers.GetInstense();
            ayar = Statik.GetAyarlar();
            // The informational mail job depends only on MailAyar.MailBilgilendirmeAktif. It
            // ignores the auto-transfer selections loaded further down.
            timerMailBilgilendir.Tick += new EventHandler(TimerMailBilgilendir);
            // The mail interval is in hours. Zero or negative values become 1 hour, because a zero
            // Interval would make the timer tick back to back.
            if (ayar.MailAyar.MailBilgilendirmeAktif == true)
            {
                int hourMailSend = ayar.MailAyar.MailGonderimSuresi;
                if (hourMailSend <= 0)
                {
                    hourMailSend = 1;
                }
                // For example, MailGonderimSuresi = 6 gives new TimeSpan(6, 0, 0), so
                // MailBilgilendirWorker can start at most every six hours.
                timerMailBilgilendir.Interval = new TimeSpan(hourMailSend, 0, 0);
                timerMailBilgilendir.Start();
            }
            // The stock/price mail job has a fixed 15-minute interval that no setting changes. Its
            // Interval is assigned only when the job is enabled.
            timerMailBilgilendirStokFiyat.Tick += new EventHandler(TimerMailBilgilendirStokFiyat);
            if (ayar.MailAyar.MailBilgilendirmeAktifStokFiyat == true)
            {
                timerMailBilgilendirStokFiyat.Interval = new TimeSpan(0, 15, 0);
                timerMailBilgilendirStokFiyat.Start();
            }
            // The Interval is set before the enable check, so starting this timer later needs no
            // extra setup.
            timerN11Onayla.Interval = new TimeSpan(0, 5, 0);
            timerN11Onayla.Tick += new EventHandler(TimerN11Onayla);
            // Integer switches such as N11OtomatikOnayla count as on only when they equal exactly
            // 1. A value of 0, 2 or anything else leaves the timer stopped.
            if (ayar.N11OtomatikOnayla == 1)
            {
                timerN11Onayla.Start();
            }
            // Every 3 minutes, Hepsiburada auto-packaging has HBPaketle start HBPaketleWorker if
            // that worker is idle.
            timerHBPaketle.Tick += new EventHandler(HBPaketle);
            timerHBPaketle.Interval = new TimeSpan(0, 3, 0);
            if (ayar.HBOtomatikPaketle == 1)
            {
                timerHBPaketle.Start();
            }
            // Pazarama order preparation ticks every 3 minutes into PazaramaHazirla, which starts
            // PazaramaHazirlaWorker.
            timerPazaramaHazirla.Tick += new EventHandler(PazaramaHazirla);
            timerPazaramaHazirla.Interval = new TimeSpan(0, 3, 0);
            if (ayar.PazaramaAyar.OtomatikSiparisHazirla == true)
            {
                timerPazaramaHazirla.Start();
            }
            // Vodafone uses one timer for both preparing and packaging. Its handler starts
            // VodafonePaketleWorker.
            timerVodafoneHazirlaPaketle.Tick += new EventHandler(VodafoneHazirlaPaketle);
            timerVodafoneHazirlaPaketle.Interval = new TimeSpan(0, 3, 0);
            if (ayar.VodafoneOtomatikPaketle == 1)
            {
                timerVodafoneHazirlaPaketle.Start();
            }
            // LCW preparation runs through LCWSiparisHazirla, which starts lcwOrderStatusWorker.
            // That is not the lcwCalderelOrderStatusWorker used by the hourly LCW status timer
            // further down.
            timerLcwSiparisHazirla.Tick += new EventHandler(LCWSiparisHazirla);
            timerLcwSiparisHazirla.Interval = new TimeSpan(0, 3, 0);
            if (ayar.LcwAyar.SiparisOtomatikHazirla == 1)
            {
                timerLcwSiparisHazirla.Start();
            }
            timerLcwSiparisPaketle.Tick += new EventHandler(LCWSipariesPaketle);
            // LCW packaging runs every 2 hours, unlike the 3-minute preparation job above it.
            timerLcwSiparisPaketle.Interval = new TimeSpan(2, 0, 0);
            // Packaging has its own switch, separate from preparation, so either LCW job can run
            // without the other.
            if (ayar.LcwAyar.SiparisOtomatikPaketle == 1)
            {
                timerLcwSiparisPaketle.Start();
            }
            // The Radium order import polls every 5 minutes. Its handler also writes the time of
            // each attempt to the status label.
            timerRadiumSiparisAktar.Tick += new EventHandler(RadiSiparisAktar);
            timerRadiumSiparisAktar.Interval = new TimeSpan(0, 5, 0);
            if (ayar.RAOtomatikSiparisAktar == true)
            {
                timerRadiumSiparisAktar.Start();
            }

            // Radium status and cargo information is refreshed every 30 minutes through the
            // RAStatuKargoGuncelle worker.
            timerRadiumStatuKargoBilgileriGuncelle.Tick += new EventHandler(RAStatuKargoBilgileriGuncelle);
            timerRadiumStatuKargoBilgileriGuncelle.Interval = new TimeSpan(0, 30, 0);
            if (ayar.RadiumStatuKargoBilgiGuncelle == true)
            {
                timerRadiumStatuKargoBilgileriGuncelle.Start();
            }
            // CS packaging runs every 5 minutes and CS preparation every 3 minutes. Each has its
            // own switch and its own worker.
            timerCSPaketle.Tick += new EventHandler(CSPaketle);
            timerCSPaketle.Interval = new TimeSpan(0, 5, 0);
            if (ayar.CSOtomatikPaketle == 1)
            {
                timerCSPaketle.Start();
            }
            timerCSHazirla.Tick += new EventHandler(CSHazirla);
            timerCSHazirla.Interval = new TimeSpan(0, 3, 0);
            if (ayar.CSOtomatikHazirla == 1)
            {
                timerCSHazirla.Start();
            }
            // The saved auto-transfer selections are loaded before any timer below tests
            // StaticVariables.Pazaryerleri. Moving this block lower would let those checks see the
            // previous list.
            string platformjs = DBIslemleri.OtomatikAktarimlarJsonModel();
            // When the stored JSON is null or empty, StaticVariables.Pazaryerleri keeps whatever
            // value it already had, and every selection check below uses that value.
            if (string.IsNullOrEmpty(platformjs) == false)
            {
                // The deserialized list goes into the shared field first and is iterated from
                // there. The filtered copy replaces it only after the loop.
                StaticVariables.Pazaryerleri = JsonConvert.DeserializeObject<List<SeciliPazaryerleri>>(platformjs);
                List<SeciliPazaryerleri> temp = new List<SeciliPazaryerleri>();
                for (int i = 0; i < StaticVariables.Pazaryerleri.Count; i++)
                {
                    SeciliPazaryerleri item = StaticVariables.Pazaryerleri[i];
                    // Each selection is copied into a new object whose platform list is rebuilt
                    // from scratch. Platforms that fail the checks below are dropped, not kept.
                    SeciliPazaryerleri pazaryeriEklendi = new SeciliPazaryerleri();
                    // Only these four properties are copied. Any other property of
                    // SeciliPazaryerleri stays at its default in the rebuilt selection that gets
                    // saved.
                    pazaryeriEklendi.PazaryeriDurum = item.PazaryeriDurum;
                    pazaryeriEklendi.AktarimTip = item.AktarimTip;
                    pazaryeriEklendi.AktarimAktif = item.AktarimAktif;
                    pazaryeriEklendi.WebSiparisDurumlari = item.WebSiparisDurumlari;
                    pazaryeriEklendi.Pazaryeri = new List<EntegrasyonTipi>();
                    for (int j = 0; j < item.Pazaryeri.Count; j++)
                    {
                        // it is a local copy of the enum value, so remapping it leaves
                        // item.Pazaryeri unchanged.
                        EntegrasyonTipi it = item.Pazaryeri[j];
                        // Idefix is stored as Hepsiburada and TrendyolIhracatMerkezi as Trendyol.
                        // The mapped value is what gets checked and what is saved, so the
                        // persisted list never holds the original two values.
                        if (it == EntegrasyonTipi.Idefix)
                        {
                            it = EntegrasyonTipi.Hepsiburada;
                        }
                        else if (it == EntegrasyonTipi.TrendyolIhracatMerkezi)
                        {
                            it = EntegrasyonTipi.Trendyol;
                        }

                        // Only platforms for which TokenPlatformCheck returns false are considered
                        // further. A platform is kept only when its settings row has a real
                        // platform type and its settings were saved.
                        if (!Helper.TokenPlatformCheck(it))
                        {
                            // One settings lookup is made for each listed platform, and its result
                            // decides whether that platform is kept.
                            AyarDurumModel ayarDurum = DBIslemleri.AyarDurumGetir(it);
                            if (ayarDurum.PlatformTipi != EntegrasyonTipi.Entegrasyonsuz)
                            {
                                if (ayarDurum.Durum.AyarKayitEdildi == true)
                                {
                                    // Duplicates are not removed. A selection listing both Idefix
                                    // and Hepsiburada ends up as [Hepsiburada, Hepsiburada] after
                                    // the mapping, and that list is what gets saved.
                                    pazaryeriEklendi.Pazaryeri.Add(it);
                                }
                            }
                        }

                    }
                    // The selection is kept even when every platform was filtered out, which
                    // leaves it with an empty Pazaryeri list.
                    temp.Add(pazaryeriEklendi);
                }
                // The filtered list is written back before it replaces the in-memory list.
                // Platforms removed here stay removed on the next start.
                DBIslemleri.OtomatikAktarimlarKaydet(temp);
                // From here on, the selection checks in this constructor and in the Tick handlers
                // read the filtered list, unless other code replaces it.
                StaticVariables.Pazaryerleri = temp;
            }
            // The Hepsiburada return import runs hourly through TimerHBIadeUrunleri into
            // HBIadeSiparisWorker.
            timerHBIadeSiparisAktar.Tick += new EventHandler(TimerHBIadeUrunleri);
            timerHBIadeSiparisAktar.Interval = new TimeSpan(1, 0, 0);
            // The return import starts only if some active "Iade" selection lists Hepsiburada,
            // which includes entries that were Idefix before the mapping above.
            if (StaticVariables.Pazaryerleri.Any(m => m.Pazaryeri.Contains(EntegrasyonTipi.Hepsiburada) && m.AktarimAktif == true && m.AktarimTip == "Iade"))
            {
                timerHBIadeSiparisAktar.Start();
            }

            // The Trendyol return import needs an active selection whose AktarimTip is "Trendyol"
            // and whose platforms include Trendyol. Entries mapped from TrendyolIhracatMerkezi
            // above also meet this condition.
            timerTrendyolIadeSiparisAktar.Tick += new EventHandler(TimerTrendyolIadeUrunleri);
            timerTrendyolIadeSiparisAktar.Interval = new TimeSpan(1, 0, 0);
            if (StaticVariables.Pazaryerleri.Any(m => m.Pazaryeri.Contains(EntegrasyonTipi.Trendyol) && m.AktarimAktif == true && m.AktarimTip == "Trendyol"))
            {
                timerTrendyolIadeSiparisAktar.Start();
            }
            // HepsiGlobal packaging runs every 5 minutes when an active "OTOMATIK" selection lists
            // HepsiGlobal.
            timerHBGPaketle.Tick += new EventHandler(HBGPaketle);
            timerHBGPaketle.Interval = new TimeSpan(0, 5, 0);
            if (StaticVariables.Pazaryerleri.Any(m => m.Pazaryeri.Contains(EntegrasyonTipi.HepsiGlobal) && m.AktarimAktif == true && m.AktarimTip == "OTOMATIK"))
            {
                timerHBGPaketle.Start();
            }
            // The Modanisa order check starts ModanisaSiparisIptalWorker every 5 minutes when
            // ModanisaOtomatikSiparisDurumKontrolEt is true.
            timerModanisaSiparisKontrol.Tick += new EventHandler(TimerModanisaSiparisKontrol);
            timerModanisaSiparisKontrol.Interval = new TimeSpan(0, 5, 0);
            if (ayar.ModanisaOtomatikSiparisDurumKontrolEt == true)
            {
                timerModanisaSiparisKontrol.Start();
            }
            // The product handler is attached even when no "productTimerAPI" selection exists. In
            // that case the timer keeps its default zero Interval and is not started.
            timerUrunAktar.Tick += new EventHandler(UrunlerContextMenuItemListele_Click);
            // Only the first active "productTimerAPI" selection supplies the platform list. Any
            // later matching entries are ignored.
            if (StaticVariables.Pazaryerleri.Any(m => m.AktarimTip == "productTimerAPI" && m.AktarimAktif == true))
            {
                // FirstOrDefault cannot return null here, because the Any check just before
                // matched the same predicate.
                StaticVariables.autoProductPlatforms = StaticVariables.Pazaryerleri.FirstOrDefault(m => m.AktarimTip == "productTimerAPI" && m.AktarimAktif == true).Pazaryeri;
                // UrunlerContextMenuItemListele_Click tests this flag on every tick. Clearing it
                // later stops this timer once urunListelemeWorker is idle.
                StaticVariables.isEnableTimerUrunWorker = true;
                // Minute values are capped at 32767 so the interval stays within what
                // DispatcherTimer accepts. 32767 min = 1,966,020,000 ms (about 22.75 days), which
                // is below Int32.MaxValue ms (about 24.8 days). A value below 1 becomes 1, so the
                // timer never ticks without a pause. Both bounds are written back into the
                // settings object.
                if (ayar.OtomatikUrunGuncellemeSuresi > 32767)
                {
                    ayar.OtomatikUrunGuncellemeSuresi = 32767;
                }
                if (ayar.OtomatikUrunGuncellemeSuresi < 1)
                {
                    ayar.OtomatikUrunGuncellemeSuresi = 1;
                }
                // For example, a stored 45 gives a 45-minute interval, 0 becomes 1 minute, and
                // 40000 becomes 32767.
                timerUrunAktar.Interval = new TimeSpan(0, ayar.OtomatikUrunGuncellemeSuresi, 0);
                timerUrunAktar.Start();
                // Records when automatic product transfer was switched on for this session.
                StaticVariables.dtAutoProductStartDate = DateTime.Now;
            }

            timerMagazaUrunAktar.Tick += new EventHandler(MagazaurunListele_Click);
            if (StaticVariables.Pazaryerleri.Any(m => m.AktarimTip == "storeProductTimerAPI" && m.AktarimAktif == true))
            {
                // The store stock job follows the product platform list, so its own saved list is
                // used only when the "productTimerAPI" block above has not set that list.
                if (!StaticVariables.Pazaryerleri.Any(m => m.AktarimTip == "productTimerAPI" && m.AktarimAktif == true))
                    StaticVariables.autoProductPlatforms = StaticVariables.Pazaryerleri.FirstOrDefault(m => m.AktarimTip == "storeProductTimerAPI" && m.AktarimAktif == true).Pazaryeri;
                // MagazaurunListele_Click reads this flag on each tick. When it is cleared, the
                // handler stops the timer instead of starting a run.
                StaticVariables.isEnableTimerMagazaUrunWorker = true;

                // The range here is 3 to 32767 minutes. It uses the same setting as the
                // "productTimerAPI" timer, so the lower bound also applies to that value from here on.
                if (ayar.OtomatikUrunGuncellemeSuresi > 32767)
                {
                    ayar.OtomatikUrunGuncellemeSuresi = 32767;
                }
                if (ayar.OtomatikUrunGuncellemeSuresi < 3)
                {
                    ayar.OtomatikUrunGuncellemeSuresi = 3;
                }
                // For example, a stored 2 first gives timerUrunAktar a 2-minute interval above. It
                // is then raised to 3 here, so the store timer ticks every 3 minutes while the
                // product timer keeps 2.
                timerMagazaUrunAktar.Interval = new TimeSpan(0, ayar.OtomatikUrunGuncellemeSuresi, 0);
                timerMagazaUrunAktar.Start();
            }
            timer.Tick += new EventHandler(TimerSiparisContextMenuItemListele_Click);
            // Only the first active "orderTimerAPI" selection supplies the order platforms that
            // the order worker and the status label use.
            if (StaticVariables.Pazaryerleri.Any(m => m.AktarimTip == "orderTimerAPI" && m.AktarimAktif == true))
            {
                StaticVariables.isEnableTimerWorker = true;
                // orderPlatforms is what the order handler turns into its status label text. A
                // selection with an empty Pazaryeri list still starts the timer and yields a label
                // with no platform names.
                StaticVariables.orderPlatforms = StaticVariables.Pazaryerleri.FirstOrDefault(m => m.AktarimTip == "orderTimerAPI" && m.AktarimAktif == true).Pazaryeri;
                // The order interval is clamped to 1 to 32767 minutes. For example, 0 becomes 1
                // and 90 stays 90.
                if (ayar.OtomatikGuncellemeSuresi > 32767)
                {
                    ayar.OtomatikGuncellemeSuresi = 32767;
                }
                if (ayar.OtomatikGuncellemeSuresi < 1)
                {
                    ayar.OtomatikGuncellemeSuresi = 1;
                }
                timer.Interval = new TimeSpan(0, ayar.OtomatikGuncellemeSuresi, 0);
                timer.Start();
                // This is set only when the order timer is started here, so it marks when
                // automatic order transfer began for this session.
                StaticVariables.dtAutoOrderStartDate = DateTime.Now;
            }
            // The cancel timer's Interval is assigned only when a "SiparisIptal" selection is
            // active.
            timerSiparisIptalEt.Tick += new EventHandler(SiparisGuncelleme);
            if (StaticVariables.Pazaryerleri.Any(m => m.AktarimTip == "SiparisIptal" && m.AktarimAktif == true))
            {
                StaticVariables.isEnableTimerSiparisIptalEtWorker = true;
                // The cancel platforms come from the first matching selection only.
                StaticVariables.orderCancelPlatforms = StaticVariables.Pazaryerleri.FirstOrDefault(m => m.AktarimTip == "SiparisIptal" && m.AktarimAktif == true).Pazaryeri;
                if (ayar.OtomatikSiparisIptalGuncellemeSuresi > 32767)
                {
                    ayar.OtomatikSiparisIptalGuncellemeSuresi = 32767;
                }
                // The range for the cancel check is 5 to 32767 minutes.
                if (ayar.OtomatikSiparisIptalGuncellemeSuresi < 5)
                {
                    ayar.OtomatikSiparisIptalGuncellemeSuresi = 5;
                }
                // For example, a stored 2 gives 5 minutes and 30 stays 30.
                timerSiparisIptalEt.Interval = new TimeSpan(0, ayar.OtomatikSiparisIptalGuncellemeSuresi, 0);
                timerSiparisIptalEt.Start();
            }
            // The invoice handler FaturaLinkGuncelle is internal rather than private, so other
            // code in the assembly can call it to run a check outside the schedule.
            timerFaturaLinkGuncelle.Tick += new EventHandler(FaturaLinkGuncelle);
            // The invoice-link interval is clamped to 10–32767 minutes and assigned even when the
            // job is disabled, so a later Start gets a valid interval.
            if (ayar.FaturaLinkGuncellemeSuresi > 32767)
            {
                ayar.FaturaLinkGuncellemeSuresi = 32767;
            }
            if (ayar.FaturaLinkGuncellemeSuresi < 10)
            {
                ayar.FaturaLinkGuncellemeSuresi = 10;
            }
            // For example, a stored 0 gives 10 minutes and a stored 120 gives two hours.
            timerFaturaLinkGuncelle.Interval = new TimeSpan(0, ayar.FaturaLinkGuncellemeSuresi, 0);
            if (StaticVariables.Pazaryerleri.Any(m => m.AktarimTip == "otomatikFaturaLinkAktar" && m.AktarimAktif == true))
            {
                // FaturaLinkGuncelle fetches orders only when both this flag and a non-empty
                // platform list are set.
                StaticVariables.isEnableTimerFaturaLinkWorker = true;
                StaticVariables.orderInvoiceLinkPlatforms = StaticVariables.Pazaryerleri.FirstOrDefault(m => m.AktarimTip == "otomatikFaturaLinkAktar" && m.AktarimAktif == true).Pazaryeri;
                timerFaturaLinkGuncelle.Start();
            }
            timerKargoTakipNoGuncelle.Tick += new EventHandler(KargoTakipNoGuncelle);
            // As with the cancel check, the cargo timer's Interval is assigned only inside this
            // branch.
            if (StaticVariables.Pazaryerleri.Any(m => m.AktarimTip == "KargoTakipNoAktar" && m.AktarimAktif == true))
            {
                StaticVariables.isEnableTimerKargoTakipNoWorker = true;
                // The cargo platforms come from the first active "KargoTakipNoAktar" selection.
                // KargoTakipNoGuncelle skips every tick while this list is empty.
                StaticVariables.cargoTrackingNumberPlatforms = StaticVariables.Pazaryerleri.FirstOrDefault(m => m.AktarimTip == "KargoTakipNoAktar" && m.AktarimAktif == true).Pazaryeri;
                if (ayar.KargoTakipNoGuncellemeSuresi > 32767)
                {
                    ayar.KargoTakipNoGuncellemeSuresi = 32767;
                }
                // The range for cargo tracking numbers is 10 to 32767 minutes.
                if (ayar.KargoTakipNoGuncellemeSuresi < 10)
                {
                    ayar.KargoTakipNoGuncellemeSuresi = 10;
                }
                // For example, 5 becomes 10 minutes and 60 stays 60.
                timerKargoTakipNoGuncelle.Interval = new TimeSpan(0, ayar.KargoTakipNoGuncellemeSuresi, 0);
                timerKargoTakipNoGuncelle.Start();
            }
            timerSiparisTyDurumGuncelle.Tick += new EventHandler(SiparisDurumTyGuncelleme);
            if (StaticVariables.Pazaryerleri.Any(m => m.AktarimTip == "TySiparisDurumAktar" && m.AktarimAktif == true))
            {
                // No platform list is captured here. SiparisDurumTyGuncelleme reads the selection
                // again on each tick.
                StaticVariables.isEnableTimerTySiparisDurumWorker = true;
                // Only the upper cap is applied to this value. Otherwise the stored number of
                // minutes is used as it is.
                if (ayar.TYSiparisDurumGuncellemeSuresi > 32767)
                {
                    ayar.TYSiparisDurumGuncellemeSuresi = 32767;
                }
                // This timer takes its interval in minutes from TYSiparisDurumGuncellemeSuresi,
                // while the V2 status timer below is fixed at one hour.
                timerSiparisTyDurumGuncelle.Interval = new TimeSpan(0, ayar.TYSiparisDurumGuncellemeSuresi, 0);
                timerSiparisTyDurumGuncelle.Start();
            }
            timerSiparisHBDurumGuncelle.Tick += new EventHandler(SiparisDurumHBGuncelleme);
            // Hepsiburada order status sync runs hourly when HBSiparisDurumuGuncelle equals 1.
            if (ayar.HBSiparisDurumuGuncelleme == 1)
            {
                timerSiparisHBDurumGuncelle.Interval = new TimeSpan(1, 0, 0);
                timerSiparisHBDurumGuncelle.Start();
            }
            timerTyIadeCalderelAktar.Tick += new EventHandler(IadeTyUrunleriCalderelAktar);
            timerTyIadePazaryeriAktar.Tick += new EventHandler(IadeTyUrunleriPazaryeriAktar);
            timerTrendyolIadeDurumUpdate.Tick += new EventHandler(TrendyolIadeDurumUpdate);
            // This one switch drives three timers: two return transfers every 10 minutes and the
            // return-status update every hour.
            if (ayar.TYIadeAktar == 1)
            {
                // The Calderel-side and marketplace-side return transfers share a 10-minute period
                // but use separate workers, so one can start while the other is busy.
                timerTyIadeCalderelAktar.Interval = new TimeSpan(0, 10, 0);
                timerTyIadeCalderelAktar.Start();
                timerTyIadePazaryeriAktar.Interval = new TimeSpan(0, 10, 0);
                timerTyIadePazaryeriAktar.Start();

                timerTrendyolIadeDurumUpdate.Interval = new TimeSpan(1, 0, 0);
                timerTrendyolIadeDurumUpdate.Start();
            }
            // The Trendyol Vade and cargo delivery jobs each run hourly behind their own integer
            // switch.
            timerTyVade.Tick += new EventHandler(TYVade);
            if (ayar.TYVadeAktar == 1)
            {
                timerTyVade.Interval = new TimeSpan(1, 0, 0);
                timerTyVade.Start();
            }
            timerTyKargoTeslim.Tick += new EventHandler(TYKargoTeslim);
            if (ayar.TYKargoTeslimAktar == 1)
            {
                timerTyKargoTeslim.Interval = new TimeSpan(1, 0, 0);
                timerTyKargoTeslim.Start();
            }
            //beymen
            timerBeymenVade.Tick += new EventHandler(BeymenVade);
            // Beymen's switches are booleans on BeymenAyar, unlike the integer switches used for
            // the Trendyol and Hepsiburada jobs.
            if (ayar.BeymenAyar.VadeAktar == true)
            {

                timerBeymenVade.Interval = new TimeSpan(1, 0, 0);
                timerBeymenVade.Start();
            }
            timerBeymenKargoTeslim.Tick += new EventHandler(BeymenKargoTeslim);
            if (ayar.BeymenAyar.KargoTeslimAktar == true)
            {
                timerBeymenKargoTeslim.Interval = new TimeSpan(1, 0, 0);
                timerBeymenKargoTeslim.Start();
            }
            timerBeymenIadeCalderelAktar.Tick += new EventHandler(BeymenIadeCalderelAktar);
            timerBeymenIadePazaryeriAktar.Tick += new EventHandler(BeymenIadePazaryeriAktar);
            // The single IadeAktar flag starts both Beymen return timers, at 10 minutes each.
            if (ayar.BeymenAyar.IadeAktar == true)
            {
                timerBeymenIadeCalderelAktar.Interval = new TimeSpan(0, 10, 0);
                timerBeymenIadeCalderelAktar.Start();
                timerBeymenIadePazaryeriAktar.Interval = new TimeSpan(0, 10, 0);
                timerBeymenIadePazaryeriAktar.Start();
            }

            timerHbIadeCalderelAktar.Tick += new EventHandler(IadeHbUrunleriCalderelAktar);
            timerHbIadePazaryeriAktar.Tick += new EventHandler(IadeHbUrunleriPazaryeriAktar);
            // Hepsiburada returns follow the same pattern of two timers at 10 minutes each as
            // Trendyol and Beymen.
            if (ayar.HBIadeAktar == 1)
            {
                timerHbIadeCalderelAktar.Interval = new TimeSpan(0, 10, 0);
                timerHbIadeCalderelAktar.Start();
                timerHbIadePazaryeriAktar.Interval = new TimeSpan(0, 10, 0);
                timerHbIadePazaryeriAktar.Start();
            }
            timerHbVade.Tick += new EventHandler(HBVade);
            // Hepsiburada Vade and cargo delivery each run hourly behind their own integer switch.
            if (ayar.HBVadeAktar == 1)
            {
                timerHbVade.Interval = new TimeSpan(1, 0, 0);
                timerHbVade.Start();
            }
            timerHbKargoTeslim.Tick += new EventHandler(HBKargoTeslim);
            if (ayar.HBKargoTeslimAktar == 1)
            {
                timerHbKargoTeslim.Interval = new TimeSpan(1, 0, 0);
                timerHbKargoTeslim.Start();
            }
            timerSiparisTYDurumGuncelleV2.Tick += new EventHandler(TyDurumGuncelleV2);
            // This hourly V2 status timer does not depend on the selection-driven Trendyol status
            // timer, so both can be on at the same time.
            if (ayar.TYSiparisDurumuGuncelleme == 1)
            {
                timerSiparisTYDurumGuncelleV2.Interval = new TimeSpan(1, 0, 0);
                timerSiparisTYDurumGuncelleV2.Start();
            }
            timerKtSiparisOnayla.Tick += new EventHandler(TimerKtSiparisOnayla);
            // The Kt timers read DordadorAyar and start dordadorAutoOrderWorker and
            // dordadorOrderStatusWorker every 10 minutes.
            if (ayar.DordadorAyar.SiparisOtomatikOnayla == true)
            {
                timerKtSiparisOnayla.Interval = new TimeSpan(0, 10, 0);
                timerKtSiparisOnayla.Start();
            }
            timerKtSiparisDurum.Tick += new EventHandler(TimerKtSiparisDurum);
            if (ayar.DordadorAyar.SiparisDurumGuncelle == true)
            {
                timerKtSiparisDurum.Interval = new TimeSpan(0, 10, 0);
                timerKtSiparisDurum.Start();
            }
        
            timerGetirSiparisOnayla.Tick += new EventHandler(TimerGetirSiparisOnayla);
            // Getir order approval and state transfer use the shortest fixed period here, 2
            // minutes each, behind separate switches.
            if (ayar.GetirAyar.SiparisOtomatikOnay == true)
            {
                timerGetirSiparisOnayla.Interval = new TimeSpan(0, 2, 0);
                timerGetirSiparisOnayla.Start();
            }
            
            timerGetirSiparisState.Tick += new EventHandler(TimerGetirSiparisState);
            if (ayar.GetirAyar.SiparisDurumCalderelAktar == true)
            {
                timerGetirSiparisState.Interval = new TimeSpan(0, 2, 0);
                timerGetirSiparisState.Start();
            }
            timerBeymenSipariDurumGuncelle.Tick += new EventHandler(BeymenSipariDurumGuncelle);
            // The Beymen, N11, Amazon and Pazarama status timers all use a fixed 10-minute period.
            if (ayar.BeymenAyar.OrderStatusUpdate == true)
            {
                timerBeymenSipariDurumGuncelle.Interval = new TimeSpan(0, 10, 0);
                timerBeymenSipariDurumGuncelle.Start();
            }
            timerN11SiparisDurumGuncelle.Tick += new EventHandler(TimerN11SiparisDurumGuncelle);
            if (ayar.N11OtomatikSiparisStatuGuncelle == 1)
            {
                timerN11SiparisDurumGuncelle.Interval = new TimeSpan(0, 10, 0);
                timerN11SiparisDurumGuncelle.Start();
            }

            timerAmazonSiparisDurumGuncelle.Tick += new EventHandler(TimerAmazonSiparisDurumGuncelle);
            if (ayar.AmazonOtomatikSiparisStatuGuncelle == 1)
            {
                timerAmazonSiparisDurumGuncelle.Interval = new TimeSpan(0, 10, 0);
                timerAmazonSiparisDurumGuncelle.Start();
            }

            timerPazaramaSiparisDurumGuncelle.Tick += new EventHandler(TimerPazaramaSiparisDurumGuncelle);
            if (ayar.PazaramaAyar.OrderStatusUpdate == true)
            {
                timerPazaramaSiparisDurumGuncelle.Interval = new TimeSpan(0, 10, 0);
                timerPazaramaSiparisDurumGuncelle.Start();
            }

            timerTYsiparisPaketBol.Tick += new EventHandler(TimerTYsiparisPaketBol);
            // The omnichannel switches start the package-split jobs every 3 minutes: TYOmniChannel
            // for Trendyol and HBOmniChannel for Hepsiburada.
            if (ayar.TYOmniChannel == true)
            {
                timerTYsiparisPaketBol.Interval = new TimeSpan(0, 3, 0);
                timerTYsiparisPaketBol.Start();
            }
            timerHBsiparisPaketBol.Tick += new EventHandler(TimerHBsiparisPaketBol);
            if (ayar.HBOmniChannel == true)
            {
                timerHBsiparisPaketBol.Interval = new TimeSpan(0, 3, 0);
                timerHBsiparisPaketBol.Start();
            }
            timerEmagSipariDurumGuncelle.Tick += new EventHandler(TimerEmagSipariDurumGuncelle);
            // eMAG status runs every 10 minutes, while the LCW and Boyner status jobs below run
            // hourly.
            if (ayar.EmagAyar.OrderStatusUpdate == true)
            {
                timerEmagSipariDurumGuncelle.Interval = new TimeSpan(0, 10, 0);
                timerEmagSipariDurumGuncelle.Start();
            }

            timerLCWSipariDurumGuncelle.Tick += new EventHandler(TimerLCWSipariDurumGuncelle);
            if (ayar.LcwAyar.OrderStatusUpdate == true)
            {
                timerLCWSipariDurumGuncelle.Interval = new TimeSpan(1, 0, 0);
                timerLCWSipariDurumGuncelle.Start();
            }

            timerBoynerIadeCalderelAktar.Tick += new EventHandler(TimerBoynerIadeCalderelAktar);
            timerBoynerIadePazaryeriAktar.Tick += new EventHandler(TimerBoynerIadePazaryeriAktar);
            // SetClaim turns on both Boyner return timers together, at 10 minutes each.
            if (ayar.BoynerAyar.SetClaim == true)
            {
                timerBoynerIadeCalderelAktar.Interval = new TimeSpan(0, 10, 0);
                timerBoynerIadeCalderelAktar.Start();
                timerBoynerIadePazaryeriAktar.Interval = new TimeSpan(0, 10, 0);
                timerBoynerIadePazaryeriAktar.Start();
            }

            timerBoynerSipariDurumGuncelle.Tick += new EventHandler(TimerBoynerSipariDurumGuncelle);
            if (ayar.BoynerAyar.OrderStatusUpdate == true)
            {
                timerBoynerSipariDurumGuncelle.Interval = new TimeSpan(1, 0, 0);
                timerBoynerSipariDurumGuncelle.Start();
            }

            timerHbBuybox.Tick += new EventHandler(TimerHbBuybox);
            // Buy-box settings are matched by the platform enum's name string. If no entry exists,
            // the timer is not started.
            BuyBoxAyar buyBox = ayar.BuyBoxAyar.Where(m => m.Platform == EntegrasyonTipi.Hepsiburada.ToString()).FirstOrDefault();
            // When several entries name Hepsiburada, only the first is used. No entry at all
            // leaves the timer stopped with no Interval assigned.
            if (buyBox != null)
            {
                if (buyBox.IsActive == true)
                {
                    // Buy-box checks run at least 10 minutes apart, and the raised value is
                    // written back into the setting. Unlike the intervals above, there is no upper
                    // cap.
                    if (buyBox.TriggerDate < 10)
                    {
                        buyBox.TriggerDate = 10;
                    }
                    // For example, a TriggerDate of 5 gives 10 minutes, and 30 stays 30.
                    timerHbBuybox.Interval = new TimeSpan(0, buyBox.TriggerDate, 0);
                    timerHbBuybox.Start();
                }
            }

            timerAmazonBuybox.Tick += new EventHandler(TimerAmazonBuybox);
            // The Amazon buy-box setting follows the same rules: it is matched by the enum name,
            // only the first entry counts, and the 10-minute minimum is written back.
            BuyBoxAyar buyBoxAz = ayar.BuyBoxAyar.Where(m => m.Platform == EntegrasyonTipi.Amazon.ToString()).FirstOrDefault();
            if (buyBoxAz != null)
            {
                if (buyBoxAz.IsActive == true)
                {
                    if (buyBoxAz.TriggerDate < 10)
                    {
                        buyBoxAz.TriggerDate = 10;
                    }
                    timerAmazonBuybox.Interval = new TimeSpan(0, buyBoxAz.TriggerDate, 0);
                    timerAmazonBuybox.Start();
                }
            }

            timerTrendyolIhracatMerkeziSiparisDurum.Tick += new EventHandler(TimerTrendyolIhracatMerkeziSiparisDurum);
            // TrendyolIhracatMerkezi order status runs hourly, driven by its own settings object.
            if (ayar.TrendyolIhracatMerkeziAyar.OrderStatusUpdate == true)
            {
                timerTrendyolIhracatMerkeziSiparisDurum.Interval = new TimeSpan(1, 0, 0);
                timerTrendyolIhracatMerkeziSiparisDurum.Start();
            }

            timerEmagAutoPackage.Tick += new EventHandler(TimerEmagAutoPackage);
            // eMAG auto-packaging runs every 5 minutes.
            if (ayar.EmagAyar.AutoPackage == true)
            {
                timerEmagAutoPackage.Interval = new TimeSpan(0, 5, 0);
                timerEmagAutoPackage.Start();
            }

            timerDordadorCampaignCodeUpdate.Tick += new EventHandler(TimerDordadorCampaignCodeUpdate);
            // Dordador and LCW campaign code updates both run every 10 minutes, each behind its
            // own KampanyaKoduGuncelle switch.
            if (ayar.DordadorAyar.KampanyaKoduGuncelle == true)
            {
                timerDordadorCampaignCodeUpdate.Interval = new TimeSpan(0, 10, 0);
                timerDordadorCampaignCodeUpdate.Start();
            }
            timerIdfxSipariDurumGuncelle.Tick += new EventHandler(TimerIdefixSiparisDurum);
            // Idefix status has its own hourly timer even though Idefix selections are stored as
            // Hepsiburada above. This timer is driven by IdefixAyar, not by the selections.
            if (ayar.IdefixAyar.OrderStatusUpdate == true)
            {
                timerIdfxSipariDurumGuncelle.Interval = new TimeSpan(1, 0, 0);
                timerIdfxSipariDurumGuncelle.Start();
            }
            timerLCWCampaignCodeUpdate.Tick += new EventHandler(TimerLcwCampaignCodeUpdate);
            if (ayar.LcwAyar.KampanyaKoduGuncelle == true)
            {
                timerLCWCampaignCodeUpdate.Interval = new TimeSpan(0, 10, 0);
                timerLCWCampaignCodeUpdate.Start();
            }
            timerTyGoAlternatifTeslimat.Tick += new EventHandler(TimerTyGoAlternatifTeslimat);
            // TYGO alternative delivery runs every 2 minutes when TYGOAlternatifTeslimatGonder is
            // true.
            if (ayar.TYGOAlternatifTeslimatGonder == true)
            {
                timerTyGoAlternatifTeslimat.Interval = new TimeSpan(0, 2, 0);
                timerTyGoAlternatifTeslimat.Start();
            }
            // TimeSpan.FromMinutes(5) gives the same 5-minute interval as new TimeSpan(0, 5, 0)
            // used elsewhere.
            TimerSendProgramIsOn.Interval = TimeSpan.FromMinutes(5);
            // The heartbeat handler is attached with a method group rather than new EventHandler,
            // which subscribes in the same way. The timer is left stopped here.
            TimerSendProgramIsOn.Tick += TimerSendProgramIsOnCode;
        }
        /// <summary>
        /// Started hourly when TYIadeAktar is 1. This runs tyIadeCalderelUpdate, which is a
        /// different worker from tyIadeCalderelAktarWorker.
        /// </summary>
        private void TrendyolIadeDurumUpdate(object sender, EventArgs e)
        {
            try
            {
                // The IsBusy check prevents RunWorkerAsync from being called while the worker is
                // still running. That call would throw an InvalidOperationException, and the empty
                // catch would swallow it.
                if (!backgroundWorkers.tyIadeCalderelUpdate.IsBusy)
                {
                    backgroundWorkers.tyIadeCalderelUpdate.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Stops the heartbeat timer. Only when settingIsClosed is true does it also call
        /// ProgramKapat, and its result is not used.
        /// </summary>
        public void TimerSendProgramIsOnStop(bool settingIsClosed = false)
        {
            // Stopping the timer does not cancel a heartbeat run that is already in progress. It
            // only prevents further ticks.
            TimerSendProgramIsOn.Stop();
            if (settingIsClosed)
            {
                var pr = SoldeVan.BL.EntegreUlusProgramManager.ProgramKapat();
            }
        }

        /// <summary>
        /// Runs the heartbeat worker once right away, then every 5 minutes, because DispatcherTimer
        /// does not tick when started.
        /// </summary>
        public void TimerSendProgramIsOnStart()
        {
            // If the worker is already running, the immediate run is skipped but the timer still
            // starts.
            if (!backgroundWorkers.workerSendProgramIsOn.IsBusy)
            {
                backgroundWorkers.workerSendProgramIsOn.RunWorkerAsync();
            }
            TimerSendProgramIsOn.Start();
        }

        /// <summary>
        /// Each later heartbeat tick repeats the same idle check as TimerSendProgramIsOnStart.
        /// </summary>
        private void TimerSendProgramIsOnCode(object sender, EventArgs e)
        {
            if (!backgroundWorkers.workerSendProgramIsOn.IsBusy)
            {
                backgroundWorkers.workerSendProgramIsOn.RunWorkerAsync();
            }
        }

        /// <summary>
        /// LCW campaign code update. This handler has no try/catch, so an exception from
        /// RunWorkerAsync is not caught here and reaches the dispatcher.
        /// </summary>
        private void TimerLcwCampaignCodeUpdate(object sender, EventArgs e)
        {
            if (!backgroundWorkers.lcwCampaignCodeUpdateWorker.IsBusy)
            {
                backgroundWorkers.lcwCampaignCodeUpdateWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Dordador campaign code update, every 10 minutes when KampanyaKoduGuncelle is on.
        /// </summary>
        private void TimerDordadorCampaignCodeUpdate(object sender, EventArgs e)
        {
            if (!backgroundWorkers.dordadorCampaignCodeUpdateWorker.IsBusy)
            {
                backgroundWorkers.dordadorCampaignCodeUpdateWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// eMAG auto-packaging, every 5 minutes when AutoPackage is on.
        /// </summary>
        private void TimerEmagAutoPackage(object sender, EventArgs e)
        {
            if (!backgroundWorkers.emagAutoPackageWorker.IsBusy)
            {
                backgroundWorkers.emagAutoPackageWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// The empty catch discards any exception from starting the worker, so the timer keeps its
        /// schedule and the next tick tries again.
        /// </summary>
        private void TimerTrendyolIhracatMerkeziSiparisDurum(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.TrendyolIhracatMerkeziOrderStatusWorker.IsBusy)
                {
                    backgroundWorkers.TrendyolIhracatMerkeziOrderStatusWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Marketplace-side Boyner return transfer, every 10 minutes under SetClaim.
        /// </summary>
        private void TimerBoynerIadePazaryeriAktar(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.boynerIadePazaryeriAktarWorker.IsBusy)
                {
                    backgroundWorkers.boynerIadePazaryeriAktarWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Calderel-side Boyner return transfer, every 10 minutes under SetClaim.
        /// </summary>
        private void TimerBoynerIadeCalderelAktar(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.boynerIadeCalderelAktarWorker.IsBusy)
                {
                    backgroundWorkers.boynerIadeCalderelAktarWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Hourly LCW status sync into lcwCalderelOrderStatusWorker.
        /// </summary>
        private void TimerLCWSipariDurumGuncelle(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.lcwCalderelOrderStatusWorker.IsBusy)
                {
                    backgroundWorkers.lcwCalderelOrderStatusWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Hourly Idefix status sync into idfxCalderelOrderStatusWorker, driven by
        /// IdefixAyar.OrderStatusUpdate.
        /// </summary>
        private void TimerIdefixSiparisDurum(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.idfxCalderelOrderStatusWorker.IsBusy)
                {
                    backgroundWorkers.idfxCalderelOrderStatusWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Hepsiburada buy-box check, at the interval taken from its BuyBoxAyar entry.
        /// </summary>
        private void TimerHbBuybox(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.hbBuyboxWorker.IsBusy)
                {
                    backgroundWorkers.hbBuyboxWorker.RunWorkerAsync();
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Amazon buy-box check, at the interval taken from its BuyBoxAyar entry.
        /// </summary>
        private void TimerAmazonBuybox(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.azBuyboxWorker.IsBusy)
                {
                    backgroundWorkers.azBuyboxWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// eMAG order status, every 10 minutes.
        /// </summary>
        private void TimerEmagSipariDurumGuncelle(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.emagOrderStatusWorker.IsBusy)
                {
                    backgroundWorkers.emagOrderStatusWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Hepsiburada package split, every 3 minutes when HBOmniChannel is on.
        /// </summary>
        private void TimerHBsiparisPaketBol(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.HBsiparisPaketBolWorker.IsBusy)
                {
                    backgroundWorkers.HBsiparisPaketBolWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Trendyol package split, every 3 minutes when TYOmniChannel is on.
        /// </summary>
        private void TimerTYsiparisPaketBol(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.TYsiparisPaketBolWorker.IsBusy)
                {
                    backgroundWorkers.TYsiparisPaketBolWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Pazarama order status, every 10 minutes.
        /// </summary>
        private void TimerPazaramaSiparisDurumGuncelle(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.pazaramaOrderStatusWorker.IsBusy)
                {
                    backgroundWorkers.pazaramaOrderStatusWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Beymen order status, every 10 minutes when OrderStatusUpdate is on.
        /// </summary>
        private void BeymenSipariDurumGuncelle(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.beymenOrderStatusWorker.IsBusy)
                {
                    backgroundWorkers.beymenOrderStatusWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Boyner order status, hourly.
        /// </summary>
        private void TimerBoynerSipariDurumGuncelle(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.boynerOrderStatusWorker.IsBusy)
                {
                    backgroundWorkers.boynerOrderStatusWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Amazon order status, every 10 minutes when AmazonOtomatikSiparisStatuGuncelle equals 1.
        /// </summary>
        private void TimerAmazonSiparisDurumGuncelle(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.amazonOrderStatusWorker.IsBusy)
                {
                    backgroundWorkers.amazonOrderStatusWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// N11 order status, every 10 minutes when N11OtomatikSiparisStatuGuncelle equals 1.
        /// </summary>
        private void TimerN11SiparisDurumGuncelle(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.n11OrderStatusWorker.IsBusy)
                {
                    backgroundWorkers.n11OrderStatusWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Getir order state transfer, every 2 minutes.
        /// </summary>
        private void TimerGetirSiparisState(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.getirAutoOrderStateWorker.IsBusy)
                {
                    backgroundWorkers.getirAutoOrderStateWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Getir order approval, every 2 minutes.
        /// </summary>
        private void TimerGetirSiparisOnayla(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.getirAutoOrderWorker.IsBusy)
                {
                    backgroundWorkers.getirAutoOrderWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Order status worker for the Kt timer, every 10 minutes.
        /// </summary>
        private void TimerKtSiparisDurum(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.dordadorOrderStatusWorker.IsBusy)
                {
                    backgroundWorkers.dordadorOrderStatusWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        } 
        /// <summary>
        /// Order approval worker for the Kt timer, every 10 minutes.
        /// </summary>
        private void TimerKtSiparisOnayla(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.dordadorAutoOrderWorker.IsBusy)
                {
                    backgroundWorkers.dordadorAutoOrderWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }



        /// <summary>
        /// Hourly V2 Trendyol status update. It needs no selection, only the
        /// TYSiparisDurumuGuncelle switch.
        /// </summary>
        private void TyDurumGuncelleV2(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.tySiparisDurumWorkerV2.IsBusy)
                {
                    backgroundWorkers.tySiparisDurumWorkerV2.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Hepsiburada cargo delivery, hourly.
        /// </summary>
        private void HBKargoTeslim(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.hbKargoTeslimWorker.IsBusy)
                {
                    backgroundWorkers.hbKargoTeslimWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Hepsiburada Vade, hourly.
        /// </summary>
        private void HBVade(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.hbVadeWorker.IsBusy)
                {
                    backgroundWorkers.hbVadeWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Marketplace-side Hepsiburada return transfer, every 10 minutes.
        /// </summary>
        private void IadeHbUrunleriPazaryeriAktar(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.hbIadePazaryeriAktarWorker.IsBusy)
                {
                    backgroundWorkers.hbIadePazaryeriAktarWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Calderel-side Hepsiburada return transfer, every 10 minutes.
        /// </summary>
        private void IadeHbUrunleriCalderelAktar(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.hbIadeCalderelAktarWorker.IsBusy)
                {
                    backgroundWorkers.hbIadeCalderelAktarWorker.RunWorkerAsync();
                }

            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// Trendyol cargo delivery, hourly.
        /// </summary>
        private void TYKargoTeslim(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.tyKargoTeslimWorker.IsBusy)
                {
                    backgroundWorkers.tyKargoTeslimWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Trendyol Vade, hourly.
        /// </summary>
        private void TYVade(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.tyVadeWorker.IsBusy)
                {
                    backgroundWorkers.tyVadeWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Marketplace-side Trendyol return transfer, every 10 minutes.
        /// </summary>
        private void IadeTyUrunleriPazaryeriAktar(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.tyIadePazaryeriAktarWorker.IsBusy)
                {
                    backgroundWorkers.tyIadePazaryeriAktarWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Calderel-side Trendyol return transfer, every 10 minutes.
        /// </summary>
        private void IadeTyUrunleriCalderelAktar(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.tyIadeCalderelAktarWorker.IsBusy)
                {
                    backgroundWorkers.tyIadeCalderelAktarWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// Marketplace-side Beymen return transfer, every 10 minutes.
        /// </summary>
        private void BeymenIadePazaryeriAktar(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.beymenIadePazaryeriAktarWorker.IsBusy)
                {
                    backgroundWorkers.beymenIadePazaryeriAktarWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Beymen cargo delivery, hourly.
        /// </summary>
        private void BeymenKargoTeslim(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.beymenKargoTeslimWorker.IsBusy)
                {
                    backgroundWorkers.beymenKargoTeslimWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Beymen Vade, hourly.
        /// </summary>
        private void BeymenVade(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.beymenVadeWorker.IsBusy)
                {
                    backgroundWorkers.beymenVadeWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Calderel-side Beymen return transfer, every 10 minutes.
        /// </summary>
        private void BeymenIadeCalderelAktar(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.beymenIadeCalderelAktarWorker.IsBusy)
                {
                    backgroundWorkers.beymenIadeCalderelAktarWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Hepsiburada order status, hourly.
        /// </summary>
        private void SiparisDurumHBGuncelleme(object sender, EventArgs e)
        {
            try
            {
                if (!backgroundWorkers.hbSiparisDurumWorker.IsBusy)
                {
                    backgroundWorkers.hbSiparisDurumWorker.RunWorkerAsync();
                }
            }
            catch (Exception)
            {

            }
        }

        private void SiparisDurumTyGuncelleme(object sender, EventArgs e)
        {
            // Three gates apply: the session flag, an idle worker, and an active selection that
            // still exists. The selection is read again on each tick, so its PazaryeriDurum value
            // is current.
            if (StaticVariables.isEnableTimerTySiparisDurumWorker)
            {
                if (!backgroundWorkers.tySiparisDurumWorker.IsBusy)
                {
                    if (StaticVariables.Pazaryerleri.Any(m => m.AktarimAktif == true && m.AktarimTip == "TySiparisDurumAktar"))
                    {
                        // p cannot be null here, because the Any check just before matched the
                        // same predicate.
                        var p = StaticVariables.Pazaryerleri.FirstOrDefault(m => m.AktarimAktif == true && m.AktarimTip == "TySiparisDurumAktar");
                        try
                        {
                            // Passing null for SeciliSiparisler leaves the worker to pick orders
                            // itself. The chosen status is also published to StaticVariables for
                            // other code to read.
                            workerTrendyolSiparisDurum workerData = new workerTrendyolSiparisDurum { SeciliSiparisler = null, TrendyolSiparisDurum = p.PazaryeriDurum };
                            StaticVariables.trendyolOrderStatus = workerData.TrendyolSiparisDurum;
                            // workerData reaches the worker's DoWork as its Argument.
                            backgroundWorkers.tySiparisDurumWorker.RunWorkerAsync(workerData);
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
        }

        /// <summary>
        /// The start branch and the stop check both run on every tick, in that order, so a run can
        /// start on a tick that does not stop the timer.
        /// </summary>
        private void KargoTakipNoGuncelle(object sender, EventArgs e)
        {
            // A run needs both a non-empty platform list and the enable flag.
            if (StaticVariables.cargoTrackingNumberPlatforms.Count > 0)
            {
                if (StaticVariables.isEnableTimerKargoTakipNoWorker)
                {
                    if (!backgroundWorkers.kargoTakipnoGuncelleWorker.IsBusy)
                    {

                        // The label is updated only on ticks where a run actually starts.
                        Statik.SetDurumLabel("Kargo Linki Güncelleniyor");
                        backgroundWorkers.kargoTakipnoGuncelleWorker.RunWorkerAsync();

                    }
                }
            }
            // Clearing the enable flag stops this timer from here, but only on a tick when the
            // worker is already idle. A run in progress finishes first, and a later tick then
            // stops the timer.
            if (backgroundWorkers.kargoTakipnoGuncelleWorker.IsBusy == false && StaticVariables.isEnableTimerKargoTakipNoWorker == false)
            {
                Statik.SetDurumLabel("Kargo linki güncelleme pasif");
                timerKargoTakipNoGuncelle.Stop();
            }
        }

        /// <summary>
        /// Unlike the other jobs, the order list for this one is fetched inside the handler before
        /// the worker starts.
        /// </summary>
        internal void FaturaLinkGuncelle(object sender, EventArgs e)
        {
            // An empty invoice platform list skips the run but still reaches the stop check at the
            // end.
            if (StaticVariables.orderInvoiceLinkPlatforms.Count > 0)
            {
                if (StaticVariables.isEnableTimerFaturaLinkWorker)
                {
                    if (!backgroundWorkers.FaturaLinkGuncelleWorker.IsBusy)
                    {
                        if (StaticVariables.Pazaryerleri.Any(m => m.AktarimTip == "otomatikFaturaLinkAktar" && m.AktarimAktif == true))
                        {
                            // The order query is built from this selection's WebSiparisDurumlari
                            // joined with commas. With no statuses selected, nothing is fetched.
                            if (StaticVariables.Pazaryerleri.FirstOrDefault(m => m.AktarimTip == "otomatikFaturaLinkAktar" && m.AktarimAktif == true).WebSiparisDurumlari.Count > 0)
                            {
                                try
                                {
                                    // The flag guards against starting a second fetch while one is
                                    // marked as running. If GetWebSiparis throws, the flag is
                                    // reset in the catch so later ticks can fetch again.
                                    if (StaticVariables.FaturaLinkSiparislerAliniyor == false)
                                    {
                                        // This branch calls MainWindow.main.SetDurumLabel
                                        // directly, while the stop branch below uses
                                        // Statik.SetDurumLabel.
                                        MainWindow.main.SetDurumLabel("Fatura linkleri güncelleniyor");
                                        StaticVariables.FaturaLinkSiparislerAliniyor = true;
                                        // This fetch runs synchronously on the UI thread inside
                                        // the Tick. Only the resulting list is handed to the
                                        // worker. Saat limits the window by FaturaLinkListeSuresi.
                                        List<MarketPlace.Calderel.CalderelSiparisServis.WebSiparis> siparisler = CalderelServis.GetWebSiparis(new SiparisListeRequestModel
                                        {
                                            SiparisNo = "",
                                            Platformlar = StaticVariables.orderInvoiceLinkPlatforms,
                                            Saat = ayar.FaturaLinkListeSuresi,
                                            Status = string.Join(",", StaticVariables.Pazaryerleri.FirstOrDefault(m => m.AktarimTip == "otomatikFaturaLinkAktar" && m.AktarimAktif == true).WebSiparisDurumlari)
                                        });
                                        // The flag is cleared as soon as the fetch returns and
                                        // before the worker starts, so it covers only the fetch,
                                        // not the worker's run.
                                        StaticVariables.FaturaLinkSiparislerAliniyor = false;
                                        // The count is shown before the worker starts, so the
                                        // label shows how many orders were queued.
                                        MainWindow.main.SetDurumLabel($"Fatura link güncelleme çalışıyor ({siparisler.Count} adet)");

                                        // The fetched list becomes the worker's Argument.
                                        backgroundWorkers.FaturaLinkGuncelleWorker.RunWorkerAsync(siparisler);
                                    }
                                }
                                catch (Exception)
                                {
                                    StaticVariables.FaturaLinkSiparislerAliniyor = false;

                                }

                            }
                        }
                    }
                }
            }
            // This is the same stop rule as in the cargo and cancel handlers: the enable flag is
            // cleared and the worker is idle.
            if (backgroundWorkers.FaturaLinkGuncelleWorker.IsBusy == false && StaticVariables.isEnableTimerFaturaLinkWorker == false)
            {
                Statik.SetDurumLabel("Fatura linki güncelleme pasif");
                timerFaturaLinkGuncelle.Stop();
            }
        }

        private void TimerSiparisContextMenuItemListele_Click(object sender, EventArgs e)
        {
            // Unlike the other order jobs, this handler does not recheck isEnableTimerWorker and
            // never stops its own timer.
            if (!backgroundWorkers.timerWorker.IsBusy)
            {
                // The label shows the selected order platforms as a comma-separated list of their
                // display names.
                MainWindow.main.SetDurumLabel(String.Join(",", StaticVariables.orderPlatforms.Select(s => Statik.GetStringValue2(s)).ToArray()) + " pazaryeri cron servisi sipariş aktif");
                // When the worker is busy, the tick changes nothing, not even the label.
                backgroundWorkers.timerWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// The start and stop checks both run on every tick.
        /// </summary>
        private void SiparisGuncelleme(object sender, EventArgs e)
        {
            if (StaticVariables.isEnableTimerSiparisIptalEtWorker)
            {
                if (!backgroundWorkers.siparisIptalEtWorker.IsBusy)
                {
                    backgroundWorkers.siparisIptalEtWorker.RunWorkerAsync();
                }
            }
            // Stops the cancel timer once it is disabled and the worker is idle, following the
            // same pattern as the cargo handler.
            if (backgroundWorkers.siparisIptalEtWorker.IsBusy == false && StaticVariables.isEnableTimerSiparisIptalEtWorker == false)
            {
                Statik.SetDurumLabel("Sipariş iptal kontrol pasif");
                timerSiparisIptalEt.Stop();
            }
        }

        private void MagazaurunListele_Click(object sender, EventArgs e)
        {
            // Store product listing starts only when none of the per-platform store workers are
            // running, so it never overlaps them.
            if (StaticVariables.isEnableTimerMagazaUrunWorker)
            {
                if (!backgroundWorkers.trdgoAutoProductMagazaWorker.IsBusy)
                {
                    if (!backgroundWorkers.GetirAutoProductMagazaWorker.IsBusy)
                    {
                        if (!backgroundWorkers.hbexAutoProductWorker.IsBusy)
                        {
                            if (!backgroundWorkers.MagazaurunListelemeWorker.IsBusy)
                            {
                                try
                                {
                                    // EntegrasyonTarihiniKullan is a one-shot switch. When it is
                                    // set, the date already in EntegrasyonTarihi is used for this
                                    // run and the switch is cleared. Otherwise the date is
                                    // reloaded from the local database for the selected platforms.
                                    if (!Statik.EntegrasyonTarihiniKullan)
                                    {
                                        // The date is read for the same autoProductPlatforms list
                                        // that the worker request below uses.
                                        Statik.EntegrasyonTarihi = DBLocal.GetEntegrasyonTarihi(StaticVariables.autoProductPlatforms, false);
                                    }
                                    else
                                    {
                                        Statik.EntegrasyonTarihiniKullan = false;
                                    }

                                    // The store run asks for changed products only (TumUrunler
                                    // false) on autoProductPlatforms, marked as an automatic
                                    // transfer.
                                    backgroundWorkers.MagazaurunListelemeWorker.RunWorkerAsync(new WorkerUrunListelemeRequestModel
                                    {
                                        TumUrunler = false,
                                        Platformlar = StaticVariables.autoProductPlatforms,
                                        OtomatikAktarim = true
                                    });
                                }
                                catch (Exception)
                                {

                                }
                            }
                        }
                    }
                }
            }
            // Once disabled, the timer stops only after all four related workers are idle.
            if (!StaticVariables.isEnableTimerMagazaUrunWorker)
            {
                if (!backgroundWorkers.trdgoAutoProductMagazaWorker.IsBusy)
                {
                    if (!backgroundWorkers.hbexAutoProductWorker.IsBusy)
                    {
                        if (!backgroundWorkers.GetirAutoProductMagazaWorker.IsBusy)
                        {
                            if (!backgroundWorkers.MagazaurunListelemeWorker.IsBusy)
                            {
                                MainWindow.main.SetDurumLabel("Miktar/Fiyat/Stok aktarımı pasif");
                                // This refers to the singleton field rather than this instance.
                                // Both are the same object when the instance was created through
                                // GetInstense.
                                marketplaceTimers.timerMagazaUrunAktar.Stop();
                            }
                        }
                    }
                }
            }
        }

        private void UrunlerContextMenuItemListele_Click(object sender, EventArgs e)
        {
            // Product listing waits until every per-platform product worker is idle. A single busy
            // worker skips the whole tick, and the next chance is one full interval later.
            if (StaticVariables.isEnableTimerUrunWorker)
            {
                if (!backgroundWorkers.dordadorAutoProductWorker.IsBusy)
                {
                    if (!backgroundWorkers.FruugoAutoProductWorker.IsBusy)
                    {
                        if (!backgroundWorkers.flAutoProductWorker.IsBusy)
                        {

                            if (!backgroundWorkers.n11AutoProductWorker.IsBusy)
                            {
                                if (!backgroundWorkers.hbAutoProductWorker.IsBusy)
                                {
                                    if (!backgroundWorkers.trdyAutoProductWorker.IsBusy)
                                    {
                                        if (!backgroundWorkers.amznAutoProductWorker.IsBusy)
                                        {
                                            if (!backgroundWorkers.csAutoProductWorker.IsBusy)
                                            {
                                                if (!backgroundWorkers.isBankAutoProductWorker.IsBusy)
                                                {
                                                    if (!backgroundWorkers.pazaramaAutoProductWorker.IsBusy)
                                                    {
                                                        if (!backgroundWorkers.modanisaAutoProductWorker.IsBusy)
                                                        {
                                                            if (!backgroundWorkers.hopiStockPriceWorker.IsBusy)
                                                            {
                                                                // hbexAutoProductWorker and
                                                                // GetirAutoProductMagazaWorker are also checked by
                                                                // MagazaurunListele_Click. A busy store worker
                                                                // therefore blocks product listing as well.
                                                                if (!backgroundWorkers.hbexAutoProductWorker.IsBusy)
                                                                {
                                                                    if (!backgroundWorkers.GetirAutoProductMagazaWorker.IsBusy)
                                                                    {
                                                                        if (!backgroundWorkers.BeymenAutoProductWorker.IsBusy)
                                                                        {
                                                                            if (!backgroundWorkers.VodafoneAutoProductWorker.IsBusy)
                                                                            {
                                                                                if (!backgroundWorkers.emagAutoProductWorker.IsBusy)
                                                                                {
                                                                                    if (!backgroundWorkers.lcwAutoProductWorker.IsBusy)
                                                                                    {
                                                                                        if (!backgroundWorkers.boynerAutoProductWorker.IsBusy)
                                                                                        {
                                                                                            if (!backgroundWorkers.hbgAutoProductWorker.IsBusy)
                                                                                            {
                                                                                                if (!backgroundWorkers.pttavmAutoProductWorker.IsBusy)
                                                                                                {
                                                                                                    if (!backgroundWorkers.amznDEAutoProductWorker.IsBusy)
                                                                                                    {
                                                                                                        if (!backgroundWorkers.etsyAutoProductWorker.IsBusy)
                                                                                                        {
                                                                                                            if (!backgroundWorkers.TrendyolIhracatMerkeziAutoProductWorker.IsBusy)
                                                                                                            {
                                                                                                                if (!backgroundWorkers.idfxAutoProductWorker.IsBusy)
                                                                                                                {
                                                                                                                    // urunListelemeWorker itself is checked last, after
                                                                                                                    // all the per-platform workers.
                                                                                                                    if (!backgroundWorkers.urunListelemeWorker.IsBusy)
                                                                                                                    {
                                                                                                                        try
                                                                                                                        {
                                                                                                                            // The request has the same shape as the store
                                                                                                                            // listing: changed products only,
                                                                                                                            // autoProductPlatforms, automatic mode.
                                                                                                                            backgroundWorkers.urunListelemeWorker.RunWorkerAsync(new WorkerUrunListelemeRequestModel
                                                                                                                            {
                                                                                                                                TumUrunler = false,
                                                                                                                                Platformlar = StaticVariables.autoProductPlatforms,
                                                                                                                                OtomatikAktarim = true
                                                                                                                            });
                                                                                                                        }
                                                                                                                        catch (Exception)
                                                                                                                        {

                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }


                        }

                    }

                }


            }
            // Only urunListelemeWorker is checked before stopping. The per-platform workers may
            // still be running when the timer stops.
            if (!StaticVariables.isEnableTimerUrunWorker)
            {
                if (!backgroundWorkers.urunListelemeWorker.IsBusy)
                {
                    MainWindow.main.SetDurumLabel("Stok/Fiyat/Bilgi aktarımı pasif");
                    // As in the store handler, the stop goes through the static singleton field.
                    marketplaceTimers.timerUrunAktar.Stop();
                }
            }
        }

        /// <summary>
        /// Lazy creation with no locking. It is meant to be called from the UI thread, which also
        /// owns every DispatcherTimer here. The first call runs the whole constructor and starts
        /// the enabled timers.
        /// </summary>
        public static MarketplaceTimers GetInstense()
        {
            // The instance is never replaced once created, so the constructor runs at most once
            // per process.
            if (marketplaceTimers == null)
            {
                marketplaceTimers = new MarketplaceTimers();
            }
            return marketplaceTimers;
        }

        /// <summary>
        /// Modanisa check, every 5 minutes.
        /// </summary>
        private void TimerModanisaSiparisKontrol(object sender, EventArgs e)
        {
            if (!backgroundWorkers.ModanisaSiparisIptalWorker.IsBusy)
            {
                backgroundWorkers.ModanisaSiparisIptalWorker.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Stock/price mail, every 15 minutes when MailBilgilendirmeAktifStokFiyat is true.
        /// </summary>
        private void TimerMailBilgilendirStokFiyat(object sender, EventArgs e)
        {
            if (!backgroundWorkers.MailBilgilendirStokFiyatWorker.IsBusy)
            {
                backgroundWorkers.MailBilgilendirStokFiyatWorker.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Informational mail, at the hour interval set in the constructor.
        /// </summary>
        private void TimerMailBilgilendir(object sender, EventArgs e)
        {
            if (!backgroundWorkers.MailBilgilendirWorker.IsBusy)
            {
                backgroundWorkers.MailBilgilendirWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// N11 auto-approval, every 5 minutes when N11OtomatikOnayla equals 1.
        /// </summary>
        private void TimerN11Onayla(object sender, EventArgs e)
        {
            if (!backgroundWorkers.N11OnaylaWorker.IsBusy)
            {
                backgroundWorkers.N11OnaylaWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Hepsiburada packaging, every 3 minutes.
        /// </summary>
        private void HBPaketle(object sender, EventArgs e)
        {
            if (!backgroundWorkers.HBPaketleWorker.IsBusy)
            {
                backgroundWorkers.HBPaketleWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Pazarama preparation, every 3 minutes.
        /// </summary>
        private void PazaramaHazirla(object sender, EventArgs e)
        {
            if (!backgroundWorkers.PazaramaHazirlaWorker.IsBusy)
            {
                backgroundWorkers.PazaramaHazirlaWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Vodafone preparation and packaging, every 3 minutes.
        /// </summary>
        private void VodafoneHazirlaPaketle(object sender, EventArgs e)
        {
            if (!backgroundWorkers.VodafonePaketleWorker.IsBusy)
            {
                backgroundWorkers.VodafonePaketleWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// LCW preparation tick, every 3 minutes. It starts lcwOrderStatusWorker.
        /// </summary>
        private void LCWSiparisHazirla(object sender, EventArgs e)
        {
            if (!backgroundWorkers.lcwOrderStatusWorker.IsBusy)
            {
                backgroundWorkers.lcwOrderStatusWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// LCW packaging tick, every 2 hours. It starts lcwOrderStatusPackageWorker.
        /// </summary>
        private void LCWSipariesPaketle(object sender, EventArgs e)
        {
            if (!backgroundWorkers.lcwOrderStatusPackageWorker.IsBusy)
            {
                backgroundWorkers.lcwOrderStatusPackageWorker.RunWorkerAsync();
            }
        }

        private void RadiSiparisAktar(object sender, EventArgs e)
        {
            if (!backgroundWorkers.RASiparisWorker.IsBusy)
            {
                // The status label gets the time of the attempt with no separator before it. For
                // example, "Radium sipariş çekiliyor14:05:09".
                MainWindow.main.SetDurumLabel("Radium sipariş çekiliyor" + DateTime.Now.ToString("HH:mm:ss"));
                backgroundWorkers.RASiparisWorker.RunWorkerAsync();
            }
        }

        private void RAStatuKargoBilgileriGuncelle(object sender, EventArgs e)
        {
            if (!backgroundWorkers.RAStatuKargoGuncelle.IsBusy)
            {
                // Same label pattern as the Radium order import, with the time appended directly.
                MainWindow.main.SetDurumLabel("Radium otomatik güncelleme aktif" + DateTime.Now.ToString("HH:mm:ss"));
                backgroundWorkers.RAStatuKargoGuncelle.RunWorkerAsync();
            }
        }

        /// <summary>
        /// CS packaging, every 5 minutes.
        /// </summary>
        private void CSPaketle(object sender, EventArgs e)
        {
            if (!backgroundWorkers.CSPaketleWorker.IsBusy)
            {
                backgroundWorkers.CSPaketleWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// CS preparation, every 3 minutes.
        /// </summary>
        private void CSHazirla(object sender, EventArgs e)
        {
            if (!backgroundWorkers.CSHazirlaWorker.IsBusy)
            {
                backgroundWorkers.CSHazirlaWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Public, so other code can call it to start a Hepsiburada return import at once, under
        /// the same IsBusy guard.
        /// </summary>
        public void TimerHBIadeUrunleri(object sender, EventArgs e)
        {
            if (!backgroundWorkers.HBIadeSiparisWorker.IsBusy)
            {
                backgroundWorkers.HBIadeSiparisWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Public, so other code can call it to start a Trendyol return import at once, under the
        /// same IsBusy guard.
        /// </summary>
        public void TimerTrendyolIadeUrunleri(object sender, EventArgs e)
        {
            if (!backgroundWorkers.TrendIadeSiparisWorker.IsBusy)
            {
                backgroundWorkers.TrendIadeSiparisWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// HepsiGlobal packaging, every 5 minutes.
        /// </summary>
        private void HBGPaketle(object sender, EventArgs e)
        {
            if (!backgroundWorkers.HBGPaketleWorker.IsBusy)
            {
                backgroundWorkers.HBGPaketleWorker.RunWorkerAsync();
            }
        }


        /// <summary>
        /// TYGO alternative delivery, every 2 minutes.
        /// </summary>
        private void TimerTyGoAlternatifTeslimat(object sender, EventArgs e)
        {
            if (!backgroundWorkers.tyGoAlternatifTeslimat.IsBusy)
            {
                backgroundWorkers.tyGoAlternatifTeslimat.RunWorkerAsync();
            }
        }
        #endregion MarketplaceTimers
    }
}
