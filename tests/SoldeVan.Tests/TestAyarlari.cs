using System.Data.SQLite;
using System.IO;
using SoldeVan.BL;

namespace SoldeVan.Tests
{
    /// <summary>
    /// The test classes share one database (DBIslemleri keeps the first folder it is given). Each
    /// test starts from the settings a new installation has: the settings row and the carrier
    /// pairings are dropped and the program's own schema script (which also creates a database
    /// that has no tables yet) puts its first row back, and no settings stay cached.
    /// </summary>
    internal static class TestAyarlari
    {
        internal static void Sifirla()
        {
            using (SQLiteConnection cn = new SQLiteConnection(DBIslemleri.ConnectionString))
            using (StreamReader schema = new StreamReader(typeof(DBIslemleri).Assembly.GetManifestResourceStream("SoldeVan.Data.Schema.sql")))
            {
                cn.Open();
                string sema = schema.ReadToEnd();
                using (SQLiteCommand cm = new SQLiteCommand(sema + "DELETE FROM Ayarlar WHERE Platform IS NULL; DELETE FROM kargoeslestirme;" + sema, cn))
                    cm.ExecuteNonQuery();
            }
            Statik.Ayarlar = null;
        }
    }
}
