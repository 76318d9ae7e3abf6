using System;
using System.Collections.Generic;
using System.Linq;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    // Members the core (Statik.MagazaUrunleriAktar, .SiparisleriListele, .IptalSiparisleri, BackgroundWorkers.SiparisEslestirme, .RaporOlustur) calls on the Trendyol Go client.
    public partial class TrendyolGOV2
    {
        /// <summary>
        /// The orders of the window (the last Saat hours, else the given dates, in Unix
        /// milliseconds as Trendyol takes them), of the order number and status when given, read
        /// page by page through GetOrder and turned into packages by ToPackage.
        /// </summary>
        public List<Package> SiparisGetir(SiparisListeRequestModel model)
        {
            Dictionary<string, string> parametreler = new Dictionary<string, string>();
            if (model.Saat > 0)
                parametreler.Add("startDate", DateTimeToUnixDate(DateTime.Now.AddHours(-1 * model.Saat)).ToString());
            else
            {
                if (model.dtBaslangicTarih != null)
                    parametreler.Add("startDate", DateTimeToUnixDate(model.dtBaslangicTarih.Value).ToString());
                if (model.dtBitisTarih != null)
                    parametreler.Add("endDate", DateTimeToUnixDate(model.dtBitisTarih.Value).ToString());
            }
            if (!string.IsNullOrEmpty(model.SiparisNo))
                parametreler.Add("orderNumber", model.SiparisNo);
            if (!string.IsNullOrEmpty(model.Status))
                parametreler.Add("status", model.Status);

            List<MarketPlace.Model.TrendyolGOModels.Response.Order> siparisler = new List<MarketPlace.Model.TrendyolGOModels.Response.Order>();
            GetOrder(parametreler, ref siparisler);
            return siparisler.Select(ToPackage).ToList();
        }

        // Base address of the Trendyol Go order/branch calls (TrendyolGOV2.SiparisVeTeslimat); no file shows it.
        private string orderUrl => throw DesteklenmeyenPazaryeri.Hata(nameof(TrendyolGOV2) + " order address");

        // No file shows Trendyol Go's product list or product create address.
        public void LocalDbUrunGuncelle() => throw DesteklenmeyenPazaryeri.Hata(nameof(TrendyolGOV2) + "." + nameof(LocalDbUrunGuncelle));

        public List<UrunAktarimLogModel> UrunAktar(BLEslestirme eslestirme, EslestirmeFiltreModel filtre) => throw DesteklenmeyenPazaryeri.Hata(nameof(TrendyolGOV2) + "." + nameof(UrunAktar));
    }
}
