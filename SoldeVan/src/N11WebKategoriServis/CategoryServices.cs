namespace SoldeVan.N11WebKategoriServis {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void GetCategoryAttributeValueCompletedEventHandler(object sender, GetCategoryAttributeValueCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void GetCategoryAttributesCompletedEventHandler(object sender, GetCategoryAttributesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void GetCategoryAttributesIdCompletedEventHandler(object sender, GetCategoryAttributesIdCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void GetParentCategoryCompletedEventHandler(object sender, GetParentCategoryCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void GetSubCategoriesCompletedEventHandler(object sender, GetSubCategoriesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    public delegate void GetTopLevelCategoriesCompletedEventHandler(object sender, GetTopLevelCategoriesCompletedEventArgs e);
}
