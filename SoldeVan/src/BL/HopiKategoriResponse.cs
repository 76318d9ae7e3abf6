/*
 * Shapes a Hopi category tree: a root node with id, name and children, where each child node has
 * the same shape and can nest further to any depth.
 */
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public class HopiKategoriResponse
    {
        public int id { get; set; }

        public string name { get; set; }

        public List<HopiKategoriResponseChildren> children { get; set; }
    }

    public class HopiKategoriResponseChildren
    {
        public int id { get; set; }

        public string name { get; set; }

        /// <summary>
        /// Recursive list, and the tree ends where this list is empty or null.
        /// </summary>
        public List<HopiKategoriResponseChildren> children { get; set; }
    }
}
