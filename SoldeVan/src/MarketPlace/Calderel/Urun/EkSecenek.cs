/*
 * Data holder with no behaviour; its four auto-properties are an ID, a Tanim text, a TipID and an
 * Aktif flag.
 */
namespace MarketPlace.Calderel.Urun
{
    public class EkSecenek
    {
        public int ID { get; set; }
        public string Tanim { get; set; }
        public int TipID { get; set; }
        public bool Aktif { get; set; }
    }
}
