/*
 * Shapes parts of a Modanisa order reply: the seller company block with its nested invoice
 * details, and the product lines of an order.
 */
namespace SoldeVan.BL
{
    public partial class Modanisa
    {
        /// <summary>
        /// The companyInfo block of the Modanisa order list (OrderData.companyInfo); the order
        /// transfer fills each package's billing fields from it.
        /// </summary>
        public class Companyinfo
        {
            public string name { get; set; }
            public string email { get; set; }
            public string address { get; set; }
            public string city { get; set; }
            public string district { get; set; }
            public string phoneNumber { get; set; }
            public Invoiceinfo invoiceInfo { get; set; }
        }

        /// <summary>
        /// One product line of a Modanisa order (Detail.products).
        /// </summary>
        public class Product
        {
            public string barcode { get; set; }
            public string variantId { get; set; }
            public int quantity { get; set; }
            /// <summary>
            /// The price is held as a string while quantity is an int, so any arithmetic on the
            /// price needs a parse first.
            /// </summary>
            public string price { get; set; }
            public string status { get; set; }
            public string productName { get; set; }
            /// <summary>
            /// There are two sets of ids: the plain ones and the modanisa-prefixed ones. They are
            /// separate fields, and neither is derived from the other here.
            /// </summary>
            public string productId { get; set; }
            public string modanisaProductId { get; set; }
            public string modanisaVariantId { get; set; }
            public string modanisaOrderProductId { get; set; }
        }

        /// <summary>
        /// Holds the billing details under companyInfo.invoiceInfo. zip, taxNumber and phoneNumber
        /// are strings, so leading zeros survive.
        /// </summary>
        public class Invoiceinfo
        {
            public string name { get; set; }
            public string address { get; set; }
            public string city { get; set; }
            public string district { get; set; }
            public string zip { get; set; }
            public string phoneNumber { get; set; }
            public string taxNumber { get; set; }
            public string taxAdministration { get; set; }
        }
    }
}
