/*
 * Collects cancelled orders from each marketplace integration selected in the request into one
 * package list, lists the integration rows stored for a platform, and merges order log entries by
 * order number. Cancelled-order listing asks each selected platform client in a fixed sequence and
 * appends its packages without removing duplicates. Some platforms get the caller's request as is,
 * while others get a new request built with a platform-specific cancellation status. The two
 * upsert helpers keep at most one entry per order number by updating an existing match in place,
 * or appending when there is none.
 */
using MarketPlace.Model;
using MarketPlace.Amazon;
using MarketPlace.Calderel;
using MarketPlace.Calderel.Custom;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using MarketPlace.Model.Enums;

namespace SoldeVan.BL
{
    public static partial class Statik
    {
        #region Siparisler
        /// <summary>
        /// Results are appended in this order: Trendyol, Flo, Hepsiburada, PttAVM, Tsoft, N11,
        /// ECicek, TrendyolGO_V2. If no listed platform is selected, the result is an empty list.
        /// </summary>
        public static List<MarketPlace.Model.Package> IptalSiparisleriListele(SiparisListeRequestModel siparisListeRequestModel)
        {
            // The settings are read once, and only the N11 branch uses them.
            BLAyar Ayarlar = GetAyarlar();
            List<MarketPlace.Model.Package> SiparisList = new List<MarketPlace.Model.Package>();

            if (siparisListeRequestModel.Platformlar.Contains(EntegrasyonTipi.Trendyol))
            {
                Trendyol trendyol = new Trendyol();
                SiparisList.AddRange(trendyol.IptalParcaliSiparisGetir(siparisListeRequestModel));
            }
            if (siparisListeRequestModel.Platformlar.Contains(EntegrasyonTipi.Flo))
            {
                Flo flo = new Flo();
                SiparisList.AddRange(flo.IptalParcaliSiparisGetir(siparisListeRequestModel));
            }
            if (siparisListeRequestModel.Platformlar.Contains(EntegrasyonTipi.Hepsiburada))
            {
                HepsiBuradaV2 hepsiburada = new HepsiBuradaV2();
                // The new request carries over only the order number, hour and date range, and
                // sets the Hepsiburada cancellation status. Platformlar and any other fields of
                // the caller's request are not passed on.
                SiparisList.AddRange(hepsiburada.SiparisGetir(new SiparisListeRequestModel
                {
                    SiparisNo = siparisListeRequestModel.SiparisNo,
                    Saat = siparisListeRequestModel.Saat,
                    Status = HbPackageStatusConstants.Cancellation,
                    dtBaslangicTarih = siparisListeRequestModel.dtBaslangicTarih,
                    dtBitisTarih = siparisListeRequestModel.dtBitisTarih
                }));
            }
            if (siparisListeRequestModel.Platformlar.Contains(EntegrasyonTipi.PttAVM))
            {
                PttAVM pttAvm = new PttAVM();
                SiparisList.AddRange(pttAvm.SiparisGetir(new SiparisListeRequestModel
                {
                    SiparisNo = siparisListeRequestModel.SiparisNo,
                    Saat = siparisListeRequestModel.Saat,
                    Status = PttAvmShipmentStatusConstants.Cancellation,
                    dtBaslangicTarih = siparisListeRequestModel.dtBaslangicTarih,
                    dtBitisTarih = siparisListeRequestModel.dtBitisTarih
                }));
            }
            if (siparisListeRequestModel.Platformlar.Contains(EntegrasyonTipi.Tsoft))
            {
                Tsoft tsoft = new Tsoft();
                SiparisList.AddRange(tsoft.SiparisGetir(siparisListeRequestModel));
            }
            if (siparisListeRequestModel.Platformlar.Contains(EntegrasyonTipi.N11))
            {
                N11 n11 = new N11();
                // This writes into the caller's request object. Tsoft and the earlier branches
                // have already run with the original Status, but the ECicek call below receives
                // the settings status.
                siparisListeRequestModel.Status = Ayarlar.CSOrderStatus;
                SiparisList.AddRange(n11.SiparisGetir(siparisListeRequestModel, true));
            }
            if (siparisListeRequestModel.Platformlar.Contains(EntegrasyonTipi.ECicek))
            {
                ECicek eCicek = new ECicek();
                SiparisList.AddRange(eCicek.IptalParcaliSiparisGetir(siparisListeRequestModel));
            }
            if (siparisListeRequestModel.Platformlar.Contains(EntegrasyonTipi.TrendyolGO_V2))
            {
                TrendyolGOV2 trendyolGOV2 = new TrendyolGOV2();
                SiparisList.AddRange(trendyolGOV2.SiparisGetir(new SiparisListeRequestModel
                {
                    SiparisNo = siparisListeRequestModel.SiparisNo,
                    Saat = siparisListeRequestModel.Saat,
                    Status = TrendyolGoOrderStatusConstants.Cancelled,
                    dtBaslangicTarih = siparisListeRequestModel.dtBaslangicTarih,
                    dtBitisTarih = siparisListeRequestModel.dtBitisTarih
                }));
            }
            // The same list instance is returned to the caller.
            return SiparisList;
        }
        #endregion

        #region Entegrasyon
        public static List<MarketPlace.Calderel.Custom.Entegrasyon> EntegrasyonListesiniGetir(string platform)
        {
            List<MarketPlace.Calderel.Custom.Entegrasyon> entegrasyonListesi = new List<MarketPlace.Calderel.Custom.Entegrasyon>();
            // No definition or table-field filter: every row of the platform's code.
            entegrasyonListesi.AddRange(CalderelServis.SelectEntegrasyon(platform, ""));
            return entegrasyonListesi;
        }
        #endregion

        #region Helper

        /// <summary>
        /// Matches on SiparisNo by a linear scan and updates only the first match. For example, if
        /// the log holds order A with Aktarildi false and a model for A arrives with Aktarildi
        /// true, the count stays the same and that entry becomes true.
        /// </summary>
        private static void UpsertSiparisLogList(ref List<SiparisLog> log, SiparisLog model)
        {
            SiparisLog logModel = log.Where(x => x.SiparisNo == model.SiparisNo).FirstOrDefault();

            if (logModel == null)
                log.Add(model);
            else
            {
                // Only these three fields are overwritten. Any other fields of the existing entry
                // keep their old values, and the passed model is not stored.
                logModel.Tarih = model.Tarih;
                logModel.HataMesaji = model.HataMesaji;
                logModel.Aktarildi = model.Aktarildi;
            }
        }

        /// <summary>
        /// Same upsert as above, keyed on OrderNumber. An existing match gets only its ErrorMessage
        /// and IsError replaced.
        /// </summary>
        private static void UpsertSiparisLogList(ref List<OrderResultModel> log, OrderResultModel model)
        {
            OrderResultModel logModel = log.Where(x => x.OrderNumber == model.OrderNumber).FirstOrDefault();

            if (logModel == null)
                log.Add(model);
            else
            {
                logModel.ErrorMessage = model.ErrorMessage;
                logModel.IsError = model.IsError;
            }
        }
        #endregion
    }
}
