/*
 * Describes category attributes and their allowed values: each CSCategoryAttribute carries two
 * flags and a type string, plus a list of CSAttributeValue id/name pairs.
 */
using System.Collections.Generic;

namespace SoldeVan.BL {
    public class CSAttributeValue {

        public CSAttributeValue() {
        }


        public int id {
            get;
            set;
        }


        public string name {
            get;
            set;
        }
    }

    public class CSCategoryAttribute {

        public CSCategoryAttribute() {
        }



        public int attributeId {
            get;
            set;
        }



        public string attributeName {
            get;
            set;
        }




        public bool required {
            get;
            set;
        }



        public bool varianter {
            get;
            set;
        }



        public string type {
            get;
            set;
        }



        /// <summary>
        /// The constructor does not initialize this list, so it is null until a caller assigns it,
        /// and code that iterates it must allow for that.
        /// </summary>
        public List<CSAttributeValue> attributeValues {
            get;
            set;
        }
    }
}
