using System.Collections.Generic;
using MarketPlace.Model;
using SoldeVan.BL;

// The program's log calls as its files in A call them: an error/info entry, a job's timing record
// and the transfer-result log, each handed on to the program's log (Statik.LogKaydet,
// Statik.SqlKayitEkle, BLRaporlama).
namespace A
{
    internal static class LogIslemleri
    {
        internal class LogKaydi : Log
        {
        }

        internal static void LogKaydet(Log log)
        {
            Statik.LogKaydet(log);
        }

        internal class IslemKaydi : IslemKaydiModel
        {
        }

        internal static void SqlKayitEkle(IslemKaydiModel kayit)
        {
            Statik.SqlKayitEkle(kayit);
        }

        internal class AktarimLogServisi : BLRaporlama
        {
            public void AktarimLoglariKaydet(List<UrunAktarimLogModel> logs)
            {
                UrunStokFiyatAktarimLog(logs);
            }

            public void AktarimLogKaydet(UrunAktarimLogModel log)
            {
                UrunStokFiyatAktarimLog(log);
            }

            /// <summary>Drops the old entries of the transfer log (the daily cleanup pass).</summary>
            public void EskiAktarimLoglariniTemizle()
            {
                DBIslemleri.EskiUrunAktarimLoglariTemizle();
            }
        }
    }
}
