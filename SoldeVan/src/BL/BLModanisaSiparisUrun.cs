namespace SoldeVan.BL
{
    /// <summary>
    /// Line states of a Modanisa order product, in the lower-case form the order list sends
    /// them ("yeni", "uretimde", "kargoya_verilecek" ...), as the site cancellation compares them
    /// with the grid rows and the stored ModanisaUrunDurum.
    /// </summary>
    public static class BLModanisaSiparisUrun
    {
        public const string UrunDurumKargolandi = "kargolandi";
        public const string UrunDurumGeriGonderildi = "geri_gonderildi";
    }
}
