/*
 * Describes an attribute by name, string id, type text, and mandatory and multi-value flags, and
 * it can nest further attributes of the same kind.
 */
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public class VariantAttribute
    {
        string _name;
        string _id;
        bool _mandatory;
        string _type;
        bool _multiValue;
        /// <summary>
        /// This list of the same type forms a tree of attributes; it stays null until assigned, so
        /// code walking it must check for null.
        /// </summary>
        List<VariantAttribute> _variantAttributes;

        public string name { get => _name; set => _name = value; }
        public string id { get => _id; set => _id = value; }
        public bool mandatory { get => _mandatory; set => _mandatory = value; }
        public string type { get => _type; set => _type = value; }
        public bool multiValue { get => _multiValue; set => _multiValue = value; }
        public List<VariantAttribute> VariantAttributes { get => _variantAttributes; set => _variantAttributes = value; }
    }
}
