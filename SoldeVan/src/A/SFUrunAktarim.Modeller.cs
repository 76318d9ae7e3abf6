using System;
using System.Collections.Generic;
using SoldeVan.BL;

namespace A
{
    internal partial class SFUrunAktarim : BLUrunAktarim
    {
        public partial class SFOrderModels
        {
            /// <summary>
            /// Product listing with three separate price fields; amount, discountPrice and price
            /// are independent and no rule here keeps them consistent, for example a discount price
            /// above the list price.
            /// </summary>
            public class OrderLine
            {
                /// <summary>
                /// Hepsiburada ürün ID
                /// </summary>
                private Int32 _id;
                /// <summary>
                /// Hepsiburada ürün ID
                /// </summary>
                public Int32 id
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

                /// <summary>
                /// Stok kodu
                /// </summary>
                private String _stockCode;
                /// <summary>
                /// Stok kodu
                /// </summary>
                public String stockCode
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
                /// <summary>
                /// Satıcı tarafından belirtilen ürüne özel kod
                /// </summary>
                private String _sellerCode;
                /// <summary>
                /// Satıcı tarafından belirtilen ürüne özel kod
                /// </summary>
                public String sellerCode
                {
                    get
                    {
                        return _sellerCode;
                    }

                    set
                    {
                        _sellerCode = value;
                    }
                }
                /// <summary>
                /// Ürün başlığı
                /// </summary>
                private String _name;
                /// <summary>
                /// Ürün başlığı
                /// </summary>
                public String name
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
                /// <summary>
                /// Ürün stok adedi
                /// </summary>
                private String _quantity;
                /// <summary>
                /// Ürün stok adedi
                /// </summary>
                public String quantity
                {
                    get
                    {
                        return _quantity;
                    }

                    // quantity is a String here, while the other product classes hold stock as
                    // Int32, so copying between them needs an explicit parse or format, and a
                    // non-numeric string fails only at that point.
                    set
                    {
                        _quantity = value;
                    }
                }
                /// <summary>
                /// Ürün fiyatı
                /// </summary>
                private Double _amount;
                /// <summary>
                /// Ürün fiyatı
                /// </summary>
                public Double amount
                {
                    get
                    {
                        return _amount;
                    }

                    set
                    {
                        _amount = value;
                    }
                }
                /// <summary>
                /// İndirimli Ürün Fiyatı
                /// </summary>
                private Double _discountPrice;
                /// <summary>
                /// İndirimli Ürün Fiyatı
                /// </summary>
                public Double discountPrice
                {
                    get
                    {
                        return _discountPrice;
                    }

                    set
                    {
                        _discountPrice = value;
                    }
                }
                /// <summary>
                /// Ürünün liste üzerinde görünecek fiyatı
                /// </summary>
                private Double _price;
                /// <summary>
                /// Ürünün liste üzerinde görünecek fiyatı
                /// </summary>
                public Double price
                {
                    get
                    {
                        return _price;
                    }

                    set
                    {
                        _price = value;
                    }
                }
                /// <summary>
                /// Barkod bilgisi
                /// </summary>
                private String _barcode;
                /// <summary>
                /// Barkod bilgisi
                /// </summary>
                public String barcode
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
                /// <summary>
                /// Kdv oranı
                /// </summary>
                private Int32 _vatRate;
                /// <summary>
                /// Kdv oranı
                /// </summary>
                public Int32 vatRate
                {
                    get
                    {
                        return _vatRate;
                    }

                    // vatRate is a whole-number Int32, so a fractional rate cannot be stored.
                    set
                    {
                        _vatRate = value;
                    }
                }
                /// <summary>
                /// Ürün seçenekleri
                /// </summary>
                private System.Collections.Generic.List<OrderLineOption> _options;
                /// <summary>
                /// Ürün seçenekleri
                /// </summary>
                public System.Collections.Generic.List<OrderLineOption> options
                {
                    get
                    {
                        return _options;
                    }

                    set
                    {
                        _options = value;
                    }
                }
            }

