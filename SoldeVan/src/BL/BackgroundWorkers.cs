/*
 * Declares part of a partial class holding a static, initially null BackgroundWorkers reference.
 */
namespace SoldeVan.BL
{
    public partial class BackgroundWorkers
    {
        static BackgroundWorkers instance = null;
    }
}
