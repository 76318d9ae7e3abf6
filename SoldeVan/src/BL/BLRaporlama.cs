using System;
using System.Collections.Generic;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    /// <summary>
    /// Writes the stock/price transfer results of a run to the product transfer log
    /// (UrunAktarimLog table), which the transfer log screens read.
    /// </summary>
    public class BLRaporlama
    {
        public void UrunStokFiyatAktarimLog(UrunAktarimLogModel log)
        {
            if (log.IslemTarih == default(DateTime))
                log.IslemTarih = DateTime.Now;
            DBIslemleri.UrunAktarimLogKaydet(log);
        }

        public void UrunStokFiyatAktarimLog(List<UrunAktarimLogModel> logs)
        {
            foreach (UrunAktarimLogModel log in logs)
            {
                UrunStokFiyatAktarimLog(log);
            }
        }
    }
}
