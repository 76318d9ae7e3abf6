using MarketPlace.Model;
using MarketPlace.Calderel.CalderelSiparisServis;

namespace SoldeVan.BL
{
    public partial class PttAVM : BLUrunAktarim
    {
        /// <summary>
        /// Sends an order's tracking number with a status (5 shipped, 7 delivered). The PttAVM service
        /// client has no tracking operation, so this fails plainly.
        /// </summary>
        public WebResponse SetKargoTakipNo(WebSiparis siparis, int durum) => throw DesteklenmeyenPazaryeri.Hata(nameof(PttAVM) + "." + nameof(SetKargoTakipNo));
    }
}
