using System.Collections.Generic;
using MarketPlace.Model;
using SoldeVan.BL;

// The program's log calls as its files in A call them: an error/info entry, a job's timing record
// and the transfer-result log, each handed on to the program's log (Statik.LogKaydet,
// Statik.SqlKayitEkle, BLRaporlama).
namespace A
{
    internal static class c66912812d30be44f818f7133c126e4d2
    {
        internal class c0d3a4ec911836e6cbf2c3b6980587b27 : Log
        {
        }

        internal static void cfe01908b2f68937b4df036bd2fec0ac0(Log log)
        {
            Statik.LogKaydet(log);
        }

        internal class cbcdd647732d838862aa96f4f42fbe04e : IslemKaydiModel
        {
        }

        internal static void c23fa37a1c9d3908c4b5ca3421be369c5(IslemKaydiModel kayit)
        {
            Statik.SqlKayitEkle(kayit);
        }

        internal class c58545fc370fd1f3b58e0a5f67d4ecfea : BLRaporlama
        {
            public void caa8d8af4fdc34f5e6143545f5abf96f6(List<UrunAktarimLogModel> logs)
            {
                UrunStokFiyatAktarimLog(logs);
            }

            public void c06ed8289904d85037332256b167d6788(UrunAktarimLogModel log)
            {
                UrunStokFiyatAktarimLog(log);
            }

            /// <summary>Drops the old entries of the transfer log (the daily cleanup pass).</summary>
            public void c46642a9e67945049aff790ec364e87d1()
            {
                DBIslemleri.EskiUrunAktarimLoglariTemizle();
            }
        }
    }
}
