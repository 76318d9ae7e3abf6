/*
 * Defines two input shapes. One filters an order listing by platforms, order number, an optional
 * date range, an hour count, a status and an edit-date switch. The other pairs selected orders
 * with a target status string.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public class SiparisListeRequestModel
    {

        List<EntegrasyonTipi> _Platformlar;
        public List<EntegrasyonTipi> Platformlar { get => _Platformlar; set => _Platformlar = value; }
        string _SiparisNo;
        public string SiparisNo { get => _SiparisNo; set => _SiparisNo = value; }
        /// <summary>
        /// The start and end dates are nullable, so an unset bound can be told apart from a real
        /// date.
        /// </summary>
        DateTime? _dtBaslangicTarih;
        public DateTime? dtBaslangicTarih { get => _dtBaslangicTarih; set => _dtBaslangicTarih = value; }
        DateTime? _dtBitisTarih;
        public DateTime? dtBitisTarih { get => _dtBitisTarih; set => _dtBitisTarih = value; }
        /// <summary>
        /// Saat is a non-nullable int, so it reads 0 when never assigned.
        /// </summary>
        int _saat;
        public int Saat { get => _saat; set => _saat = value; }
        string _status;
        public string Status { get => _status; set => _status = value; }

        /// <summary>
        /// Reads false unless set, and the filter applies no date switch of its own.
        /// </summary>
        bool _DuzenlemeTarihineGoreFiltrele;

        public bool DuzenlemeTarihineGoreFiltrele { get => _DuzenlemeTarihineGoreFiltrele; set => _DuzenlemeTarihineGoreFiltrele = value; }
    }

    public class workerTrendyolSiparisDurum
    {
        /// <summary>
        /// Uses the fully qualified service type for the selected orders; the list is null until
        /// assigned.
        /// </summary>
        List<MarketPlace.Calderel.CalderelSiparisServis.WebSiparis> _SeciliSiparisler;
        public List<MarketPlace.Calderel.CalderelSiparisServis.WebSiparis> SeciliSiparisler { get => _SeciliSiparisler; set => _SeciliSiparisler = value; }

        string _TrendyolSiparisDurum;
        public string TrendyolSiparisDurum { get => _TrendyolSiparisDurum; set => _TrendyolSiparisDurum = value; }
    }
}
