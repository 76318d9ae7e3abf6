/*
 * Holds one category's id and name together with its list of CSCategoryAttribute entries; that
 * list stays null until assigned.
 */
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public class CSAttributeModel
    {
        public CSAttributeModel()
        {
        }

        public int categoryId
        {
            get;
            set;
        }

        public string categoryName
        {
            get;
            set;
        }

        public List<CSCategoryAttribute> categoryAttributes
        {
            get;
            set;
        }
    }
}
