using MarketPlace.Model;

namespace SoldeVan.BL
{
    public partial class Pazarama : BLUrunAktarim
    {
        /// <summary>
        /// Sends an order's tracking number and carrier with a status text ("Yolda", "Teslim Edildi").
        /// No file shows where Pazarama takes a tracking number (order/updateStatus carries only an
        /// order number and a numeric status), so this fails plainly.
        /// </summary>
        public WebResponse SetKargoTakipNo(string siparisNo, int kargoFirmaID, string takipNo, string takipLink, string kargoFirmaTanim, string durum) => throw DesteklenmeyenPazaryeri.Hata(nameof(Pazarama) + "." + nameof(SetKargoTakipNo));

        /// <summary>Sends an order's invoice link; no file shows where Pazarama takes it.</summary>
        public WebResponse SetFaturaLink(string ozelAlan1, string faturaUrl) => throw DesteklenmeyenPazaryeri.Hata(nameof(Pazarama) + "." + nameof(SetFaturaLink));
    }
}
