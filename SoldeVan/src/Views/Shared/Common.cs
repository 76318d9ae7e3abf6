namespace SoldeVan.Utility
{
    /// <summary>
    /// Created once as the main window opens (MainWindow's constructor); no caller uses more of
    /// it, so it holds nothing.
    /// </summary>
    public class Common
    {
    }
}
