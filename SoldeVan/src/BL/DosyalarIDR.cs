using System.IO;

namespace SoldeVan.BL
{
    /// <summary>
    /// The names DBLocal.DBYedekle builds the weekly database copy from: the copy is
    /// "{day}_{week}_.s3db" in the DBKopya folder of the data folder, kept compressed as ".gz"
    /// (the suffix Compress adds), and a failure is logged under logyaz.
    /// </summary>
    internal static class DosyalarIDR
    {
        public const string bolge = "_";
        public const string haftaninsonugunununarada = "_";
        public const string dizin3 = ".s3db";
        public static readonly string dizinDBkopyaKlasoru = "DBKopya" + Path.DirectorySeparatorChar;
        public const string dizinDBkopyaZip = ".gz";
        public const string logyaz = "DBYedekle";
        public const string dbnedenkaydettin = "Veritabanı yedeği alınamadı";
    }
}
