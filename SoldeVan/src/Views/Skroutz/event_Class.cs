using MarketPlace.Model.SkroutzModels;
using SoldeVan.BL;

namespace SoldeVan.Views.Skroutz
{
    /// <summary>
    /// Sender of Skroutz order decisions to the store's relay service (its "api/skroutz/..."
    /// paths), which SiparisOnaylaReddet uses. No file shows that service's address.
    /// </summary>
    public class event_Class
    {
        public string SkroutzSendData(SkroutzWebhookModel siparis, string yol) => throw DesteklenmeyenPazaryeri.Hata(nameof(event_Class));
    }
}
