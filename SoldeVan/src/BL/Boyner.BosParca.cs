#pragma warning disable 1591
namespace SoldeVan.BL
{
    public partial class Boyner : BLUrunAktarim
    {
    }
}
