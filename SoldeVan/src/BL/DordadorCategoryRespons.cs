/*
 * Plain data holders for a category hierarchy kept as a flat list: the outer class holds a List of
 * Hierarchy entries, and each entry gives its own code, its parent's code, a numeric level, a
 * label and label translations. Properties only read and write private auto-properties with no
 * checks, so entries are linked only by matching code strings.
 */
using System.Collections.Generic;


namespace SoldeVan.BL
{
    public class DordadorCategoryRespons
    {
        /// <summary>
        /// Distinct from the identically named type in DordadorCategoryAttributesRespons; despite
        /// the same members, the two cannot be used in place of each other.
        /// </summary>
        public class Label_Translations
        {
            private string _locale { get; set; }
            private string _value { get; set; }



            public string locale
            {
                get
                {
                    return _locale;
                }

                set
                {
                    this._locale = value;
                }
            }

            public string value
            {
                get
                {
                    return _value;
                }

                set
                {
                    this._value = value;
                }
            }
        }


        /// <summary>
        /// One node of the hierarchy that holds no object references to its parent or children;
        /// rebuilding a tree means matching each parent_code against the code of other entries.
        /// </summary>
        public class Hierarchy
        {
            private string _code { get; set; }
            private string _label { get; set; }
            private Label_Translations[] _label_translations { get; set; }
            /// <summary>
            /// level is 0 when never set, and nothing checks it against the depth implied by
            /// following parent_code upward.
            /// </summary>
            private int _level { get; set; }
            private string _parent_code { get; set; }



            public string code
            {
                get
                {
                    return _code;
                }

                set
                {
                    this._code = value;
                }
            }

            public string label
            {
                get
                {
                    return _label;
                }

                set
                {
                    this._label = value;
                }
            }

            public Label_Translations[] label_translations
            {
                get
                {
                    return _label_translations;
                }

                set
                {
                    this._label_translations = value;
                }
            }

            public int level
            {
                get
                {
                    return _level;
                }

                set
                {
                    this._level = value;
                }
            }

            public string parent_code
            {
                get
                {
                    return _parent_code;
                }

                set
                {
                    this._parent_code = value;
                }
            }
        }



        private List<Hierarchy> _hierarchies { get; set; }



        /// <summary>
        /// Stores and returns the caller's List instance without copying; it is null until
        /// assigned.
        /// </summary>
        public List<Hierarchy> hierarchies
        {
            get
            {
                return _hierarchies;
            }

            set
            {
                this._hierarchies = value;
            }
        }
    }
}
