/*
 * Data holder with no behaviour; its six auto-properties are an ID, a Tanim text, an Aktif flag,
 * and the ListeTipi, Sira and XmlKod values.
 */
namespace MarketPlace.Calderel.Urun
{
    public class EkSecenekTipi
    {
        public int ID { get; set; }
        public string Tanim { get; set; }
        public bool Aktif { get; set; }
        public int ListeTipi { get; set; }
        public int Sira { get; set; }
        public string XmlKod { get; set; }
    }
}
