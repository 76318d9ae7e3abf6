/*
 * Bundles everything one mapping step reads: the Eslestirmeler entries, the product card and
 * variant, the Calderel technical detail attributes and values, and one category attribute model
 * per marketplace. Only the entries for the target marketplace need to be filled. The constructor
 * assigns nothing, so every property stays null until a caller sets it, and consumers must check
 * for null.
 */
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public class EslestirmeAraclari
    {
        public EslestirmeAraclari() { }
        public List<MarketPlace.Model.Eslestirmeler_Secenek> Eslestirmeler { get; set; }
        public MarketPlace.Calderel.Urun.UrunKarti Kart { get; set; }
        public MarketPlace.Calderel.Urun.Varyasyon Varyant { get; set; }
        public List<MarketPlace.Calderel.Urun.TeknikDetayOzellik> CalderelTeknikDetayOzellik { get; set; }
        public List<MarketPlace.Calderel.Urun.TeknikDetayDeger> CalderelTeknikDetayDeger { get; set; }
        public TYCategoryAttributeModel TrendyolKategoriOzellikler { get; set; }
        public FLCategoryAttributeModel FloKategoriOzellikler { get; set; }
        public HepsiBuradaV2.Data HBKategoriOzellikler { get; set; }
        public HepsiExpressOzellikData HepsiExpressOzellikler { get; set; }
        public CSAttributeModel CSKategoriOzellikler { get; set; }
        /// <summary>
        /// BradeNex uses two properties: this list of attribute models and the separate
        /// BradeNexKategoriSecenek options object.
        /// </summary>
        public List<SFCategoryAttributeModel> BradeNexKategoriOzellikler { get; set; }
        /// <summary>
        /// Holds the response DTO type from the Top API client directly, without converting it to a
        /// local model.
        /// </summary>
        public List<Top.Api.Response.AliexpressCategoryRedefiningGetchildattributesresultbypostcateidandpathResponse.AeopAttributeDtoDomain> AliexpressKategoriOzellikler { get; set; }
        public SFOptions BradeNexKategoriSecenek { get; set; }
        public HepsiGlobalAttributeData HepsiglobalOzellikler { get; set; }
        public List<HopiOzellik> HopiOzellikler { get; set; }
        public Vodafone.GetOzellik VodafoneOzellikleri { get; set; }
    }
}
