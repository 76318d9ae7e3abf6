/*
 * Plain data shapes for categories, option groups and category attributes, each made of get/set
 * auto-properties and an empty constructor. SFCategoryModel wraps a list of SFCategory id/name
 * pairs. SFOptions ties a category id to SFOptionGroup entries, and each of those holds SFValue
 * id/value pairs. SFCategoryAttribute links a category id to one SFAttribute, three flags and a
 * list of SFAttribute values. SFCategoryAttributeModel groups SFAttribute entries under a group id
 * and name. None of these types holds logic or shared state, so nothing depends on the order of
 * calls.
 */
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public class SFCategoryModel
    {
        public SFCategoryModel()
        {
        }

        public List<SFCategory> categories
        {
            get;
            set;
        }
    }

    public class SFCategory
    {
        public SFCategory()
        {
        }

        public int category_id
        {
            get;
            set;
        }

        public string name
        {
            get;
            set;
        }
    }

    public class SFValue
    {
        public SFValue()
        {
        }

        public int id
        {
            get;
            set;
        }

        public string value
        {
            get;
            set;
        }
    }

    public class SFOptionGroup
    {
        public SFOptionGroup()
        {
        }

        public string name
        {
            get;
            set;
        }

        public int group_id
        {
            get;
            set;
        }

        public List<SFValue> values
        {
            get;
            set;
        }
    }

    public class SFOptions
    {
        public SFOptions()
        {
        }

        public int category_id
        {
            get;
            set;
        }

        /// <summary>
        /// This is the only list in these types with an initializer, so a new SFOptions starts with
        /// an empty, non-null list, and callers can Add to it without the null check the other list
        /// properties need.
        /// </summary>
        public List<SFOptionGroup> option_groups
        {
            get;
            set;
        } = new List<SFOptionGroup>();
    }

    public class SFCategoryAttribute
    {
        public SFCategoryAttribute()
        {
        }

        public int categoryId
        {
            get;
            set;
        }

        public SFAttribute attribute
        {
            get;
            set;
        }

        public bool required
        {
            get;
            set;
        }

        public bool allowCustom
        {
            get;
            set;
        }

        public bool varianter
        {
            get;
            set;
        }

        /// <summary>
        /// Reuses SFAttribute for the values, so each value is an id/name pair of the same shape as
        /// the attribute itself; the list is null until assigned.
        /// </summary>
        public List<SFAttribute> attributeValues
        {
            get;
            set;
        }
    }

    public class SFAttribute
    {
        public SFAttribute()
        {
        }

        public int id
        {
            get;
            set;
        }

        public string name
        {
            get;
            set;
        }
    }

    public class SFCategoryAttributeModel
    {
        public SFCategoryAttributeModel()
        {
        }

        public int group_id
        {
            get;
            set;
        }

        public string name
        {
            get;
            set;
        }

        public List<SFAttribute> attributes
        {
            get;
            set;
        }
    }
}
