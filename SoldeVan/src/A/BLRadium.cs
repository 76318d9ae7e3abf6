/*
 * Sends store product cards to a marketplace's external REST API and reads listings, claims and
 * batch states back from it. UrunAktar is the main path. It selects filtered products and asks
 * GetProduct whether each card is already on the marketplace. Cards that are absent become full
 * ProductItem records posted through CreateProduct, while the variants of known cards become
 * StockPriceItem records posted through UpdateStockPrice. Prices come from commission and currency
 * helpers applied to configured price types, and outcomes are recorded as UrunAktarimLogModel
 * entries saved through BLRaporlama. The HTTP methods, except CheckLogin, share the static
 * credentials that the constructor copies from settings, and the nested classes are JSON shapes
 * whose lowercase property names are the keys on the wire.
 */
#pragma warning disable
namespace A
{
    using MarketPlace.Model;
    using MarketPlace.Calderel.Custom;
    using MarketPlace.Calderel.Urun;
    using MarketPlace.Tools;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Text;
    using SoldeVan.BL;
    /// <summary>
    /// Inherits BLUrunAktarim. The unqualified FiyatTuruHesapla, KomisyonHesapla and
    /// KomisyonHesaplaTLSonrasi calls below resolve to members of this class's hierarchy, not to
    /// the Extends methods of the same names used in StokFiyatKalemi.
    /// </summary>
    internal class BLRadium : BLUrunAktarim
    {
        /// <summary>
        /// Static, so the credential is shared by every instance in the process. Whichever
        /// constructor call or setter ran last decides what the HTTP methods send.
        /// </summary>
        private static string _username;
        private static string _password;

        /// <summary>
        /// Settings object obtained when the instance is created. The pricing, barcode, stock,
        /// commission and filter choices below all read from this field.
        /// </summary>
        private BLAyar ayarlar = Statik.GetAyarlar();
        private CustomServisClient customServisClient = new CustomServisClient();

        /// <summary>
        /// Copies the configured user name and password into the static credentials, overwriting
        /// values left by any earlier instance or setter call.
        /// </summary>
        public BLRadium()
        {
            Username = ayarlar.RadiumUserName;
            Password = ayarlar.RadiumPassword;
        }

        /// <summary>
        /// Source of the Basic authorization header in every request method here except CheckLogin,
        /// which takes its credentials as arguments.
        /// </summary>
        public static string Username
        {
            get
            {
                return _username;
            }
            set
            {
                _username = value;
            }
        }
        public static string Password
        {
            get
            {
                return _password;
            }
            set
            {
                _password = value;
            }
        }
        /// <summary>
        /// Body of the create request. Json.NET writes it as an object with a single items array,
        /// so the property name items is the JSON key and must keep its exact spelling.
        /// </summary>
        public class ProductRequest
        {
            private System.Collections.Generic.List<BLRadium.ProductItem> _items;

            public ProductRequest()
            {
            }
            public System.Collections.Generic.List<BLRadium.ProductItem> items
            {
                get
                {
                    return _items;
                }
                set
                {
                    _items = value;
                }
            }
        }
        /// <summary>
        /// One variant in the shape the create request expects, filled by UrunAktar from a store
        /// variant and its card. Json.NET includes null properties by default, so a list left
        /// unset, such as attributes on a card without technical details, goes out as null rather
        /// than being omitted.
        /// </summary>
        public class ProductItem
        {
            private System.Collections.Generic.List<BLRadium.ProductAttribute> _attributes;
            private string _barcode;
            private string _brand;
            private string _cargoCompany;
            private string _categoryName;
            private string _currencyType;
            private string _description;
            private double _dimensionalWeight;
            private string _gender;
            private System.Collections.Generic.List<BLRadium.ProductImage> _images;
            private double _listPrice;
            private string _productMainId;
            /// <summary>
            /// A double on the wire, although UrunAktar assigns the raw variant stock count here.
            /// </summary>
            private double _quantity;
            private double _salePrice;
            private string _stockCode;
            /// <summary>
            /// UrunAktar sets this to the variant ID whatever stockCode holds, so it stays unique
            /// per variant even when stock codes are used.
            /// </summary>
            private string _hbSku;
            private string _title;
            private System.Collections.Generic.List<BLRadium.VariantAttribute> _variantAttributes;
            /// <summary>
            /// UrunAktar fills this by casting the variant's VAT rate to int, which truncates any
            /// fractional rate toward zero.
            /// </summary>
            private int _vatRate;

            public ProductItem()
            {
            }
            public System.Collections.Generic.List<BLRadium.ProductAttribute> attributes
            {
                get
                {
                    return _attributes;
                }
                set
                {
                    _attributes = value;
                }
            }
            public string barcode
            {
                get
                {
                    return _barcode;
                }
                set
                {
                    _barcode = value;
                }
            }
            public string brand
            {
                get
                {
                    return _brand;
                }
                set
                {
                    _brand = value;
                }
            }
            public string cargoCompany
            {
                get
                {
                    return _cargoCompany;
                }
                set
                {
                    _cargoCompany = value;
                }
            }
            public string categoryName
            {
                get
                {
                    return _categoryName;
                }
                set
                {
                    _categoryName = value;
                }
            }
            public string currencyType
            {
                get
                {
                    return _currencyType;
                }
                set
                {
                    _currencyType = value;
                }
            }
            public string description
            {
                get
                {
                    return _description;
                }
                set
                {
                    _description = value;
                }
            }
            public double dimensionalWeight
            {
                get
                {
                    return _dimensionalWeight;
                }
                set
                {
                    _dimensionalWeight = value;
                }
            }
            public string gender
            {
                get
                {
                    return _gender;
                }
                set
                {
                    _gender = value;
                }
            }
            /// <summary>
            /// The card's image list, which UrunAktar replaces with the variant's own images when
            /// the variant has any.
            /// </summary>
            public System.Collections.Generic.List<BLRadium.ProductImage> images
            {
                get
                {
                    return _images;
                }
                set
                {
                    _images = value;
                }
            }
            public double listPrice
            {
                get
                {
                    return _listPrice;
                }
                set
                {
                    _listPrice = value;
                }
            }
            /// <summary>
            /// Holds the product card ID, so all variants of one card carry the same value here.
            /// UrunAktar also uses the card ID for the GetProduct lookup.
            /// </summary>
            public string productMainId
            {
                get
                {
                    return _productMainId;
                }
                set
                {
                    _productMainId = value;
                }
            }
            public double quantity
            {
                get
                {
                    return _quantity;
                }
                set
                {
                    _quantity = value;
                }
            }
            public double salePrice
            {
                get
                {
                    return _salePrice;
                }
                set
                {
                    _salePrice = value;
                }
            }
            /// <summary>
            /// Either the trimmed store stock code or the variant ID, depending on
            /// RAStokKodunaGoreAktar in UrunAktar.
            /// </summary>
            public string stockCode
            {
                get
                {
                    return _stockCode;
                }
                set
                {
                    _stockCode = value;
                }
            }
            public string hbSku
            {
                get
                {
                    return _hbSku;
                }
                set
                {
                    _hbSku = value;
                }
            }
            public string title
            {
                get
                {
                    return _title;
                }
                set
                {
                    _title = value;
                }
            }
            /// <summary>
            /// Name/value pairs taken from the variant's own options. They are kept apart from
            /// attributes, which come from the card's technical details.
            /// </summary>
            public System.Collections.Generic.List<BLRadium.VariantAttribute> variantAttributes
            {
                get
                {
                    return _variantAttributes;
                }
                set
                {
                    _variantAttributes = value;
                }
            }
            public int vatRate
            {
                get
                {
                    return _vatRate;
                }
                set
                {
                    _vatRate = value;
                }
            }
        }
        /// <summary>
        /// A technical-detail pair. UrunAktar adds one only when both the feature and its value are
        /// found in the lookup lists.
        /// </summary>
        public class ProductAttribute
        {
            private string _attributeName;
            private string _attributeValue;

            public ProductAttribute()
            {
            }
            public string attributeName
            {
                get
                {
                    return _attributeName;
                }
                set
                {
                    _attributeName = value;
                }
            }
            public string attributeValue
            {
                get
                {
                    return _attributeValue;
                }
                set
                {
                    _attributeValue = value;
                }
            }
        }
        /// <summary>
        /// Wraps one image address, so each image is serialized as an object with a url key rather
        /// than as a bare string.
        /// </summary>
        public class ProductImage
        {
            private string _url;

            public ProductImage()
            {
            }
            public string url
            {
                get
                {
                    return _url;
                }
                set
                {
                    _url = value;
                }
            }
        }
        /// <summary>
        /// Same shape as ProductAttribute, but a separate type so that the variantAttributes array
        /// has its own element type.
        /// </summary>
        public class VariantAttribute
        {
            private string _attributeName;
            private string _attributeValue;

