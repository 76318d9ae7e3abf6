namespace MarketPlace.Model
{
    /// <summary>
    /// Which store field a marketplace option is matched to (Eslestirmeler_Secenek.CalderelAlanTipi).
    /// Stored as a number in the SQLite option tables: 0 is the free-text field and also the "any"
    /// default of the lookups, 99 the attribute value (AmazonHelperDE casts these). A field picked in
    /// the option window is stored with its group's number from the field list
    /// (CalderelEslestirmeAlanlari: 4 technical detail, 5 option), which these members share.
    /// </summary>
    public enum CalderelAlanTipleri
    {
        Text = 0,
        Varsayilan = Text,
        Yok = Text,
        Varyant = 5,
        Varyasyon = Varyant,
        Varyasyonlar = Varyant,
        TeknikDetay = 4,
        TeknikOzellik = TeknikDetay,
        DigerTeknikOzellik = 2,
        Ozellik = Varyant,
        EkSecenek = Varyant,
        Marka = 6,
        GercekDeger = 8,
        SabitDeger = 9,
        OzellikAl = 99,
        Select = 10,
        CheckBox = 11,
        Manuel = 12,
        DefaultHarcitanAyarlanacak = 13,
        Serbest = 14,
        YokSayilacak = 15,
        TeknikOzellikSeciniz = 16,
        VaryantOzellikSeciniz = 17,
        Teknik = TeknikDetay,
        Sistem = 19,
        Urun_Marka = 20,
        Tedarikci = 21,
        String = 22,
        VaryantOzellik = Varyant,
        MarkaDeger = 24,
        Bulunamadi = 25,
        KategoriOzelAlanTanim = TeknikDetay,
        VaryasyonOzel = Varyant,
        Belirsiz = 28,
        OzellikDeger = 29,
        ComboBox = 30,
        ComboBoxOrText = 31,
        AliexpressCategoryAttribute = 32,
        HazirDeger = 33,
        SecenekGrubu = 34,
        Secenekler = 35,
        Otomatik = 36,
        MarketPlaceSecim = 37,
        GenelTeknikOzellik = 38,
    }
}
