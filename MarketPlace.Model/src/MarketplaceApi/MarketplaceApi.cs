using System;
using System.Collections.Generic;

namespace MarketPlace.Model.MarketplaceApi
{
    /// <summary>One licence record of the sign-in service: an application code with its licence code.</summary>
    public class LicenceAdditionViewModel
    {
        public string ApplicationCode { get; set; }
        public string LicenceCode { get; set; }
        public string ConfigAuthenticationHeader { get; set; }
        public string LisansLanguage { get; set; }
        public int TTL { get; set; }
    }

    /// <summary>Application codes the licence records carry for each marketplace.</summary>
    public static class LisansUrunKodEnum
    {
        public const string Trendyol = "TY2319";
        public const string N11 = "TCM2319";
        public const string HepsiBurada = "HB2319";
        public const string AmazonEU = "AMZ2024";
        public const string ÇiçekSepeti = "CS2023";
        /// <summary>No licence record that Statik's licence check keeps carries this product's code, so nothing matches it.</summary>
        public const string ÇiçekSepetiEU = null;
    }

    public class NewsModel
    {
        public int NewsId { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
        public DateTime CreateDate { get; set; }
    }

    public class HelpDocumentModel
    {
        public string HelpCode { get; set; }
        public string HelpTitle { get; set; }
        public string HelpDescription { get; set; }
        public bool Active { get; set; }
    }

    public class HelpSubjectModel
    {
        public string Subject { get; set; }
        public string PageUrl { get; set; }
        public string VideoLink { get; set; }
    }

    /// <summary>Answer of the licence service's marketplace package check.</summary>
    public class MarketPlaceKontrolResponseModel
    {
        public string Code { get; set; }
        public MarketPlacePaketModel Object { get; set; }
    }

    public class MarketPlacePaketModel
    {
        public int Limit { get; set; }
        public string PaketAdi { get; set; }
        public List<Pazaryerleri> Pazaryerleri { get; set; }
    }

    public class Pazaryerleri
    {
        public int Id { get; set; }
        public string Pazaryeri { get; set; }
        public bool MevcutMu { get; set; }
    }

    /// <summary>Suggested fix that the service returns for a failed transfer's error.</summary>
    public class MarketplaceErrorViewModel
    {
        public bool IsError { get; set; }
        public string ErrorSolition { get; set; }
    }
}
