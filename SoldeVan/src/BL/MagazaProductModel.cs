/*
 * Plain property holder with no logic: an int ID, two string codes, two double quantity fields and
 * a Varyasyon reference.
 */
namespace SoldeVan.BL
{
    using MarketPlace.Calderel.Urun;

    public class MagazaProductModel
    {
        public int MagazaId { get; set; }
        public string MgazaKodu { get; set; }
        public string TedarikciKodu { get; set; }
        public double stokadeti { get; set; }
        public double EksiStokAdedi { get; set; }
        public Varyasyon urunler { get; set; }

    }
}
