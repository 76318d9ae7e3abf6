using System;
using System.Collections.Generic;

namespace MarketPlace.Model
{
    /// <summary>
    /// A cargo company as a marketplace lists it.
    /// </summary>
    public class OmniKargoFirmaModel
    {
        public string KargoAdi { get; set; }
        public string KargoFirmaAdi { get; set; }
        public string KargoFirmaID { get; set; }
        public string KargoFirmaKodu { get; set; }
        public string NetsisKargoKodu { get; set; }
    }

    /// <summary>
    /// A marketplace category, with its sub-categories when the marketplace sends a tree.
    /// </summary>
    public class OmniCategoryModel
    {
        /// <summary>The name the category pairing window shows and sorts its lists by.</summary>
        public string CatName => name;
        /// <summary>The key the category pairing window selects by: the id, or the code where the marketplace gives no id (as it stores a pairing's category).</summary>
        public string CatCode => id <= 0 ? code : id.ToString();
        public int Categoryid { get; set; }
        public string Categoryname { get; set; }
        public int Id { get; set; }
        public string code { get; set; }
        public long id { get; set; }
        public string name { get; set; }
        public object omniOtherValue { get; set; }
        public string parentCode { get; set; }
        public long? parentId { get; set; }
        public List<OmniCategoryModel> subCategories { get; set; }
    }
}
