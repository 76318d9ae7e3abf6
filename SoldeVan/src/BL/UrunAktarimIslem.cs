namespace SoldeVan.BL
{
    internal partial class UrunAktarimIslem : BLUrunAktarim
    {
    }
}
