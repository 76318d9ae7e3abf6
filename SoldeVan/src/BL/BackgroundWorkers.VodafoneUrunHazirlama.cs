/*
 * BackgroundWorker handlers for the Vodafone integration, kept in one part of the partial
 * BackgroundWorkers class. The auto-product worker hands a list of variations to
 * Statik.UrunleriAktarV2, records an operation entry with the elapsed seconds, and on completion
 * stamps the last-update time and starts a fetch of all platform products. Other handlers fetch
 * products per matched category into a log list, pack data through Vodafone.PrepareAndPack, or
 * open an SMTP connection for the configured mail address. Failures are written through
 * ErrorLogger instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using MarketPlace.Model;
using System.Diagnostics;
using MarketPlace.Calderel.Urun;
using System.ServiceModel.Syndication;
using System.Windows;
using MarketPlace.Tools;
using MarketPlace.Model.HepsiBuradaSiparis;
using SoldeVan.Views.Shared;
using System.ComponentModel.Design;



namespace SoldeVan.BL
{
    public partial class BackgroundWorkers
    {
        /// <summary>
        /// Saving the timestamp comes first, so if it throws, the product fetch never starts and
        /// only the error log is written.
        /// </summary>
        private void VodafoneAutoProductWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                DBIslemleri.SonGuncellemeTarihiDuzenle(System.DateTime.Now, EntegrasyonTipi.Vodafone);
                MainWindow.main.platformdanUrunCekStart(EntegrasyonTipi.Vodafone, Statik.GetStringValue(UrunEslestirmeListesiFilter.CategoryFilterType.All));

            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel()
                {
                    Code = "Platformdan Ürün Çek",
                    IsError = true,
                    ErrorException = ex,
                    Message = "Platformlardan ürün çekerken hata yaşandı.",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Vodafone)
                });
            }
        }
        /// <summary>
        /// e.Argument must be a List&lt;Varyasyon&gt;. e.Result is set to the list count before the
        /// transfer runs, so the completion side receives the count even when the transfer fails.
        /// </summary>
        private void VodafoneAutoProductWorker_DoWork(object sender, DoWorkEventArgs e)
        {


            #region vodafone ürün aktar
            // Any exception outside the inner try, such as a failed cast of e.Argument, is caught
            // and dropped here. The worker then completes with no error in e.Error.
            try
            {

                var urunler = (List<Varyasyon>)e.Argument;

                // The item count is passed as the progress value, with a status object that names
                // the platform.
                VodafoneAutoProductWorker.ReportProgress(urunler.Count, new UrunAktarimDurum() { Platform=EntegrasyonTipi.Vodafone, Durum="Urunler Parçalara Ayrılıyor" });
                e.Result = urunler.Count;

                Stopwatch stopwatch = new Stopwatch();
                stopwatch.Start();
                // The inner catch logs a transfer failure and lets execution continue, so the
                // operation record below is still written.
                try
                {
                    Statik.UrunleriAktarV2(urunler, EntegrasyonTipi.Vodafone);
                }
                catch (Exception ex)
                {



                    ErrorLogger.CreateErrorLog(new ErrorModel()
                    {
                        Code = "Urun Aktarim Hatası",
                        IsError = true,
                        ErrorException = ex,
                        Message = "Platformlardan ürün çekerken hata yaşandı.",
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Vodafone)
                    });
                }

              
                // Elapsed is read while the stopwatch is still running, and the int cast truncates
                // it. For example, 12.9 seconds is stored as 12.
                Statik.SqlKayitEkle(new IslemKaydiModel()
                {
                    Code = "Urun Aktarim Hatası",
                    Message = "Urun aktarimi basariyla tamamlandi",
                    SureSaniye = (int)stopwatch.Elapsed.TotalSeconds
                });

                stopwatch.Stop();

            }
            catch
            {

                
            }
            #endregion

        }
        /// <summary>
        /// Reads the notification mail address from the settings and passes it to the SMTP connect
        /// call. No result is set on e.
        /// </summary>
        private void MailTest(object sender, DoWorkEventArgs e)
        {
            var emailKullan = Statik.GetAyarlar().MailBilgilendirmeAyar.MailAddress;

            SmtpConnectionHandler.connect(emailKullan);
        }
        /// <summary>
        /// e.Argument must be an EslestirmeUrunFiltreModel. Each matched category is fetched on its
        /// own with the same product filter.
        /// </summary>
        private void urunEslestirmecat(object sender, DoWorkEventArgs e)
        {

            

            Vodafone preparator = new Vodafone();

            List<UrunAktarimLogModel> logList = new List<UrunAktarimLogModel>();

            var parameters = (EslestirmeUrunFiltreModel)e.Argument;
            var categoryList = parameters.EslesenKategori;

            Statik.SetDurumLabel("Ürünler Çekiliyor");

            for (int i = 0; i < categoryList.Count; i++)
            {
                // A failure in one category is logged and the loop moves on. The result holds logs
                // only from the categories that succeeded, and is an empty list if none did.
                try
                {
                    Statik.SetDurumLabel("[" + categoryList[i].Tanim + "] Kategorisinden ürünler çekiliyor.");


                    logList.AddRange(preparator.UrunAktar(categoryList[i],parameters.UrunFiltre));
                }
                catch (Exception ex)
                {
                    ErrorLogger.CreateErrorLog(new ErrorModel()
                    {
                        Code = "Platformdan Ürün Çekme Hatası",
                        IsError = true,
                        ErrorException = ex,
                        Message = ex.Message,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Vodafone)
                    });
                }
            }

            e.Result = logList;
        }
        private void PrepareForCalderel(object sender, DoWorkEventArgs e)
        {
            // Runs one packing call and logs any exception. It sets no result.
            Vodafone preparetor = new Vodafone();

            try
            {
                preparetor.PrepareAndPack();
            }
            catch (Exception ex)
            {
                ErrorLogger.CreateErrorLog(new ErrorModel()
                {
                    Code = "Calderel Datasi Hazirlama hatasi",
                    IsError = true,
                    ErrorException = ex,
                    Message = "Calderela Paketleme Sirasinda Hata Yasandi",
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Trendyol)
                });
            }
        }


        /// <summary>
        /// Empty handler: nothing runs when this worker completes.
        /// </summary>
        private void HepsiBuradaUrunEslestirmeBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void UrunPreparatorBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
         
        }
    }
}
