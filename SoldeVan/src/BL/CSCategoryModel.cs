/*
 * Two category shapes: a wrapper listing OmniCategoryModel items, and a recursive category node
 * that can hold subcategories.
 */
using MarketPlace.Model;
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public class CSCategoryModel
    {
        public List<OmniCategoryModel> categories { get; set; }
    }
    public class CSCategory
    {
        public int id { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Nullable, so a category can carry no parent id.
        /// </summary>
        public int? parentCategoryId { get; set; }
        public List<CSCategory> subCategories { get; set; }
    }
}