            public VariantAttribute()
            {
            }
            public string attributeName
            {
                get
                {
                    return _attributeName;
                }
                set
                {
                    _attributeName = value;
                }
            }
            public string attributeValue
            {
                get
                {
                    return _attributeValue;
                }
                set
                {
                    _attributeValue = value;
                }
            }
        }
        /// <summary>
        /// Result of GetProduct. That method fills only totalElements, reading it by hand from the
        /// parsed JSON; the paging fields and content keep their defaults.
        /// </summary>
        public class ProductResponse
        {
            private int _totalElements;
            private int _totalPages;
            private int _page;
            private int _size;
            private System.Collections.Generic.List<BLRadium.ProductContent> _content;

            public ProductResponse()
            {
            }

            /// <summary>
            /// Zero both when the marketplace reports nothing for the code and when the GetProduct
            /// request fails. UrunAktar treats both cases as "create this card".
            /// </summary>
            public int totalElements
            {
                get
                {
                    return _totalElements;
                }
                set
                {
                    _totalElements = value;
                }
            }
            public int totalPages
            {
                get
                {
                    return _totalPages;
                }
                set
                {
                    _totalPages = value;
                }
            }
            public int page
            {
                get
                {
                    return _page;
                }
                set
                {
                    _page = value;
                }
            }
            public int size
            {
                get
                {
                    return _size;
                }
                set
                {
                    _size = value;
                }
            }
            public System.Collections.Generic.List<BLRadium.ProductContent> content
            {
                get
                {
                    return _content;
                }
                set
                {
                    _content = value;
                }
            }
        }
        /// <summary>
        /// Item shape for ProductResponse.content, which GetProduct does not fill.
        /// </summary>
        public class ProductContent
        {
            private string _id;
            private string _approved;
            private string _productCode;
            private string _barcodes;
            private string _title;
            private string _description;
            private string _stockQty;

            public ProductContent()
            {
            }

            public string id
            {
                get
                {
                    return _id;
                }
                set
                {
                    _id = value;
                }
            }
            public string approved
            {
                get
                {
                    return _approved;
                }
                set
                {
                    _approved = value;
                }
            }
            public string productCode
            {
                get
                {
                    return _productCode;
                }
                set
                {
                    _productCode = value;
                }
            }
            public string barcodes
            {
                get
                {
                    return _barcodes;
                }
                set
                {
                    _barcodes = value;
                }
            }
            public string title
            {
                get
                {
                    return _title;
                }
                set
                {
                    _title = value;
                }
            }
            public string description
            {
                get
                {
                    return _description;
                }
                set
                {
                    _description = value;
                }
            }
            /// <summary>
            /// The property name is the JSON key, so it keeps the snake-case spelling even though
            /// the backing field does not.
            /// </summary>
            public string stock_qty
            {
                get
                {
                    return _stockQty;
                }
                set
                {
                    _stockQty = value;
                }
            }
        }
        /// <summary>
        /// Body of the stock-price batch request. StokFiyatGuncelle and UrunAktar put at most 100
        /// items into one instance before serializing it.
        /// </summary>
        public class StockPriceRequest
        {
            private System.Collections.Generic.List<BLRadium.StockPriceItem> _items;

            public StockPriceRequest()
            {
            }
            public System.Collections.Generic.List<BLRadium.StockPriceItem> items
            {
                get
                {
                    return _items;
                }
                set
                {
                    _items = value;
                }
            }
        }
        /// <summary>
        /// The minimal data for a stock and price change, keyed on the marketplace by barcode.
        /// StokFiyatKalemi builds these items.
        /// </summary>
        public class StockPriceItem
        {
            private string _barcode;
            private double _quantity;
            private double _salePrice;
            private double _listPrice;

            public StockPriceItem()
            {
            }

            /// <summary>
            /// StokFiyatKalemi copies this straight from the variant's own barcode rather than
            /// through BarkodGetir, so the configured prefix does not apply to it.
            /// </summary>
            public string barcode
            {
                get
                {
                    return _barcode;
                }
                set
                {
                    _barcode = value;
                }
            }
            public double quantity
            {
                get
                {
                    return _quantity;
                }
                set
                {
                    _quantity = value;
                }
            }
            public double salePrice
            {
                get
                {
                    return _salePrice;
                }
                set
                {
                    _salePrice = value;
                }
            }
            public double listPrice
            {
                get
                {
                    return _listPrice;
                }
                set
                {
                    _listPrice = value;
                }
            }
        }
        /// <summary>
        /// A barcode together with how many store variants carry it. UrunAktar collects one of
        /// these per repeated barcode when transferring by barcode.
        /// </summary>
        public class BarkodAdet
        {
            private int _adet;
            private string _barkod;

            public BarkodAdet()
            {
            }

            public int Adet
            {
                get
                {
                    return _adet;
                }
                set
                {
                    _adet = value;
                }
            }
            public string Barkod
            {
                get
                {
                    return _barkod;
                }
                set
                {
                    _barkod = value;
                }
            }
        }
        /// <summary>
        /// Outcome of GetTransactionStatus. Success is true only for the exact status text
        /// TRANSACTION_COMPLETED, and both fields keep their defaults when the call fails.
        /// </summary>
        public class TransactionStatus
        {
            private string _status;
            private bool _success;

            public TransactionStatus()
            {
            }

            public string Status
            {
                get
                {
                    return _status;
                }
                set
                {
                    _status = value;
                }
            }
            public bool Success
            {
                get
                {
                    return _success;
                }
                set
                {
                    _success = value;
                }
            }
        }
        /// <summary>
        /// Body of the batch status query, serialized as a single batchRequestId key.
        /// </summary>
        public class BatchRequest
        {
            private string _batchRequestId;

            public BatchRequest()
            {
            }
            public string batchRequestId
            {
                get
                {
                    return _batchRequestId;
                }
                set
                {
                    _batchRequestId = value;
                }
            }
        }
        /// <summary>
        /// One page of the product listing. GetProducts deserializes each page into one instance
        /// and gathers the content of all pages into another.
        /// </summary>
        public class ProductPageResponse
        {
            private int _totalElements;
            private int _totalPages;
            private int _page;
            private int _size;
            private System.Collections.Generic.List<BLRadium.ProductPageItem> _content;

            public ProductPageResponse()
            {
            }

            public int totalElements
            {
                get
                {
                    return _totalElements;
                }
                set
                {
                    _totalElements = value;
                }
            }
            public int totalPages
            {
                get
                {
                    return _totalPages;
                }
                set
                {
                    _totalPages = value;
                }
            }
            public int page
            {
                get
                {
                    return _page;
                }
                set
                {
                    _page = value;
                }
            }
            public int size
            {
                get
                {
                    return _size;
                }
                set
                {
                    _size = value;
                }
            }
            public System.Collections.Generic.List<BLRadium.ProductPageItem> content
            {
                get
                {
                    return _content;
                }
                set
                {
                    _content = value;
                }
            }
        }
        /// <summary>
        /// A listing row. Under Json.NET's default settings, JSON keys other than id, sku, name and
        /// stockInfo are ignored.
        /// </summary>
        public class ProductPageItem
        {
            private string _id;
            private string _sku;
            private string _name;
            private System.Collections.Generic.List<BLRadium.StockInfo> _stockInfo;

            public ProductPageItem()
            {
            }

            public string id
            {
                get
                {
                    return _id;
                }
                set
                {
                    _id = value;
                }
            }
            public string sku
            {
                get
                {
                    return _sku;
                }
                set
                {
                    _sku = value;
                }
            }
            public string name
            {
                get
                {
                    return _name;
                }
                set
                {
                    _name = value;
                }
            }
            public System.Collections.Generic.List<BLRadium.StockInfo> stockInfo
            {
                get
                {
                    return _stockInfo;
                }
                set
                {
                    _stockInfo = value;
                }
            }
        }
        /// <summary>
        /// Stock entry of a listing row. Because qty is a string, a numeric JSON value is stored as
        /// its text.
        /// </summary>
        public class StockInfo
        {
            private string _status;
            private string _qty;

            public StockInfo()
            {
            }
            public string status
            {
                get
                {
                    return _status;
                }
                set
                {
                    _status = value;
                }
            }
            public string qty
            {
                get
                {
                    return _qty;
                }
                set
                {
                    _qty = value;
                }
            }
        }
        /// <summary>
        /// The shape GetClaims deserializes into. When that call fails, it is returned with zero
        /// totals and null content.
        /// </summary>
        public class ClaimPageResponse
        {
            private int _totalElements;
            private int _totalPages;
            private int _page;
            private int _size;
            private System.Collections.Generic.List<BLRadium.ClaimItem> _content;

            public ClaimPageResponse()
            {
            }