            /// <summary>
            /// Customer delivery address; every field is an optional String with no validation, so
            /// missing parts arrive as null.
            /// </summary>
            public class ShippingAddress
            {
                /// <summary>
                /// Ad
                /// </summary>
                private String _firstName;
                /// <summary>
                /// Ad
                /// </summary>
                public String firstName
                {
                    get
                    {
                        return _firstName;
                    }

                    set
                    {
                        _firstName = value;
                    }
                }
                /// <summary>
                /// Soyad
                /// </summary>
                private String _lastName;
                /// <summary>
                /// Soyad
                /// </summary>
                public String lastName
                {
                    get
                    {
                        return _lastName;
                    }

                    set
                    {
                        _lastName = value;
                    }
                }
                /// <summary>
                /// Adres
                /// </summary>
                private String _address;
                /// <summary>
                /// Adres
                /// </summary>
                public String address
                {
                    get
                    {
                        return _address;
                    }

                    set
                    {
                        _address = value;
                    }
                }
                /// <summary>
                /// Posta kodu
                /// </summary>
                private String _postCode;
                /// <summary>
                /// Posta kodu
                /// </summary>
                public String postCode
                {
                    get
                    {
                        return _postCode;
                    }

                    set
                    {
                        _postCode = value;
                    }
                }
                /// <summary>
                /// Şehir
                /// </summary>
                private String _city;
                /// <summary>
                /// Şehir
                /// </summary>
                public String city
                {
                    get
                    {
                        return _city;
                    }

                    set
                    {
                        _city = value;
                    }
                }
                /// <summary>
                /// İlçe
                /// </summary>
                private String _district;
                /// <summary>
                /// İlçe
                /// </summary>
                public String district
                {
                    get
                    {
                        return _district;
                    }

                    set
                    {
                        _district = value;
                    }
                }
                /// <summary>
                /// Ülke kodu
                /// </summary>
                private String _countryCode;
                /// <summary>
                /// Ülke kodu
                /// </summary>
                public String countryCode
                {
                    get
                    {
                        return _countryCode;
                    }

                    set
                    {
                        _countryCode = value;
                    }
                }
            }

            /// <summary>
            /// Company invoice address with tax office and tax number; these are kept as Strings,
            /// so leading zeros in a tax number are preserved.
            /// </summary>
            public class CommercialInvoice
            {
                /// <summary>
                /// Şirket Adı
                /// </summary>
                private String _companyName;
                /// <summary>
                /// Şirket Adı
                /// </summary>
                public String companyName
                {
                    get
                    {
                        return _companyName;
                    }

                    set
                    {
                        _companyName = value;
                    }
                }
                /// <summary>
                /// Adres
                /// </summary>
                private String _address;
                /// <summary>
                /// Adres
                /// </summary>
                public String address
                {
                    get
                    {
                        return _address;
                    }

                    set
                    {
                        _address = value;
                    }
                }
                /// <summary>
                /// Vergi Dairesi
                /// </summary>
                private String _taxOffice;
                /// <summary>
                /// Vergi Dairesi
                /// </summary>
                public String taxOffice
                {
                    get
                    {
                        return _taxOffice;
                    }

                    set
                    {
                        _taxOffice = value;
                    }
                }
                /// <summary>
                /// Vergi Numarası
                /// </summary>
                private String _taxNumber;
                /// <summary>
                /// Vergi Numarası
                /// </summary>
                public String taxNumber
                {
                    get
                    {
                        return _taxNumber;
                    }

                    set
                    {
                        _taxNumber = value;
                    }
                }
                /// <summary>
                /// Şehir
                /// </summary>
                private String _city;
                /// <summary>
                /// Şehir
                /// </summary>
                public String city
                {
                    get
                    {
                        return _city;
                    }

                    set
                    {
                        _city = value;
                    }
                }
                /// <summary>
                /// İlçe
                /// </summary>
                private String _district;
                /// <summary>
                /// İlçe
                /// </summary>
                public String district
                {
                    get
                    {
                        return _district;
                    }

                    set
                    {
                        _district = value;
                    }
                }
                /// <summary>
                /// Ülke kodu
                /// </summary>
                private String _countryCode;
                /// <summary>
                /// Ülke kodu
                /// </summary>
                public String countryCode
                {
                    get
                    {
                        return _countryCode;
                    }

                    set
                    {
                        _countryCode = value;
                    }
                }
            }

