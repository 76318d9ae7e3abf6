using System;
using System.Collections.Generic;
using MarketPlace.Model;
using Newtonsoft.Json;

namespace SoldeVan.BL
{
    /// <summary>
    /// Writes the stock/price transfer results of a run to the program's log.
    /// </summary>
    public class BLRaporlama
    {
        public void UrunStokFiyatAktarimLog(UrunAktarimLogModel log)
        {
            Statik.LogKaydet(new Log
            {
                Code = log.AktarimTip.ToString(),
                Message = JsonConvert.SerializeObject(log),
                IsError = !log.Basarili,
                LogDate = log.IslemTarih == default(DateTime) ? DateTime.Now : log.IslemTarih,
                Pazaryeri = log.Platform
            });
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
