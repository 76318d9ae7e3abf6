namespace MarketPlace.Model
{
    /// <summary>
    /// How a commission is added to a price (Extends.KomisyonHesapla). The settings store the
    /// type as a number and Helper.KomisyonTipDegerBul casts it: 1 is percent, 2 a fixed TL
    /// amount, 0 none. The other names are the starting values the jobs use before the settings
    /// are read; the last ones leave the price unchanged.
    /// </summary>
    public enum KomisyonTip
    {
        Yok = 0,
        YOK = Yok,
        None = Yok,
        NULL = Yok,
        KomisyonYok = Yok,
        DegerYok = Yok,
        Degisiklik_Yok = Yok,
        Kapali = Yok,
        Varsayilan = Yok,
        Yuzde = 1,
        Oran = Yuzde,
        oran = Yuzde,
        Komisyon = Yuzde,
        Artir = Yuzde,
        Vat_Dahil_Olmayan_Yuzde = Yuzde,
        SabitTutar = 2,
        TL = SabitTutar,
        Sabit = SabitTutar,
        Tutar = SabitTutar,
        KomisyonTutari = SabitTutar,
        Fiyat = SabitTutar,
        TutarlaFiyatGetir = SabitTutar,
        Net = 3,
        HesaplaKomisyonsuzFiyat = 4,
        Error = 5,
    }
}
