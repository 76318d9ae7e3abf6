namespace SoldeVan.Views.HepsiBurada
{
    /// <summary>
    /// The HepsiBurada (and Hopi) menu opens the shared dashboard under this name.
    /// </summary>
    public class Dashboard : Shared.Dashboard
    {
    }
}
