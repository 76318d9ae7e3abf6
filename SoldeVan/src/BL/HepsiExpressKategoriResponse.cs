/*
 * Shapes a paged category listing: a status, a message and paging counts wrap a list of
 * categories, and each category carries its path strings, a leaf flag and its product types.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public class HepsiExpressKategoriResponse
    {
        public bool success { get; set; }
        public string message { get; set; }
        public int totalPages { get; set; }
        public int totalElements { get; set; }
        public List<HepsiExpressKategoriResponseData> data { get; set; }
    }

    public class HepsiExpressKategoriResponseData
    {
        public int categoryId { get; set; }   
        public string name { get; set; }
        public string displayName { get; set; }   
        /// <summary>
        /// Nullable, so an absent or null parent stays null instead of becoming 0.
        /// </summary>
        public int? parentCategoryId { get; set; }
        public List<string> paths{ get; set; }
        public bool leaf { get; set; }
        public List<HepsiExpressKategoriKategoriResponseProductTypes> productTypes { get; set; }
    }

    public class HepsiExpressKategoriKategoriResponseProductTypes
    {
        public string name { get; set; }
        public int productTypeId { get; set; }
    }
}
