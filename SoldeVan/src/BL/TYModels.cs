/*
 * Plain data shapes for categories, category attributes, brands, shipment entries and a product
 * record, each made of auto-properties and an empty constructor. TYCategoryModel and TYCategory
 * hold their category lists as OmniCategoryModel from MarketPlace.Model rather than as TYCategory,
 * so any category tree is built from that type. TYCategoryAttributeModel lists TYCategoryAttribute
 * entries, and each of those points to one TYAttribute and a list of TYAttribute values.
 * TYBrandModel wraps a list of TYBrand id/name pairs. No list property is initialized, so each one
 * is null until assigned.
 */
using System;
using System.Collections.Generic;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    public class TYCategoryModel
    {
        public TYCategoryModel()
        {
        }

        public List<OmniCategoryModel> categories
        {
            get;
            set;
        }
    }

    public class TYCategory
    {
        public TYCategory()
        {
        }

        public int id
        {
            get;
            set;
        }

        public string code
        {
            get;
            set;
        }

        public string name
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so a category can carry no parent id at all, which stays distinct from a
        /// parent id of 0.
        /// </summary>
        public int? parentId
        {
            get;
            set;
        }

        /// <summary>
        /// Typed as OmniCategoryModel rather than TYCategory, so child entries are not read back as
        /// TYCategory instances.
        /// </summary>
        public List<OmniCategoryModel> subCategories
        {
            get;
            set;
        }
    }

    public class TYAttribute
    {
        public TYAttribute()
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

    public class TYCategoryAttribute
    {
        public TYCategoryAttribute()
        {
        }

        public int categoryId
        {
            get;
            set;
        }

        public TYAttribute attribute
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

        public List<TYAttribute> attributeValues
        {
            get;
            set;
        }
    }

    public class TYCategoryAttributeModel
    {
        public TYCategoryAttributeModel()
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

        public string displayName
        {
            get;
            set;
        }

        public List<TYCategoryAttribute> categoryAttributes
        {
            get;
            set;
        }
    }

    public class TYBrand
    {
        public TYBrand()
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

    public class TYBrandModel
    {
        public TYBrandModel()
        {
        }

        public List<TYBrand> brands
        {
            get;
            set;
        }
    }

    public class TYShipmentModel
    {
        public TYShipmentModel()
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

        public string code
        {
            get;
            set;
        }

        public string taxNumber
        {
            get;
            set;
        }
    }

    public class TYUrunler
    {
        public TYUrunler()
        {
        }

        public int id
        {
            get;
            set;
        }

        /// <summary>
        /// Held as a string while id and varyasyonId are int, so this value is not limited to
        /// numeric form.
        /// </summary>
        public string tyId
        {
            get;
            set;
        }

        /// <summary>
        /// Defaults to 0 when not assigned, and that default cannot be told apart from an explicit
        /// 0.
        /// </summary>
        public int varyasyonId
        {
            get;
            set;
        }

        public string barcode
        {
            get;
            set;
        }

        public string model
        {
            get;
            set;
        }

        /// <summary>
        /// If this is never set it stays at DateTime.MinValue, because the property is a
        /// non-nullable value type; lastUpdateDate behaves the same way.
        /// </summary>
        public DateTime createDate
        {
            get;
            set;
        }

        public DateTime lastUpdateDate
        {
            get;
            set;
        }
    }
}
