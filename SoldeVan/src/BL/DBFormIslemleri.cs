using System.Collections.Generic;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    /// <summary>
    /// The records a product transfer writes as it goes: each variant's result goes to the
    /// product transfer log (UrunAktarimLog), and a category that had nothing to send goes to
    /// the error log under the code the transfer gives.
    /// </summary>
    public static class DBFormIslemleri
    {
        public class DBIslemFormModel
        {
            public void AddAktarimLog(UrunAktarimLogModel log)
            {
                DBIslemleri.UrunAktarimLogKaydet(log);
            }

            public void AddList(List<UrunAktarimLogModel> logs)
            {
                logs.ForEach(AddAktarimLog);
            }
        }

        public class DBKategoriAktarimDurum
        {
            public string Code { get; set; }
            public string Message { get; set; }
        }

        public static void AddKategoriAktarimDurumLog(DBKategoriAktarimDurum durum)
        {
            Statik.LogKaydet(new Log { Code = durum.Code, Message = durum.Message, IsError = true });
        }
    }
}