            public int totalElements
            {
                get
                {
                    return _totalElements;
                }
                set
                {
                    _totalElements = value;
                }
            }
            public int totalPages
            {
                get
                {
                    return _totalPages;
                }
                set
                {
                    _totalPages = value;
                }
            }
            public int page
            {
                get
                {
                    return _page;
                }
                set
                {
                    _page = value;
                }
            }
            public int size
            {
                get
                {
                    return _size;
                }
                set
                {
                    _size = value;
                }
            }
            public System.Collections.Generic.List<BLRadium.ClaimItem> content
            {
                get
                {
                    return _content;
                }
                set
                {
                    _content = value;
                }
            }
        }
        /// <summary>
        /// Only id, claimNumber and status are mapped; Json.NET drops any other keys in each
        /// content entry.
        /// </summary>
        public class ClaimItem
        {
            private string _id;
            private string _claimNumber;
            private string _status;

            public ClaimItem()
            {
            }
            public string id
            {
                get
                {
                    return _id;
                }
                set
                {
                    _id = value;
                }
            }
            public string claimNumber
            {
                get
                {
                    return _claimNumber;
                }
                set
                {
                    _claimNumber = value;
                }
            }
            public string status
            {
                get
                {
                    return _status;
                }
                set
                {
                    _status = value;
                }
            }
        }
        /// <summary>
        /// The stock and price item of one variant, as the update path of UrunAktar sends it: the
        /// commissioned prices of the chosen price types and the stock left after the reserve.
        /// </summary>
        private BLRadium.StockPriceItem StokFiyatKalemi(MarketPlace.Calderel.Urun.Varyasyon view, System.Collections.Generic.List<MarketPlace.Calderel.Urun.ParaBirimi> parabirimleri)
        {
            BLRadium.StockPriceItem stockPrice = new BLRadium.StockPriceItem();
            stockPrice.barcode = view.Barkod;
            MarketPlace.Calderel.Urun.ParaBirimi parabirimi = null;
            // The variant's currency is matched by definition, ignoring case. A missing or unknown
            // code falls back to a TRY entry with a rate of 1.
            if (string.IsNullOrEmpty(view.ParaBirimi) == false)
                parabirimi = parabirimleri.Where(x => x.Tanim.ToUpper() == view.ParaBirimi.ToUpper()).FirstOrDefault();
            if (parabirimi == null)
                parabirimi = new MarketPlace.Calderel.Urun.ParaBirimi
                {
                    Tanim = "TRY",
                    Kur = 1
                };
            double komisyonlugundukodf = 0;
            double komisyonlugundukodf1 = 0;
            double komisyonlugundufyatodf1 = 0;
            // Both start as Error and 0. KomisyonTipDegerBul overwrites them by ref from the
            // variant, the group-transfer flag, the active marketplace slot and the configured
            // type and value, and anything it leaves untouched keeps these defaults.
            MarketPlace.Model.KomisyonTip komisyonTip = MarketPlace.Model.KomisyonTip.Error;
            double radiumKomisyonDegeri = 0;
            Helper.KomisyonTipDegerBul(view, ayarlar.RAKomisyonMarketPlaceGrupdanAktar, ayarlar.RadiumMarketplaceAktif, ayarlar.RadiumKomisyonTipi, ayarlar.RadiumKomisyonDegeri.ToDouble(), ref komisyonTip, ref radiumKomisyonDegeri);
            // Builds three commissioned candidates: the purchase price including VAT, the
            // configured sale price type, and the discounted price when the variant has one. In
            // the rate-aware branch the middle candidate uses ALFiyatTuru; in the other branch it
            // uses RadiumSatisFiyatiTuru.
            if (ayarlar.KomisyonHesaplaTLSonrasi)
            {
                komisyonlugundukodf = Extends.KomisyonHesaplaTLSonrasi(parabirimi.Kur, FiyatTuruHesapla(view, "Alış Fiyatı KDV Dahil"), komisyonTip, radiumKomisyonDegeri);
                komisyonlugundukodf1 = Extends.KomisyonHesaplaTLSonrasi(parabirimi.Kur, FiyatTuruHesapla(view, ayarlar.ALFiyatTuru), komisyonTip, radiumKomisyonDegeri);
                // VAT is added only when KdvDahil is false. For example, a discounted price of 100
                // at rate 20 becomes 100 plus KDVHesapla(20, 100) before the commission is
                // applied.
                if (view.IndirimliFiyati > 0)
                    komisyonlugundufyatodf1 = Extends.KomisyonHesaplaTLSonrasi(parabirimi.Kur, view.KdvDahil ? view.IndirimliFiyati : view.IndirimliFiyati + Statik.KDVHesapla(view.KdvOrani, view.IndirimliFiyati), komisyonTip, radiumKomisyonDegeri);
            }
            else
            {
                komisyonlugundukodf = Extends.KomisyonHesapla(FiyatTuruHesapla(view, "Alış Fiyatı KDV Dahil"), komisyonTip, radiumKomisyonDegeri);
                komisyonlugundukodf1 = Extends.KomisyonHesapla(FiyatTuruHesapla(view, ayarlar.RadiumSatisFiyatiTuru), komisyonTip, radiumKomisyonDegeri);
                if (view.IndirimliFiyati > 0)
                    komisyonlugundufyatodf1 = Extends.KomisyonHesapla(view.KdvDahil ? view.IndirimliFiyati : view.IndirimliFiyati + Statik.KDVHesapla(view.KdvOrani, view.IndirimliFiyati), komisyonTip, radiumKomisyonDegeri);
            }
            double indirimlikodf = 0;
            double indirimsizkodf = 0;
            // When the sale type is neither the purchase-with-VAT type nor ListeFiyati, sale is
            // the commissioned sale type and list is the larger of that and the commissioned
            // purchase price, so 100 and 120 give sale 100 and list 120. Otherwise a positive
            // discounted price below the sale type becomes the sale price, so 90 against 100 gives
            // sale 90 and list 100.
            if (ayarlar.RadiumSatisFiyatiTuru != "Alış Fiyatı KDV Dahil" && ayarlar.RadiumSatisFiyatiTuru != "ListeFiyati")
            {
                indirimlikodf = komisyonlugundukodf1;
                indirimsizkodf = komisyonlugundukodf > komisyonlugundukodf1 ? komisyonlugundukodf : komisyonlugundukodf1;
            }
            else
            {
                indirimlikodf = komisyonlugundufyatodf1 > 0 && komisyonlugundufyatodf1 < komisyonlugundukodf1 ? komisyonlugundufyatodf1 : komisyonlugundukodf1;
                indirimsizkodf = komisyonlugundukodf1;
            }
            // Any discounted-price type other than ListeFiyati replaces both results just chosen.
            // Sale then comes from that type and list from the sale type, each through the same
            // commission method as above.
            if (ayarlar.RadiumIndirimliFiyatTuru != "ListeFiyati")
            {
                if (ayarlar.KomisyonHesaplaTLSonrasi)
                {
                    indirimlikodf = Extends.KomisyonHesaplaTLSonrasi(parabirimi.Kur, FiyatTuruHesapla(view, ayarlar.RadiumIndirimliFiyatTuru), komisyonTip, radiumKomisyonDegeri);
                    indirimsizkodf = Extends.KomisyonHesaplaTLSonrasi(parabirimi.Kur, FiyatTuruHesapla(view, ayarlar.RadiumSatisFiyatiTuru), komisyonTip, radiumKomisyonDegeri);
                }
                else
                {
                    indirimlikodf = Extends.KomisyonHesapla(FiyatTuruHesapla(view, ayarlar.RadiumIndirimliFiyatTuru), komisyonTip, radiumKomisyonDegeri);
                    indirimsizkodf = Extends.KomisyonHesapla(FiyatTuruHesapla(view, ayarlar.RadiumSatisFiyatiTuru), komisyonTip, radiumKomisyonDegeri);
                }
            }
            // Stock comes from StokAdediBul using the negative-stock settings, not from the raw
            // count. It is converted to int before being stored in the double quantity.
            int stkyen = Convert.ToInt32(Helper.StokAdediBul(view, ayarlar.RAEksiStokAdediMarketPlaceGrupdanAktar, ayarlar.RadiumMarketplaceAktif, ayarlar.RadiumEksiStokAdedi));
            stockPrice.salePrice = indirimlikodf;
            stockPrice.listPrice = indirimsizkodf;
            stockPrice.quantity = stkyen;
            return stockPrice;
        }
        /// <summary>
        /// Stock and price of the given variants (the quick stock/price send of
        /// Statik.UrunleriAktarV2), sent as the update path of UrunAktar sends them, in slices of
        /// 100; variants without a barcode are skipped there too. The logs are saved and returned.
        /// </summary>
        public System.Collections.Generic.List<UrunAktarimLogModel> StokFiyatGuncelle(System.Collections.Generic.List<MarketPlace.Calderel.Urun.Varyasyon> urunler, System.Collections.Generic.List<MarketPlace.Calderel.Urun.ParaBirimi> parabirimleri)
        {
            // The same set ID is stamped on every log this call writes, which groups them as one
            // run.
            string setID = Extends.GetNewGuid();
            var logliste = new System.Collections.Generic.List<UrunAktarimLogModel>();
            var barkodlular = urunler.Where(x => !string.IsNullOrEmpty(x.Barkod)).ToList();
            // Steps through the barcode-bearing variants 100 at a time. For example, 230 variants
            // give slices starting at 0, 100 and 200, the last holding 30, which makes three
            // requests.
            for (int skip = 0; skip < barkodlular.Count; skip += 100)
            {
                var dilim = barkodlular.Skip(skip).Take(100).ToList();
                var items = dilim.Select(x => StokFiyatKalemi(x, parabirimleri)).ToList();
                // UpdateStockPrice catches its own exceptions and reports them in Hatali. A
                // failing slice therefore marks only its own logs, and the loop moves on to the
                // next slice.
                MarketPlace.Tools.Result sonuc = UpdateStockPrice(JsonConvert.SerializeObject(new BLRadium.StockPriceRequest { items = items }));
                // dilim and items are in the same order, so index i pairs each variant with the
                // prices and quantity actually sent. The tracking ID is taken from the response
                // model only when the slice succeeded.
                logliste.AddRange(dilim.Select((view, i) => new UrunAktarimLogModel
                {
                    AktarimTip = AktarimTip.StokFiyat,
                    ListeFiyat = items[i].listPrice,
                    IndirimliFiyat = items[i].salePrice,
                    StokAdet = Convert.ToInt32(items[i].quantity),
                    Platform = "Radium",
                    PlatformTip = MarketPlace.Model.EntegrasyonTipi.Radium,
                    Barkod = view.Barkod,
                    UrunID = view.ID,
                    UrunKartiID = view.UrunKartiID,
                    Basarili = !sonuc.Hatali,
                    HataMesaj = sonuc.Hatali ? sonuc.Mesaj : null,
                    IzlemeID = sonuc.Hatali ? null : sonuc.Model?.ToString(),
                    IslemTarih = System.DateTime.Now,
                    SetID = setID
                }));
            }
            // The logs are saved once, after every slice has been requested.
            new BLRaporlama().UrunStokFiyatAktarimLog(logliste);
            return logliste;
        }
        /// <summary>
        /// Transfers the products of one category mapping. Cards unknown to the marketplace are
        /// sent in full in a single create request. The variants of known cards are sent as stock
        /// and price changes in slices of 100, but only when the create batch is empty. The
        /// collected logs are saved and returned.
        /// </summary>
        public System.Collections.Generic.List<UrunAktarimLogModel> UrunAktar(BLEslestirme eslestirme, EslestirmeFiltreModel filtre)
        {
            string barkod = "";
            string setID = Extends.GetNewGuid();
            System.Collections.Generic.List<UrunAktarimLogModel> logliste = new System.Collections.Generic.List<UrunAktarimLogModel>();
            // Constructing an instance here reassigns the static credentials from the settings
            // that Statik.GetAyarlar returns, before any request below uses them.
            new BLRadium();
            BLRaporlama aktarimRaporu = new BLRaporlama();
            // Mapping options for this category. They later filter the fetched product list and
            // can override the category sent with each item.
            System.Collections.Generic.List<Eslestirmeler_Secenek> eslestirmeSecenekleri = DBLocal.SelectEslestirmeSecenek(MarketPlace.Model.EntegrasyonTipi.Radium, "", eslestirme.CalderelKategoriID);
            System.Collections.Generic.List<MarketPlace.Calderel.Urun.TeknikDetayOzellik> teknikDetayOzellik = new System.Collections.Generic.List<MarketPlace.Calderel.Urun.TeknikDetayOzellik>();
            System.Collections.Generic.List<MarketPlace.Calderel.Urun.TeknikDetayDeger> teknikDetayDeger = new System.Collections.Generic.List<MarketPlace.Calderel.Urun.TeknikDetayDeger>();
            // Newer site versions serve the technical-detail features and values per category,
            // while older ones use the global lists from Statik. Either way, both lists serve only
            // as lookups when building attributes.
            if (Extends.WebSiteVersiyon >= new Version(8, 11, 359))
            {
                teknikDetayOzellik = CalderelServis.SelectTeknikDetayOzellik(0, eslestirme.CalderelKategoriID, 0);
                teknikDetayDeger = CalderelServis.SelectTeknikDetayDeger(0, eslestirme.CalderelKategoriID);
            }
            else
            {
                teknikDetayOzellik = Statik.GetTeknikDetayOzellik();
                teknikDetayDeger = Statik.GetTeknikDetayDeger();
            }
            System.Collections.Generic.List<MarketPlace.Calderel.Urun.ParaBirimi> parabirimleri = Statik.GetParaBirimleri();
            // Query filter for cards of the mapping's category and the caller's brand. Aktif = 1
            // asks for active cards.
            MarketPlace.Calderel.Urun.UrunFiltre url1 = new MarketPlace.Calderel.Urun.UrunFiltre();
            url1.Aktif = 1;
            url1.Firsat = -1;
            url1.Indirimli = -1;
            url1.Vitrin = -1;
            url1.KategoriID = eslestirme.CalderelKategoriID;
            url1.MarkaID = System.Convert.ToInt32(filtre.MarkaID);
            System.Collections.Generic.List<MarketPlace.Calderel.Urun.UrunKarti> urunler;
            // Optional date and stock ranges are copied only when the caller set them, so unset
            // bounds keep the filter's own defaults.
            if (filtre.EklemeTarihBaslangic != null)
                url1.EklemeTarihiBaslangic = (DateTime)filtre.EklemeTarihBaslangic;
            if (filtre.EklemeTarihBitis != null)
                url1.EklemeTarihiBitis = filtre.EklemeTarihBitis;
            if (filtre.GuncellemeTarihBaslangic != null)
                url1.DuzenlemeTarihiBaslangic = filtre.GuncellemeTarihBaslangic;
            if (filtre.GuncellemeTarihBitis != null)
                url1.DuzenlemeTarihiBitis = filtre.GuncellemeTarihBitis;
            if (filtre.ToplamStokAdediBaslangic != null)
                url1.ToplamStokAdediBas = filtre.ToplamStokAdediBaslangic == null ? default(double?) : Convert.ToDouble(filtre.ToplamStokAdediBaslangic);
            if (filtre.ToplamStokAdediBitis != null)
                url1.ToplamStokAdediSon = filtre.ToplamStokAdediBitis == null ? default(double?) : Convert.ToDouble(filtre.ToplamStokAdediBitis);
            if (filtre.YayinTarihBaslangic != null)
                url1.YayinTarihiBaslangic = (DateTime)filtre.YayinTarihBaslangic;
            if (filtre.YayinTarihBitis != null)
                url1.YayinTarihiBitis = filtre.YayinTarihBitis;
            url1.StokKoduList = filtre.StokKoduList;
            // Each slot value from 1 to 5 sets the matching marketplace flag. Any other value
            // leaves all five flags unset.
            int marketPlaceAktif = ayarlar.RadiumMarketplaceAktif;
            switch (marketPlaceAktif)
            {
                case 1:
                    url1.MarketPlaceAktif = true;
                    break;
                case 2:
                    url1.MarketPlaceAktif2 = true;
                    break;
                case 3:
                    url1.MarketPlaceAktif3 = true;
                    break;
                case 4:
                    url1.MarketPlaceAktif4 = true;
                    break;
                case 5:
                    url1.MarketPlaceAktif5 = true;
                    break;
            }
            new UrunSayfalama();
            // Fetches the matching cards, then passes the list by ref to be filtered against the
            // mapping options.
            urunler = CalderelServis.SelectUrun(url1);
            Statik.UrunleriEslestirmeyeGoreFiltrele(ref urunler, eslestirmeSecenekleri);
            System.Collections.Generic.List<BarkodAdet> varyasyonlar = new System.Collections.Generic.List<BarkodAdet>();
            System.Collections.Generic.List<UrunAktarimLogModel> logs = new System.Collections.Generic.List<UrunAktarimLogModel>();
            barkod = "";
            // Applies only when transferring by barcode. All variants of all cards are grouped by
            // barcode and barcodes seen more than once are kept, so three variants sharing one
            // barcode give one entry with Adet 3. Null barcodes group together as well. Otherwise
            // the list stays empty and the duplicate check below matches nothing.
            if (ayarlar.RadiumBarkodaGoreAktar)
            {
                var gruplanmis = urunler.SelectMany(x => x.Varyasyonlar).ToList().GroupBy(x => x.Barkod).Where(g => g.Count() > 1).Select(g => new
                {
                    barkod = g.Key,
                    adet = g.Count()
                });
                foreach (var grup in gruplanmis.ToList())
                    varyasyonlar.Add(new BLRadium.BarkodAdet
                    {
                        Adet = grup.adet,
                        Barkod = grup.barkod
                    });
            }
            BLRadium.ProductRequest cepa = new BLRadium.ProductRequest();
            cepa.items = new System.Collections.Generic.List<BLRadium.ProductItem>();
            System.Collections.Generic.List<BLRadium.StockPriceItem> listStockPrice = new System.Collections.Generic.List<BLRadium.StockPriceItem>();
            BLRadium.StockPriceRequest stockPricesParam = new BLRadium.StockPriceRequest();
            // Counts whole cards on the create path but barcode-bearing variants on the
            // stock-price path. It feeds only the status label.
            int pasifStokAdet = 0;
            System.Collections.Generic.List<BLRadium.ProductItem> datalist = new System.Collections.Generic.List<BLRadium.ProductItem>();
            foreach (MarketPlace.Calderel.Urun.UrunKarti urun in urunler)
            {
                int id = urun.ID;
                // GetProduct returns zero totalElements both for an unknown card and when its own
                // request fails, so either case sends the whole card through the create path.
                if (GetProduct(id.ToString()).totalElements == 0)
                {
                    pasifStokAdet += 1;
                    if (urun.Varyasyonlar != null)
                    {
                        if (urun.Varyasyonlar.Count > 0)
                        {
                            foreach (MarketPlace.Calderel.Urun.Varyasyon view in urun.Varyasyonlar)
                            {
                                BLRadium.ProductItem data = new BLRadium.ProductItem();
                                // Technical details become attributes only when both the feature
                                // and the value appear in the lookup lists. Unmatched details are
                                // dropped silently, and an empty list is still sent when none
                                // match.
                                if (urun.TeknikDetaylar != null)
                                {
                                    if (urun.TeknikDetaylar.Count > 0)
                                    {
                                        data.attributes = new System.Collections.Generic.List<BLRadium.ProductAttribute>();
                                        foreach (MarketPlace.Calderel.Urun.UrunKartiTeknikDetay teknikDetay in urun.TeknikDetaylar)
                                        {
                                            MarketPlace.Calderel.Urun.TeknikDetayOzellik ozellik = teknikDetayOzellik.Where(x => x.ID == teknikDetay.OzellikID).FirstOrDefault();
                                            MarketPlace.Calderel.Urun.TeknikDetayDeger deger = teknikDetayDeger.Where(x => x.OzellikID == teknikDetay.OzellikID && x.ID == teknikDetay.DegerID).FirstOrDefault();
                                            if (ozellik != null && deger != null)
                                                data.attributes.Add(new BLRadium.ProductAttribute
                                                {
                                                    attributeName = ozellik.Tanim,
                                                    attributeValue = deger.Tanim
                                                });
                                        }
                                    }
                                }
                                // Card images are set first. A variant with its own images
                                // replaces this list further down.
                                if (urun.Resimler != null)
                                {
                                    if (urun.Resimler.Count > 0)
                                    {
                                        data.images = new System.Collections.Generic.List<BLRadium.ProductImage>();
                                        foreach (string resim in urun.Resimler)
                                            data.images.Add(new BLRadium.ProductImage
                                            {
                                                url = resim
                                            });
                                    }
                                }
                                // Duplicates are checked against this computed barcode. A
                                // duplicate gets a failure log that is saved at once, yet the
                                // variant still joins the create batch below and also receives the
                                // regular log.
                                barkod = BarkodGetir(ayarlar, view);
                                if (varyasyonlar.Any(x => x.Barkod == barkod))
                                {
                                    BLRadium.BarkodAdet varyasyon = varyasyonlar.Where(x => x.Barkod == barkod).FirstOrDefault();
                                    UrunAktarimLogModel urunAktarimLogModel = new UrunAktarimLogModel();
                                    urunAktarimLogModel.UrunID = view.ID;
                                    urunAktarimLogModel.UrunKartiID = urun.ID;
                                    urunAktarimLogModel.StokKod = view.StokKodu;
                                    urunAktarimLogModel.Barkod = view.Barkod;
                                    urunAktarimLogModel.Basarili = false;
                                    urunAktarimLogModel.HataMesaj = "Varyasyon barkodu mükerrerdir! [Platform StokKodu = " + barkod + ", Barkod = " + varyasyon.Adet.ToString() + "]";
                                    urunAktarimLogModel.AktarimTip = AktarimTip.StokFiyat;
                                    urunAktarimLogModel.Platform = "Radium";
                                    urunAktarimLogModel.PlatformTip = MarketPlace.Model.EntegrasyonTipi.Radium;
                                    urunAktarimLogModel.IslemTarih = DateTime.Now;
                                    urunAktarimLogModel.EslestirmeAdi = eslestirme.Tanim;
                                    urunAktarimLogModel.EslestirmeID = eslestirme.ID;
                                    urunAktarimLogModel.SetID = setID;
                                    aktarimRaporu.UrunStokFiyatAktarimLog(urunAktarimLogModel);
                                    logliste.Add(urunAktarimLogModel);
                                }
                                data.barcode = barkod;
                                data.brand = !string.IsNullOrEmpty(urun.Marka) ? urun.Marka : "";
                                string kategori = "";
                                // The category defaults to the card's main category. If any
                                // mapping option has a positive category ID, the first option in
                                // the list supplies the ID instead, and GetKategoriTree writes the
                                // category text into kategori through ref.
                                int kategoriID = urun.AnaKategoriID;
                                if (eslestirmeSecenekleri != null)
                                    if (eslestirmeSecenekleri.Any(x => x.CalderelKategoriID > 0))
                                        kategoriID = eslestirmeSecenekleri.FirstOrDefault().CalderelKategoriID;
                                Statik.GetKategoriTree(kategoriID, ref kategori);
                                MarketPlace.Calderel.Urun.ParaBirimi parabirimi = null;
                                if (string.IsNullOrEmpty(view.ParaBirimi) == false)
                                    parabirimi = parabirimleri.Where(x => x.Tanim.ToUpper() == view.ParaBirimi.ToUpper()).FirstOrDefault();
                                if (parabirimi == null)
                                    parabirimi = new MarketPlace.Calderel.Urun.ParaBirimi
                                    {
                                        Tanim = "TRY",
                                        Kur = 1
                                    };
                                double komisyonlugundukodf = 0;
                                double komisyonlugundukodf1 = 0;
                                double komisyonlugundufyatodf1 = 0;
                                // Uses the same candidate scheme as StokFiyatKalemi, but passes
                                // the commission type as text and the raw configured value instead
                                // of the values KomisyonTipDegerBul resolves.
                                if (ayarlar.KomisyonHesaplaTLSonrasi)
                                {
                                    komisyonlugundukodf = KomisyonHesaplaTLSonrasi(parabirimi.Kur, FiyatTuruHesapla(view, "Alış Fiyatı KDV Dahil"), ayarlar.RadiumKomisyonTipi.ToString(), ayarlar.RadiumKomisyonDegeri);
                                    komisyonlugundukodf1 = KomisyonHesaplaTLSonrasi(parabirimi.Kur, FiyatTuruHesapla(view, ayarlar.ALFiyatTuru), ayarlar.RadiumKomisyonTipi.ToString(), ayarlar.RadiumKomisyonDegeri);
                                    if (view.IndirimliFiyati > 0)
                                        komisyonlugundufyatodf1 = KomisyonHesaplaTLSonrasi(parabirimi.Kur, view.KdvDahil ? view.IndirimliFiyati : view.IndirimliFiyati + Statik.KDVHesapla(view.KdvOrani, view.IndirimliFiyati), ayarlar.RadiumKomisyonTipi.ToString(), ayarlar.RadiumKomisyonDegeri);
                                }
                                else
                                {
                                    komisyonlugundukodf = KomisyonHesapla(FiyatTuruHesapla(view, "Alış Fiyatı KDV Dahil"), ayarlar.RadiumKomisyonTipi.ToString(), ayarlar.RadiumKomisyonDegeri);
                                    komisyonlugundukodf1 = KomisyonHesapla(FiyatTuruHesapla(view, ayarlar.RadiumSatisFiyatiTuru), ayarlar.RadiumKomisyonTipi.ToString(), ayarlar.RadiumKomisyonDegeri);
                                    if (view.IndirimliFiyati > 0)
                                        komisyonlugundufyatodf1 = KomisyonHesapla(view.KdvDahil ? view.IndirimliFiyati : view.IndirimliFiyati + Statik.KDVHesapla(view.KdvOrani, view.IndirimliFiyati), ayarlar.RadiumKomisyonTipi.ToString(), ayarlar.RadiumKomisyonDegeri);
                                }
                                double indirimlikodf = 0;
                                double indirimsizkodf = 0;
                                // Sale and list are chosen by the same rules as in
                                // StokFiyatKalemi, including the override when the discounted type
                                // is not ListeFiyati.
                                if (ayarlar.RadiumSatisFiyatiTuru != "Alış Fiyatı KDV Dahil" && ayarlar.RadiumSatisFiyatiTuru != "ListeFiyati")
                                {
                                    indirimlikodf = komisyonlugundukodf1;
                                    indirimsizkodf = komisyonlugundukodf > komisyonlugundukodf1 ? komisyonlugundukodf : komisyonlugundukodf1;
                                }
                                else
                                {
                                    indirimlikodf = komisyonlugundufyatodf1 > 0 && komisyonlugundufyatodf1 < komisyonlugundukodf1 ? komisyonlugundufyatodf1 : komisyonlugundukodf1;
                                    indirimsizkodf = komisyonlugundukodf1;
                                }
                                if (ayarlar.RadiumIndirimliFiyatTuru != "ListeFiyati")
                                {
                                    if (ayarlar.KomisyonHesaplaTLSonrasi)
                                    {
                                        indirimlikodf = KomisyonHesaplaTLSonrasi(parabirimi.Kur, FiyatTuruHesapla(view, ayarlar.RadiumIndirimliFiyatTuru), ayarlar.RadiumKomisyonTipi.ToString(), ayarlar.RadiumKomisyonDegeri);
                                        indirimsizkodf = KomisyonHesaplaTLSonrasi(parabirimi.Kur, FiyatTuruHesapla(view, ayarlar.RadiumSatisFiyatiTuru), ayarlar.RadiumKomisyonTipi.ToString(), ayarlar.RadiumKomisyonDegeri);
                                    }
                                    else
                                    {
                                        indirimlikodf = KomisyonHesapla(FiyatTuruHesapla(view, ayarlar.RadiumIndirimliFiyatTuru), ayarlar.RadiumKomisyonTipi.ToString(), ayarlar.RadiumKomisyonDegeri);
                                        indirimsizkodf = KomisyonHesapla(FiyatTuruHesapla(view, ayarlar.RadiumSatisFiyatiTuru), ayarlar.RadiumKomisyonTipi.ToString(), ayarlar.RadiumKomisyonDegeri);
                                    }
                                }
                                // Without the rate-aware commission, both prices are multiplied by
                                // the currency rate here and rounded to two decimals; for example,
                                // 12.5 at rate 30 becomes 375.00. With it, the rate was already
                                // passed into the commission calls above.
                                if (!ayarlar.KomisyonHesaplaTLSonrasi)
                                {
                                    indirimlikodf = Math.Round((indirimlikodf * parabirimi.Kur), 2);
                                    indirimsizkodf = Math.Round((indirimsizkodf * parabirimi.Kur), 2);
                                }
                                // A zero sale price falls back to the list price, so the item
                                // carries a sale price of 0 only when the list price is 0 as well.
                                if (indirimlikodf == 0)
                                    indirimlikodf = indirimsizkodf;
                                data.categoryName = kategori;
                                data.currencyType = view.ParaBirimi;
                                data.dimensionalWeight = view.Desi;
                                // Domain markers are removed from the description by replacing
                                // each form that ends in a semicolon with a bare semicolon, both
                                // with and without the hash character. An empty description is
                                // replaced by the product name.
                                string ackla = Statik.GetUrunAciklamasi(urun, ayarlar);
                                if (!string.IsNullOrEmpty(ackla))
                                {
                                    ackla = ackla.Replace("#" + Statik.AlanAdi.Replace("#", "") + ";", ";");
                                    ackla = ackla.Replace("#" + Statik.AlanAdi + ";", ";");
                                    ackla = ackla.Replace("AlanAdı:" + Statik.AlanAdi.Replace("#", "") + ";", ";");
                                    ackla = ackla.Replace("AlanAdı:" + Statik.AlanAdi + ";", ";");
                                    ackla = ackla.Replace("AlanAdı:" + Statik.AlanAdi + "\r\n", string.Format("AlanAdı:{0}\r\n", Statik.AlanAdi));
                                }
                                else
                                    ackla = urun.UrunAdi;
                                data.description = ackla;
                                data.listPrice = indirimsizkodf;
                                data.productMainId = urun.ID.ToString();
                                // The create path sends the raw variant stock count, without the
                                // StokAdediBul adjustment used in StokFiyatKalemi.
                                data.quantity = view.StokAdedi;
                                data.salePrice = indirimlikodf;
                                // A setting value of 1 sends the trimmed stock code; any other
                                // value sends the variant ID.
                                data.stockCode = ayarlar.RAStokKodunaGoreAktar != 1 ? view.ID.ToString() : view.StokKodu.Trim();
                                data.hbSku = view.ID.ToString();
                                data.title = urun.UrunAdi;
                                data.vatRate = (int)view.KdvOrani;
                                // Variant images replace the card images set above rather than
                                // being added to them.
                                if (view.Resimler != null)
                                {
                                    if (view.Resimler.Count > 0)
                                    {
                                        data.images = new System.Collections.Generic.List<BLRadium.ProductImage>();
                                        foreach (string resim in view.Resimler)
                                            data.images.Add(new BLRadium.ProductImage
                                            {
                                                url = resim
                                            });
                                    }
                                }
                                if (view.Ozellikler != null)
                                {
                                    if (view.Ozellikler.Count > 0)
                                    {
                                        data.variantAttributes = new System.Collections.Generic.List<BLRadium.VariantAttribute>();
                                        foreach (VaryasyonOzellik ozellik in view.Ozellikler)
                                            data.variantAttributes.Add(new BLRadium.VariantAttribute
                                            {
                                                attributeName = ozellik.Tanim,
                                                attributeValue = ozellik.Deger
                                            });
                                    }
                                }
                                datalist.Add(data);
                                // The log records the store's purchase and sale prices, not the
                                // commissioned prices sent. It starts as failed and stays so until
                                // the create response is known.
                                UrunAktarimLogModel log = new UrunAktarimLogModel();
                                log.AktarimTip = AktarimTip.StokFiyat;
                                log.ListeFiyat = view.AlisFiyati;
                                log.IndirimliFiyat = view.SatisFiyati;
                                log.StokAdet = Convert.ToInt32(view.StokAdedi);
                                log.Platform = "Radium";
                                log.PlatformTip = MarketPlace.Model.EntegrasyonTipi.Radium;
                                log.Barkod = barkod;
                                log.UrunID = view.ID;
                                log.UrunKartiID = urun.ID;
                                log.EslestirmeAdi = eslestirme.Tanim;
                                log.EslestirmeID = eslestirme.ID;
                                log.Basarili = false;
                                log.IslemTarih = System.DateTime.Now;
                                log.SetID = setID;
                                logs.Add(log);
                            }
                        }
                    }
                }
                else
                    if (urun.Varyasyonlar != null && urun.Varyasyonlar.Count > 0)
                {
                    foreach (MarketPlace.Calderel.Urun.Varyasyon view in urun.Varyasyonlar)
                    {
                        if (!string.IsNullOrEmpty(view.Barkod))
                        {
                            pasifStokAdet += 1;
                            listStockPrice.Add(StokFiyatKalemi(view, parabirimleri));
                        }
                    }
                }
            }
            cepa.items = datalist;
            stockPricesParam.items = listStockPrice;
            // All new items go out in one create request, without slicing. On success every
            // pending log is marked successful and given the response model's text as its tracking
            // ID; on failure each gets the message.
            if (cepa.items.Count > 0)
            {
                string param2 = JsonConvert.SerializeObject(cepa);
                MarketPlace.Tools.Result sonuc = CreateProduct(param2);
                if (sonuc.Hatali == false)
                {
                    logs.ForEach(x => x.Basarili = true);
                    logs.ForEach(x => x.IzlemeID = (sonuc.Model).ToString());
                }
                else
                    logs.ForEach(x => x.HataMesaj = sonuc.Mesaj);
                // The status label shows the processed count against the number of fetched cards,
                // together with the overall result.
                Statik.SetDurumLabel(string.Format("Pasif \"{0}\" Ürün Aktarım işlemi durumu !<br>Toplam Ürün Adedi : {1} / {2}" + System.Environment.NewLine + "İşlem Sonucu : {3}", eslestirme.Tanim, pasifStokAdet, urunler.Count, sonuc.Hatali == false ? "Başarılı" : "Hatalı"));
                logliste.AddRange(logs);
            }
            else if (stockPricesParam.items.Count > 0)
            {
                // Sends slices of 100 until the consumed count reaches the total. For example, 250
                // items give slices at 0 (100 items), 100 (100) and 200 (50); since 200 + 50 ≥
                // 250, the loop stops after three requests. The else-if guarantees at least one
                // item, so the first pass always has data.
                int count = stockPricesParam.items.Count, skip = 0;
                System.Collections.Generic.List<BLRadium.StockPriceItem> tumStokFiyatlar = stockPricesParam.items;
                do
                {
                    stockPricesParam.items = tumStokFiyatlar.Skip(skip).Take(100).ToList();
                    string param2 = JsonConvert.SerializeObject(stockPricesParam);
                    MarketPlace.Tools.Result sonuc = UpdateStockPrice(param2);
                    if (sonuc.Hatali == false)
                    {
                        logs.ForEach(x => x.Basarili = true);
                        logs.ForEach(x => x.IzlemeID = (sonuc.Model).ToString());
                    }
                    else
                        logs.ForEach(x => x.HataMesaj = sonuc.Mesaj);
                    Statik.SetDurumLabel(string.Format("Pasif \"{0}\" Ürün Aktarım işlemi durumu !<br>Toplam Ürün Adedi : {1} / {2}" + System.Environment.NewLine + "İşlem Sonucu : {3}", eslestirme.Tanim, pasifStokAdet, urunler.Count, sonuc.Hatali == false ? "Başarılı" : "Hatalı"));
                    logliste.AddRange(logs);
                    if (skip + stockPricesParam.items.Count >= count)
                        break;
                    skip = skip + 100;
                }
                while (true);
            }
            // Saves the collected logs in one call. The duplicate-barcode logs, already saved one
            // by one above, are in logliste too and so pass through this call as well.
            aktarimRaporu.UrunStokFiyatAktarimLog(logliste);
            return logliste;
        }
        /// <summary>
        /// Returns the barcode to send: the variant's own barcode when transferring by barcode,
        /// otherwise the trimmed prefix followed by the variant ID. For example, prefix " P " and
        /// ID 4512 give "P4512". In the first case the result can be null or empty if the variant
        /// has no barcode.
        /// </summary>
        public string BarkodGetir(BLAyar ayar, MarketPlace.Calderel.Urun.Varyasyon varyasyon)
        {
            string barkod = string.Empty;
            if (ayar.RadiumBarkodaGoreAktar)
                barkod = varyasyon.Barkod;
            else
                barkod = ayar.RadiumBarkodPrefix.Trim() + varyasyon.ID.ToString();
            return barkod;
        }
        /// <summary>
        /// Posts a prepared JSON body to the create-product batch endpoint. The Result is marked
        /// failed when the response has an errors key, carrying the errors.errors token as text.
        /// Otherwise it is marked successful and carries the data token, which UrunAktar uses as
        /// the tracking ID.
        /// </summary>
        public MarketPlace.Tools.Result CreateProduct(string code)
        {
            MarketPlace.Tools.Result result = new MarketPlace.Tools.Result(true, -1, "Radium", "Ürün Eklenirken bir hata oluştu!");
            try
            {
                JObject jsonResponse = new JObject();
                Uri serviceUrl = new Uri("https://mp-external-api.radium.com.tr/api/batchrequest/createProductRequest");
                // Basic authentication: the static user name and password joined by a colon and
                // base64-encoded. The bytes come from Encoding.Default, whose code page depends on
                // the runtime, so non-ASCII credentials can encode differently from machine to
                // machine.
                string svcCredentials = Convert.ToBase64String(Encoding.Default.GetBytes(Username + ":" + Password));
                var request = (HttpWebRequest)WebRequest.Create(serviceUrl);
                request.Method = "POST";
                request.UserAgent = "CalderelToRadiyum|1.1";
                request.ContentType = "application/json";
                request.Headers["Authorization"] = "Basic " + svcCredentials;
                // Closing the writer closes the request stream, which completes the body before
                // GetResponse sends the request and waits for the reply.
                StreamWriter sw = new StreamWriter(request.GetRequestStream());
                sw.Write(code);
                sw.Flush();
                sw.Close();
                // GetResponse throws WebException for error status codes, so such responses land
                // in the catch with only the exception message, not the response body.
                var response = (HttpWebResponse)request.GetResponse();
                var resutl1 = new StreamReader(response.GetResponseStream()).ReadToEnd();
                jsonResponse = JObject.Parse(resutl1);
                // A body with an errors key counts as a failure even under a success status. A
                // missing errors.errors or data token throws and is reported by the catch.
                if (jsonResponse["errors"] != null)
                    result = new MarketPlace.Tools.Result(true, 1, "Radium", "Ürün Eklendi", jsonResponse["errors"]["errors"].ToString());
                else
                    result = new MarketPlace.Tools.Result(false, 1, "Radium", "Ürün Eklendi", jsonResponse["data"].ToString());
            }
            catch (System.Exception ex)
            {
                // Any exception, whether from transport, JSON parsing or a missing token, becomes
                // a failed Result with the exception message appended.
                result = new MarketPlace.Tools.Result(true, 1, "Radium", "Ürün Ekleme Hatası : " + ex.Message, "");
            }
            return result;
        }
        /// <summary>
        /// Follows the same request pattern as CreateProduct against the update-product endpoint,
        /// but on an errors key it reports the top-level message token instead of errors.errors.
        /// </summary>
        public MarketPlace.Tools.Result UpdateProduct(string code)
        {
            MarketPlace.Tools.Result result = new MarketPlace.Tools.Result(true, -1, "Radium", "Ürün Eklenirken bir hata oluştu!");
            try
            {
                JObject jsonResponse = new JObject();
                Uri serviceUrl = new Uri("https://mp-external-api.radium.com.tr/api/batchrequest/updateProduct");
                string svcCredentials = Convert.ToBase64String(Encoding.Default.GetBytes(Username + ":" + Password));
                var request = (HttpWebRequest)WebRequest.Create(serviceUrl);
                request.Method = "POST";
                request.UserAgent = "CalderelToRadiyum|1.1";
                request.ContentType = "application/json";
                request.Headers["Authorization"] = "Basic " + svcCredentials;
                StreamWriter sw = new StreamWriter(request.GetRequestStream());
                sw.Write(code);
                sw.Flush();
                sw.Close();
                var response = (HttpWebResponse)request.GetResponse();
                var resutl1 = new StreamReader(response.GetResponseStream()).ReadToEnd();
                jsonResponse = JObject.Parse(resutl1);
                if (jsonResponse["errors"] != null)
                    result = new MarketPlace.Tools.Result(true, 1, "Radium", "Ürün Eklendi", jsonResponse["message"].ToString());
                else
                    result = new MarketPlace.Tools.Result(false, 1, "Radium", "Ürün Eklendi", jsonResponse["data"].ToString());
            }
            catch (Exception ex)
            {
                result = new MarketPlace.Tools.Result(true, 1, "Radium", "Ürün Ekleme Hatası : " + ex.Message, "");
            }
            return result;
        }
        /// <summary>
        /// Follows the same pattern as CreateProduct against the stock-price batch endpoint. Its
        /// callers send at most 100 items per body and, on success, read the data token as the
        /// tracking ID.
        /// </summary>
        public MarketPlace.Tools.Result UpdateStockPrice(string code)
        {
            MarketPlace.Tools.Result result = new MarketPlace.Tools.Result(true, -1, "Radium", "Ürün Eklenirken bir hata oluştu!");
            try
            {
                JObject jsonResponse = new JObject();
                Uri serviceUrl = new Uri("https://mp-external-api.radium.com.tr/api/batchrequest/updateStockPriceRequest");
                string svcCredentials = Convert.ToBase64String(Encoding.Default.GetBytes(Username + ":" + Password));
                var request = (HttpWebRequest)WebRequest.Create(serviceUrl);
                request.Method = "POST";
                request.UserAgent = "CalderelToRadiyum|1.1";
                request.ContentType = "application/json";
                request.Headers["Authorization"] = "Basic " + svcCredentials;
                StreamWriter sw = new StreamWriter(request.GetRequestStream());
                sw.Write(code);
                sw.Flush();
                sw.Close();
                var response = (HttpWebResponse)request.GetResponse();
                var resutl1 = new StreamReader(response.GetResponseStream()).ReadToEnd();
                jsonResponse = JObject.Parse(resutl1);
                if (jsonResponse["errors"] != null)
                    result = new MarketPlace.Tools.Result(true, 1, "Radium", "Ürün Eklendi", jsonResponse["errors"]["errors"].ToString());
                else
                    result = new MarketPlace.Tools.Result(false, 1, "Radium", "Ürün Eklendi", jsonResponse["data"].ToString());
            }
            catch (Exception ex)
            {
                result = new MarketPlace.Tools.Result(true, 1, "Radium", "Ürün Ekleme Hatası : " + ex.Message, "");
            }
            return result;
        }
        /// <summary>
        /// Asks for the state of one batch by its ID, posting the ID as a small JSON object with
        /// the static credentials.
        /// </summary>
        public BLRadium.TransactionStatus GetTransactionStatus(string batchrequestid)
        {
            BLRadium.TransactionStatus model = new BLRadium.TransactionStatus();
            try
            {
                JObject jsonResponse = new JObject();
                var param = JsonConvert.SerializeObject(new BLRadium.BatchRequest
                {
                    batchRequestId = batchrequestid
                });
                string postParameter = param;
                Uri serviceUrl = new Uri("https://mp-external-api.radium.com.tr/api/batchrequest/getTransactionStatus");
                string svcCredentials = Convert.ToBase64String(Encoding.Default.GetBytes(Username + ":" + Password));
                var request = (HttpWebRequest)WebRequest.Create(serviceUrl);
                request.Method = "POST";
                request.UserAgent = "CalderelToRadiyum|1.1";
                request.ContentType = "application/json";
                request.Headers["Authorization"] = "Basic " + svcCredentials;
                StreamWriter sw = new StreamWriter(request.GetRequestStream());
                sw.Write(postParameter);
                sw.Flush();
                sw.Close();
                var response = (HttpWebResponse)request.GetResponse();
                var resutl1 = new StreamReader(response.GetResponseStream()).ReadToEnd();
                jsonResponse = JObject.Parse(resutl1);
                // Once data is present, the status is read from the top-level transaction_status
                // key. If that key is absent, ToString on the null token throws and the catch
                // leaves the model at its defaults.
                if (jsonResponse["data"] != null)
                {
                    model.Status = ((object)jsonResponse["transaction_status"]).ToString();
                    if (model.Status == "TRANSACTION_COMPLETED")
                        model.Success = true;
                    else
                        model.Success = false;
                }
            }
            catch (Exception ex)
            {
                // The exception is swallowed, so the caller gets Status null and Success false,
                // the same Success value as for a batch that has not completed.
                var cnm = ex.Message.ToString();
            }
            return model;
        }
        /// <summary>
        /// Fetches one page from the listing endpoint and deserializes it as claims. Only
        /// WebException is caught and logged together with the response body; a deserialization
        /// error leaves the method as an exception.
        /// </summary>
        public BLRadium.ClaimPageResponse GetClaims()
        {
            BLRadium.ClaimPageResponse model = new BLRadium.ClaimPageResponse();
            try
            {
                Uri serviceUrl = new Uri("https://mp-external-api.radium.com.tr/api/products");
                string svcCredentials = Convert.ToBase64String(Encoding.Default.GetBytes(Username + ":" + Password));
                var request = (HttpWebRequest)WebRequest.Create(serviceUrl);
                request.Method = "GET";
                request.UserAgent = "CalderelToRadiyum|1.1";
                request.ContentType = "application/json";
                request.Headers["Authorization"] = "Basic " + svcCredentials;
                model = JsonConvert.DeserializeObject<BLRadium.ClaimPageResponse>(new StreamReader(((HttpWebResponse)request.GetResponse()).GetResponseStream()).ReadToEnd());
            }
            catch (WebException ex)
            {
                // Reads the error response body when one exists, so the log holds the server's own
                // text next to the exception message.
                string body = "";
                if (ex.Response != null)
                {
                    using (var responseStream = ex.Response.GetResponseStream())
                    {
                        body = new StreamReader(responseStream, Encoding.UTF8).ReadToEnd();
                    }
                }
                Statik.LogKaydet(new Log
                {
                    Code = "RadiumGetClaims",
                    Message = "Radium iade listesi alınırken hata oluştu : " + body + " | " + ex.Message,
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(MarketPlace.Model.EntegrasyonTipi.Radium)
                });
            }
            return model;
        }
        /// <summary>
        /// Looks up one product code by appending it to the path unchanged and reading only the
        /// total count from the reply.
        /// </summary>
        public BLRadium.ProductResponse GetProduct(string productCode)
        {
            BLRadium.ProductResponse model = new BLRadium.ProductResponse();
            JObject jsonResponse = new JObject();
            try
            {
                Uri serviceUrl = new Uri("https://mp-external-api.radium.com.tr/api/products/" + productCode);
                string svcCredentials = Convert.ToBase64String(Encoding.Default.GetBytes(Username + ":" + Password));
                var request = (HttpWebRequest)WebRequest.Create(serviceUrl);
                request.Method = "GET";
                request.UserAgent = "CalderelToRadiyum|1.1";
                request.Headers["Authorization"] = "Basic " + svcCredentials;
                var response = (HttpWebResponse)request.GetResponse();
                var resutl1 = new StreamReader(response.GetResponseStream()).ReadToEnd();
                jsonResponse = JObject.Parse(resutl1);
                // totalElements is read by converting the token's text. A missing key throws, and
                // so does any request error, and either way totalElements stays 0.
                model.totalElements = Convert.ToInt32(((object)jsonResponse["totalElements"]).ToString());
            }
            catch (Exception ex)
            {
                var cnm = ex.Message.ToString();
            }
            return model;
        }
        /// <summary>
        /// Checks the given credentials, not the static ones, with a listing request. A reply
        /// containing both "errors" and the invalid-credentials phrase counts as Unauthorized, and
        /// any WebException also counts as Unauthorized, whether it comes from bad credentials or
        /// from the network.
        /// </summary>
        public MarketPlace.Model.WebResponse CheckLogin(string username, string password)
        {
            MarketPlace.Model.WebResponse model = new MarketPlace.Model.WebResponse();
            try
            {
                Uri serviceUrl = new Uri("https://mp-external-api.radium.com.tr/api/products");
                string svcCredentials = Convert.ToBase64String(Encoding.Default.GetBytes(username + ":" + password));
                var request = (HttpWebRequest)WebRequest.Create(serviceUrl);
                request.Method = "GET";
                request.UserAgent = "CalderelToRadiyum|1.1";
                request.ContentType = "application/json";
                request.Headers["Authorization"] = "Basic " + svcCredentials;
                var response = (HttpWebResponse)request.GetResponse();
                var result = new StreamReader(response.GetResponseStream()).ReadToEnd();
                if (result.ToLower().Contains("errors") && result.ToLower().Contains("geçersiz kullanıcı bilgileri"))
                {
                    model.Mesaj = System.Text.RegularExpressions.Regex.Unescape(result);
                    model.Status = HttpStatusCode.Unauthorized;
                }
                else
                {
                    model.Mesaj = "";
                    model.Status = HttpStatusCode.OK;
                }
            }
            catch (WebException ex)
            {
                string body = "";
                if (ex.Response != null)
                {
                    using (var responseStream = ex.Response.GetResponseStream())
                    {
                        body = new StreamReader(responseStream, Encoding.UTF8).ReadToEnd();
                    }
                }
                model.Mesaj = body;
                model.Status = HttpStatusCode.Unauthorized;
            }
            return model;
        }
        /// <summary>
        /// Collects the whole listing by requesting pages from 1 upward and appending each page's
        /// content to returnmodel. Only content is filled on returnmodel; its totals stay 0.
        /// </summary>
        public BLRadium.ProductPageResponse GetProducts()
        {
            BLRadium.ProductPageResponse model = new BLRadium.ProductPageResponse();
            BLRadium.ProductPageResponse returnmodel = new BLRadium.ProductPageResponse();
            returnmodel.content = new System.Collections.Generic.List<BLRadium.ProductPageItem>();
            try
            {
                // Stops once the page number reaches totalPages. For example, totalPages 3
                // requests pages 1, 2 and 3, and totalPages 0 still requests page 1 once.
                int i = 1;
                while (true)
                {
                    Uri serviceUrl = new Uri("https://mp-external-api.radium.com.tr/api/products?page=" + i.ToString());
                    string svcCredentials = Convert.ToBase64String(Encoding.Default.GetBytes(Username + ":" + Password));
                    var request = (HttpWebRequest)WebRequest.Create(serviceUrl);
                    request.Method = "GET";
                    request.UserAgent = "CalderelToRadiyum|1.1";
                    request.ContentType = "application/json";
                    request.Headers["Authorization"] = "Basic " + svcCredentials;
                    // The response and reader are disposed per page, so each page's response is
                    // released before the next request is made.
                    using (HttpWebResponse yanit = (HttpWebResponse)request.GetResponse())
                    using (StreamReader okuyucu = new StreamReader(yanit.GetResponseStream()))
                    {
                        model = JsonConvert.DeserializeObject<BLRadium.ProductPageResponse>(okuyucu.ReadToEnd());
                    }
                    // A page with null content makes AddRange throw ArgumentNullException. That is
                    // not a WebException, so it leaves the method instead of being logged.
                    returnmodel.content.AddRange(model.content);
                    if (i >= model.totalPages)
                        break;
                    else
                        i++;
                }
            }
            catch (WebException ex)
            {
                // On a WebException, the pages gathered so far are still returned after the error
                // is logged with the server's body.
                string body = "";
                if (ex.Response != null)
                {
                    using (var responseStream = ex.Response.GetResponseStream())
                    {
                        body = new StreamReader(responseStream, Encoding.UTF8).ReadToEnd();
                    }
                }
                Statik.LogKaydet(new Log
                {
                    Code = "RadiumGetProducts",
                    Message = "Radium ürün listesi alınırken hata oluştu : " + body + " | " + ex.Message,
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(MarketPlace.Model.EntegrasyonTipi.Radium)
                });
            }
            return returnmodel;
        }
    }
}
