/*
 * Nested data classes of Pazarama: one adds a cache flag to ApprovalAnswerResponse, the other
 * carries one grid row of product fields.
 */
using MarketPlace.Model;
using MarketPlace.Model.CampaignModels;
using MarketPlace.Calderel;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using Newtonsoft.Json;
using RestSharp;
using System.Data.SQLite;

namespace SoldeVan.BL
{
    public partial class Pazarama : BLUrunAktarim
    {
        public partial class ApprovalAnswerResponse
        {
            /// <summary>
            /// This partial declaration extends the other parts of ApprovalAnswerResponse.
            /// </summary>
            public bool FromCache { get; set; }
        }
        public class PazaramaUrunlerGridModel
        {
            public int VaryasyonID { get; set; }
            public int CalderelKategoriId { get; set; }
            public string UrunAdi { get; set; }
            public string Marka { get; set; }
            public string PlatformProductId { get; set; }
            /// <summary>
            /// Nothing here keeps this object consistent with VaryasyonID.
            /// </summary>
            public Varyasyon Varyasyon { get; set; }

        }
    }
}