            /// <summary>
            /// Variant option of a listing; barcode and sellerBarcode are separate codes and both
            /// may be needed to match a variant.
            /// </summary>
            public class OrderLineOption
            {
                /// <summary>
                /// Ürün barkodu
                /// </summary>
                private String _barcode;
                /// <summary>
                /// Ürün barkodu
                /// </summary>
                public String barcode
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
                /// <summary>
                /// Satıcı tarafından belirtilen ürüne özel kod
                /// </summary>
                private String _sellerBarcode;
                /// <summary>
                /// Satıcı tarafından belirtilen ürüne özel kod
                /// </summary>
                public String sellerBarcode
                {
                    get
                    {
                        return _sellerBarcode;
                    }

                    set
                    {
                        _sellerBarcode = value;
                    }
                }
                /// <summary>
                /// Variantsız ürünlerde seçenek değeri boş geçilmelidir
                /// </summary>
                private String _optionValue;
                /// <summary>
                /// Variantsız ürünlerde seçenek değeri boş geçilmelidir
                /// </summary>
                public String optionValue
                {
                    get
                    {
                        return _optionValue;
                    }

                    // Per the existing note, products without variants send this value empty; null
                    // and an empty string may not be treated the same once the object is
                    // serialized.
                    set
                    {
                        _optionValue = value;
                    }
                }
                /// <summary>
                /// Ürün başlığı
                /// </summary>
                private String _name;
                /// <summary>
                /// Ürün başlığı
                /// </summary>
                public String name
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
            }
        }
        public partial class StockModels
        {
            public partial class StockUpdateRequest
            {
                /// <summary>
                /// Unlike the other list properties here, items has no backing field in this part
                /// of the partial class; it reads and writes stockItems, declared in another part, so
                /// renaming or removing that field breaks this accessor.
                /// </summary>
                public System.Collections.Generic.List<StockModels.StockItem> items
                {
                    get
                    {
                        return stockItems;
                    }

                    set
                    {
                        stockItems = value;
                    }
                }
            }
        }

        /// <summary>
        /// Pairs a count with a barcode for stock updates; the barcode is the key, so entries with
        /// a duplicate or null barcode are not merged or rejected here.
        /// </summary>
        public class BarkodAdet
        {
            /// <summary>
            /// Adet is an Int32 and is stored as given, so negative values are not blocked in this
            /// class.
            /// </summary>
            private Int32 _adet;
            public Int32 Adet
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
            private String _barkod;
            public String Barkod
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
        /// Product payload where counts, ids and prices are all Int32; the notes below ask that
        /// values not be negative, but the setters store any value without checking.
        /// </summary>
        public class ProductPayload
        {
            /// <summary>
            /// Başlık
            /// </summary>
            private String _title;
            /// <summary>
            /// Başlık
            /// 0 karakterden küçük olamaz
            /// </summary>
            public String title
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
            /// Marka Id
            /// </summary>
            private Int32 _brandId;
            /// <summary>
            /// Marka Id
            /// </summary>
            public Int32 brandId
            {
                get
                {
                    return _brandId;
                }

                set
                {
                    _brandId = value;
                }
            }
            /// <summary>
            /// Kategori Id
            /// </summary>
            private Int32 _categoryId;
            /// <summary>
            /// Kategori Id
            /// </summary>
            public Int32 categoryId
            {
                get
                {
                    return _categoryId;
                }

                set
                {
                    _categoryId = value;
                }
            }
            /// <summary>
            /// Stok
            /// </summary>
            private Int32 _quantity;
            /// <summary>
            /// Stok
            /// 0 karakterden küçük olamaz
            /// </summary>
            public Int32 quantity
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
            /// <summary>
            /// Stok Kodu
            /// </summary>
            private String _stockCode;
            /// <summary>
            /// Stok Kodu
            /// 0 karakterden küçük olamaz
            /// </summary>
            public String stockCode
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
            /// <summary>
            /// Ürün Açıklaması
            /// </summary>
            private String _description;
            /// <summary>
            /// Ürün Açıklaması
            /// 0 karakterden küçük olamaz
            /// </summary>
            public String description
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
            /// Desi
            /// </summary>
            private Int32 _weight;
            /// <summary>
            /// Desi
            /// 0 karakterden küçük olamaz
            /// </summary>
            public Int32 weight
            {
                get
                {
                    return _weight;
                }

                set
                {
                    _weight = value;
                }
            }
            /// <summary>
            /// Alış Fiyatı (Desimal ölçü biriminde olmamalı)
            /// </summary>
            private Int32 _salePrice;
            /// <summary>
            /// Alış Fiyatı (Desimal ölçü biriminde olmamalı)
            /// 0 karakterden küçük olamaz
            /// </summary>
            public Int32 salePrice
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
            /// Satış Fiyatı KDV Dahil (Desimal ölçü biriminde olmamalı)
            /// </summary>
            private Int32 _listPrice;
            /// <summary>
            /// Satış Fiyatı KDV Dahil (Desimal ölçü biriminde olmamalı)
            /// 0 karakterden küçük olamaz
            /// </summary>
            public Int32 listPrice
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
            /// Kdv Oranı
            /// </summary>
            private Int32 _vatRate;
            /// <summary>
            /// Kdv Oranı
            /// 0 karakterden küçük olamaz
            /// </summary>
            public Int32 vatRate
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
            /// <summary>
            /// Barkod
            /// </summary>
            private String _barcode;
            /// <summary>
            /// Barkod
            /// 0 karakterden küçük olamaz
            /// </summary>
            public String barcode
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
        }

