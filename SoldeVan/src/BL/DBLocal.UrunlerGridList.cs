/*
 * Plain data rows for product grid lists, nested in the partial DBLocal class with no behavior of
 * their own; every value is set and read by callers, and the two row types share the same price,
 * variation, match and category fields.
 */
using System.Data.SQLite;
using MarketPlace.Model;
using System.Windows.Media.Media3D;
using System.Windows.Controls;
using System.Management;

namespace SoldeVan.BL
{
    public partial class DBLocal
    {
        public partial class HBUrunlerGridList
        {
            /// <summary>
            /// Prices are strings, so any parsing, formatting or numeric comparison falls to
            /// whoever reads or fills them.
            /// </summary>
            public string SatisFiyati { get; set; }
            public string IndirimliFiyat { get; set; }
            public string VaryasyonID { get; set; }
            public string EslesmeDurumu { get; set; }
            /// <summary>
            /// This category id is an int, so it reads 0 when never assigned.
            /// </summary>
            public int CalderelKategoriId { get; set; }
        }

        public class HPEUrunlerGridList
        {
            /// <summary>
            /// Only this row type carries an int ID; nothing here checks it for uniqueness.
            /// </summary>
            public int ID { get; set; }
            public string StokKodu { get; set; }
            public string UrunAdi { get; set; }
            public string Barkod { get; set; }
            public string Marka { get; set; }
            public string SatisFiyati { get; set; }
            public string IndirimliFiyat { get; set; }
            public string VaryasyonID { get; set; }
            public string EslesmeDurumu { get; set; }
            public int CalderelKategoriId { get; set; }

        }

    }
}
