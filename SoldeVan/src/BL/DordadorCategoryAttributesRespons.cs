/*
 * Plain data holders for a category's attribute list: the outer class keeps a List of Attribute
 * objects, and each Attribute carries strings, two flags, translation and type-parameter arrays,
 * and two members typed as object. Every public property reads and writes a private auto-property
 * of the same type, with no validation, copying or defaults. Reference members therefore stay null
 * until set, and bool members start false. The nested types connect only through these typed
 * members, and nothing here computes a value from another.
 */
using System;
using System.Collections.Generic;


namespace SoldeVan.BL
{
    public class DordadorCategoryAttributesRespons
    {
        /// <summary>
        /// Locale and value pair for an attribute description; although its members match
        /// Label_Translations, it is a separate type, so an instance of one cannot be assigned
        /// where the other is expected.
        /// </summary>
        public class Description_Translations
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
        /// Same locale and value shape as Description_Translations and as the Label_Translations
        /// nested in DordadorCategoryRespons, yet each is its own type, and converting between them
        /// means copying the two strings.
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
        /// Name and value pair of strings that is the element type of Role.parameters; its shape
        /// matches Type_Parameters, but the two types are not interchangeable.
        /// </summary>
        public class Parameter
        {
            private string _name { get; set; }
            private string _value { get; set; }



            public string name
            {
                get
                {
                    return _name;
                }

                set
                {
                    this._name = value;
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
        /// Pairs a type string with an array of Parameter entries; the array is stored by
        /// reference, so edits made to its elements after assignment show through parameters, and
        /// an unassigned array reads as null.
        /// </summary>
        public class Role
        {
            private Parameter[] _parameters { get; set; }
            private string _type { get; set; }



            public Parameter[] parameters
            {
                get
                {
                    return _parameters;
                }

                set
                {
                    this._parameters = value;
                }
            }

            public string type
            {
                get
                {
                    return _type;
                }

                set
                {
                    this._type = value;
                }
            }
        }


        /// <summary>
        /// Name and value pair of strings that is the element type of Attribute.type_parameters.
        /// </summary>
        public class Type_Parameters
        {
            private string _name { get; set; }
            private string _value { get; set; }



            public string name
            {
                get
                {
                    return _name;
                }

                set
                {
                    this._name = value;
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
        /// One attribute definition whose members are all independent: nothing checks that required
        /// agrees with requirement_level, that type_parameter matches an entry in type_parameters,
        /// or that default_value fits type.
        /// </summary>
        public class Attribute
        {
            private string _code { get; set; }
            private string _default_value { get; set; }
            private string _description { get; set; }
            private Description_Translations[] _description_translations { get; set; }
            /// <summary>
            /// example and values are typed as object, so they can hold any runtime value, such as
            /// a string, a boxed number or an array; readers must test or cast the runtime type
            /// before using them.
            /// </summary>
            private object _example { get; set; }
            private string _hierarchy_code { get; set; }
            private string _label { get; set; }
            /// <summary>
            /// Both bool fields default to false, so an Attribute whose required or variant was
            /// never assigned reads as not required and not a variant, with no way to tell unset
            /// from false.
            /// </summary>
            private bool _required { get; set; }
            private string _requirement_level { get; set; }
            private string _type { get; set; }
            /// <summary>
            /// type_parameter is a single string kept beside the type_parameters array; the two are
            /// stored separately and never kept in step.
            /// </summary>
            private string _type_parameter { get; set; }
            private Type_Parameters[] _type_parameters { get; set; }
            private object _values { get; set; }
            /// <summary>
            /// values_list is a plain string held next to the object-typed values; each is set on
            /// its own, and neither is derived from the other.
            /// </summary>
            private string _values_list { get; set; }
            private bool _variant { get; set; }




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

            public string default_value
            {
                get
                {
                    return _default_value;
                }

                set
                {
                    this._default_value = value;
                }
            }

            public string description
            {
                get
                {
                    return _description;
                }

                set
                {
                    this._description = value;
                }
            }

            /// <summary>
            /// The array reference is kept as given, so the caller and this object share the same
            /// elements, and a null array stays null.
            /// </summary>
            public Description_Translations[] description_translations
            {
                get
                {
                    return _description_translations;
                }

                set
                {
                    this._description_translations = value;
                }
            }

            public object example
            {
                get
                {
                    return _example;
                }

                set
                {
                    this._example = value;
                }
            }

            public string hierarchy_code
            {
                get
                {
                    return _hierarchy_code;
                }

                set
                {
                    this._hierarchy_code = value;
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

            /// <summary>
            /// The @ prefix lets the property be named exactly required, a word C# also uses as a
            /// modifier keyword; the resulting member name carries no @.
            /// </summary>
            public bool @required
            {
                get
                {
                    return _required;
                }

                set
                {
                    this._required = value;
                }
            }

            public string requirement_level
            {
                get
                {
                    return _requirement_level;
                }

                set
                {
                    this._requirement_level = value;
                }
            }

            public string type
            {
                get
                {
                    return _type;
                }

                set
                {
                    this._type = value;
                }
            }

            public string type_parameter
            {
                get
                {
                    return _type_parameter;
                }

                set
                {
                    this._type_parameter = value;
                }
            }

            public Type_Parameters[] type_parameters
            {
                get
                {
                    return _type_parameters;
                }

                set
                {
                    this._type_parameters = value;
                }
            }

            public object values
            {
                get
                {
                    return _values;
                }

                set
                {
                    this._values = value;
                }
            }

            public string values_list
            {
                get
                {
                    return _values_list;
                }

                set
                {
                    this._values_list = value;
                }
            }

            public bool variant
            {
                get
                {
                    return _variant;
                }

                set
                {
                    _variant = value;
                }
            }
        }



        /// <summary>
        /// Backing store for attributes, itself a private auto-property; it starts null, so reading
        /// attributes before any assignment yields null rather than an empty list.
        /// </summary>
        private List<Attribute> _attributes { get; set; }



        /// <summary>
        /// Returns and stores the same List instance it is given, so the caller and this object
        /// share one list, and additions or removals through either are seen by both.
        /// </summary>
        public List<Attribute> attributes
        {
            get
            {
                return _attributes;
            }

            set
            {
                this._attributes = value;
            }
        }
    }
}
