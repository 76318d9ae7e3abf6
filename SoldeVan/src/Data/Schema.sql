-- The local database's schema, embedded in the program and run by DBIslemleri at each start
-- (every statement is idempotent). It holds every table and column that the program's queries
-- read and write, typed as their readers convert them; values default to 0 or '' because the
-- readers convert without DBNull checks; settings objects that the readers use without a null
-- check default to '{}'.
CREATE TABLE IF NOT EXISTS AktarilanSiparisler (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    SiparisNo TEXT DEFAULT '',
    IslemTipi TEXT DEFAULT '',
    PlatformTipi INT DEFAULT 0,
    PlatformTanim TEXT DEFAULT '',
    IslemTarih DATETIME DEFAULT CURRENT_TIMESTAMP,
    AktarimDurum INT DEFAULT 0,
    Aciklama TEXT DEFAULT '',
    RabbitData TEXT DEFAULT '',
    CalderelSiparisID INT DEFAULT 0,
    PaketNo TEXT DEFAULT '',
    PlatformRequest TEXT DEFAULT '',
    PlatformResponse TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS AmazonPaketler (
    PaketTuru TEXT DEFAULT '',
    SonGuncelleme TEXT DEFAULT '',
    PaketDurumu TEXT DEFAULT '',
    SubmissionID TEXT DEFAULT '',
    KontrolEdildi TEXT DEFAULT '',
    EslestirmeID TEXT DEFAULT '',
    Kategori TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS AmazonProductTypes (
    CategoryID TEXT DEFAULT '',
    ProductTypeClassName TEXT DEFAULT '',
    ProductTypeTR TEXT DEFAULT '',
    ProductTypeDefinition TEXT DEFAULT '',
    Ready TEXT DEFAULT '',
    EslestirmeVar TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS AmazonSiparisler (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    AmazonOrderID TEXT DEFAULT '',
    OrderDate TEXT DEFAULT '',
    Aktarildi TEXT DEFAULT '',
    Durum TEXT DEFAULT '',
    DataOrder TEXT DEFAULT '',
    DataOrderItem TEXT DEFAULT '',
    OrderStatus TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS AmazonUrunler (
    EslestirmeID INT DEFAULT 0,
    UrunID TEXT DEFAULT '',
    Silindi TEXT DEFAULT '',
    FBIUrun INT DEFAULT 0,
    IsBuyBox INT DEFAULT 0,
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    PaketTuru TEXT DEFAULT '',
    PaketDurumu TEXT DEFAULT '',
    SonGuncelleme TEXT DEFAULT '',
    SubmissionID TEXT DEFAULT '',
    KontrolEdildi TEXT DEFAULT '',
    UrunBarkod TEXT DEFAULT '',
    UrunAdi TEXT DEFAULT '',
    UrunFiyat DOUBLE DEFAULT 0,
    UrunStok INT DEFAULT 0,
    AmazonSKU TEXT DEFAULT '',
    AmazonErrorCode TEXT DEFAULT '',
    AmazonErrorDesc TEXT DEFAULT '',
    DurumKodu TEXT DEFAULT '',
    DurumAciklama TEXT DEFAULT '',
    Pakette TEXT DEFAULT '',
    Amazonda INT DEFAULT 0,
    BaskaKatalogda INT DEFAULT 0,
    UrunStokKodu TEXT DEFAULT '',
    AmazonStandardProductID TEXT DEFAULT '',
    AmazonStandardProductIDType INT DEFAULT 0,
    Ozellestirme TEXT DEFAULT ''
);
DELETE FROM AmazonUrunler WHERE Id NOT IN (SELECT MIN(Id) FROM AmazonUrunler GROUP BY EslestirmeID, UrunID);
CREATE UNIQUE INDEX IF NOT EXISTS IX_AmazonUrunler_EslestirmeUrun ON AmazonUrunler (EslestirmeID, UrunID);
-- AmazonUrun_Upsert and the flag updates write AmazonUrunler; SelectAmazonUrunler reads it as
-- Eslestirmeler_Urunler (the mapping under id, the product under urunid) joined to Urunler (the
-- product's Amazon columns). The mapping's product rows are kept in step with AmazonUrunler, and
-- Urunler is AmazonUrunler under the reader's names.
CREATE VIEW IF NOT EXISTS Urunler AS SELECT UrunID AS id, UrunBarkod AS Barkod, UrunStokKodu AS StokKodu, UrunAdi, UrunFiyat AS AmazonFiyat, UrunStok AS Stok, AmazonSKU, AmazonErrorCode, AmazonErrorDesc, DurumKodu, DurumAciklama, AmazonStandardProductID, AmazonStandardProductIDType, Pakette, Amazonda, BaskaKatalogda, FBIUrun, IsBuyBox FROM AmazonUrunler;
CREATE TRIGGER IF NOT EXISTS AmazonUrunler_EslestirmeEkle AFTER INSERT ON AmazonUrunler BEGIN
    INSERT INTO Eslestirmeler_Urunler (id, urunid, Silindi) VALUES (NEW.EslestirmeID, NEW.UrunID, NEW.Silindi);
END;
CREATE TRIGGER IF NOT EXISTS AmazonUrunler_EslestirmeGuncelle AFTER UPDATE OF EslestirmeID, UrunID, Silindi ON AmazonUrunler BEGIN
    UPDATE Eslestirmeler_Urunler SET id = NEW.EslestirmeID, urunid = NEW.UrunID, Silindi = NEW.Silindi WHERE id = OLD.EslestirmeID AND urunid = OLD.UrunID;
END;
CREATE TRIGGER IF NOT EXISTS AmazonUrunler_EslestirmeSil AFTER DELETE ON AmazonUrunler BEGIN
    DELETE FROM Eslestirmeler_Urunler WHERE id = OLD.EslestirmeID AND urunid = OLD.UrunID;
END;
-- The transfer window's include/exclude buttons and the package check set the in-package mark of
-- a mapping's products through AmazonUrun (the mapping also under Eslestirme).
CREATE VIEW IF NOT EXISTS AmazonUrun AS SELECT Id, EslestirmeID, EslestirmeID AS Eslestirme, Pakette, AmazonStandardProductID, Amazonda FROM AmazonUrunler;
CREATE TRIGGER IF NOT EXISTS AmazonUrun_Guncelle INSTEAD OF UPDATE ON AmazonUrun BEGIN
    UPDATE AmazonUrunler SET Pakette = NEW.Pakette, Amazonda = NEW.Amazonda WHERE Id = OLD.Id;
END;
-- AmazonPaket_Upsert updates every package of the mapping under the type it is given once the
-- mapping has one: each feed type keeps its own package, the update of another type's row adds
-- the given type's package when the mapping lacks it.
CREATE TRIGGER IF NOT EXISTS AmazonPaketler_TurEkle BEFORE UPDATE OF PaketTuru ON AmazonPaketler WHEN NEW.PaketTuru IS NOT OLD.PaketTuru BEGIN
    INSERT INTO AmazonPaketler (EslestirmeID, PaketTuru, SonGuncelleme, PaketDurumu, SubmissionID, KontrolEdildi, Kategori)
    SELECT NEW.EslestirmeID, NEW.PaketTuru, NEW.SonGuncelleme, NEW.PaketDurumu, NEW.SubmissionID, NEW.KontrolEdildi, NEW.Kategori
    WHERE NOT EXISTS (SELECT 1 FROM AmazonPaketler WHERE EslestirmeID = NEW.EslestirmeID AND PaketTuru = NEW.PaketTuru);
    SELECT RAISE(IGNORE);
END;
CREATE TABLE IF NOT EXISTS Announcement (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Title TEXT DEFAULT '',
    Content TEXT DEFAULT '',
    PublishDate DATETIME,
    IsDeleted BOOLEAN DEFAULT 0,
    IsActive BOOLEAN DEFAULT 0
);
CREATE TABLE IF NOT EXISTS Ayar (
    IptalSiparisListelemeSuresi INT DEFAULT 0
);
CREATE TABLE IF NOT EXISTS Ayar_Durum (
    Durum TEXT DEFAULT '{}',
    OrtakAyarKayitEdildi INTEGER DEFAULT 0,
    Entegrasyon INTEGER PRIMARY KEY
);
CREATE TABLE IF NOT EXISTS Ayarlar (
    AlanAdi TEXT DEFAULT '',
    KullaniciAdi TEXT DEFAULT '',
    Sifre TEXT DEFAULT '',
    OtomatikGuncellemeSuresi INT DEFAULT 10,
    SiparisListelemeSuresi INT DEFAULT 24,
    KargoFirmaID INT DEFAULT 0,
    UrunAdiEslestir INT DEFAULT 0,
    UrunAciklamasiEslestir INT DEFAULT 0,
    AltBaslikEslestir INT DEFAULT 0,
    KomisyonHesaplaTLSonrasi BOOLEAN DEFAULT 0,
    N11LisansKey TEXT DEFAULT '',
    N11ApiKey TEXT DEFAULT '',
    N11SecretKey TEXT DEFAULT '',
    N11EksiStokAdedi INT DEFAULT 0,
    N11StokKodunaGoreAktar INT DEFAULT 0,
    N11UrunAdininSonunaKartIDAktar INT DEFAULT 0,
    N11BarkodAktar INT DEFAULT 0,
    N11MarketPlaceAktif INT DEFAULT 0,
    N11OtomatikAktarimFiyatGuncelle INT DEFAULT 0,
    N11IndirimliFiyatTip INT DEFAULT 0,
    N11KomisyonMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    N11EksiStokAdediMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    TYGOStokKodunuBuradanAktar INT DEFAULT 0,
    HBLisansKey TEXT DEFAULT '',
    HBMerchantID TEXT DEFAULT '',
    HBPassword TEXT DEFAULT '',
    HBKomisyonTipi INT DEFAULT 0,
    HBKomisyonDeger TEXT DEFAULT '',
    HBFiyatTuru TEXT DEFAULT '',
    HBEksiStokAdedi INT DEFAULT 0,
    HBKargoSuresi INT DEFAULT 0,
    HBSiparisNotu INT DEFAULT 0,
    HBKargoSuresiGuncelle INT DEFAULT 0,
    HBMarketPlaceAktif INT DEFAULT 0,
    HBSiparisNo INT DEFAULT 0,
    HBGarantiSuresiBuradanAktar INT DEFAULT 0,
    HBPrefix TEXT DEFAULT '',
    HBBarkodaGoreAktar INT DEFAULT 0,
    HBVaryantGrupIDBuradanAktar INT DEFAULT 0,
    HBKomisyonMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    HBEksiStokAdediMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    HBSiparisDurumuGuncelleme INT DEFAULT 0,
    HBIadeAktar INT DEFAULT 0,
    HBVadeAktar INT DEFAULT 0,
    HBKargoTeslimAktar INT DEFAULT 0,
    HBStokKodunaGoreAktar INT DEFAULT 0,
    HepsiGlobalLisansKey TEXT DEFAULT '',
    HepsiGlobalBearerToken TEXT DEFAULT '',
    HepsiGlobalDiller TEXT DEFAULT '',
    HepsiGlobalSatisFiyatiTuru TEXT DEFAULT '',
    HepsiGlobalIndirimliFiyatTuru TEXT DEFAULT '',
    HepsiGlobalKomisyonTipi INT DEFAULT 0,
    HepsiGlobalKomisyonDegeri TEXT DEFAULT '',
    HepsiGlobalMarketplaceAktif INT DEFAULT 0,
    HepsiGlobalEksiStokAdedi INT DEFAULT 0,
    HBGKomisyonMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    HBGEksiStokAdediMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    HBGVaryantGrupIDBuradanAktar INT DEFAULT 0,
    HBGStoguMagadanAktar INT DEFAULT 0,
    HBGStokMagaza INT DEFAULT 0,
    HBGOmniChannel INT DEFAULT 0,
    HBGUpdatePrice INT DEFAULT 0,
    BvByLisansKey TEXT DEFAULT '',
    BvByBusinessID TEXT DEFAULT '',
    BvByToken TEXT DEFAULT '',
    BvByThirdPartID TEXT DEFAULT '',
    BvByEksiStokAdedi INT DEFAULT 0,
    BvByPrefix TEXT DEFAULT '',
    BvByBarkodaGoreAktar INT DEFAULT 0,
    BvByRengiBuradanAktar INT DEFAULT 0,
    BvByCinsiyetiBuradanAktar INT DEFAULT 0,
    BvBySezonuBuradanAktar INT DEFAULT 0,
    BvByMalzemeBuradanAktar INT DEFAULT 0,
    BvByUrunKodunuBuradanAktar INT DEFAULT 0,
    BvByKomisyonTipi INT DEFAULT 0,
    BvByKomisyonDegeri TEXT DEFAULT '',
    BvByFiyatTuru INT DEFAULT 0,
    TYLisansKey TEXT DEFAULT '',
    TYSupplierID TEXT DEFAULT '',
    TYUsername TEXT DEFAULT '',
    TYPassword TEXT DEFAULT '',
    TYEksiStokAdedi INT DEFAULT 0,
    TYPrefix TEXT DEFAULT '',
    TYBarkodaGoreAktar INT DEFAULT 0,
    TYRengiBuradanAktar INT DEFAULT 0,
    TYCinsiyetiBuradanAktar INT DEFAULT 0,
    TYMarkaBuradanAktar INT DEFAULT 0,
    TYUrunKodunuBuradanAktar INT DEFAULT 0,
    TYKomisyonTipi INT DEFAULT 0,
    TYBarkodTuru INT DEFAULT 0,
    TYKomisyonDegeri TEXT DEFAULT '',
    TYFiyatTuru INT DEFAULT 0,
    TYIndirimliFiyat INT DEFAULT 0,
    TYStokKodunaBedenEkle INT DEFAULT 0,
    TYMarketPlaceAktif INT DEFAULT 0,
    TYShipmentAddressId INT DEFAULT 0,
    TYReturningAddressId INT DEFAULT 0,
    TYKomisyonMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    TYEksiStokAdediMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    TYIadeAktar INT DEFAULT 0,
    TYVadeAktar INT DEFAULT 0,
    TYKargoTeslimAktar INT DEFAULT 0,
    TYNewProductSend INT DEFAULT 0,
    TYGOLisansKey TEXT DEFAULT '',
    TYGOSupplierID TEXT DEFAULT '',
    TYGOUsername TEXT DEFAULT '',
    TYGOPassword TEXT DEFAULT '',
    TYGOEksiStokAdedi INT DEFAULT 0,
    TYGOKomisyonTipi INT DEFAULT 0,
    TYGOKomisyonDegeri TEXT DEFAULT '',
    TYGOFiyatTuru INT DEFAULT 0,
    TYGOIndirimliFiyat INT DEFAULT 0,
    TYGOSiteAdetAktar INT DEFAULT 0,
    TYGOMarketPlaceAktif INT DEFAULT 0,
    TYGOUrunKodunuBuradanAktar INT DEFAULT 0,
    TYGOBarkodaGoreAktar BOOLEAN DEFAULT 0,
    TYGOStoguMagadanAktar INT DEFAULT 0,
    TYGOStokMagaza INT DEFAULT 0,
    TYGOPrefix TEXT DEFAULT '',
    TYGOKomisyonMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    TYGOEksiStokAdediMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    TYGOStoreIDS TEXT DEFAULT '',
    TYGOSiparisDurumlari TEXT DEFAULT '',
    TYSiparisDurumuGuncelleme INT DEFAULT 0,
    TYGOAlternatifTeslimatGonder INT DEFAULT 0,
    TYFiyatGuncelle INT DEFAULT 0,
    TYOmniChannel INT DEFAULT 0,
    FLLisansKey TEXT DEFAULT '',
    FLMerchantID TEXT DEFAULT '',
    FLUsername TEXT DEFAULT '',
    FLPassword TEXT DEFAULT '',
    FLEksiStokAdedi INT DEFAULT 0,
    FLPrefix TEXT DEFAULT '',
    FLBarkodaGoreAktar INT DEFAULT 0,
    FLRengiBuradanAktar INT DEFAULT 0,
    FLCinsiyetiBuradanAktar INT DEFAULT 0,
    FLMarkaBuradanAktar INT DEFAULT 0,
    FLUrunKodunuBuradanAktar INT DEFAULT 0,
    FLKomisyonTipi INT DEFAULT 0,
    FLKomisyonDegeri TEXT DEFAULT '',
    FLFiyatTuru TEXT DEFAULT '',
    FLIndirimliFiyat TEXT DEFAULT '',
    FLStokKodunaBedenEkle INT DEFAULT 0,
    FLMarketPlaceAktif INT DEFAULT 0,
    FLShipmentAddressId INT DEFAULT 0,
    FLReturningAddressId INT DEFAULT 0,
    FLSiparisDurumListeSuresi INT DEFAULT 0,
    FLSiparisDurumGuncellemeSuresi INT DEFAULT 0,
    FLKomisyonMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    FLEksiStokAdediMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    AZLisansKey TEXT DEFAULT '',
    AZMerchantID TEXT DEFAULT '',
    AZAccessKey TEXT DEFAULT '',
    AZSecretKey TEXT DEFAULT '',
    AZMWSAuthKey TEXT DEFAULT '',
    AZKomisyonTipi INT DEFAULT 0,
    AZKomisyonDegeri TEXT DEFAULT '',
    AZFiyatTuru TEXT DEFAULT '',
    AZIndirimliFiyat TEXT DEFAULT '',
    AZEksiStokAdedi INT DEFAULT 0,
    AZMarketPlaceAktif INT DEFAULT 0,
    AZMensei INT DEFAULT 0,
    AZTeslimatSuresi INT DEFAULT 0,
    AZMarkaAlani INT DEFAULT 0,
    AZKomisyonMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    AzEksiStokAdediMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    AZBarkodaGoreAktar INT DEFAULT 0,
    AZFbaAdres TEXT DEFAULT '',
    VarsayilanDil TEXT DEFAULT '',
    OtomatikUrunGuncellemeSuresi INT DEFAULT 5,
    HBOtomatikPaketle INT DEFAULT 0,
    N11OtomatikOnayla INT DEFAULT 0,
    N11OrderStatus TEXT DEFAULT '',
    MailGonderilsin BOOLEAN DEFAULT 0,
    AkakceLisansKey TEXT DEFAULT '',
    AkakcePassword TEXT DEFAULT '',
    AkakceUsername TEXT DEFAULT '',
    AkakceOrderStatus TEXT DEFAULT '',
    AkakceSiparisUrunEslesitirmeTipi INT DEFAULT 0,
    MrLisansKey TEXT DEFAULT '',
    MrUsername TEXT DEFAULT '',
    MrPassword TEXT DEFAULT '',
    MrEksiStokAdedi INT DEFAULT 0,
    MrPrefix TEXT DEFAULT '',
    MrBarkodaGoreAktar INT DEFAULT 0,
    MrRengiBuradanAktar INT DEFAULT 0,
    MrCinsiyetiBuradanAktar INT DEFAULT 0,
    MrUrunKodunuBuradanAktar INT DEFAULT 0,
    MrSezonBuradanAktar INT DEFAULT 0,
    MrKomisyonTipi INT DEFAULT 0,
    MrKomisyonDegeri TEXT DEFAULT '',
    MrFiyatTuru INT DEFAULT 0,
    MrIndirimliFiyat INT DEFAULT 0,
    MrMarketPlaceAktif INT DEFAULT 0,
    MROrderStatus TEXT DEFAULT '',
    MorhipoOtomatikHazirla INT DEFAULT 0,
    MorhipoOtomatikPaketle INT DEFAULT 0,
    MorhipoOtomatikSiparisStatuGuncelle INT DEFAULT 0,
    N11OtomatikSiparisStatuGuncelle INT DEFAULT 0,
    AmazonOtomatikSiparisStatuGuncelle INT DEFAULT 0,
    AZBarkodTuru INT DEFAULT 0,
    MRKomisyonMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    MREksiStokAdediMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    OtomatikSiparisIptalGuncellemeSuresi INT DEFAULT 0,
    MailAyar TEXT DEFAULT '',
    MailBilgilendirmeAyar TEXT DEFAULT '',
    SiparisIptalDurum TEXT DEFAULT '',
    TYSiparisDurumListeSuresi INT DEFAULT 0,
    TYSiparisDurumGuncellemeSuresi INT DEFAULT 0,
    TYSiparisDurumlari TEXT DEFAULT '',
    KargoTakipNoListeSuresi INT DEFAULT 0,
    KargoTakipNoGuncellemeSuresi INT DEFAULT 0,
    LocalDBSiparisKontrolEt INT DEFAULT 0,
    IsBankAyar TEXT DEFAULT '',
    PazaramaAyar TEXT DEFAULT '',
    FaturaLinkListeSuresi INT DEFAULT 0,
    FaturaLinkGuncellemeSuresi INT DEFAULT 0,
    RadiumLisansKey TEXT DEFAULT '',
    RadiumUserName TEXT DEFAULT '',
    RadiumPassword TEXT DEFAULT '',
    RadiumBarkodPrefix TEXT DEFAULT '',
    RadiumSatisFiyatiTuru TEXT DEFAULT '',
    RadiumIndirimliFiyatTuru TEXT DEFAULT '',
    RadiumKomisyonDegeri TEXT DEFAULT '',
    RadiumKomisyonTipi INT DEFAULT 0,
    RadiumBarkodaGoreAktar INT DEFAULT 0,
    RadiumStatuKargoBilgiGuncelle INT DEFAULT 0,
    RadiumSiparisSaatAraligi INT DEFAULT 0,
    RAKomisyonMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    RAEksiStokAdediMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    RAMarketplaceKampanyaKoduAktar BOOLEAN DEFAULT 0,
    RAStokKodunaGoreAktar BOOLEAN DEFAULT 0,
    RAOtomatikSiparisAktar BOOLEAN DEFAULT 0,
    HepsiBuradaIadeSiparisSuresi INT DEFAULT 0,
    TrendyolIadeSiparisSuresi INT DEFAULT 0,
    RAOrderSource TEXT DEFAULT '',
    CSLisansKey TEXT DEFAULT '',
    CSSupplierID TEXT DEFAULT '',
    CSApiKey TEXT DEFAULT '',
    CSEksiStokAdedi INT DEFAULT 0,
    CSPrefix TEXT DEFAULT '',
    CSBarkodaGoreAktar INT DEFAULT 0,
    CSStokKoduAktarimTuru INT DEFAULT 0,
    CSRengiBuradanAktar INT DEFAULT 0,
    CSCinsiyetiBuradanAktar INT DEFAULT 0,
    CSMarkaBuradanAktar INT DEFAULT 0,
    CSUrunKodunuBuradanAktar INT DEFAULT 0,
    CSKomisyonTipi INT DEFAULT 0,
    CSKomisyonDegeri TEXT DEFAULT '',
    CSFiyatTuru INT DEFAULT 0,
    CSIndirimliFiyat INT DEFAULT 0,
    CSOrderStatus TEXT DEFAULT '',
    CSOrderStatusChange TEXT DEFAULT '',
    CSMarketPlaceAktif INT DEFAULT 0,
    SiparisAktifUrunAktarilsin BOOLEAN DEFAULT 0,
    CSKomisyonMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    CSEksiStokAdediMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    CSStoguMagadanAktar INT DEFAULT 0,
    CSStokMagaza INT DEFAULT 0,
    HopiLisans TEXT DEFAULT '',
    HopiToken TEXT DEFAULT '',
    HopiEksiStokAdedi INT DEFAULT 0,
    HopiKomisyonTipi INT DEFAULT 0,
    HopiKomisyonDegeri TEXT DEFAULT '',
    HopiIndirimliFiyatTuru TEXT DEFAULT '',
    HopiMarketplaceAktif INT DEFAULT 0,
    HopiSatisFiyatiTuru TEXT DEFAULT '',
    HopiStokKoduOnEk TEXT DEFAULT '',
    HopiKomisyonMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    HopiEksiStokAdediMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    HopiBarkodAktar BOOLEAN DEFAULT 0,
    HepsiExpressLisansKodu TEXT DEFAULT '',
    HepsiExpressUsername TEXT DEFAULT '',
    HepsiExpressPassword TEXT DEFAULT '',
    HepsiExpressMerchantID TEXT DEFAULT '',
    HepsiExpressEksiStokAdedi INT DEFAULT 0,
    HepsiExpressKomisyonTipi INT DEFAULT 0,
    HepsiExpressKomisyonDegeri TEXT DEFAULT '',
    HepsiExpressIndirimliFiyatTuru TEXT DEFAULT '',
    HepsiExpressMarketplaceAktif INT DEFAULT 0,
    HepsiExpressSatisFiyatiTuru TEXT DEFAULT '',
    HepsiExpressBarkodaGoreAktar BOOLEAN DEFAULT 0,
    HepsiExpressBarkodPrefix TEXT DEFAULT '',
    HepsiExpressGarantiSuresiBuradanAktar INT DEFAULT 0,
    HepsiExpressVaryantGrupIDBuradanAktar INT DEFAULT 0,
    HepsiExpressKomisyonMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    HepsiExpressEksiStokAdediMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    CSOtomatikHazirla INT DEFAULT 0,
    CSOtomatikPaketle INT DEFAULT 0,
    VodafoneOtomatikPaketle INT DEFAULT 0,
    HBEXLisansKey TEXT DEFAULT '',
    HBEXMerchantID TEXT DEFAULT '',
    HBEXKomisyonTipi INT DEFAULT 0,
    HBEXEksiStokAdedi INT DEFAULT 0,
    HBEXKomisyonDeger TEXT DEFAULT '',
    HBEXFiyatTuru TEXT DEFAULT '',
    HBEXIndirimliFiyat TEXT DEFAULT '',
    HBEXMarketPlaceAktif INT DEFAULT 0,
    HBEXkargo TEXT DEFAULT '',
    HBEXMaximumPurchasableQuantity INT DEFAULT 0,
    SFLisansKey TEXT DEFAULT '',
    SFMerchantID TEXT DEFAULT '',
    SFToken TEXT DEFAULT '',
    SFProvider TEXT DEFAULT '',
    SFEksiStokAdedi INT DEFAULT 0,
    SFPrefix TEXT DEFAULT '',
    SFBarkodaGoreAktar INT DEFAULT 0,
    SFUrunKodunuBuradanAktar INT DEFAULT 0,
    SFKomisyonTipi INT DEFAULT 0,
    SFKomisyonDegeri TEXT DEFAULT '',
    SFFiyatTuru TEXT DEFAULT '',
    SFIndirimliFiyat TEXT DEFAULT '',
    SFMarketPlaceAktif INT DEFAULT 0,
    SFEkesecenek TEXT DEFAULT '',
    SFKomisyonMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    SFEksiStokAdediMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    SFResimEkle BOOLEAN DEFAULT 0,
    SFUrunAdiStokKoduEkle BOOLEAN DEFAULT 0,
    ALLisansKey TEXT DEFAULT '',
    ALApiKey TEXT DEFAULT '',
    ALApiScreet TEXT DEFAULT '',
    ALPrefix TEXT DEFAULT '',
    ALEksiStokAdedi INT DEFAULT 0,
    ALKomisyonTipi INT DEFAULT 0,
    ALKomisyonDegeri TEXT DEFAULT '',
    ALFiyatTuru TEXT DEFAULT '',
    ALIndirimliFiyat TEXT DEFAULT '0',
    ALUrunKodunuBuradanAktar INT DEFAULT 0,
    ALOrderStatus TEXT DEFAULT '',
    ALMarketPlaceAktif INT DEFAULT 0,
    ALDil TEXT DEFAULT '',
    ALBarkodaGoreAktar TEXT DEFAULT '',
    ALToken TEXT DEFAULT '',
    ALCode TEXT DEFAULT '',
    ALurl TEXT DEFAULT '',
    ALCargoTeminSuresi INT DEFAULT 0,
    ALOrderYontem TEXT DEFAULT '',
    ALUrunAdiEslestir INT DEFAULT 0,
    ALAciklamaEslestir INT DEFAULT 0,
    ALKomisyonMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    ALEksiStokAdediMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    TelefonNo TEXT DEFAULT '',
    IptalSiparisListelemeSuresi INT DEFAULT 0,
    ModanisaLisansKey TEXT DEFAULT '',
    ModanisaUserName TEXT DEFAULT '',
    ModanisaPassword TEXT DEFAULT '',
    ModanisaSatisFiyatiTuru TEXT DEFAULT '',
    ModanisaIndirimliFiyatTuru TEXT DEFAULT '',
    ModanisaKomisyonTipi INT DEFAULT 0,
    ModanisaKomisyonDegeri TEXT DEFAULT '',
    ModanisaMarketplaceAktif INT DEFAULT 0,
    ModanisaEksiStokAdedi INT DEFAULT 0,
    ModanisaUrunKodunuBuradanAktar INT DEFAULT 0,
    ModanisaIptalEdilmeyecekSiparisDurumlari TEXT DEFAULT '',
    ModanisaOtomatikSiparisDurumKontrolEt BOOLEAN DEFAULT 0,
    ModanisaKomisyonMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    ModanisaEksiStokAdediMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    ModanisaFiyatGuncelle BOOLEAN DEFAULT 0,
    GetirAyar TEXT DEFAULT '',
    RabbitAyar TEXT DEFAULT '',
    TYGOKafkaAyar TEXT DEFAULT '',
    VodafoneLisans TEXT DEFAULT '',
    VodafoneUsername TEXT DEFAULT '',
    VodafonePassword TEXT DEFAULT '',
    VodafoneEksiStokAdedi INT DEFAULT 0,
    VodafoneKomisyonTipi INT DEFAULT 0,
    VodafoneKomisyonDegeri TEXT DEFAULT '',
    VodafoneIndirimliFiyatTuru TEXT DEFAULT '',
    VodafoneMarketplaceAktif INT DEFAULT 0,
    VodafoneSatisFiyatiTuru TEXT DEFAULT '',
    VodafoneKomisyonMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    VodafoneEksiStokAdediMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    BeymenAyar TEXT DEFAULT '',
    VodafoneOrderStatus TEXT DEFAULT '',
    VodafoneStokKoduAktarimTuru INT DEFAULT 0,
    VodafoneVariantCode INT DEFAULT 0,
    FRLisansKey TEXT DEFAULT '',
    FRMerchantID TEXT DEFAULT '',
    FRUsername TEXT DEFAULT '',
    FRPassword TEXT DEFAULT '',
    FREksiStokAdedi INT DEFAULT 0,
    FRKomisyonTipi INT DEFAULT 0,
    FRKomisyonDegeri TEXT DEFAULT '',
    FRFiyatTuru INT DEFAULT 0,
    FRIndirimliFiyat INT DEFAULT 0,
    FRUrunKodunuBuradanAktar INT DEFAULT 0,
    FRMarketPlaceAktif INT DEFAULT 0,
    FRKomisyonMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    FREksiStokAdediMarketPlaceGrupdanAktar BOOLEAN DEFAULT 0,
    FRSiparisDurumlari TEXT DEFAULT '',
    DordadorAyar TEXT DEFAULT '',
    SkroutzAyar TEXT DEFAULT '',
    EtsyAyar TEXT DEFAULT '{}',
    BoynerAyar TEXT DEFAULT '{}',
    AmazonDEAyar TEXT DEFAULT '{}',
    PttAVMAyar TEXT DEFAULT '{}',
    EmagAyar TEXT DEFAULT '{}',
    LcwAyar TEXT DEFAULT '{}',
    DalrolorAyar TEXT DEFAULT '{}',
    BuyBoxAyar TEXT DEFAULT '',
    TrendyolIhracatMerkeziAyar TEXT DEFAULT '{}',
    UrunKampanyaAyar TEXT DEFAULT '',
    SmsGonderilsin BOOLEAN DEFAULT 0,
    IdefixAyar TEXT DEFAULT '{}',
    UrunAktiflikSitedenAl BOOLEAN DEFAULT 0,
    SonGuncellemeTarihi DATETIME,
    BaslangicTarihi DATETIME,
    Platform INT,
    Durum TEXT DEFAULT '',
    N11KomisyonTipi INT DEFAULT 0,
    N11KomisyonDegeri TEXT DEFAULT '',
    N11SatisFiyati TEXT DEFAULT '',
    N11IndirimliFiyat TEXT DEFAULT '',
    N11FiyatAlanlariniGenelAyardanOku INT DEFAULT 0,
    N11VaryasyonFiyatiGenelFiyatlardanOku INT DEFAULT 0
);
CREATE TABLE IF NOT EXISTS BLEslestirme (
    Aktif TEXT DEFAULT '',
    OmniKategori TEXT DEFAULT '',
    AmazonProductType TEXT DEFAULT '',
    Tip INT DEFAULT 0,
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    HepsiExpressproductTypeId INT DEFAULT 0,
    HepsiExpressProductTypeName TEXT DEFAULT '',
    AmazonStandardProductIDType TEXT DEFAULT '',
    Tanim TEXT DEFAULT '',
    CalderelKategoriID INT DEFAULT 0,
    AnaKategori TEXT DEFAULT '',
    Eslestirmevar TEXT DEFAULT '',
    OzelAlan1 TEXT DEFAULT '',
    CalderelMarkaID INT DEFAULT 0,
    Ozellikler TEXT DEFAULT '',
    SonAktarimDurum INT DEFAULT 0,
    SonAktarimTarih DATETIME,
    EslesmeDurumuIkon INT DEFAULT 0,
    EslesmeDurumuAciklama TEXT DEFAULT '',
    HepsiGlobalMarketplaceID INT DEFAULT 0,
    HepsiGlobalCategoryRemoteID TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS Calderel_Brand (
    Calderel_BrandID INTEGER PRIMARY KEY AUTOINCREMENT,
    ID INT DEFAULT 0,
    Name TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS Calderel_Category (
    Calderel_CategoryID INTEGER PRIMARY KEY AUTOINCREMENT,
    ID INT DEFAULT 0,
    ParentID INT DEFAULT 0,
    Name TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS CalderelFiyatTipleri (
    Degeri1 TEXT DEFAULT '',
    CalderelFiyatTipleriID INTEGER PRIMARY KEY AUTOINCREMENT,
    Degeri2 TEXT DEFAULT '',
    Sil BOOLEAN DEFAULT 0,
    Kod TEXT DEFAULT '',
    Tanim TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS CalderelHepsiBuradaTahtaUrunleri (
    NetsisStkKodu TEXT DEFAULT '',
    VaryasyonId TEXT DEFAULT '',
    UrunAdi TEXT DEFAULT '',
    Barkod TEXT DEFAULT '',
    Marka TEXT DEFAULT '',
    SatisFiyat TEXT DEFAULT '',
    IndirimliFiyat TEXT DEFAULT '',
    EslestirmeDurumu TEXT DEFAULT '',
    CalderelKategoriId TEXT DEFAULT '',
    HepsiBuradaGonderildi TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS CalderelHepsiExpressTahtaUrunleri (
    NetsisStkKodu TEXT DEFAULT '',
    VaryasyonId TEXT DEFAULT '',
    UrunAdi TEXT DEFAULT '',
    Barkod TEXT DEFAULT '',
    Marka TEXT DEFAULT '',
    SatisFiyat TEXT DEFAULT '',
    IndirimliFiyat TEXT DEFAULT '',
    EslestirmeDurumu TEXT DEFAULT '',
    CalderelKategoriId TEXT DEFAULT '',
    HepsiExpressGonderildi TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS CalderelHepsiExpressUrunleri (
    CalderelKategoriId INT DEFAULT 0,
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    NetsisStkKodu TEXT DEFAULT '',
    Barkod TEXT DEFAULT '',
    Marka TEXT DEFAULT '',
    SatisFiyat TEXT DEFAULT '',
    IndirimliFiyat TEXT DEFAULT '',
    UrunAdi TEXT DEFAULT '',
    VaryasyonId TEXT DEFAULT '',
    EslestirmeDurumu TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS CalderelPazaramaListingUrunleri (
    VaryasyonId INT DEFAULT 0,
    CalderelKategoriId INT DEFAULT 0,
    PlatformProductId TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS CalderelTeknikDetayDeger (
    CalderelTeknikDetayDegerID INTEGER PRIMARY KEY AUTOINCREMENT,
    ID INT DEFAULT 0,
    UrunKartiID INT DEFAULT 0,
    TeknikDetayOzellikID INT DEFAULT 0,
    TeknikDetayOzellikBaslik TEXT DEFAULT '',
    Deger TEXT DEFAULT '',
    DegerKisaltma TEXT DEFAULT '',
    DilKodu TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS CalderelTeknikDetayOzellik (
    CalderelTeknikDetayOzellikID INTEGER PRIMARY KEY AUTOINCREMENT,
    ID INT DEFAULT 0,
    WSPK TEXT DEFAULT '',
    TeknikDetayOzellikTipiWSPK TEXT DEFAULT '',
    TeknikDetayOzellikTipiAdi TEXT DEFAULT '',
    TeknikDetayOzellikTipiID INT DEFAULT 0,
    Baslik TEXT DEFAULT '',
    BaslikKisaltma TEXT DEFAULT '',
    Siralama INT DEFAULT 0,
    DilKodu TEXT DEFAULT '',
    DurumKodu TEXT DEFAULT '',
    DurumID INT DEFAULT 0
);
CREATE TABLE IF NOT EXISTS CalderelVaryasyonUrun (
    CalderelVaryasyonUrunID INTEGER PRIMARY KEY AUTOINCREMENT,
    UrunKartiID INT DEFAULT 0,
    UrunStokID INT DEFAULT 0,
    StokKodu TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS Changelog (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Title TEXT DEFAULT '',
    Content TEXT DEFAULT '',
    PublishDate DATETIME,
    IsDeleted BOOLEAN DEFAULT 0,
    IsActive BOOLEAN DEFAULT 0
);
CREATE TABLE IF NOT EXISTS cs_urunler (
    stockCode TEXT DEFAULT '',
    barcode TEXT DEFAULT '',
    createDate TEXT DEFAULT '',
    lastUpdateDate TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS EkSecenek (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Tanim TEXT DEFAULT '',
    TipID INT DEFAULT 0,
    Silindi INT DEFAULT 0
);
CREATE TABLE IF NOT EXISTS EkSecenekID (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Tanim TEXT DEFAULT '',
    Silindi INT DEFAULT 0
);
-- The store's option types and values, which DBLocal.EkSecenekTipi_Upsert and EkSecenekDeger_Upsert
-- sync as CalderelEkSecenekTipi and CalderelEkSecenekDeger (a value's type as GrupID), are the rows of
-- EkSecenekID and EkSecenek (TipID), where DBLocal.SelectCalderelEksecenekTipi and
-- SelectCalderelEksecenekDeger read them: each sync empties them and writes them again by ID.
CREATE VIEW IF NOT EXISTS CalderelEkSecenekTipi AS SELECT ID, Tanim FROM EkSecenekID;
CREATE TRIGGER IF NOT EXISTS CalderelEkSecenekTipi_Ekle INSTEAD OF INSERT ON CalderelEkSecenekTipi BEGIN
    INSERT INTO EkSecenekID (ID, Tanim) VALUES (NEW.ID, NEW.Tanim) ON CONFLICT (ID) DO UPDATE SET Tanim = excluded.Tanim;
END;
CREATE TRIGGER IF NOT EXISTS CalderelEkSecenekTipi_Guncelle INSTEAD OF UPDATE ON CalderelEkSecenekTipi BEGIN
    UPDATE EkSecenekID SET Tanim = NEW.Tanim WHERE ID = OLD.ID;
END;
CREATE TRIGGER IF NOT EXISTS CalderelEkSecenekTipi_Sil INSTEAD OF DELETE ON CalderelEkSecenekTipi BEGIN
    DELETE FROM EkSecenekID WHERE ID = OLD.ID;
END;
CREATE VIEW IF NOT EXISTS CalderelEkSecenekDeger AS SELECT ID, Tanim, TipID AS GrupID FROM EkSecenek;
CREATE TRIGGER IF NOT EXISTS CalderelEkSecenekDeger_Ekle INSTEAD OF INSERT ON CalderelEkSecenekDeger BEGIN
    INSERT INTO EkSecenek (ID, Tanim, TipID) VALUES (NEW.ID, NEW.Tanim, NEW.GrupID) ON CONFLICT (ID) DO UPDATE SET Tanim = excluded.Tanim, TipID = excluded.TipID;
END;
CREATE TRIGGER IF NOT EXISTS CalderelEkSecenekDeger_Guncelle INSTEAD OF UPDATE ON CalderelEkSecenekDeger BEGIN
    UPDATE EkSecenek SET Tanim = NEW.Tanim, TipID = NEW.GrupID WHERE ID = OLD.ID;
END;
CREATE TRIGGER IF NOT EXISTS CalderelEkSecenekDeger_Sil INSTEAD OF DELETE ON CalderelEkSecenekDeger BEGIN
    DELETE FROM EkSecenek WHERE ID = OLD.ID;
END;
CREATE TABLE IF NOT EXISTS Entegrasyon_Queue (
    EntegrasyonTipi TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS eslestirme (
    Ozellikler TEXT DEFAULT '',
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Tanim TEXT DEFAULT '',
    CalderelKategoriID INT DEFAULT 0,
    CalderelMarkaID INT DEFAULT 0,
    OmniKategori TEXT DEFAULT '',
    Tip INT DEFAULT 0,
    EslesmeDurumuAciklama TEXT DEFAULT '',
    AmazonProductType TEXT DEFAULT '',
    AmazonStandardProductIDType TEXT DEFAULT '',
    AnaKategori TEXT DEFAULT '',
    OzelAlan1 TEXT DEFAULT '',
    HepsiGlobalMarketplaceID INT DEFAULT 0,
    HepsiGlobalCategoryRemoteID TEXT DEFAULT '',
    HepsiExpressproductTypeId INT DEFAULT 0,
    HepsiExpressProductTypeName TEXT DEFAULT '',
    OmniDefDeger TEXT DEFAULT '',
    OmniTanim TEXT DEFAULT '',
    EslesmeDurumuIkon INT DEFAULT 0,
    SonAktarimDurum INT DEFAULT 0,
    SonAktarimTarih DATETIME,
    AmazonAsinID TEXT DEFAULT '',
    SonGuncelleme TEXT DEFAULT '',
    SanalKategoriID INT DEFAULT 0,
    UrunID INT DEFAULT 0,
    AmazonBarkodTip TEXT DEFAULT '',
    AmazonSilinsin TEXT DEFAULT '',
    Eslendi TEXT DEFAULT '',
    EslestirmeTipi TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS Eslestirme_Fiyat (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    WebSitesCountry TEXT DEFAULT '',
    PriceType TEXT DEFAULT '',
    PriceType2 TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS Eslestirmeler (
    EslestirmeID TEXT DEFAULT '',
    PlatformTipi TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS Eslestirmeler_Deger (
    CalderelID INT DEFAULT 0,
    SecenekID INT DEFAULT 0,
    MyCount INT DEFAULT 0,
    DegerID INTEGER PRIMARY KEY AUTOINCREMENT,
    OmniID TEXT DEFAULT '',
    OmniTanim TEXT DEFAULT '',
    CalderelDegerAdi TEXT DEFAULT '',
    CalderelDegerID TEXT DEFAULT '',
    OmniTarafindanGonder INT DEFAULT 0
);
CREATE TABLE IF NOT EXISTS Eslestirmeler_Ozellik (
    CalderelKategoriID TEXT DEFAULT '',
    Tip TEXT DEFAULT '',
    EslestirmeID TEXT DEFAULT '',
    OmniID INT DEFAULT 0,
    OmniTanim TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS Eslestirmeler_Secenek (
    EslesmeDurumu INT DEFAULT 0,
    EslesmeDurumuAciklama TEXT DEFAULT '',
    isGroupAttribute INT DEFAULT 0,
    SecenekID INTEGER PRIMARY KEY AUTOINCREMENT,
    OmniID TEXT DEFAULT '',
    OmniTanim TEXT DEFAULT '',
    CalderelAlanTipi TEXT DEFAULT '',
    Zorunlu INT DEFAULT 0,
    IsVariant INT DEFAULT 0,
    AllowCustom INT DEFAULT 0,
    CalderelID INT DEFAULT 0,
    CalderelKategoriID INT DEFAULT 0,
    CalderelAlanTipleri INT DEFAULT 0,
    PlatformTipi INT DEFAULT 0,
    ZorunluYaz TEXT DEFAULT '',
    DefaultDeger TEXT DEFAULT '',
    OmniFieldAttributeType INT DEFAULT 0,
    EslestirmeID INT DEFAULT 0,
    Tip INT GENERATED ALWAYS AS (PlatformTipi),
    CalderelAlanID INT DEFAULT 0,
    CalderelAlanAdi TEXT DEFAULT '',
    DefaultDegerAtanmis INT DEFAULT 0
);
-- A marketplace option of a category pairing, as the option window's fetch writes it to
-- Eslestirmeler_Secenek (SecenekID is the row's key, which the fetch reads back for the option's
-- values). The fetch and the field pick write the field type as CalderelAlanTipleri (CalderelAlanTipi
-- holds its label of the marketplace attribute); the field pick, the reset and the automatic match
-- write the chosen field as CalderelAlanID and CalderelAlanAdi; Tip is the platform that the reset and the
-- automatic match select by. The grid and the sends read the option as Eslestirmeler_Sistem_Ozellik
-- with Eslestirmeler_Smart.
CREATE VIEW IF NOT EXISTS Eslestirmeler_Sistem_Ozellik AS SELECT SecenekID, DefaultDeger, DefaultDegerAtanmis, OmniTanim, CalderelAlanTipi AS OmniTanimTur, OmniID, CalderelAlanID AS CalderelID, CalderelKategoriID, PlatformTipi, CalderelAlanTipleri AS CalderelAlanTipi, CalderelAlanAdi,
    Zorunlu, IsVariant, AllowCustom, EslesmeDurumu AS EslesmeDurumuIkon, EslesmeDurumuAciklama, OmniFieldAttributeType, isGroupAttribute AS IsGroupAttribute, EslestirmeID FROM Eslestirmeler_Secenek;
CREATE VIEW IF NOT EXISTS Eslestirmeler_Smart AS SELECT SecenekID, OmniFieldAttributeType, isGroupAttribute AS IsGroupAttribute, EslestirmeID FROM Eslestirmeler_Secenek;
-- The option window's field pick adds the chosen field as Eslestirmeler_Secenekler (EslestirmeID is
-- the pairing's store category, CalderelSecenekAdi the field's value, CalderelSecenekID its group):
-- it goes on the option of that category, platform and name as the sends read it, the group as the
-- field type, the value as the field's ID and the field's name (a technical detail's or option's,
-- from the store's lists, else the value) as its name.
CREATE VIEW IF NOT EXISTS Eslestirmeler_Secenekler AS SELECT CalderelKategoriID AS EslestirmeID, OmniTanim AS OmniSecenekTanim, PlatformTipi AS EntegrasyonTipi, CalderelAlanAdi AS CalderelSecenekAdi, CalderelAlanTipleri AS CalderelSecenekID, NULL AS CalderelOzelVeri FROM Eslestirmeler_Secenek;
CREATE TRIGGER IF NOT EXISTS Eslestirmeler_Secenekler_Ekle INSTEAD OF INSERT ON Eslestirmeler_Secenekler BEGIN
    UPDATE Eslestirmeler_Secenek SET CalderelAlanTipleri = NEW.CalderelSecenekID, CalderelAlanID = CAST(NEW.CalderelSecenekAdi AS INT),
        CalderelAlanAdi = COALESCE(CASE CAST(NEW.CalderelSecenekID AS INT) WHEN 4 THEN (SELECT Tanim FROM TeknikDetayOzellik WHERE ID = NEW.CalderelSecenekAdi) WHEN 5 THEN (SELECT Tanim FROM EkSecenekID WHERE ID = NEW.CalderelSecenekAdi) END, NEW.CalderelSecenekAdi)
        WHERE CalderelKategoriID = NEW.EslestirmeID AND PlatformTipi = NEW.EntegrasyonTipi AND OmniTanim = NEW.OmniSecenekTanim;
END;
-- The default value window writes an option's default value as Eslestirme_Secenek.OmniDeger.
CREATE VIEW IF NOT EXISTS Eslestirme_Secenek AS SELECT SecenekID, DefaultDeger AS OmniDeger, OmniTanim, CalderelKategoriID, PlatformTipi AS Entegrasyon, OmniID FROM Eslestirmeler_Secenek;
CREATE TRIGGER IF NOT EXISTS Eslestirme_Secenek_Guncelle INSTEAD OF UPDATE ON Eslestirme_Secenek BEGIN
    UPDATE Eslestirmeler_Secenek SET DefaultDeger = NEW.OmniDeger, DefaultDegerAtanmis = 1, OmniTanim = NEW.OmniTanim WHERE SecenekID = OLD.SecenekID;
END;
-- An option's values, which the fetch writes to Eslestirmeler_Deger (DegerID is the value's key, by
-- which the value windows pick it), are read as Eslestirmeler_Deger_Ozellik with their option's field type.
CREATE VIEW IF NOT EXISTS Eslestirmeler_Deger_Ozellik AS SELECT d.SecenekID, d.DegerID, d.OmniTanim, d.OmniID, s.CalderelAlanTipleri AS CalderelAlanTipi, d.CalderelDegerAdi, d.CalderelID
    FROM Eslestirmeler_Deger d JOIN Eslestirmeler_Secenek s ON s.SecenekID = d.SecenekID;
-- The value window's save pairs a value of the store's list of the option's field (a technical
-- detail's or option's value, CalderelID) with the option's value (DegerID, its key) through
-- Eslestirme_Deger, whose rows are those possible pairs: its delete takes the store's value off the
-- option's value, its update puts it, with its name, on the option's value picked as OmniID.
CREATE VIEW IF NOT EXISTS Eslestirme_Deger AS SELECT d.DegerID, v.ID AS CalderelID, d.OmniID, d.OmniTanim, v.Tanim AS CalderelDegerAdi FROM Eslestirmeler_Deger d
    JOIN Eslestirmeler_Secenek s ON s.SecenekID = d.SecenekID JOIN (SELECT ID, Tanim, 4 AS Tip FROM TeknikDetayDeger UNION ALL SELECT ID, Tanim, 5 FROM EkSecenek) v ON v.Tip = s.CalderelAlanTipleri;
CREATE TRIGGER IF NOT EXISTS Eslestirme_Deger_Sil INSTEAD OF DELETE ON Eslestirme_Deger BEGIN
    UPDATE Eslestirmeler_Deger SET CalderelID = 0, CalderelDegerID = 0, CalderelDegerAdi = '' WHERE DegerID = OLD.DegerID AND CalderelID = OLD.CalderelID;
END;
CREATE TRIGGER IF NOT EXISTS Eslestirme_Deger_Guncelle INSTEAD OF UPDATE ON Eslestirme_Deger BEGIN
    UPDATE Eslestirmeler_Deger SET CalderelID = OLD.CalderelID, CalderelDegerID = OLD.CalderelID, CalderelDegerAdi = OLD.CalderelDegerAdi WHERE DegerID = NEW.OmniID;
END;
CREATE TABLE IF NOT EXISTS Eslestirmeler_Secenek_Grid (
    SecenekID TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS Eslestirmeler_Urunler (
    urunid INT DEFAULT 0,
    id INT DEFAULT 0,
    Silindi INT DEFAULT 0,
    EslestirmeID INT DEFAULT 0,
    Barkod TEXT DEFAULT '',
    StokKodu TEXT DEFAULT '',
    UrunAdi TEXT DEFAULT '',
    AmazonFiyat DOUBLE DEFAULT 0,
    Stok INT DEFAULT 0,
    AmazonSKU TEXT DEFAULT '',
    AmazonErrorCode TEXT DEFAULT '',
    AmazonErrorDesc TEXT DEFAULT '',
    DurumKodu TEXT DEFAULT '',
    DurumAciklama TEXT DEFAULT '',
    AmazonStandardProductID TEXT DEFAULT '',
    AmazonStandardProductIDType INT DEFAULT 0,
    Pakette TEXT DEFAULT '',
    Amazonda INT DEFAULT 0,
    BaskaKatalogda INT DEFAULT 0,
    FBIUrun BOOLEAN DEFAULT 0,
    IsBuyBox BOOLEAN DEFAULT 0,
    Marka TEXT DEFAULT '',
    SatisFiyati TEXT DEFAULT '',
    IndirimliFiyat TEXT DEFAULT '',
    VaryasyonID TEXT DEFAULT '',
    EslesmeDurumu TEXT DEFAULT '',
    CalderelKategoriId INT DEFAULT 0,
    UrunKartID INT DEFAULT 0,
    Fiyat DOUBLE DEFAULT 0,
    FiyatIndirimli DOUBLE DEFAULT 0,
    OmniUrunID INT DEFAULT 0,
    TarihEklenme DATETIME,
    TarihSonGuncelleme DATETIME
);
CREATE TABLE IF NOT EXISTS EslestirmeSecenek_Deger (
    SecenekID TEXT DEFAULT '',
    OmniDeger TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS EslestirmeSecenek_Eslesme (
    SecenekID TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS ErrorLog (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Code TEXT DEFAULT '',
    Message TEXT DEFAULT '',
    IsError BOOLEAN DEFAULT 0,
    LogDate DATETIME,
    Pazaryeri TEXT DEFAULT '',
    ErrorException TEXT DEFAULT '',
    SureSaniye INTEGER DEFAULT 0
);
CREATE TABLE IF NOT EXISTS EslestirmeSecili (
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE IF NOT EXISTS EslestirmeUrun (
    EslestirmeID INT DEFAULT 0
);
CREATE TABLE IF NOT EXISTS Firma1 (
    jsonFreeShipment TEXT DEFAULT '',
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);
-- AmazonHelper.GetMuafiyetler reads the exemptions that DBLocal.AmazonMuafiyetUpdate keeps in row 1.
CREATE VIEW IF NOT EXISTS AmazonMuafiyetler AS SELECT jsonFreeShipment AS MuafiyetAyari FROM Firma1 WHERE ID = 1;
CREATE TABLE IF NOT EXISTS GetirCategory (
    KategoriEslestirmeCacheTemizle TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS Haberler (
    HaberID INTEGER PRIMARY KEY AUTOINCREMENT,
    Kod TEXT DEFAULT '',
    Baslik TEXT DEFAULT '',
    Icerik TEXT DEFAULT '',
    Tarih DATETIME,
    Okundu INT DEFAULT 0,
    Aktif INT DEFAULT 1
);
CREATE TABLE IF NOT EXISTS hepsiburada_urunler (
    barcode TEXT DEFAULT '',
    model TEXT DEFAULT '',
    hbId TEXT DEFAULT '',
    varyasyonId TEXT DEFAULT '',
    createDate TEXT DEFAULT '',
    lastUpdateDate TEXT DEFAULT '',
    id INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE IF NOT EXISTS iadebilgileri (
    IadeId TEXT DEFAULT '',
    Platform TEXT DEFAULT '',
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    CalderelIadeId INT DEFAULT 0,
    EntegrasyonKaydedildi INT DEFAULT 0,
    AktarilmaTarih DATETIME,
    CevaplanmaTarih DATETIME
);
CREATE TABLE IF NOT EXISTS ImportItemSkuLog (
    ImportItemSkuLogID INTEGER PRIMARY KEY AUTOINCREMENT,
    ImportLogID INT DEFAULT 0,
    ProductMainID TEXT DEFAULT '',
    ProductSku TEXT DEFAULT '',
    StockCode TEXT DEFAULT '',
    Barcode TEXT DEFAULT '',
    ImportDate DATETIME,
    UrunKartiID INT DEFAULT 0,
    HasError BOOLEAN DEFAULT 0,
    ErrorDetail TEXT DEFAULT '',
    Ozet TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS ImportLog (
    ImportLogID INTEGER PRIMARY KEY AUTOINCREMENT,
    SiteID TEXT DEFAULT '',
    ImportType INT DEFAULT 0,
    ImportStatus INT DEFAULT 0,
    ImportDate DATETIME,
    ImportFinishDate DATETIME,
    TotalImportCount INT DEFAULT 0,
    NotImportedCount INT DEFAULT 0
);
CREATE TABLE IF NOT EXISTS kargoeslestirme (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    calderel_kargofirma_id INT DEFAULT 0,
    calderel_kargofirma_tanim TEXT DEFAULT '',
    omni_kargofirma_id TEXT DEFAULT '',
    omni_kargofirma_tanim TEXT DEFAULT '',
    eklemetarihi DATETIME,
    guncellemetarihi DATETIME,
    platform_id INT DEFAULT 0,
    omni_kargofirma_sube TEXT DEFAULT '',
    omni_kargofirma_tel TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS Katalog (
    Kategori TEXT DEFAULT '',
    Marka TEXT DEFAULT '',
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    PlatformTipi INT DEFAULT 0,
    UrunKartiID INT DEFAULT 0,
    UrunID INT DEFAULT 0,
    UrunAdi TEXT DEFAULT '',
    Barkod TEXT DEFAULT '',
    StokKodu TEXT DEFAULT '',
    PlatformUrunID TEXT DEFAULT '',
    PlatformKatalogID TEXT DEFAULT '',
    PlatformKategoriID TEXT DEFAULT '',
    EslestirmeID INT DEFAULT 0,
    EklemeTarih DATETIME,
    DuzenlemeTarih DATETIME
);
CREATE TABLE IF NOT EXISTS Kategori (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    PlatformKategori TEXT DEFAULT '',
    PlatformKategoriID TEXT DEFAULT '',
    PlatformKategoridekiKategoriID TEXT DEFAULT '',
    Aktif INT DEFAULT 0,
    Icerik TEXT DEFAULT '',
    Kod TEXT DEFAULT '',
    PID INT DEFAULT 0,
    SeoAnahtarKelime TEXT DEFAULT '',
    SeoSayfaAciklama TEXT DEFAULT '',
    SeoSayfaBaslik TEXT DEFAULT '',
    Sira INT DEFAULT 0,
    Tanim TEXT DEFAULT '',
    Url TEXT DEFAULT '',
    PlatformTipi INT DEFAULT 0
);
-- The catalog list joins each catalog row to its category and filters on the category's platform:
-- a row written without one is linked to its platform's category of the same PlatformKategoriID.
CREATE TRIGGER IF NOT EXISTS Katalog_KategoriEkle AFTER INSERT ON Katalog WHEN NEW.Kategori = '' BEGIN
    INSERT INTO Kategori (PlatformTipi, PlatformKategoriID) SELECT NEW.PlatformTipi, NEW.PlatformKategoriID
    WHERE NOT EXISTS (SELECT 1 FROM Kategori WHERE PlatformTipi = NEW.PlatformTipi AND PlatformKategoriID = NEW.PlatformKategoriID);
    UPDATE Katalog SET Kategori = (SELECT MIN(ID) FROM Kategori WHERE PlatformTipi = NEW.PlatformTipi AND PlatformKategoriID = NEW.PlatformKategoriID) WHERE ID = NEW.ID;
END;
-- The store's categories, which DBLocal.Kategori_Upsert syncs as CalderelKategori, are the rows of
-- Kategori without a platform, where DBLocal.SelectCalderelKategori reads the category list: each
-- sync writes them again by ID.
CREATE VIEW IF NOT EXISTS CalderelKategori AS SELECT Sira, ID, PID, Tanim, Kod, Url, Icerik, Aktif, SeoSayfaBaslik, SeoAnahtarKelime, SeoSayfaAciklama FROM Kategori WHERE PlatformTipi = 0;
CREATE TRIGGER IF NOT EXISTS CalderelKategori_Ekle INSTEAD OF INSERT ON CalderelKategori BEGIN
    INSERT INTO Kategori (ID, PID, Tanim, Kod, Url, Icerik, Aktif, SeoSayfaBaslik, SeoAnahtarKelime, SeoSayfaAciklama, Sira)
    VALUES (NEW.ID, NEW.PID, NEW.Tanim, NEW.Kod, NEW.Url, NEW.Icerik, NEW.Aktif, NEW.SeoSayfaBaslik, NEW.SeoAnahtarKelime, NEW.SeoSayfaAciklama, NEW.Sira)
    ON CONFLICT (ID) DO UPDATE SET PID = excluded.PID, Tanim = excluded.Tanim, Kod = excluded.Kod, Url = excluded.Url, Icerik = excluded.Icerik, Aktif = excluded.Aktif,
        SeoSayfaBaslik = excluded.SeoSayfaBaslik, SeoAnahtarKelime = excluded.SeoAnahtarKelime, SeoSayfaAciklama = excluded.SeoSayfaAciklama, Sira = excluded.Sira;
END;
CREATE TRIGGER IF NOT EXISTS CalderelKategori_Guncelle INSTEAD OF UPDATE ON CalderelKategori BEGIN
    UPDATE Kategori SET Sira = NEW.Sira, PID = NEW.PID, Tanim = NEW.Tanim, Kod = NEW.Kod, Url = NEW.Url, Icerik = NEW.Icerik, Aktif = NEW.Aktif,
        SeoSayfaBaslik = NEW.SeoSayfaBaslik, SeoAnahtarKelime = NEW.SeoAnahtarKelime, SeoSayfaAciklama = NEW.SeoSayfaAciklama WHERE ID = OLD.ID;
END;
CREATE TABLE IF NOT EXISTS KullaniciAyar (
    AlanAdi TEXT DEFAULT '',
    KullaniciAdi TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS Marka (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Marka TEXT DEFAULT '',
    PlatformMarkaID TEXT DEFAULT '',
    Tanim TEXT DEFAULT '',
    Aktif TEXT DEFAULT '',
    TyName TEXT DEFAULT '',
    TyValue TEXT DEFAULT '',
    FLName TEXT DEFAULT '',
    FLValue TEXT DEFAULT '',
    sfName TEXT DEFAULT '',
    sfValue TEXT DEFAULT '',
    MaximumName TEXT DEFAULT '',
    MaximumValue TEXT DEFAULT '',
    ModanisaName TEXT DEFAULT '',
    ModanisaValue TEXT DEFAULT '',
    HopiName TEXT DEFAULT '',
    HopiValue TEXT DEFAULT '',
    TyGOName TEXT DEFAULT '',
    TyGOValue TEXT DEFAULT '',
    VodafoneName TEXT DEFAULT '',
    VodafoneValue TEXT DEFAULT '',
    BeymenName TEXT DEFAULT '',
    BeymenValue TEXT DEFAULT '',
    DordadorName TEXT DEFAULT '',
    DordadorValue TEXT DEFAULT '',
    BoynerName TEXT DEFAULT '',
    BoynerValue TEXT DEFAULT '',
    LcwName TEXT DEFAULT '',
    LcwValue TEXT DEFAULT '',
    DalrolorName TEXT DEFAULT '',
    DalrolorValue TEXT DEFAULT '',
    IdfxName TEXT DEFAULT '',
    IdfxValue TEXT DEFAULT '',
    FirstSyncDateTime TEXT DEFAULT ''
);
-- The store's brands, which DBLocal.Marka_Upsert syncs as calderel_marka, are the rows of Marka, where
-- DBLocal.SelectCalderelMarka reads each brand with its marketplace pairings. The sync empties its
-- list before writing it again: the brands stay, with their pairings, and are updated by ID.
CREATE VIEW IF NOT EXISTS calderel_marka AS SELECT ID, Tanim, Aktif, FirstSyncDateTime FROM Marka;
CREATE TRIGGER IF NOT EXISTS calderel_marka_Ekle INSTEAD OF INSERT ON calderel_marka BEGIN
    INSERT INTO Marka (ID, Tanim, Aktif, FirstSyncDateTime) VALUES (NEW.ID, NEW.Tanim, NEW.Aktif, NEW.FirstSyncDateTime)
    ON CONFLICT (ID) DO UPDATE SET Tanim = excluded.Tanim, Aktif = excluded.Aktif, FirstSyncDateTime = excluded.FirstSyncDateTime;
END;
CREATE TRIGGER IF NOT EXISTS calderel_marka_Guncelle INSTEAD OF UPDATE ON calderel_marka WHEN OLD.ID = NEW.ID BEGIN
    UPDATE Marka SET Tanim = NEW.Tanim, Aktif = NEW.Aktif, FirstSyncDateTime = NEW.FirstSyncDateTime WHERE ID = OLD.ID;
END;
CREATE TRIGGER IF NOT EXISTS calderel_marka_Sil INSTEAD OF DELETE ON calderel_marka BEGIN
    SELECT RAISE(IGNORE);
END;
-- The brand pairing page's automatic match and reset write one marketplace's pairing as
-- CalderelMarka_<marketplace> (OmniValue is the marketplace's brand ID, OmniName its name): the
-- <marketplace>Value and <marketplace>Name columns of Marka.
CREATE VIEW IF NOT EXISTS CalderelMarka_Trendyol AS SELECT ID AS CalderelID, Tanim AS CalderelTanim, TyValue AS OmniValue, TyName AS OmniName, 0 AS OmniTipi FROM Marka;
CREATE TRIGGER IF NOT EXISTS CalderelMarka_Trendyol_Guncelle INSTEAD OF UPDATE ON CalderelMarka_Trendyol BEGIN UPDATE Marka SET TyValue = NEW.OmniValue, TyName = NEW.OmniName WHERE ID = OLD.CalderelID; END;
CREATE VIEW IF NOT EXISTS CalderelMarka_Flo AS SELECT ID AS CalderelID, Tanim AS CalderelTanim, FLValue AS OmniValue, FLName AS OmniName, 0 AS OmniTipi FROM Marka;
CREATE TRIGGER IF NOT EXISTS CalderelMarka_Flo_Guncelle INSTEAD OF UPDATE ON CalderelMarka_Flo BEGIN UPDATE Marka SET FLValue = NEW.OmniValue, FLName = NEW.OmniName WHERE ID = OLD.CalderelID; END;
CREATE VIEW IF NOT EXISTS CalderelMarka_ShopifyMarketPlace AS SELECT ID AS CalderelID, Tanim AS CalderelTanim, sfValue AS OmniValue, sfName AS OmniName, 0 AS OmniTipi FROM Marka;
CREATE TRIGGER IF NOT EXISTS CalderelMarka_ShopifyMarketPlace_Guncelle INSTEAD OF UPDATE ON CalderelMarka_ShopifyMarketPlace BEGIN UPDATE Marka SET sfValue = NEW.OmniValue, sfName = NEW.OmniName WHERE ID = OLD.CalderelID; END;
CREATE VIEW IF NOT EXISTS CalderelMarka_Pazarama AS SELECT ID AS CalderelID, Tanim AS CalderelTanim, MaximumValue AS OmniValue, MaximumName AS OmniName, 0 AS OmniTipi FROM Marka;
CREATE TRIGGER IF NOT EXISTS CalderelMarka_Pazarama_Guncelle INSTEAD OF UPDATE ON CalderelMarka_Pazarama BEGIN UPDATE Marka SET MaximumValue = NEW.OmniValue, MaximumName = NEW.OmniName WHERE ID = OLD.CalderelID; END;
CREATE VIEW IF NOT EXISTS CalderelMarka_Modanisa AS SELECT ID AS CalderelID, Tanim AS CalderelTanim, ModanisaValue AS OmniValue, ModanisaName AS OmniName, 0 AS OmniTipi FROM Marka;
CREATE TRIGGER IF NOT EXISTS CalderelMarka_Modanisa_Guncelle INSTEAD OF UPDATE ON CalderelMarka_Modanisa BEGIN UPDATE Marka SET ModanisaValue = NEW.OmniValue, ModanisaName = NEW.OmniName WHERE ID = OLD.CalderelID; END;
CREATE VIEW IF NOT EXISTS CalderelMarka_TrendyolGO AS SELECT ID AS CalderelID, Tanim AS CalderelTanim, TyGOValue AS OmniValue, TyGOName AS OmniName, 0 AS OmniTipi FROM Marka;
CREATE TRIGGER IF NOT EXISTS CalderelMarka_TrendyolGO_Guncelle INSTEAD OF UPDATE ON CalderelMarka_TrendyolGO BEGIN UPDATE Marka SET TyGOValue = NEW.OmniValue, TyGOName = NEW.OmniName WHERE ID = OLD.CalderelID; END;
CREATE VIEW IF NOT EXISTS CalderelMarka_HepsiBurada AS SELECT ID AS CalderelID, Tanim AS CalderelTanim, HopiValue AS OmniValue, HopiName AS OmniName, 0 AS OmniTipi FROM Marka;
CREATE TRIGGER IF NOT EXISTS CalderelMarka_HepsiBurada_Guncelle INSTEAD OF UPDATE ON CalderelMarka_HepsiBurada BEGIN UPDATE Marka SET HopiValue = NEW.OmniValue, HopiName = NEW.OmniName WHERE ID = OLD.CalderelID; END;
CREATE VIEW IF NOT EXISTS CalderelMarka_Vodafone AS SELECT ID AS CalderelID, Tanim AS CalderelTanim, VodafoneValue AS OmniValue, VodafoneName AS OmniName, 0 AS OmniTipi FROM Marka;
CREATE TRIGGER IF NOT EXISTS CalderelMarka_Vodafone_Guncelle INSTEAD OF UPDATE ON CalderelMarka_Vodafone BEGIN UPDATE Marka SET VodafoneValue = NEW.OmniValue, VodafoneName = NEW.OmniName WHERE ID = OLD.CalderelID; END;
CREATE VIEW IF NOT EXISTS CalderelMarka_Beymen AS SELECT ID AS CalderelID, Tanim AS CalderelTanim, BeymenValue AS OmniValue, BeymenName AS OmniName, 0 AS OmniTipi FROM Marka;
CREATE TRIGGER IF NOT EXISTS CalderelMarka_Beymen_Guncelle INSTEAD OF UPDATE ON CalderelMarka_Beymen BEGIN UPDATE Marka SET BeymenValue = NEW.OmniValue, BeymenName = NEW.OmniName WHERE ID = OLD.CalderelID; END;
CREATE VIEW IF NOT EXISTS CalderelMarka_Dordador AS SELECT ID AS CalderelID, Tanim AS CalderelTanim, DordadorValue AS OmniValue, DordadorName AS OmniName, 0 AS OmniTipi FROM Marka;
CREATE TRIGGER IF NOT EXISTS CalderelMarka_Dordador_Guncelle INSTEAD OF UPDATE ON CalderelMarka_Dordador BEGIN UPDATE Marka SET DordadorValue = NEW.OmniValue, DordadorName = NEW.OmniName WHERE ID = OLD.CalderelID; END;
CREATE VIEW IF NOT EXISTS CalderelMarka_Boyner AS SELECT ID AS CalderelID, Tanim AS CalderelTanim, BoynerValue AS OmniValue, BoynerName AS OmniName, 0 AS OmniTipi FROM Marka;
CREATE TRIGGER IF NOT EXISTS CalderelMarka_Boyner_Guncelle INSTEAD OF UPDATE ON CalderelMarka_Boyner BEGIN UPDATE Marka SET BoynerValue = NEW.OmniValue, BoynerName = NEW.OmniName WHERE ID = OLD.CalderelID; END;
CREATE VIEW IF NOT EXISTS CalderelMarka_LcWaikiki AS SELECT ID AS CalderelID, Tanim AS CalderelTanim, LcwValue AS OmniValue, LcwName AS OmniName, 0 AS OmniTipi FROM Marka;
CREATE TRIGGER IF NOT EXISTS CalderelMarka_LcWaikiki_Guncelle INSTEAD OF UPDATE ON CalderelMarka_LcWaikiki BEGIN UPDATE Marka SET LcwValue = NEW.OmniValue, LcwName = NEW.OmniName WHERE ID = OLD.CalderelID; END;
CREATE VIEW IF NOT EXISTS CalderelMarka_Idefix AS SELECT ID AS CalderelID, Tanim AS CalderelTanim, IdfxValue AS OmniValue, IdfxName AS OmniName, 0 AS OmniTipi FROM Marka;
CREATE TRIGGER IF NOT EXISTS CalderelMarka_Idefix_Guncelle INSTEAD OF UPDATE ON CalderelMarka_Idefix BEGIN UPDATE Marka SET IdfxValue = NEW.OmniValue, IdfxName = NEW.OmniName WHERE ID = OLD.CalderelID; END;
CREATE TABLE IF NOT EXISTS Marka_Tanimlari (
    KategoriID INTEGER DEFAULT 0
);
CREATE TABLE IF NOT EXISTS MarketPlacePairing (
    CalderelCategoryID TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS Node (
    BrowseNodeId INTEGER DEFAULT 0,
    BrowseParentNodeId INTEGER DEFAULT 0,
    BrowsePathByName TEXT DEFAULT '',
    HasChildren INT DEFAULT 0,
    ProductTypeDefinitions TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS OmniCategoryPairings (
    GoUnused TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS omnimagazaeslestirme (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    calderel_magaza_id INT DEFAULT 0,
    calderel_magaza_tanim TEXT DEFAULT '',
    eklemetarihi DATETIME,
    guncellemetarihi DATETIME,
    platform_id INT DEFAULT 0,
    omni_magaza_id TEXT DEFAULT '',
    platform_ozellik TEXT DEFAULT ''
);
-- The store pairing page adds and lists omnimagazaeslestirme rows and updates and deletes them as Eslestirme_Magaza.
CREATE VIEW IF NOT EXISTS Eslestirme_Magaza AS SELECT calderel_magaza_id AS CalderelMagazaID, calderel_magaza_tanim AS CalderelMagazaTanim, omni_magaza_id AS OmniMagazaID, platform_ozellik AS PlatformOzellik, guncellemetarihi AS Zaman, id AS ID FROM omnimagazaeslestirme;
CREATE TRIGGER IF NOT EXISTS Eslestirme_Magaza_Guncelle INSTEAD OF UPDATE ON Eslestirme_Magaza BEGIN
    UPDATE omnimagazaeslestirme SET calderel_magaza_id = NEW.CalderelMagazaID, calderel_magaza_tanim = NEW.CalderelMagazaTanim, omni_magaza_id = NEW.OmniMagazaID, platform_ozellik = NEW.PlatformOzellik, guncellemetarihi = NEW.Zaman WHERE id = OLD.ID;
END;
CREATE TRIGGER IF NOT EXISTS Eslestirme_Magaza_Sil INSTEAD OF DELETE ON Eslestirme_Magaza BEGIN
    DELETE FROM omnimagazaeslestirme WHERE id = OLD.ID;
END;
CREATE TABLE IF NOT EXISTS OmniOzellik (
    OmniTip INT DEFAULT 0,
    OmniOzellikID TEXT DEFAULT '',
    OmniOzellikDeger TEXT DEFAULT '',
    OmniOzellikTipID TEXT DEFAULT '',
    OmniOzellikTipDeger TEXT DEFAULT ''
);
-- The automatic product job reads its last run (DBLocal.GetEntegrasyonTarihi) as OranOtomatikGuncelleme:
-- the platform rows of Ayarlar, where each send's completion (DBIslemleri.SonGuncellemeTarihiDuzenle)
-- is the update date and the job's start (DBIslemleri.BaslangicTarihiGuncelleme) the insert date.
CREATE VIEW IF NOT EXISTS OranOtomatikGuncelleme AS SELECT SonGuncellemeTarihi AS UpdateDate, BaslangicTarihi AS InsertDate, Platform AS EntegrasyonTipi FROM Ayarlar WHERE Platform IS NOT NULL;
CREATE TABLE IF NOT EXISTS PaketKontrolTarih (
    Tarih DATETIME
);
CREATE TABLE IF NOT EXISTS ParaBirimi (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Tanim TEXT DEFAULT '',
    Aktif INT DEFAULT 0,
    DovizKodu TEXT DEFAULT '',
    GuncellemeTarihi DATETIME,
    Kur DOUBLE DEFAULT 0
);
-- The store's currencies, which DBLocal.ParaBirimi_Upsert syncs as CalderelParaBirimi, are the rows of
-- ParaBirimi, where DBLocal.SelectCalderelParaBirimi reads them.
CREATE VIEW IF NOT EXISTS CalderelParaBirimi AS SELECT ID, Aktif, DovizKodu, GuncellemeTarihi, Kur, Tanim FROM ParaBirimi;
CREATE TRIGGER IF NOT EXISTS CalderelParaBirimi_Ekle INSTEAD OF INSERT ON CalderelParaBirimi BEGIN
    INSERT INTO ParaBirimi (ID, Aktif, DovizKodu, GuncellemeTarihi, Kur, Tanim) VALUES (NEW.ID, NEW.Aktif, NEW.DovizKodu, NEW.GuncellemeTarihi, NEW.Kur, NEW.Tanim)
    ON CONFLICT (ID) DO UPDATE SET Aktif = excluded.Aktif, DovizKodu = excluded.DovizKodu, GuncellemeTarihi = excluded.GuncellemeTarihi, Kur = excluded.Kur, Tanim = excluded.Tanim;
END;
CREATE TRIGGER IF NOT EXISTS CalderelParaBirimi_Guncelle INSTEAD OF UPDATE ON CalderelParaBirimi BEGIN
    UPDATE ParaBirimi SET Aktif = NEW.Aktif, DovizKodu = NEW.DovizKodu, GuncellemeTarihi = NEW.GuncellemeTarihi, Kur = NEW.Kur, Tanim = NEW.Tanim WHERE ID = OLD.ID;
END;
CREATE TABLE IF NOT EXISTS PazaryeriAyarDurum (
    Durum TEXT DEFAULT '{}',
    OrtakAyarKayitEdildi INT DEFAULT 0,
    PazaryeriId INTEGER PRIMARY KEY
);
CREATE TABLE IF NOT EXISTS PazaryeriOtomatikAktarimlar (
    PazaryeriJson TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS platformozellik (
    platformid INT DEFAULT 0,
    ozellik1 TEXT DEFAULT '',
    ozellik2 TEXT DEFAULT '',
    ozellik3 TEXT DEFAULT '',
    ozellikadi TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS PlatformToken (
    Platform INTEGER PRIMARY KEY,
    Token TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS PlatformUrun (
    PlatformUniqId TEXT DEFAULT '',
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    PlatformTipi INT DEFAULT 0,
    PlatformUrunID TEXT DEFAULT '',
    PlatformStokAdet DOUBLE DEFAULT 0,
    PlatformListeFiyat DOUBLE DEFAULT 0,
    PlatformSatisFiyat DOUBLE DEFAULT 0,
    PlatformKategori TEXT DEFAULT '',
    PlatformKargoKod TEXT DEFAULT '',
    UrunKartiID INT DEFAULT 0,
    UrunID INT DEFAULT 0,
    EklemeTarih DATETIME,
    GuncellemeTarih DATETIME,
    PlatformKargoSuresi TEXT DEFAULT '',
    StokKod TEXT DEFAULT '',
    Barkod TEXT DEFAULT '',
    PlatformVaryasyonFiyat DOUBLE DEFAULT 0,
    KatalogID TEXT DEFAULT '',
    IsBuybox INT DEFAULT 0,
    PlatformTipiText TEXT DEFAULT ''
);
-- PlatformUrunleri is the name DBIslemleri.PlatformUrun writes under; the rows live in PlatformUrun, which Sec reads.
CREATE VIEW IF NOT EXISTS PlatformUrunleri AS SELECT PlatformTipi, PlatformUrunID, PlatformStokAdet, PlatformListeFiyat, PlatformSatisFiyat, PlatformKategori, PlatformKargoKod, UrunKartiID, UrunID, EklemeTarih, GuncellemeTarih AS DuzenlemeTarih, PlatformKargoSuresi, StokKod AS PlatformStokKod, Barkod AS PlatformBarkod, PlatformVaryasyonFiyat, PlatformUniqId, KatalogID, PlatformTipiText, IsBuybox AS IsBuyBox, ID FROM PlatformUrun;
CREATE TRIGGER IF NOT EXISTS PlatformUrunleri_Ekle INSTEAD OF INSERT ON PlatformUrunleri BEGIN
    INSERT INTO PlatformUrun (PlatformTipi, PlatformUrunID, PlatformStokAdet, PlatformListeFiyat, PlatformSatisFiyat, PlatformKategori, PlatformKargoKod, UrunKartiID, UrunID, EklemeTarih, GuncellemeTarih, PlatformKargoSuresi, StokKod, Barkod, PlatformVaryasyonFiyat, PlatformUniqId, KatalogID, PlatformTipiText, IsBuybox)
    VALUES (NEW.PlatformTipi, NEW.PlatformUrunID, NEW.PlatformStokAdet, NEW.PlatformListeFiyat, NEW.PlatformSatisFiyat, NEW.PlatformKategori, NEW.PlatformKargoKod, NEW.UrunKartiID, NEW.UrunID, NEW.EklemeTarih, NEW.DuzenlemeTarih, NEW.PlatformKargoSuresi, NEW.PlatformStokKod, NEW.PlatformBarkod, NEW.PlatformVaryasyonFiyat, NEW.PlatformUniqId, NEW.KatalogID, NEW.PlatformTipiText, NEW.IsBuyBox);
END;
CREATE TRIGGER IF NOT EXISTS PlatformUrunleri_Guncelle INSTEAD OF UPDATE ON PlatformUrunleri BEGIN
    UPDATE PlatformUrun SET PlatformTipi = NEW.PlatformTipi, PlatformUrunID = NEW.PlatformUrunID, PlatformStokAdet = NEW.PlatformStokAdet, PlatformListeFiyat = NEW.PlatformListeFiyat, PlatformSatisFiyat = NEW.PlatformSatisFiyat, PlatformKategori = NEW.PlatformKategori, PlatformKargoKod = NEW.PlatformKargoKod, UrunKartiID = NEW.UrunKartiID, UrunID = NEW.UrunID, EklemeTarih = NEW.EklemeTarih, GuncellemeTarih = NEW.DuzenlemeTarih, PlatformKargoSuresi = NEW.PlatformKargoSuresi, StokKod = NEW.PlatformStokKod, Barkod = NEW.PlatformBarkod, PlatformVaryasyonFiyat = NEW.PlatformVaryasyonFiyat, PlatformUniqId = NEW.PlatformUniqId, KatalogID = NEW.KatalogID, PlatformTipiText = NEW.PlatformTipiText, IsBuybox = NEW.IsBuyBox WHERE ID = OLD.ID;
END;
CREATE TRIGGER IF NOT EXISTS PlatformUrunleri_Sil INSTEAD OF DELETE ON PlatformUrunleri BEGIN
    DELETE FROM PlatformUrun WHERE ID = OLD.ID;
END;
CREATE TABLE IF NOT EXISTS ProductDefinitions (
    DefinitionName TEXT DEFAULT '',
    DefinitionNameTR TEXT DEFAULT '',
    MainCategoryName TEXT DEFAULT '',
    SubCategoryName TEXT DEFAULT '',
    IsMainCategory TEXT DEFAULT '',
    Hazir TEXT DEFAULT '',
    EslestirmeVar TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS Refinement (
    BrowseNodeId INTEGER DEFAULT 0,
    MainNodeId TEXT DEFAULT '',
    Name TEXT DEFAULT '',
    AcceptedValues TEXT DEFAULT '',
    HasModifier INT DEFAULT 0,
    RefinementAttribute TEXT DEFAULT '',
    AcceptedValuesTR TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS SearchingHelper (
    CaptainDateTime DATETIME DEFAULT CURRENT_TIMESTAMP
);
CREATE TABLE IF NOT EXISTS Siparis_Adres (
    Platform TEXT DEFAULT '',
    SiparisNo TEXT DEFAULT '',
    KargoAdresID INT DEFAULT 0,
    FaturaAdresID INT DEFAULT 0,
    Zaman TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS SiparisDurum (
    PackageNumber TEXT DEFAULT '',
    Platform TEXT COLLATE NOCASE DEFAULT '',
    SiparisAktarildi INT DEFAULT 0,
    CalderelSiparisId INT DEFAULT 0,
    TeslimEdildi INT DEFAULT 0,
    EntegrasyonKaydedildi INT DEFAULT 0,
    IptalEdildi INT DEFAULT 0,
    SonGuncelleme DATETIME,
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    PlatformDurum TEXT DEFAULT '',
    KargoTeslimTarihi DATETIME,
    VadeTarihi DATETIME,
    OdemeYapildi INT DEFAULT 0,
    PazaryeriFaturaNo TEXT DEFAULT '',
    PazaryeriOdemeTutari DOUBLE DEFAULT 0,
    PazaryeriKomisyonTutari DOUBLE DEFAULT 0,
    PazarYeriIadeKomisyon DOUBLE DEFAULT 0,
    KargoTakipNo TEXT DEFAULT '',
    KargoTakipNoDurum TEXT DEFAULT '',
    FaturaLinkDurum TEXT DEFAULT '',
    FaturaLink TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS SiparisLog (
    Tarih DATETIME,
    IsSuccess INT DEFAULT 0,
    Platform TEXT DEFAULT '',
    Siparisno TEXT DEFAULT '',
    Message TEXT DEFAULT ''
);
-- SiparisKayit is the order record under the name the order transfer's duplicate check, the
-- status, tracking and invoice writers and the order-log deletes use: the rows of SiparisDurum
-- (where the transfer writes), then the order log's rows keyed by their order number, which the
-- not-transferred orders page deletes by (they have no PackageNumber, so no order lookup finds them).
CREATE VIEW IF NOT EXISTS SiparisKayit AS
    SELECT Id, SiparisAktarildi, PackageNumber, Platform, SonGuncelleme AS guncellemeTarihi, IptalEdildi, EntegrasyonKaydedildi, PlatformDurum AS PlatformSiparisDurum, KargoTakipNo, KargoTakipNoDurum, FaturaLinkDurum, FaturaLink, TeslimEdildi FROM SiparisDurum
    UNION ALL SELECT Siparisno, IsSuccess, NULL, NULL, Tarih, 0, 0, '', '', '', '', '', 0 FROM SiparisLog;
CREATE TRIGGER IF NOT EXISTS SiparisKayit_Ekle INSTEAD OF INSERT ON SiparisKayit BEGIN
    INSERT INTO SiparisDurum (PackageNumber, Platform, SiparisAktarildi, SonGuncelleme, IptalEdildi, EntegrasyonKaydedildi, PlatformDurum, KargoTakipNo, KargoTakipNoDurum, FaturaLinkDurum, FaturaLink, TeslimEdildi)
    VALUES (COALESCE(NEW.PackageNumber, ''), COALESCE(NEW.Platform, ''), COALESCE(NEW.SiparisAktarildi, 0), COALESCE(NEW.guncellemeTarihi, CURRENT_TIMESTAMP), COALESCE(NEW.IptalEdildi, 0), COALESCE(NEW.EntegrasyonKaydedildi, 0),
        COALESCE(NEW.PlatformSiparisDurum, ''), COALESCE(NEW.KargoTakipNo, ''), COALESCE(NEW.KargoTakipNoDurum, ''), COALESCE(NEW.FaturaLinkDurum, ''), COALESCE(NEW.FaturaLink, ''), COALESCE(NEW.TeslimEdildi, 0));
END;
CREATE TRIGGER IF NOT EXISTS SiparisKayit_Guncelle INSTEAD OF UPDATE ON SiparisKayit WHEN OLD.PackageNumber IS NOT NULL BEGIN
    UPDATE SiparisDurum SET SiparisAktarildi = NEW.SiparisAktarildi, IptalEdildi = NEW.IptalEdildi, EntegrasyonKaydedildi = NEW.EntegrasyonKaydedildi, PlatformDurum = NEW.PlatformSiparisDurum,
        KargoTakipNo = NEW.KargoTakipNo, KargoTakipNoDurum = NEW.KargoTakipNoDurum, FaturaLinkDurum = NEW.FaturaLinkDurum, FaturaLink = NEW.FaturaLink, TeslimEdildi = NEW.TeslimEdildi WHERE Id = OLD.Id;
END;
CREATE TRIGGER IF NOT EXISTS SiparisKayit_Sil INSTEAD OF DELETE ON SiparisKayit BEGIN
    DELETE FROM SiparisDurum WHERE OLD.PackageNumber IS NOT NULL AND Id = OLD.Id;
    DELETE FROM SiparisLog WHERE OLD.PackageNumber IS NULL AND Siparisno = OLD.Id;
END;
CREATE TABLE IF NOT EXISTS SiteURunIliskisi (
    SiteURunIliskisiID INTEGER PRIMARY KEY AUTOINCREMENT,
    SiteKodu TEXT DEFAULT '',
    StokKodu TEXT DEFAULT '',
    UrunKartiID INTEGER DEFAULT 0,
    ProductID INTEGER DEFAULT 0
);
CREATE TABLE IF NOT EXISTS StokElementleri (
    EslestirmeDegeri TEXT DEFAULT '',
    EslestirmeIsEslestirme TEXT DEFAULT '',
    OzellikID TEXT DEFAULT '',
    EslestirmeDegiskenID TEXT DEFAULT '',
    EslestirmeKategorTipi TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS Sync_Table (
    Kod TEXT DEFAULT '',
    SonGuncellemeTarihi DATETIME DEFAULT CURRENT_TIMESTAMP,
    IsCalderel INT DEFAULT 0,
    GundeBirGuncelle INT DEFAULT 0,
    Aciklama TEXT DEFAULT '',
    PlatformTipi INT DEFAULT 0,
    SyncID INTEGER PRIMARY KEY AUTOINCREMENT,
    IsCalderelTable BOOLEAN DEFAULT 0,
    GundeBirKereGuncelle BOOLEAN DEFAULT 0
);
CREATE TABLE IF NOT EXISTS Tedarikci (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Tanim TEXT DEFAULT '',
    Aktif INT DEFAULT 0
);
-- The store's suppliers, which DBLocal.Tedarikci_Upsert syncs as CalderelTedarikci, are the rows of
-- Tedarikci, where DBLocal.SelectCalderelTedarikci reads them: each sync empties them first.
CREATE VIEW IF NOT EXISTS CalderelTedarikci AS SELECT ID, Tanim, Aktif FROM Tedarikci;
CREATE TRIGGER IF NOT EXISTS CalderelTedarikci_Ekle INSTEAD OF INSERT ON CalderelTedarikci BEGIN
    INSERT INTO Tedarikci (ID, Tanim, Aktif) VALUES (NEW.ID, NEW.Tanim, NEW.Aktif) ON CONFLICT (ID) DO UPDATE SET Tanim = excluded.Tanim, Aktif = excluded.Aktif;
END;
CREATE TRIGGER IF NOT EXISTS CalderelTedarikci_Guncelle INSTEAD OF UPDATE ON CalderelTedarikci BEGIN
    UPDATE Tedarikci SET Tanim = NEW.Tanim, Aktif = NEW.Aktif WHERE ID = OLD.ID;
END;
CREATE TRIGGER IF NOT EXISTS CalderelTedarikci_Sil INSTEAD OF DELETE ON CalderelTedarikci BEGIN
    DELETE FROM Tedarikci WHERE ID = OLD.ID;
END;
CREATE TABLE IF NOT EXISTS TeknikDetayDeger (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Tanim TEXT DEFAULT '',
    OzellikID INT DEFAULT 0,
    Silindi INT DEFAULT 0
);
CREATE TABLE IF NOT EXISTS TeknikDetayOzellik (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Tanim TEXT DEFAULT '',
    Silindi INT DEFAULT 0
);
-- The store's technical details, which DBLocal.TeknikDetayOzellik_Upsert and TeknikDetayDeger_Upsert
-- sync as calderel_teknik_detay_ozellik and CalderelTeknikTanimDegerleri, are the rows of
-- TeknikDetayOzellik and TeknikDetayDeger, where DBLocal.SelectCalderelTeknikDetayOzellik and
-- SelectCalderelTeknikDetayDeger read them: each sync empties them and writes them again by ID (an
-- update of one detail, which names no row, reaches the row of its ID).
CREATE VIEW IF NOT EXISTS calderel_teknik_detay_ozellik AS SELECT ID, Tanim FROM TeknikDetayOzellik;
CREATE TRIGGER IF NOT EXISTS calderel_teknik_detay_ozellik_Ekle INSTEAD OF INSERT ON calderel_teknik_detay_ozellik BEGIN
    INSERT INTO TeknikDetayOzellik (ID, Tanim) VALUES (NEW.ID, NEW.Tanim) ON CONFLICT (ID) DO UPDATE SET Tanim = excluded.Tanim;
END;
CREATE TRIGGER IF NOT EXISTS calderel_teknik_detay_ozellik_Guncelle INSTEAD OF UPDATE ON calderel_teknik_detay_ozellik WHEN OLD.ID = NEW.ID BEGIN
    UPDATE TeknikDetayOzellik SET Tanim = NEW.Tanim WHERE ID = OLD.ID;
END;
CREATE TRIGGER IF NOT EXISTS calderel_teknik_detay_ozellik_Sil INSTEAD OF DELETE ON calderel_teknik_detay_ozellik BEGIN
    DELETE FROM TeknikDetayOzellik WHERE ID = OLD.ID;
END;
CREATE VIEW IF NOT EXISTS CalderelTeknikTanimDegerleri AS SELECT ID, Tanim, OzellikID FROM TeknikDetayDeger;
CREATE TRIGGER IF NOT EXISTS CalderelTeknikTanimDegerleri_Ekle INSTEAD OF INSERT ON CalderelTeknikTanimDegerleri BEGIN
    INSERT INTO TeknikDetayDeger (ID, Tanim, OzellikID) VALUES (NEW.ID, NEW.Tanim, NEW.OzellikID) ON CONFLICT (ID) DO UPDATE SET Tanim = excluded.Tanim, OzellikID = excluded.OzellikID;
END;
CREATE TRIGGER IF NOT EXISTS CalderelTeknikTanimDegerleri_Guncelle INSTEAD OF UPDATE ON CalderelTeknikTanimDegerleri BEGIN
    UPDATE TeknikDetayDeger SET Tanim = NEW.Tanim, OzellikID = NEW.OzellikID WHERE ID = OLD.ID;
END;
CREATE TRIGGER IF NOT EXISTS CalderelTeknikTanimDegerleri_Sil INSTEAD OF DELETE ON CalderelTeknikTanimDegerleri BEGIN
    DELETE FROM TeknikDetayDeger WHERE ID = OLD.ID;
END;
CREATE TABLE IF NOT EXISTS TrendyolMarkalar (
    id TEXT DEFAULT '',
    name TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS Urun_OzellikBirden (
    OOzellik_ID TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS Urun_Secenek (
    VaryasyonID TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS UrunAktarimLog (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    SetID TEXT DEFAULT '',
    Platform TEXT DEFAULT '',
    PlatformTip INT DEFAULT 0,
    AktarimTip INT DEFAULT 0,
    UrunID INT DEFAULT 0,
    UrunKartiID INT DEFAULT 0,
    StokKod TEXT DEFAULT '',
    Barkod TEXT DEFAULT '',
    Basarili INT DEFAULT 0,
    HataMesaj TEXT DEFAULT '',
    Mesaj TEXT DEFAULT '',
    IslemTarih DATETIME,
    EslestirmeID INT DEFAULT 0,
    EslestirmeAdi TEXT DEFAULT '',
    EksiStokAdet REAL DEFAULT 0,
    MagazaID TEXT,
    IzlemeID TEXT DEFAULT '',
    ListeFiyat REAL,
    IndirimliFiyat REAL,
    StokAdet REAL,
    HataKodu TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS UrunBenzerUrun (
    UrunBenzerUrunID INTEGER PRIMARY KEY AUTOINCREMENT,
    UrunKartiID INT DEFAULT 0,
    BenzerUrunKartiID INT DEFAULT 0,
    SiteTipleri INT DEFAULT 0,
    UrunAdi TEXT DEFAULT '',
    StokKodu TEXT DEFAULT '',
    Barkod TEXT DEFAULT '',
    SeoLink TEXT DEFAULT '',
    Deleted BOOLEAN DEFAULT 0,
    LastUpdateDate DATETIME
);
CREATE TABLE IF NOT EXISTS urunozellikseslestirme (
    ozellikDeger TEXT DEFAULT '',
    ozelliktipi TEXT DEFAULT '',
    SecenekID INT DEFAULT 0,
    DegerID INT DEFAULT 0,
    OmniTanim TEXT DEFAULT '',
    OmniID TEXT DEFAULT '',
    CalderelAlanTipi INT DEFAULT 0,
    CalderelDegerAdi TEXT DEFAULT '',
    CalderelID INT DEFAULT 0
);
CREATE TABLE IF NOT EXISTS UrunIadeEslestirmeleri (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    PlatformTipi INT DEFAULT 0,
    OmniStatus TEXT DEFAULT '',
    OmniStatusText TEXT DEFAULT '',
    CalderelDurumId INT DEFAULT 0,
    CalderelDurum TEXT DEFAULT '',
    CalderelUrunIadeNedenId INT DEFAULT 0,
    CalderelUrunIadeNeden TEXT DEFAULT '',
    CalderelUrunIslemId INT DEFAULT 0
);
CREATE TABLE IF NOT EXISTS UrunPlatform (
    PlatformUrunUniqID TEXT DEFAULT '',
    UrunID TEXT DEFAULT '',
    UrunKartiID TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS UrunResim (
    Degeri1 TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS UrunTedarikciStokAktarim (
    Stok TEXT DEFAULT '',
    SonTarih TEXT DEFAULT '',
    UrunID TEXT DEFAULT '',
    Platform TEXT DEFAULT '',
    Tip TEXT DEFAULT '',
    CalderelKategoriID TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS Version (
    Surum TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS YB_BradeNexMarkalar (
    id TEXT DEFAULT '',
    value TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS YB_CicekSepetiEslestirme (
    csId TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS YB_FloMarkalar (
    id TEXT DEFAULT '',
    value TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS YB_HopiMarkalar (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    value TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS YB_MaximumMarkalar (
    id TEXT DEFAULT '',
    value TEXT DEFAULT ''
);
CREATE TABLE IF NOT EXISTS YB_ModanisaMarkalar (
    id INT DEFAULT 0,
    value TEXT DEFAULT ''
);
-- Rows that the program only ever updates.
-- The settings row has no Platform; the per-platform rows of Ayarlar carry only dates.
-- The marketplace settings that AyarSec gives no empty instance of start as JSON, since the
-- clients and the start-up checks read them unguarded; the texts that the settings pages read
-- unguarded (price types, order statuses) start empty. No page sets the order job's look-back
-- hours or the order and product timers' minutes: they start at 24 hours, 10 and 5 minutes.
INSERT INTO Ayarlar (Durum, EtsyAyar, BoynerAyar, LcwAyar, IdefixAyar, AmazonDEAyar, PttAVMAyar, EmagAyar, DalrolorAyar, BuyBoxAyar, TrendyolIhracatMerkeziAyar, UrunKampanyaAyar, BeymenAyar, GetirAyar)
SELECT '', '{"SatisFiyatTuru":""}', '{"SatisFiyatTuru":"","IndirimliFiyatTur":"","OrderStatus":""}', '{"SatisFiyatTuru":"","IndirimliFiyatTur":"","OrderStatus":""}', '{"SatisFiyatTuru":"","IndirimliFiyatTur":"","OrderState":""}', '{"SatisFiyatTuru":"","IndirimliFiyatTur":""}', '{"SatisFiyatTuru":""}', '{"SatisFiyatTuru":"","IndirimliFiyatTur":""}', '{"SatisFiyatTuru":"","IndirimliFiyatTur":"","OrderStatus":""}', '[]', '{}', '{}', '{"SatisFiyatTuru":"","IndirimliFiyatTur":"","OrderStatus":""}', '{"FiyatTuru":"","IndirimliFiyat":""}' WHERE NOT EXISTS (SELECT 1 FROM Ayarlar WHERE Platform IS NULL);
-- AyarKaydet writes Ayarlar and AyarSec reads BLAyar: the settings row under that name. AyarSec
-- reads the store-stock, omni-channel and price-update values and the phone number under the
-- names below, which AyarKaydet writes to the HBG/TYGO columns and TelefonNo.
CREATE VIEW IF NOT EXISTS BLAyar AS SELECT rowid AS BLAyarID, *, HBGStokMagaza AS HBStokMagaza, HBGStoguMagadanAktar AS HBStoguMagadanAktar, HBGOmniChannel AS HBOmniChannel, HBGUpdatePrice AS HBUpdatePrice, TYGOStokMagaza AS TYStokMagaza, TYGOStoguMagadanAktar AS TYStoguMagadanAktar, TelefonNo AS GSMNo FROM Ayarlar WHERE Platform IS NULL;
-- One settings-state row per EntegrasyonTipi value.
WITH RECURSIVE n(i) AS (SELECT 0 UNION ALL SELECT i + 1 FROM n WHERE i < 320)
INSERT OR IGNORE INTO Ayar_Durum (Entegrasyon) SELECT i FROM n;
INSERT INTO PazaryeriOtomatikAktarimlar (PazaryeriJson) SELECT '' WHERE NOT EXISTS (SELECT 1 FROM PazaryeriOtomatikAktarimlar);
INSERT INTO KullaniciAyar (AlanAdi) SELECT '' WHERE NOT EXISTS (SELECT 1 FROM KullaniciAyar);
INSERT INTO Version (Surum) SELECT '' WHERE NOT EXISTS (SELECT 1 FROM Version);
INSERT OR IGNORE INTO Firma1 (ID) VALUES (1);
-- The tables that the table sync page lists and its worker refreshes, by the Kod it dispatches on;
-- never refreshed yet.
WITH k(Kod, Aciklama) AS (VALUES
    ('TeknikDetayOzellik', 'Teknik Detaylar'),
    ('Markalar', 'Markalar'),
    ('Kategoriler', 'Kategoriler'),
    ('EkSecenekTipi', 'Ek Seçenekler'),
    ('ParaBirimi', 'Para Birimleri'),
    ('Tedarikciler', 'Tedarikçiler'),
    ('TrendyolBrand', 'Trendyol Markaları'),
    ('TrendyolBs', 'Trendyol Ürünleri'),
    ('AmazonBrand', 'Amazon Markaları'),
    ('AmazonBs', 'Amazon Ürünleri'),
    ('AmazonEu', 'Amazon Avrupa Ürünleri'),
    ('FloBs', 'Flo Ürünleri'),
    ('FloBrand', 'Flo Markaları'),
    ('OMSokmanBrand', 'OMSokman Markaları'),
    ('OMSokmanBs', 'OMSokman Ürünleri'),
    ('TrendyolGoBs', 'Trendyol Go Ürünleri'),
    ('CicekSepeti', 'ÇiçekSepeti Ürünleri'),
    ('PazaramaBrand', 'Pazarama Markaları'),
    ('ModanisaMarka', 'Modanisa Markaları'),
    ('ModanisaBs', 'Modanisa Ürünleri'),
    ('BoyneriBs', 'Boyner Ürünleri'),
    ('BoyneriBrand', 'Boyner Markaları'),
    ('BeymenBs', 'Beymen Ürünleri'),
    ('fruugoBs', 'Fruugo Ürünleri'),
    ('fruugoBrand', 'Fruugo Markaları'),
    ('EtsyBs', 'Etsy Ürünleri'),
    ('Ptt', 'PttAVM Ürünleri'),
    ('Emag', 'eMAG Ürünleri'),
    ('Lcwaikiki', 'LC Waikiki Ürünleri'),
    ('DalroLor', 'Dalrolor Ürünleri'),
    ('dordadorTS', 'Dordador Ürünleri'),
    ('ihracatTrendyol', 'Trendyol İhracat Merkezi Ürünleri'),
    ('idefix', 'Idefix Ürünleri'))
INSERT INTO Sync_Table (Kod, Aciklama, SonGuncellemeTarihi) SELECT Kod, Aciklama, '2000-01-01 00:00:00' FROM k WHERE Kod NOT IN (SELECT Kod FROM Sync_Table);
-- The N11 stock/price send reads its listing's date under this code unguarded: never refreshed yet.
INSERT INTO Sync_Table (Kod, Aciklama, SonGuncellemeTarihi) SELECT 'N11Urunler', 'N11 Ürünleri', '2000-01-01 00:00:00' WHERE NOT EXISTS (SELECT 1 FROM Sync_Table WHERE Kod = 'N11Urunler');
