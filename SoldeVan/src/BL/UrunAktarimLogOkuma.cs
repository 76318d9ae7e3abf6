using System;
using System.Collections.Generic;
using System.Linq;
using MarketPlace.Model;
using MarketPlace.Model.SqlLiteModel.TwoWaySync;
using SoldeVan.BL;

// The readers that the log screens name, each over the product transfer log
// (DBIslemleri.UrunAktarimLogSec) or the program's log (DBIslemleri.SelectErrorLogs).

namespace MarketPlace.BL
{
    public class UrunAktarimLogManager
    {
        public List<UrunAktarimLogModel> List(UrunAktarimLogFiltreModel filtre)
        {
            return DBIslemleri.UrunAktarimLogSec(0, filtre.SetID, filtre.UrunKartiID, filtre.UrunID, filtre.Basarili, filtre.entegrasyonTipi, null,
                filtre.baslangicTarih == default(DateTime) ? (DateTime?)null : filtre.baslangicTarih,
                filtre.bitisTarih == default(DateTime) ? (DateTime?)null : filtre.bitisTarih, filtre.EslestirmeIDList);
        }

        /// <summary>
        /// One row for each transfer run (SetID), newest first.
        /// </summary>
        public List<UrunAktarimLogRaporModel> RaporList()
        {
            return DBIslemleri.UrunAktarimLogSetleri().Select(s => new UrunAktarimLogRaporModel { SetID = s }).ToList();
        }
    }

    public static class SistemLogManager
    {
        /// <summary>
        /// The program's log entries; given dates bound LogDate whatever the filter type.
        /// </summary>
        public static List<SistemLogModel> SistemLogListele(DateTime? baslangic, DateTime? bitis, string kod, FiltreTipi filtreTipi, bool? hataMi)
        {
            return DBIslemleri.SelectErrorLogs(baslangic, bitis, kod, baslangic.HasValue || bitis.HasValue ? FiltreTipi.Date : filtreTipi, hataMi)
                .Select(l => new SistemLogModel { LogDate = l.LogDate, Code = l.Code, Message = l.Message, IsError = l.IsError, Pazaryeri = l.Pazaryeri }).ToList();
        }
    }
}

namespace MarketPlace.Calderel
{
    public class MarketPlaceDB
    {
        public List<UrunAktarimLogModel> UrunAktarimLogListele(UrunAktarimLogSearchModel arama)
        {
            return DBIslemleri.UrunAktarimLogSec(setId: arama.SetID);
        }
    }

    /// <summary>
    /// The transfer results of a period, for the dashboard.
    /// </summary>
    public class UrunServis
    {
        public List<UrunAktarimLogModel> urunAktarimDurumGetir(Models.UrunFiltre filtre)
        {
            return DBIslemleri.UrunAktarimLogSec(baslangic: filtre.baslangicTarih, bitis: filtre.bitisTarih);
        }
    }
}

namespace MarketPlace.Calderel.Models
{
    public class UrunFiltre
    {
        public DateTime baslangicTarih { get; set; }
        public DateTime bitisTarih { get; set; }
    }
}

namespace SoldeVan.BL
{
    public class Uygulama
    {
        public List<UrunAktarimLogModel> GetirUrunAktarimLog(FiltreUrunAktarimLog filtre)
        {
            return DBIslemleri.UrunAktarimLogSec(filtre.ID);
        }
    }
}

namespace SoldeVan.Views.Shared.UserControls.Repository
{
    /// <summary>
    /// Criteria of the transfer log screen; a criterion left null, 0 or empty narrows nothing.
    /// </summary>
    public class PrPaginationUrunAktarimLog
    {
        public int UrunKartiID { get; set; }
        public int UrunID { get; set; }
        public bool? Basarili { get; set; }
        public EntegrasyonTipi entegrasyonTipi { get; set; }
        public AktarimTip? AktarimTip { get; set; }
        public DateTime? baslangicTarih { get; set; }
        public DateTime? bitisTarih { get; set; }
        public List<int> EslestirmeIDList { get; set; }
        public string SetID { get; set; }
    }

    public class PrTransferQuery
    {
        public List<UrunAktarimLogModel> GetPrTransferLogsWithPagination(PrPaginationUrunAktarimLog f)
        {
            return DBIslemleri.UrunAktarimLogSec(0, f.SetID, f.UrunKartiID, f.UrunID, f.Basarili, f.entegrasyonTipi, f.AktarimTip, f.baslangicTarih, f.bitisTarih, f.EslestirmeIDList);
        }

        /// <summary>
        /// One row for each transfer run (SetID), newest first.
        /// </summary>
        public List<UrunAktarimLogRaporModel> ProductTransferLogsByEslestirmeIDs()
        {
            return new MarketPlace.BL.UrunAktarimLogManager().RaporList();
        }
    }
}

namespace SoldeVan.BL
{
    /// <summary>
    /// The licence service's error-solution lookup for a failed transfer log. No file shows that
    /// call, so no suggestion is offered: the answer is flagged IsError and the window keeps its
    /// solution panel closed.
    /// </summary>
    public static class RestApiHandler
    {
        public static MarketPlace.Model.MarketplaceApi.MarketplaceErrorViewModel GetErrorParse(string platform, string hataKodu, string hataMesaji)
        {
            return new MarketPlace.Model.MarketplaceApi.MarketplaceErrorViewModel { IsError = true };
        }
    }
}
