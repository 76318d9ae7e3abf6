/*
 * Holds a product's number of items as a string rather than a number.
 */
namespace SoldeVan.BL.AmazonApi
{
    public class Productinfo
    {
        public string NumberOfItems { get; set; }
    }
}
