/*
 * Declares plain data shapes nested in the Vodafone partial class: attribute parameter lists,
 * brand and cargo company lists that each come with a status block, and product payloads. They
 * hold no logic and share no state. None of the lowercase property names has an attribute, so
 * Newtonsoft.Json maps JSON keys to them by name, and renaming a property changes the key it
 * matches.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public partial class Vodafone : BLUrunAktarim
    {
        public partial class GetOzellik
        {
            /// <summary>
            /// Parameters sit two lists deep, one list inside each extension, and either list is
            /// null when its key is missing from the JSON.
            /// </summary>
            public List<GetOzellikExtension> extensionList { get; set; }
        }
        /// <summary>
        /// This has the same three-string status shape as MarkaResult and GetCargoResult, but each
        /// is a separate type, so a change to one does not carry to the others.
        /// </summary>
        public class GetOzellikResult
        {
            public string result { get; set; }
            public string resultCode { get; set; }
            public string resultDesc { get; set; }
        }
        public class GetOzellikExtension
        {
            public List<GetOzellikParameters> parameters { get; set; }

        }
        public class ChoiceType
        {
            public string id { get; set; }
            public string name { get; set; }
        }
        public class GetOzellikParameters
        {
            public string id { get; set; }
            public string name { get; set; }
            public string commercialName { get; set; }
            public string code { get; set; }
            /// <summary>
            /// This is a list, so one parameter can carry several values rather than a single
            /// string.
            /// </summary>
            public List<string> value { get; set; }
            public string parameterTypeCode { get; set; }
            public bool isVariant { get; set; }
            /// <summary>
            /// choiceType is a nested id and name object, not a flat string.
            /// </summary>
            public ChoiceType choiceType { get; set; }
        }
        public class Marka
        {
            public MarkaResult result { get; set; }
            /// <summary>
            /// Each brand is only an id and name pair.
            /// </summary>
            public List<MarkaList> brands { get; set; }
        }
        public class MarkaResult
        {
            public string result { get; set; }
            public string resultCode { get; set; }
            public string resultDesc { get; set; }
        }

        public class MarkaList
        {
            public string id { get; set; }
            public string name { get; set; }
        }
        public class GetCargo
        {
            public GetCargoResult result { get; set; }
            public List<GetCargoCompanies> cargoCompanies { get; set; }
        }
        public class GetCargoResult
        {
            public string result { get; set; }
            public string resultCode { get; set; }
            public string resultDesc { get; set; }
        }
        public class GetCargoCompanies
        {
            public string id { get; set; }
            public string name { get; set; }
            public string code { get; set; }
            public string taxNumber { get; set; }
            public string shipNoPrefix { get; set; }
            /// <summary>
            /// These bool flags read false when the JSON omits them.
            /// </summary>
            public bool partnerSelfAgreementEnabled { get; set; }
            public bool hasLimitedServiceArea { get; set; }
            public bool easyReturnEnabled { get; set; }
        }

        public class VodafoneUpdateProduct
        {
            public string barcode { get; set; }
            public string offeringId { get; set; }
            public string brand { get; set; }
            public string cargoCompanyId { get; set; }
            public string alternativeCargoCompanyId { get; set; }
            public string categoryId { get; set; }
            /// <summary>
            /// Int32 and double members default to 0, so an unset deliveryDuration, quantity,
            /// vatRate or price is written out as 0 rather than left out.
            /// </summary>
            public Int32 deliveryDuration { get; set; }
            public string description { get; set; }
            public string displayName { get; set; }
            public List<string> images { get; set; }
            /// <summary>
            /// The prices are double, so amounts such as 19.99 are held only approximately.
            /// </summary>
            public double listPrice { get; set; }
            public string name { get; set; }
            public Int32 quantity { get; set; }
            public string cargoPaymentFlag { get; set; }
            public double salePrice { get; set; }
            public string stockCode { get; set; }
            public string title { get; set; }
            public string variantCode { get; set; }
            public string dimensionalWeight { get; set; }
            public Int32 vatRate { get; set; }
            public Int32 maxSaleCount { get; set; }
            /// <summary>
            /// This uses VodafoneProductParameters, a different type from GetOzellikParameters.
            /// </summary>
            public List<VodafoneProductParameters> parameters { get; set; }
        }

        public partial class VodafoneProduct
        {
            /// <summary>
            /// This repeats the first five fields of VodafoneUpdateProduct but is a separate type.
            /// </summary>
            public string barcode { get; set; }
            public string brand { get; set; }
            public string cargoCompanyId { get; set; }
            public string alternativeCargoCompanyId { get; set; }
            public string categoryId { get; set; }
        }
    }
}
