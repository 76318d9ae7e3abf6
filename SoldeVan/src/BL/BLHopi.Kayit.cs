using System.Collections.Generic;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    internal partial class BLHopi
    {
        /// <summary>
        /// The transfer log as BLHopi writes it, handed on to BLRaporlama.
        /// </summary>
        internal static class UrunAktarimLog
        {
            internal class Yazici : BLRaporlama
            {
                public void Ekle(UrunAktarimLogModel log) => UrunStokFiyatAktarimLog(log);
                public void Yaz(List<UrunAktarimLogModel> logs) => UrunStokFiyatAktarimLog(logs);
            }
        }
    }
}
