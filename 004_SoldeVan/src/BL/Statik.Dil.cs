namespace SoldeVan.BL
{
    /// <summary>
    /// Keys of the program's hidden string table that the screens read through Statik.Dil.
    /// </summary>
    public enum tlKey
    {
        CSAL_TestMode, ottSet28_VarsayılanKargoID, ESL570_SECME_HATASI, N11_B2BFaturaAdi, N11_PackageType,
        ciceksepetistring, csalmod, csalq, dsnbirlesik047_Table, gloBAS056_HATASI_BASLIK, gloBAS067_HATASI_MESAJ,
        gloESL369_503_MESAJ, gloESL536_KAYIT_BASARILI, glo_VbCargoBulkTransaction034_return,
        glo_VbCargoBulkTransaction037_finalinvoice, glo_VbCargoBulkTransaction041_select, iituciEntegrayon,
        ot_siparislistesorgulakargofirma, ottDEG01_304_BASLIK, ottDEG02_409_ACIKLAMA, ottDEG03_301_ACIKLAMA,
        ottDEG04_301_ACIKLAMA, ottDEG05_302_ACIKLAMA, ottDEG06_303_ACIKLAMA, ottDEG07_304_ACIKLAMA,
        ottDEG08_301_ACIKLAMA, ottDEG09_302_ACIKLAMA, ottDEG10_303_ACIKLAMA, ottDEG11_304_ACIKLAMA,
        ottGeneric_giris_sinav_aktarim_invoice_school_belediye_kts_omniToOpenCartTitle, ottSet12_SEC,
        ottSet21_KAYDETButontitle, ottSet28_Evet, ottSet28_Hayir, ottSet28_Hepsi, ottSet28_Secim_Yapin,
        ottSet28_SeciniziniziniziYapin, ottSet28_Varsay, panelControlOrdersButonAcik, smartAcademyExamVideoSpecific,
        take029_Sample_Box, teSource010, teamAddtextSec, telefon, Delete, ErrorDeletingFromCampaignProgram,
        ErrorRemovingProductFromCampaignProgram, ProductRemove, ProductRemovedFromTheCampaignProgram,
        ProductsAreBeingSimulated, RemoveFromProgramText, applicationsCount, selectProduct, deleteProduct,
        deleteProducts, UpdatePrducts, categoryPairingHelpInfo, Seciniziniz, GetByWord, LisansKodunuBosBirakamazsiniz,
        Uyari, BarkodaGoreAktarSeciniz, Kontrol, AyarDegisti, IslemIptalMesaj, AyarKaydedilemediYenidenDenemeleniyor,
        KaydetVeUrunleriAktar, AmazonAktarilacak, AyarlarBasariylaKaydedildi, Basarili, YenidenYetkiSorusu,
        IslemTamamlanamadi, CodeNullError, YetkilendirmeBasariliMesaji, StateNotValid, GetTokenException, Hesap,
        Marka_E_T_E_M_E, UYARI, WayFairAPIBilgileriniysdsddgirdiynz, Geri_Dn, pilikleriTamamlayn,
        pilikleriniTamamlayarak, Kategori_E_T_E_M_E, AnnaKategoriEleStirmesayfasGitmekineakuyarsayfasGned,
        AnnaKategoriEleStirmesayfasGitmekinstndenayar, CftpUrunleriAktariliyor, DurumKontrolStokaktarimi,
        EslestirmelerYukleniyor, Hata, Aktariliyor, AktarimDevamEdiyor, HepsiburadaStokKodUyari, Bilgi,
        HepsiburadaAd1Aciklama, C218Mesaj_50, C218Mesaj_51, C218Mesaj_20, C218Mesaj_21, C218Mesaj_52, C218Mesaj_23,
        C218Mesaj_53, C218Mesaj_54, C218Mesaj_44, C218Mesaj_55, KategoriEslestirmeSonaErdiKisaMesaj, LoadingPleaseWait,
        SilinecekUrunBulunamadi, SilinecekEslestirmeKayitSayiOnay, SilOnayi, UrunBuListedenBulunamadi, Yardim,
        KategoriEslestirmeYardim, GuncellemeListingButonBeforeText, Bilgilendirme, ListingGuncellemeMesaj,
        GuncellemeListingButonAfterText, SonAktaralan, Gonderiliyor, KategoriListesiListeleniyor,
        AktarilacakKategoriSecmelisiniz, KayitliOlanItemsCountUrunleriySilmekIstediginizdenEminMisiniz, Silme,
        KategoriEslesmesi, KategoriEslestirmeHatasiBulunmuyor, AnaEkranDaGeçenKategoriAktarılmayacaktır,
        HB_progress_status_1, HB_progress_status_4, HB_progress_status_2, HB_progress_status_5, HB_progress_status_7,
        HB_progress_status_8, HB_progress_status_9, HB_progress_status_11, HB_progress_status_12, HB_progress_status_13,
        HB_progress_status_14, HB_progress_status_15, Başlık_11, HB_Deleting_2, BUTON_ISLENIYOR, HATA,
        CategoryPairingsWarn1, Producting, CategoryPairingsWarn2, CategoryPairingsWarn3, CategoryPairingsWarn4,
        CategoryPairingsWarn5, ProductInProgress, CategoryPairingHelpMessage, Ayarlar_Kaydediliyor, Ayarlar_Kaydet,
        Ayarlar_Urunler_Bekleniyor, N11_EntegrasyonAyarlari_Bilgi_StartMessage, OK_Adimlar, ListedCount,
        ToLoadedTheList, PleaseEnterTheDateForTheFilter, RequiredSelections,
        Entegrasyon_EntegrasyonKodu_EntegratorEmail, Entegrasyon_TabloAlan_EntegratorMail, guncelleniyor,
        Trendyol_Ihracat_Merkezi, yukleniyor, uyari, secilenurunyok, adetsilmekistediginizeeminmisiniz, soru,
        TrendyolIhracatMerkeziWorkerCalisiyor, paxAuthorizeCode, tumUrunleriGondermeUyarisi, aktarilacakUrunSecin,
        tanimlamalarUyari, PackageCountInfo, STR_SETTINGS, STR_CATEGORY, STR_INFO_TÜM_ÜLKELER_ICIN_BILGI_GIRMELISINIZ,
        STR_EMPTY_GAINSOFT_AUTHENTICATION, STR_MARKA_BASLIK, STR_MARKA_ESLESTIR_BASLIK, STR_MARKA_GIT,
        STR_MARKA_ESLESTIR_ALTBASLIK, STR_CATEGORY2, STR_CATEGORY_ESLESTIR_BASLIK, STR_CATEGORY_GIT,
        STR_CATEGORY_ESLESTIR_ALTBASLIK, g_2D800341C33F49A9A8ADDB3479992C6E, g_9C091E32844A4FEA8E23F97F152C01B1,
        g_C26E082E1868494C9710D6A56ABE13F0, g_B51CD86B57A049A5AF30202F77C5C186, g_F37F15185EA948C59219C293CF424D11,
        g_1B9D548E0D28434EB8A0A5C55BED73DA, g_2D570927008C42CBBA4E9DA81C542320, g_9F3CCEB03E8642C09B3DE015E3DE6360,
        g_08B6B1A85F54416792B75E1A97AE1150, g_17BBEB86353E4758A17734E8C1E1B552, g_545D846865B140548129BF27C324EB45,
        g_86CA7F171B6C4CA49958F816D786426D, g_45448025D4634C0D9A5579E78A247C77, g_7F6F607358354171AA8A6852C7DFF39B,
        g_7DD33212B52240EA95FEC992D1962CBD, g_5B154DA3C10340A2A15F5116C7068006, g_CBA9947DBB49458C8A88F34B81CC1E54,
        g_A5FBDFC5E9384AECBD4555FD6E9B253C, g_D32FEE4B5DCD4D2196C3A2F8174B0398, g_F449581A31A1466DA4C6FC6334AC0F8D,
        g_d15a4fbae4bf4d259beed79e917ae733, g_fe5593a763e84e42998870f8f2fc7b97, g_fd6cc17051b04c6cb50882631b94fc33,
        g_d8e32df388d64aa1b48ac8967a829dd2, EntegrasyonSatisFiyatiFiyatTipiAnaParaKodu,
        EntegrasyonSatisFiyatiFiyatTipiAnaPara, EntegrasyonSatisFiyatiFiyatTipiDoviz1Kodu,
        EntegrasyonSatisFiyatiFiyatTipiDoviz1, EntegrasyonSatisFiyatiFiyatTipiDoviz2Kodu,
        EntegrasyonSatisFiyatiFiyatTipiDoviz2, EntegrasyonSatisFiyatiFiyatTipiGenelIndirimDoviziKodu,
        EntegrasyonSatisFiyatiFiyatTipiGenelIndirimDovizi, EntegrasyonSatisFiyatiFiyatTipiGenelIndirimAnaParaKodu,
        EntegrasyonSatisFiyatiFiyatTipiGenelIndirimAnaPara, EntegrasyonSatisFiyatiFiyatTipiUrunIndirimDoviziKodu,
        EntegrasyonSatisFiyatiFiyatTipiUrunIndirimDovizi, EntegrasyonSatisFiyatiFiyatTipiUrunIndirimAnaParaKodu,
        EntegrasyonSatisFiyatiFiyatTipiUrunIndirimAnaPara, EntegrasyonSatisFiyatiFiyatTipiMagazaIndirimDoviziKodu,
        EntegrasyonSatisFiyatiFiyatTipiMagazaIndirimDovizi, EntegrasyonMagazaDigerKuponAnaParaKodu,
        EntegrasyonMagazaDigerKuponAnaPara, EntegrasyonMagazaSatisFiyatDVZ, UstEntegrasyonKodu, EntegrasyonTablo,
        BarkoduAlan, GelenDegerEvet, Seciniz, VaryantlarVaryantKodundaGonder, VaryantGrupSeciniz, LisansKodu,
        MerchantIDEmptyWarn, LicenceCodeError, Warning, CalderelBarkodayaGore, GelenDegerHayir, AyarlarKaydedildi,
        Attention, RegexSayi, MarketplaceUrunleriniCalderelAktariliyor,
        FiyatSatisFiyat, STF, FiyatAlisFiyatKdv, AFK, FiyatIndirimliListeFiyati, ILF, FiyatSK1Fiyat, S1F,
        FiyatSK2Fiyat, S2F, FiyatSK3Fiyat, S3F, FiyatSK4Fiyat, S4F, FiyatSK5Fiyat, S5F, FiyatSK6Fiyat, S6F,
        FiyatPiyasaFiyati, PF, FiyatSkFiyati, ApplicationCode, TabloUrun,
        BradeNexIsaretKrasyonDegerTabloOduriller, BradeNexYardimKodu, ZEROCODE_XMLNAME, SATIS_FIYATI,
        INDIRIM_FIYATI, ALIS_FIYATI, PAZARYERI_KOMISYON, MARKET_KOMISYON, BASLANGIC_INDIRIM_FIYATI,
        BAYI_FIYATI, BAYI_FIYATI2, PLATFORMDAKI_FIYATIM, OZEL_SAHA, MARKETPLACE_VODAFONE_KODU,
        MARKETPLACE_TABLO_ENTEGRASYON, MARKETPLACE_ENTEGRASYON_VODAFONE, barkodaGoreAktarilsin,
        ENTEGRASYON_KODU, EsBarkodOzellikEsle, AnaTablo, AppCode, EXCEPTION_KAYITYOK, editProfileMail,
        PIYASA_SATIS_FIYATI, KDV_DAHIL_INDIRIMLI_FIYAT, KDV_DAHIL_PIYASA_SATIS_FIYATI, INDIRIM_FIYAT1,
        INDIRIM_FIYAT2, INDIRIM_FIYAT3, INDIRIM_FIYAT4, DOVIZ_DAHIL_ANA_PARA_BIRIMI_FIYATI, KUR_FIYATI,
        Barkod, StokKodu, SetProductOzelKod1, SetProductOzelKod2, SetProductOzelKod3, GoogleAdwordsDegeri, ÜrünKodu, UreticiKodu, StokKoduDeger, DigerMarkaAlani,
        Marka, omni_marketplace,
        Back71, Back72, Back74, HesapSebeKat,
        MarketplaceCode, Select__, StockCode, __2, Barcode, ProductCode, CustomField_1,
        CustomField_2, CustomField_3, CustomField_4, SpecifyApiField, Select__1, Ozellik,
        CustomField_____, ozelAlanApi__, DegerColumn, OzellikColumn, Ozellik8, RestEmagService,
        SelectNull, Barkod1, StokKodu1, UrunKodu1, ID, PropertyMagazaTanim,
        PropertyEmptyLicenceMessage, PropertyEmptyUserNameMessage, PropertyEmptyPasswordMessage,
        PleaseSelectPlatformLanguage, StockStoreToProductPlatformSelectStoreMessage, Fail,
        PleaseCheckInfo_, Saving___, PublishedPropertyChange,
        IlerideBuEkraninAcilmasiUrunListeIslemiGerektirecektir, Save, Emag_SettingUpdateMessage,
        IslemDevamEdiyorWarning, AyarlariKaydetEmag, Success, DilSayisiSeceneklerdir,
        HELP_ORDERVIEW,
        ListeleniyorText, GridUrunSecmedinizText, OnaylaniyorText, SiparisTedaricEdilemediHataText, SiparisTedaricEdilemediSonucText, PackageListDataTable,
        UrunAktariliyor, UrunKodBosHataAciklama, PlatformAdi, UrunKarti0EslestirmeHataAciklama, UrunKont0ResimBos, UrunKont0ResimBos2, ResimNullHata, KategoriAktarimHataMesaj, HepsiExpressUrunler0YokHata,
        EmagHataKodu, OzelAlanKullanma, EmagAWBCreated, EmagAwbCreateMessage,
        Amazon, HataliCampaign, AmazonItemTransfer, ItemTransferToMarketPlaces, TurkishLira, StokKaydi, AmazonStokAktarim, AmazonFiyatAktarim, AmazonTransferEnded,
        ErrorTitle, ErrorCodeFindOneItem,
        b64_S2F5ZGVkaWxpeW9y, b64_S2F5ddydIEVEIC8gR8O8bmxlcg__, b64_SGVwc2lFeHByZXNzIE1hZ2F6YSBBbGFuIER5a21hcw__,
        Boyner_SiparisListeHataKodu, Boyner_IadeTabloAlan, Boyner_IadeTanim, Boyner_IadeAktarHataKodu, Boyner_UrunBulunamadiMesaj, Boyner_IadeSiteAktarHataKodu, Boyner_IadeSiteAktarHataMesaj, Boyner_IadeOnayHataKodu, Boyner_IadePazaryeriAktarHataKodu, Boyner_IadePazaryeriAktarHataMesaj, Boyner_AktarimBasladiDurum, Boyner_AmazonDEAktarimKodu, Boyner_UrunAktarimHataMesaj, Boyner_AmazonDETamamlandiHataKodu, Boyner_AmazonDETamamlandiHataMesaj, Boyner_PttAVMTamamlandiHataKodu, Boyner_PttAVMHataMesaj, Boyner_PttAVMAktarimKodu, Boyner_PttAVMAktarimDurduMesaj,
        AmazonFeedAdi_POST_PRODUCT_DATA, AmazonFeedAdi_POST_INVENTORY_AVAILABILITY_DATA, AmazonFeedAdi_POST_PRODUCT_PRICING_DATA, AmazonFeedAdi_POST_PRODUCT_IMAGE_DATA, AmazonFeedAdi_POST_PRODUCT_RELATIONSHIP_DATA, AmazonFeedAdi_POST_ORDER_FULFILLMENT_DATA,
        AciklamaBaslangicKodu, AciklamaBitisKodu,
        StokMesaj, ListeFiyatMesaj, IndirimliFiyatMesaj, EmagDefaultDil, EmagVarsayilanGarantiSuresi,
        Beymen_SiparisDurum_New, Beymen_SiparisDurum_ReadyForPickup, Beymen_SiparisDurum_InCargo, Beymen_SiparisDurum_ReturnRequest, Beymen_SiparisDurum_Delivered,
    }

    public static partial class Statik
    {
        /// <summary>
        /// The hidden string table by key. The texts are not part of the sources: each key reads
        /// Helper.Lang's stand-in, so a screen shows an opaque key in place of the text.
        /// </summary>
        public static readonly DilTablosu Dil = new DilTablosu();

        public class DilTablosu
        {
            public string this[tlKey key] => Helper.Lang((int)key);
        }
    }
}
