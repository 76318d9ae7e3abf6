/*
 * Defines the data shapes for an Amazon marketplace integration: browse-node category data,
 * refinements and product types, feed-processing reports, the inputs for building and submitting
 * feed envelopes, order and shipment records, and the colour, size and variant-group enumerations.
 * The types hold data only, apart from a few computed read-only properties. Envelope creation
 * takes product lists, duplicate-barcode and duplicate-stock-code lists, a category matcher and
 * the Eslestirmeler_Secenek mappings in one parameter object. Sending pairs a web service client
 * with a SubmitFeedRequest.
 */
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Calderel;
using MarketPlace.Calderel.Urun;
using MarketplaceWebService;
using MarketplaceWebService.Model;
using MarketplaceWebServiceOrders.Model;
using System;
using System.Collections.Generic;
using SoldeVan.BL;

namespace SoldeVan {
    /// <summary>
    /// Amazon's colour families (color_map) that a product colour is mapped to.
    /// </summary>
    public enum ColorMap
    {
        /// <summary>
        /// Values follow declaration order from BLACK = 0, so inserting or reordering members
        /// shifts any stored numbers. Multi and MULTICOLOR are distinct members because enum names
        /// are case-sensitive.
        /// </summary>
        BLACK, BLUE, BROWN, GOLD, GREEN, GREY, KHAKI, LEOPARD, LIGHT_BLUE, MAROON, MULTICOLOR, NAVY, OFF_WHITE, ORANGE,
        OTHER, PINK, PURPLE, RED, SILVER, TAN, TURKUOISE, WHITE, YELLOW, Multi, Unknown
    }

    /// <summary>
    /// Amazon's size systems (size_map) that a product size is sent under.
    /// </summary>
    public enum SizeMapType
    {
        /// <summary>
        /// OneSize is 0 and INT is 1 by position.
        /// </summary>
        OneSize, INT
    }

    /// <summary>
    /// A container class whose nested types are referenced as AmazonClasses.Node,
    /// AmazonClasses.AZResult and so on.
    /// </summary>
    public class AmazonClasses {
        
        public class Node
        {
            public long BrowseNodeId { get; set; }
            public long BrowseParentNodeId { get; set; }
            public string BrowsePathByName { get; set; }
            public bool HasChildren { get; set; }
            /// <summary>
            /// May be null. Path then gives just ",", while "SHIRT,DRESS" gives "SHIRT,DRESS,". The
            /// trailing comma lets a lookup for "NAME," avoid matching a longer name that starts
            /// the same way.
            /// </summary>
            public string ProductTypeDefinitions { get; set; }
            // The product types the node carries, comma-terminated; barcode exemptions by product type match against it.
            public string Path => (ProductTypeDefinitions ?? "") + ",";
        }

        public class RefinementName
        {
            public long BrowseNodeId { get; set; }
            public string Name { get; set; }
            public string AcceptedValues { get; set; }
            public bool HasModifier { get; set; }
            public string RefinementAttribute { get; set; }
            public string AcceptedValuesTR { get; set; }
        }

        public class ProductTypes
        {
            public long BrowseNodeId { get; set; }
            public string ClassName { get; set; }
            public string TurkceAdi { get; set; }
        }

        public class ProductDefinitions
        {
            public string DefinitionName { get; set; }
            public string DefinitionNameTR { get; set; }
            public bool EslestirmeVar { get; set; }
            public bool Hazir { get; set; }
            public string MainCategoryName { get; set; }
            public string SubCategoryName { get; set; }
            /// <summary>
            /// SubCategory returns SubCategoryName. It is excluded from JSON, so serialized data
            /// carries only SubCategoryName.
            /// </summary>
            [Newtonsoft.Json.JsonIgnore] public string SubCategory => SubCategoryName;
            public bool IsMainCategory { get; set; }
        }

        /// <summary>
        /// IsError, Code and Message describe the outcome of an operation. Object is untyped, so
        /// readers must cast it to whatever the producing call stored.
        /// </summary>
        public class AZResult
        {
            public bool IsError { get; set; }
            public string Code { get; set; }
            public string Message { get; set; }
            public object Object { get; set; }
        }

        public class CoklananBarkod
        {
            /// <summary>
            /// Adet is an int count kept alongside each Barkod.
            /// </summary>
            public int Adet { get; set; }
            public string Barkod { get; set; }
            /// <summary>Set on the duplicated stock-code list; read there as the SKU.</summary>
            public string StokKodu { get; set; }
            /// <summary>
            /// Barcode and ProductSKU return Barkod and StokKodu. They are not serialized, so they
            /// add no JSON fields.
            /// </summary>
            [Newtonsoft.Json.JsonIgnore] public string Barcode => Barkod;
            [Newtonsoft.Json.JsonIgnore] public string ProductSKU => StokKodu;
        }

