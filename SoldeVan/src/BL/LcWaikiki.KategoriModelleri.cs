using System;
using System.Collections.Generic;

namespace SoldeVan.BL
{

    public partial class LcWaikiki:BLUrunAktarim
    {
        #region GetCategoryAttribute

        /// <summary>
        /// The getCategoryAttribute class.
        /// </summary>
        public class GetCategoryAttribute
        {

            /// <summary>
            /// Gets or sets the value of the category id.
            /// </summary>
            public int categoryId { get; set; }
            /// <summary>
            /// Gets or sets the value of the category attributes.
            /// </summary>
            public List<CategoryAttribute> categoryAttributes { get; set; }
        }

        /// <summary>
        /// The getCategoryAttributeResponse class.
        /// </summary>
        public class GetCategoryAttributeResponse
        {

            /// <summary>
            /// Gets or sets the page.
            /// </summary>
            public int page { get; set; }

            /// <summary>
            /// Gets or sets the size.
            /// </summary>
            public int size { get; set; }

            /// <summary>
            /// Gets or sets the count.
            /// </summary>
            public int count { get; set; }

            /// <summary>
            /// Gets or sets the total pages.
            /// </summary>
            public int totalPages { get; set; }

            /// <summary>
            /// Gets or sets the data.
            /// </summary>
            public List<GetCategoryAttribute> data { get; set; }
        }

        #endregion

        #region GetCategoryAttributeValue

        /// <summary>
        /// The attributeValue class.
        /// </summary>
        public class AttributeValue
        {

            /// <summary>
            /// Gets or sets the value of the attribute value id.
            /// </summary>
            public int attributeValueId { get; set; }

            /// <summary>
            /// Gets or sets the value of the values.
            /// </summary>
            public List<Value> values { get; set; }
        }

        /// <summary>
        /// The attributeValues class.
        /// </summary>
        public class AttributeValues
        {

            /// <summary>
            /// Gets or sets the value of the attribute id.
            /// </summary>
            public int attributeId { get; set; }

            /// <summary>
            /// Gets or sets the values.
            /// </summary>
            public List<Value> values { get; set; }

            /// <summary>
            /// Gets or sets the value of the attribute values.
            /// </summary>
            public List<AttributeValue> attributeValues { get; set; }
        }

        /// <summary>
        /// The getCategoryAttributeValueResponse class.
        /// </summary>
        public class GetCategoryAttributeValueResponse
        {

            /// <summary>
            /// Gets or sets the count.
            /// </summary>
            public int count { get; set; }

            /// <summary>
            /// Gets or sets the size.
            /// </summary>
            public int size { get; set; }

            /// <summary>
            /// Gets or sets the page.
            /// </summary>
            public int page { get; set; }

            /// <summary>
            /// Gets or sets the total pages.
            /// </summary>
            public int totalPages { get; set; }

            /// <summary>
            /// Gets or sets the data.
            /// </summary>
            public List<AttributeValues> data { get; set; }

            /// <summary>
            /// Gets or sets the value of the error message.
            /// </summary>
            public object errorMessage { get; set; }
        }

        #endregion

        #region GetSizePoll

        /// <summary>
        /// The getSize class.
        /// </summary>
        public class GetSize
        {

            /// <summary>
            /// Gets or sets the value of the size id.
            /// </summary>
            public int sizeId { get; set; }

            /// <summary>
            /// Gets or sets the values.
            /// </summary>
            public List<Value> values { get; set; }
        }

        /// <summary>
        /// The shippingCompanyListResponse class.
        /// </summary>
        public class ShippingCompanyListResponse
        {

            /// <summary>
            /// Gets or sets the value of the shipping company list.
            /// </summary>
            public List<ShippingCompanyList> shippingCompanyList { get; set; }
        }

        /// <summary>
        /// The shippingCompanyList class.
        /// </summary>
        public class ShippingCompanyList
        {

            /// <summary>
            /// Gets or sets the value of the shipping company id.
            /// </summary>
            public int shippingCompanyId { get; set; }

            /// <summary>
            /// Gets or sets the value of the shipping company name.
            /// </summary>
            public string shippingCompanyName { get; set; }

            /// <summary>
            /// Gets or sets the active.
            /// </summary>
            public bool active { get; set; }

            /// <summary>
            /// Gets or sets the value of the cargo integrator type.
            /// </summary>
            public int cargoIntegratorType { get; set; }
        }

        /// <summary>
        /// The getSizeResponse class.
        /// </summary>
        public class GetSizeResponse
        {

            /// <summary>
            /// Gets or sets the page.
            /// </summary>
            public int page { get; set; }

            /// <summary>
            /// Gets or sets the size.
            /// </summary>
            public int size { get; set; }

            /// <summary>
            /// Gets or sets the count.
            /// </summary>
            public int count { get; set; }

            /// <summary>
            /// Gets or sets the total pages.
            /// </summary>
            public int totalPages { get; set; }

            /// <summary>
            /// Gets or sets the data.
            /// </summary>
            public List<GetSize> data { get; set; }

            /// <summary>
            /// Gets or sets the value of the error message.
            /// </summary>
            public object errorMessage { get; set; }
        }

        #endregion


        #region Create Product

        /// <summary>
        /// The attribute class.
        /// </summary>
        public class Attribute
        {

