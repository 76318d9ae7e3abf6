/*
 * Response envelope that pairs invoice data with an integer error code and a message.
 */
namespace SoldeVan.BL
{
    public class HepsiGlobalPackageInvoiceResponse
    {
        public HepsiGlobalPackageInvoiceResponseData data { get; set; }
        public int error_code { get; set; }
        public string message { get; set; }
    }

    public class HepsiGlobalPackageInvoiceResponseData
    {
        /// <summary>
        /// The PDF field appears only in this response data, not in HepsiGlobalPackageInvoice.
        /// </summary>
        public string invoice_pdf { get; set; }
        public string invoice_link { get; set; }
        public string invoice_date { get; set; }
        public string invoice_number { get; set; }
    }
}
