using System;
using System.Collections.Generic;

namespace MarketPlace.Model
{
    /// <summary>
    /// Filter of the product transfer log list.
    /// </summary>
    public class UrunAktarimLogFiltreModel
    {
        public string AlanAdi { get; set; }
        public bool? Basarili { get; set; }
        public List<int> EslestirmeIDList { get; set; }
        public string SetID { get; set; }
        public int UrunID { get; set; }
        public int UrunKartiID { get; set; }
        public DateTime baslangicTarih { get; set; }
        public DateTime bitisTarih { get; set; }
        public EntegrasyonTipi entegrasyonTipi { get; set; }
    }

    /// <summary>
    /// Search of the product transfer log screen.
    /// </summary>
    public class UrunAktarimLogSearchModel
    {
        public string SetID { get; set; }
    }

    /// <summary>
    /// Summary row of the product transfer log report.
    /// </summary>
    public class UrunAktarimLogRaporModel
    {
        public string SetID { get; set; }
    }

    /// <summary>
    /// Filter of the product transfer log list.
    /// </summary>
    public class UrunAktarimLogFilter
    {
        public EntegrasyonTipi entegrasyonTipi { get; set; }
    }
}