            /// <summary>
            /// Gets or sets the value of the attribute id.
            /// </summary>
            public int attributeId { get; set; }

            /// <summary>
            /// Gets or sets the value of the attribute value id.
            /// </summary>
            public int attributeValueId { get; set; }
        }

        /// <summary>
        /// The category class.
        /// </summary>
        public class Category
        {

            /// <summary>
            /// Gets or sets the value of the category id.
            /// </summary>
            public int categoryId { get; set; }
        }

        /// <summary>
        /// The option class.
        /// </summary>
        public class Option
        {

            /// <summary>
            /// Gets or sets the value of the brand id.
            /// </summary>
            public int brandId { get; set; }

            /// <summary>
            /// Gets or sets the value of the product main id.
            /// </summary>
            public string productMainId { get; set; }

            /// <summary>
            /// Gets or sets the titles.
            /// </summary>
            public List<Title> titles { get; set; } = new List<Title>();

            /// <summary>
            /// Gets or sets the value of the main color code.
            /// </summary>
            public string mainColorCode { get; set; }

            /// <summary>
            /// Gets or sets the categories.
            /// </summary>
            public List<Category> categories { get; set; } = new List<Category>();

            /// <summary>
            /// Gets or sets the descriptions.
            /// </summary>
            public List<Description> descriptions { get; set; } = new List<Description>();

            /// <summary>
            /// Gets or sets the images.
            /// </summary>
            public List<Image> images { get; set; } = new List<Image>();

            /// <summary>
            /// Gets or sets the products.
            /// </summary>
            public List<Product> products { get; set; } = new List<Product>();

            /// <summary>
            /// Gets or sets the attributes.
            /// </summary>
            public List<Attribute> attributes { get; set; } = new List<Attribute>();
        }

        /// <summary>
        /// The price class.
        /// </summary>
        public class Price
        {

            /// <summary>
            /// Gets or sets the value of the countrycode.
            /// </summary>
            public string countrycode { get; set; }

            /// <summary>
            /// Gets or sets the value of the currency type.
            /// </summary>
            public string currencyType { get; set; }

            /// <summary>
            /// Gets or sets the value of the list price.
            /// </summary>
            public double listPrice { get; set; }

            /// <summary>
            /// Gets or sets the value of the sale price.
            /// </summary>
            public double salePrice { get; set; }

            /// <summary>
            /// Gets or sets the value of the vat rate.
            /// </summary>
            public int vatRate { get; set; }

            public string currencyCode { get; set; }
        }

        /// <summary>
        /// The title class.
        /// </summary>
        public class Title
        {

            /// <summary>
            /// Gets or sets the value of the language code.
            /// </summary>
            public string languageCode { get; set; }

            /// <summary>
            /// Gets or sets the value of the value.
            /// </summary>
            public string value { get; set; }
        }

        /// <summary>
        /// The request body for listing new products: one supplier id and one Option per product
        /// group, each Option carrying its own titles, categories, descriptions, images, variant
        /// products and attributes. The options list, like the lists inside Option, starts out
        /// empty rather than null, so callers can Add entries straight away without a null check.
        /// If nothing is added, the list still exists and serializes as an empty array instead of
        /// being left out. Newtonsoft.Json takes JSON keys from the property names unless a
        /// contract resolver or attribute says otherwise. Renaming supplierid, options or any
        /// nested property, including its casing, therefore changes the key sent in the body.
        /// </summary>
        public class CreateProductRequest
        {

            /// <summary>
            /// Gets or sets the value of the supplierid.
            /// </summary>
            public int supplierid { get; set; }

            /// <summary>
            /// Gets or sets the options.
            /// </summary>
            public List<Option> options { get; set; } = new List<Option>();
        }

        #endregion

        #region GetMainColor

        /// <summary>
        /// The getMainColor class.
        /// </summary>
        public class GetMainColor
        {

            /// <summary>
            /// Gets or sets the value of the main color code.
            /// </summary>
            public string mainColorCode { get; set; }

            /// <summary>
            /// Gets or sets the values.
            /// </summary>
            public List<Value> values { get; set; }
        }

        /// <summary>
        /// The getMainColorResponse class.
        /// </summary>
        public class GetMainColorResponse
        {

            /// <summary>
            /// Gets or sets the count.
            /// </summary>
            public int count { get; set; }

            /// <summary>
            /// Gets or sets the size.
            /// </summary>
            public int size { get; set; }

            /// <summary>
            /// Gets or sets the page.
            /// </summary>
            public int page { get; set; }

            /// <summary>
            /// Gets or sets the total pages.
            /// </summary>
            public int totalPages { get; set; }

            /// <summary>
            /// Gets or sets the data.
            /// </summary>
            public List<GetMainColor> data { get; set; }

            /// <summary>
            /// Gets or sets the value of the error message.
            /// </summary>
            public object errorMessage { get; set; }
        }

        /// <summary>
        /// The mainColor class.
        /// </summary>
        public class MainColor
        {

            /// <summary>
            /// Gets or sets the value of the colorCode.
            /// </summary>
            public string ColorCode { get; set; }

            /// <summary>
            /// Gets or sets the value of the barcode.
            /// </summary>
            public string Barcode { get; set; }
        }

        #endregion

    }
}
