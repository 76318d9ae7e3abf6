/*
 * Plain record of string fields plus an int Sira, which defaults to zero.
 */
namespace SoldeVan.BL
{
    public class OzellikDeger
    {
        public string Ozellik { set; get; }
        public string Deger { set; get; }
        public string DegiskenAdi { set; get; }
        public string ID { set; get; }
        public int Sira { set; get; }
    }
}
