using System;
using System.Data.SQLite;
using System.IO;
using System.Reflection;

namespace SoldeVan.BL
{
    public static partial class DBIslemleri
    {
        /// <summary>
        /// The file name is appended directly, so MarketPlaceKlasorYolu must already end with a
        /// path separator, or the name is joined onto the folder name.
        /// </summary>
        public static string Path = Statik.MarketPlaceKlasorYolu + "DataCatcher_DB.s3db";
        /// <summary>
        /// WAL journal with Synchronous=Off keeps writes fast but may lose the latest commits if
        /// power fails. DateTimeFormat=InvariantCulture keeps stored dates independent of the
        /// user's locale.
        /// </summary>
        public static string ConnectionString = "Data Source=" + Path + ";Version=3;Pooling=True;Synchronous=Off;Journal Mode=WAL;Max Pool Size=100;DateTimeFormat=InvariantCulture";

        /// <summary>
        /// Before the first query, the schema embedded with the program (Data/Schema.sql) creates
        /// the database file, its tables and the rows the program only updates. Every statement in
        /// it is idempotent, so an existing database only gains what it lacks.
        /// </summary>
        static DBIslemleri()
        {
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(Path));
            Assembly assembly = Assembly.GetExecutingAssembly();
            using (StreamReader schema = new StreamReader(assembly.GetManifestResourceStream(assembly.GetName().Name + ".Data.Schema.sql")))
            using (SQLiteConnection cn = new SQLiteConnection(ConnectionString))
            {
                cn.Open();
                using (SQLiteCommand cm = new SQLiteCommand(schema.ReadToEnd(), cn))
                {
                    cm.ExecuteNonQuery();
                }
            }
        }

        private static void WriteQuery()
        {
            SQLiteConnection CN = new SQLiteConnection(ConnectionString);
            CN.Open();
            SQLiteCommand CM = new SQLiteCommand(String.Empty, CN);
            try
            {
                // Twelve values with no column list, so the image table must have exactly twelve
                // columns in this order. Each value is a fresh uppercase GUID without dashes, cut
                // by CropLetter with 8.
                CM.CommandText = "INSERT INTO image VALUES('" + Statik.CropLetter(Guid.NewGuid().ToString().ToUpper().Replace("-", ""), 8) + "','" + Statik.CropLetter(Guid.NewGuid().ToString().ToUpper().Replace("-", ""), 8) + "','" + Statik.CropLetter(Guid.NewGuid().ToString().ToUpper().Replace("-", ""), 8) + "','" + Statik.CropLetter(Guid.NewGuid().ToString().ToUpper().Replace("-", ""), 8) + "','" + Statik.CropLetter(Guid.NewGuid().ToString().ToUpper().Replace("-", ""), 8) + "','" + Statik.CropLetter(Guid.NewGuid().ToString().ToUpper().Replace("-", ""), 8) + "','" + Statik.CropLetter(Guid.NewGuid().ToString().ToUpper().Replace("-", ""), 8) + "','" + Statik.CropLetter(Guid.NewGuid().ToString().ToUpper().Replace("-", ""), 8) + "','" + Statik.CropLetter(Guid.NewGuid().ToString().ToUpper().Replace("-", ""), 8) + "','" + Statik.CropLetter(Guid.NewGuid().ToString().ToUpper().Replace("-", ""), 8) + "','" + Statik.CropLetter(Guid.NewGuid().ToString().ToUpper().Replace("-", ""), 8) + "','" + Statik.CropLetter(Guid.NewGuid().ToString().ToUpper().Replace("-", ""), 8) + "')";
                int i = CM.ExecuteNonQuery();
            }
            catch (Exception)
            {

            }
            // Close and Dispose run only after the try/catch, so an exception from Open or command
            // creation skips them.
            CN.Close();
            CN.Dispose();
        }
    }
}
