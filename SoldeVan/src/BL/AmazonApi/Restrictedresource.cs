/*
 * Names a method, a path and a data elements array for one restricted resource.
 */
namespace SoldeVan.BL.AmazonApi
{
    public class Restrictedresource
    {
        public string method { get; set; }
        public string path { get; set; }
        public string[] dataElements { get; set; }
    }
}