        public class AmazonFeedProcessingReport
        {
            public string StatusCode { get; set; }
            public AmazonFeedProcessingSummary ProcessingSummary { get; set; }
            public List<AmazonFeedResult> Result { get; set; }
        }

        public class AmazonFeedProcessingSummary
        {
            /// <summary>
            /// All four counts are strings as stored, so comparing or summing them needs parsing
            /// first.
            /// </summary>
            public string MessagesProcessed { get; set; }

            public string MessagesSuccessful { get; set; }

            public string MessagesWithError { get; set; }

            public string MessagesWithWarning { get; set; }
        }

        public class AmazonFeedResult
        {
            public string MessageID { get; set; }

            public string ResultCode { get; set; }

            public string ResultMessageCode { get; set; }

            public string ResultDescription { get; set; }

            public string SKU { get; set; }
        }

        public class ComboboxPairs
        {
            /// <summary>
            /// SelectedValue returns _Value, and only _Key and _Value appear in JSON.
            /// </summary>
            public string _Key { get; set; }
            public string _Value { get; set; }
            // The exemption lists are matched by the saved value.
            [Newtonsoft.Json.JsonIgnore] public string SelectedValue => _Value;
        }

        public class AmazonCreateEnvelopeParams
        {
            public string MerchantID { get; set; }

            public string MWSAuthKey { get; set; }

            /// <summary>
            /// MessageType selects which kind of envelope is built from the lists below.
            /// </summary>
            public AmazonEnvelopeMessageType MessageType { get; set; }

            public List<Product> AmazonProduct { get; set; }

            public List<UrunKarti> CalderelUrunKarti { get; set; }

            public List<ParaBirimi> CalderelDoviz { get; set; }

            public List<CoklananBarkod> CoklananBarkodlar { get; set; }

            /// <summary>
            /// Uses the same CoklananBarkod shape as CoklananBarkodlar. Entries here are read
            /// through StokKodu as the SKU.
            /// </summary>
            public List<CoklananBarkod> CoklananStokKodlar { get; set; }

            public BLEslestirme KategoriEslestirme { get; set; }

            public List<Tedarikci> CalderelTedarikci { get; set; }

            public List<Eslestirmeler_Secenek> Eslestirmeler { get; set; }
        }

        public class AmazonSendEnvelopeParams
        {
            /// <summary>
            /// The client that submits Request, held together so one object carries everything
            /// needed to send a feed.
            /// </summary>
            public MarketplaceWebService.MarketplaceWebService ProdService { get; set; }

            public SubmitFeedRequest Request { get; set; }
        }

        public class AmazonSiparisListesi
        {
            public int ID { get; set; }

            public string AmazonOrderId { get; set; }

            public string OrderStatus { get; set; }

            public DateTime OrderDate { get; set; }

            /// <summary>
            /// Holds a single Order object next to the separate AmazonOrderId, OrderStatus and
            /// OrderDate fields. DataOrderItem holds that order's line items.
            /// </summary>
            public MarketplaceWebServiceOrders.Model.Order DataOrderList { get; set; }

            public List<OrderItem> DataOrderItem { get; set; }
            public bool Aktarildi { get; set; }

            public int Durum { get; set; }
        }

        public class AmazonOtomatikAktarim
        {
            public BLEslestirme KategoriEslestirme { get; set; }

            public AmazonEnvelopeMessageType PaketTuru { get; set; }
        }

        public class AmazonSiparisKargola
        {
            public string AmazonOrderID { get; set; }

            public string MerchantOrderID { get; set; }

            public string KargoTakipNo { get; set; }

            public string KargoFirmaAdi { get; set; }

            public DateTime SiparisTarih { get; set; }
        }

        /// <summary>
        /// Numbers are set explicitly, so reordering the members does not change stored values.
        /// </summary>
        public enum VaryantGruplari
        {
            /// <summary>
            /// Each StringValue is a comma-and-space separated list of option names that belong to
            /// the group.
            /// </summary>
            [StringValue("renk, reng, color, renk seçiniz")]
            Renk = 0,
            [StringValue("beden, uzunluk, olcu, ölçü, size, numara")]
            Beden = 1,
            [StringValue("")]
            Bos = 2,
        }
    }
}
