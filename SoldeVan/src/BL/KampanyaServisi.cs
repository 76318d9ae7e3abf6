using System;
using System.Collections.Generic;
using MarketPlace.Model;
using MarketPlace.Model.CampaignModels;
using SoldeVan.BL;

namespace MarketPlace.Calderel
{
    /// <summary>
    /// The store's campaign programme service. No client or address of it is in any file of the
    /// project: the product list fails plainly, and each update answers with an error result that
    /// the screens show and log, instead of an invented answer.
    /// </summary>
    public static class CampaingService
    {
        internal static string HataMesaji => "Calderel campaign service client is not part of this build.";

        internal static WebResponse Hata() => new WebResponse { IsError = true, Hatali = true, Message = HataMesaji, Mesaj = HataMesaji };

        public static List<CampaignProductRequestModel> GetProducts(DateTime tarih) => throw new NotSupportedException(HataMesaji);

        public static WebResponse DeleteProduct(int campaingProductId) => Hata();
    }
}

namespace SoldeVan.BL
{
    /// <summary>
    /// Campaign settings and stock calls to the store's campaign service (see CampaingService).
    /// </summary>
    public static class KampanyaIslemleri
    {
        public static WebResponse Kaydet(this UrunKampanyaAyar ayar) => MarketPlace.Calderel.CampaingService.Hata();

        public static WebResponse Sil() => MarketPlace.Calderel.CampaingService.Hata();
    }
}