        /// <summary>
        /// One page of products as received in a paged product list.
        /// </summary>
        public class ProductListPage
        {
            /// <summary>
            /// items is null until assigned, so iterating a freshly built page object throws;
            /// create the list before adding products.
            /// </summary>
            private System.Collections.Generic.List<ProductListItem> _items;

            public System.Collections.Generic.List<ProductListItem> items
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
            /// <summary>
            /// page only records which page these items belong to; no paging bounds are checked
            /// here.
            /// </summary>
            private Int32 _page;

            public Int32 page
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
        }

        /// <summary>
        /// Single product in a paged list; unlike ProductPayload, it carries
        /// sellerCode and variant options, and several fields use different types.
        /// </summary>
        public class ProductListItem
        {
            /// <summary>
            /// Başlık
            /// </summary>
            private String _title;
            /// <summary>
            /// Başlık
            /// 0 karakterden küçük olamaz
            /// </summary>
            public String title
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
            /// Marka Id
            /// </summary>
            private String _brandId;
            /// <summary>
            /// Marka Id
            /// </summary>
            public String brandId
            {
                get
                {
                    return _brandId;
                }

                set
                {
                    _brandId = value;
                }
            }
            /// <summary>
            /// Kategori Id
            /// </summary>
            private String _categoryId;
            /// <summary>
            /// Kategori Id
            /// </summary>
            public String categoryId
            {
                get
                {
                    return _categoryId;
                }

                set
                {
                    _categoryId = value;
                }
            }
            /// <summary>
            /// Stok
            /// </summary>
            private Int32 _quantity;
            /// <summary>
            /// Stok
            /// 0 karakterden küçük olamaz
            /// </summary>
            public Int32 quantity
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
            /// <summary>
            /// Stok Kodu
            /// </summary>
            private String _stockCode;
            /// <summary>
            /// Stok Kodu
            /// 0 karakterden küçük olamaz
            /// </summary>
            public String stockCode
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
            /// <summary>
            /// Satıcı tarafından belirtilen ürüne özel kod
            /// </summary>
            private String _sellerCode;
            /// <summary>
            /// Satıcı tarafından belirtilen ürüne özel kod
            /// </summary>
            public String sellerCode
            {
                get
                {
                    return _sellerCode;
                }

                set
                {
                    _sellerCode = value;
                }
            }
            /// <summary>
            /// Ürün Açıklaması
            /// </summary>
            private String _description;
            /// <summary>
            /// Ürün Açıklaması
            /// 0 karakterden küçük olamaz
            /// </summary>
            public String description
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
            /// Desi
            /// </summary>
            private String _weight;
            /// <summary>
            /// Desi
            /// 0 karakterden küçük olamaz
            /// </summary>
            public String weight
            {
                get
                {
                    return _weight;
                }

                set
                {
                    _weight = value;
                }
            }
            /// <summary>
            /// Alış Fiyatı (Desimal ölçü biriminde olmamalı)
            /// </summary>
            private Double _salePrice;
            /// <summary>
            /// Alış Fiyatı (Desimal ölçü biriminde olmamalı)
            /// 0 karakterden küçük olamaz
            /// </summary>
            public Double salePrice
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
            /// Satış Fiyatı KDV Dahil (Desimal ölçü biriminde olmamalı)
            /// </summary>
            private Double _listPrice;
            /// <summary>
            /// Satış Fiyatı KDV Dahil (Desimal ölçü biriminde olmamalı)
            /// 0 karakterden küçük olamaz
            /// </summary>
            public Double listPrice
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
            /// Kdv Oranı
            /// </summary>
            private Int32 _vatRate;
            /// <summary>
            /// Kdv Oranı
            /// 0 karakterden küçük olamaz
            /// </summary>
            public Int32 vatRate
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
            /// <summary>
            /// Barkod
            /// </summary>
            private String _barcode;
            /// <summary>
            /// Barkod
            /// 0 karakterden küçük olamaz
            /// </summary>
            public String barcode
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
            /// <summary>
            /// Ürün Varyasyonları
            /// </summary>
            private System.Collections.Generic.List<ProductVariant> _options;
            /// <summary>
            /// Ürün Varyasyonları
            /// </summary>
            public System.Collections.Generic.List<ProductVariant> options
            {
                get
                {
                    return _options;
                }

                set
                {
                    _options = value;
                }
            }
        }
        /// <summary>
        /// One variation of a product, with its own barcode and stock, so stock can be updated per
        /// variant.
        /// </summary>
        public class ProductVariant
        {
            /// <summary>
            /// Özellik Id
            /// (Eğer, Seçeneğiniz Manuel Girilmiş İse -Bu Alan Boş Olabilir.)
            /// </summary>
            private Int32 _optionId;
            /// <summary>
            /// Özellik Id
            /// (Eğer, Seçeneğiniz Manuel Girilmiş İse -Bu Alan Boş Olabilir.)
            /// </summary>
            public Int32 optionId
            {
                get
                {
                    return _optionId;
                }

                // optionId is an Int32, so it cannot hold an empty value; when an option is
                // entered manually and left unset, it stays at 0, and any code reading it cannot
                // tell 0 from "not given".
                set
                {
                    _optionId = value;
                }
            }
            /// <summary>
            /// Özellik Değer Id
            /// (Eğer, Seçeneğiniz Manuel Girilmiş İse -Bu Alan Boş Olabilir.)
            /// </summary>
            private Int32 _optionValueId;
            /// <summary>
            /// Özellik Değer Id
            /// (Eğer, Seçeneğiniz Manuel Girilmiş İse -Bu Alan Boş Olabilir.)
            /// </summary>
            public Int32 optionValueId
            {
                get
                {
                    return _optionValueId;
                }

                // Like optionId, optionValueId defaults to 0 when not set, because an Int32 cannot
                // be empty.
                set
                {
                    _optionValueId = value;
                }
            }
            /// <summary>
            /// Özellik Adı
            /// </summary>
            private String _name;
            /// <summary>
            /// Özellik Adı
            /// </summary>
            public String name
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
            /// <summary>
            /// Barkod
            /// </summary>
            private String _barcode;
            /// <summary>
            /// Barkod
            /// </summary>
            public String barcode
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
            /// <summary>
            /// Stok
            /// </summary>
            private Int32 _quantity;
            /// <summary>
            /// Stok
            /// </summary>
            public Int32 quantity
            {
                get
                {
                    return _quantity;
                }

                // Variant stock is stored as given; negative values are not checked here.
                set
                {
                    _quantity = value;
                }
            }
        }
    }
}
