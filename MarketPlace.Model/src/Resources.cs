namespace MarketPlace.Model
{
    /// <summary>
    /// Texts of the settings and search screens (the XAML reads Baslasin through x:Static).
    /// Ozellik and Deger are the member names of the option rows that the combo boxes bind to.
    /// </summary>
    public static class Resources
    {
        public static string Info => "Bilgi";
        public static string Ozellik => "Ozellik";
        public static string Deger => "Deger";
        public static string HandledMarketPlace => "Pazaryerinde işlenir";
        public static string HandledByApproveConfig => "0";
        public static string SelectMarketPlaceOrCancel => "Her adım için bir pazaryeri durumu seçiniz.";
        public static string SelectMatchSettings => "Bir pazaryeri durumu yalnız bir adıma eşlenebilir.";
        public static string SettingsUpdated => "Ayarlarınız kaydedildi.";
        public static string Baslasin => "İle Başlasın";
        public static string SearchResultNumber => "{0} sonuç";

        /// <summary>
        /// Status texts of the background jobs.
        /// </summary>
        public static class Messages
        {
            public static string FaturaConnectionErrorMessageCheckFillable => "Ürünler aktarılıyor. Fatura bağlantı bilgilerinin dolu olduğunu kontrol ediniz.";
            public static string ProductLogTrendyolCompleted => "Trendyol ürün aktarımı tamamlandı.";
            public static string ProductLogTrendyolCompleted2 => "Trendyol ürün aktarımı tamamlandı, aktarılacak ürün yok.";
            public static string SiparisDurumlariGuncellendi => "Sipariş durumları güncellendi.";
            public static string PazaramaSipDurumGuncellemeTamam => "Pazarama sipariş durumu güncellemesi tamamlandı.";
        }
    }

    /// <summary>
    /// Status texts of the order timer and of the automatic product transfer.
    /// </summary>
    public static class MessageResources
    {
        public static string TimerDevredisi => "Otomatik sipariş aktarımı devre dışı.";
        public static string ProgramAcikSayisindakiSiparisakti => "Program açılışında son {0} saatin siparişleri aktarılıyor. Sürüm: ";
        public static string AutoUpdatePercent => "% tamamlandı.";
        public static string AktarilacakUrunSayisi => "Aktarılacak ürün sayısı: ";
    }

    /// <summary>
    /// Texts of the buy box settings screen.
    /// </summary>
    public static class Language
    {
        public static string lang_select => "Seçiniz";
        public static string lang_warning => "Uyarı";
        public static string lang_success => "Başarılı";
        public static string lang_operation_success => "İşlem başarıyla tamamlandı.";
        public static string lang_BuyBox_WarningDiscountRage => "İndirim oranı 0 ile 100 arasında olmalıdır.";
        public static string lang_BuyBox_WarningMaxDiscountRage => "En yüksek indirim oranı 0 ile 100 arasında olmalıdır.";
    }

    /// <summary>
    /// Texts of the category matching screens.
    /// </summary>
    public static class Strings
    {
        public static string Uyari => "Uyarı";
        public static string Onay => "Onay";
        public static string KategoriEslestirmeleriGuncelleniyor => "Kategori eşleştirmeleri güncelleniyor...";
        public static string EslestirmeSecilmedi => "Eşleştirme seçilmedi.";
        public static string EslestirmeSilmeOnay => "Seçilen {0} eşleştirme silinsin mi?";
        public static string Isleniyor => "İşleniyor...";
        public static string UrunAktariUyarisi => "Ürün aktarımı için stok kodu giriniz.";
        public static string Seciniz => "Seçiniz";
        public static string BosBirak => "-1";
        public static string zeroItem => "Seçiniz";
        public static string urunTanim => "Ürün Tanımı";
        public static string ozelAlan1 => "Özel Alan 1";
        public static string ozelAlan2 => "Özel Alan 2";
        public static string ozelAlan3 => "Özel Alan 3";
        public static string ozelAlan4 => "Özel Alan 4";
        public static string ozelAlan5 => "Özel Alan 5";
        public static string digerMPUrunAdi => "Diğer Pazaryeri Ürün Adı";
        public static string digerMPUrunMensei => "Diğer Pazaryeri Ürün Menşei";
        public static string kategoriAdi => "Kategori Adı";
        public static string sistemOzel => "Sistem Özel";
        public static string aksiyon => "Aksiyon";
        public static string pasif => "Pasif";
        public static string ertele => "Ertele";
        public static string ammortiman => "Amortisman";
        public static string kooperatif => "Kooperatif";
    }

    public static class Text
    {
        /// <summary>
        /// States of the marketplace connection buttons.
        /// </summary>
        public static class Baglantilar
        {
            public const string UYE_IMAGE_STATUS_DEFAULT = "default";
        }
    }

    public static class C
    {
        /// <summary>
        /// The kinds of store data whose last synchronisation date is kept (sync table key).
        /// </summary>
        public enum SyncEnum
        {
            Product,
            Category,
            ParaBirimi,
            Supplier,
            UyelikBilgileri,
        }
    }
}
