namespace SoldeVan.BL
{
    /// <summary>
    /// One attribute of a marketplace category, as GetCategoryAttributes lists them.
    /// </summary>
    public class OmniAttributeModel
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public bool Mandatory { get; set; }
        public bool IsVariant { get; set; }
    }
}
