/*
 * Holds a shipping address entirely as strings, from name and phone through two address lines to
 * postal and country codes. None of them is validated, so any may be null.
 */
namespace SoldeVan.BL.AmazonApi
{
    public class Shippingaddress
    {
        public string Municipality { get; set; }
        public string PostalCode { get; set; }
        public string City { get; set; }
        public string CountryCode { get; set; }
        public string County { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string StateOrRegion { get; set; }
    }

}
