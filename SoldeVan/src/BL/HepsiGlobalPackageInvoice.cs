/*
 * Plain data holder for an invoice's link, date and number, all strings.
 */
namespace SoldeVan.BL
{
    public class HepsiGlobalPackageInvoice
    {
        public string invoice_link { get; set; }
        public string invoice_date { get; set; }
        public string invoice_number { get; set; }
    }
}
