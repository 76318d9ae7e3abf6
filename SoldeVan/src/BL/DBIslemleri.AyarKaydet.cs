/*
 * Saves the full settings object to the local SQLite database and then makes it the program's
 * current settings. A single UPDATE statement on the Ayarlar table writes every column at once.
 * Each column gets a named parameter taken from a property of BLAyar. Flags become 1 or 0, several
 * nested settings objects become JSON text, and the password is kept or blanked depending on the
 * caller's choice. After the statement runs, the same object is assigned to the shared
 * Statik.Ayarlar, so settings stored in the database and settings read from memory stay in step.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using MaterialDesignThemes.Wpf;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows;

namespace SoldeVan.BL
{
    public static partial class DBIslemleri
    {
        /// <summary>
        /// Writes every setting in ayar to the Ayarlar table in one statement, then publishes ayar
        /// as the in-memory settings. When sifreKaydet is false, an empty string is written to the
        /// Sifre column instead of ayar.Sifre. The method returns nothing and does not catch
        /// anything, so any failure while opening the connection, binding or executing reaches the
        /// caller. In that case the Statik.Ayarlar assignment at the end is not reached.
        /// </summary>
        public static void AyarKaydet(BLAyar ayar, bool sifreKaydet)
        {
            // ConnectionString is shared by the parts of the DBIslemleri partial class, so this
            // save goes to the same database file that the other members read from. A new
            // connection is opened for this one call and is not kept between saves.
            SQLiteConnection conn = new SQLiteConnection(ConnectionString);
            // The connection must be open before ExecuteNonQuery runs. Building the text and
            // parameters below does not need it, but opening here means the file is reached before
            // any work is done on the command.
            conn.Open();
            // The command starts with empty text and is tied to conn. Its SQL is set on the next
            // statement, and every parameter below is added to this same command's collection.
            SQLiteCommand cmd = new SQLiteCommand("", conn);

            // One UPDATE with no WHERE clause, so it overwrites every row of Ayarlar with the same
            // values. The text is joined from many literals, and each piece ends or begins with a
            // comma so the joined assignments stay separated; a new piece without one would run
            // two assignments together. Column names and placeholder names do not always match
            // (HepsiGlobalLisansKey is set from @hglkey, HBGStoguMagadanAktar from
            // @HBGStoguMagadanAktar). Adding a column therefore means adding both the assignment
            // here and a matching Parameters.Add below, spelled exactly like the placeholder.
            cmd.CommandText =
                "UPDATE Ayarlar SET AlanAdi=@alanadi, KullaniciAdi=@kullaniciadi, Sifre=@sifre, OtomatikGuncellemeSuresi=@otomatikGuncellemeSuresi, " +
                "SiparisListelemeSuresi=@siparisListelemeSuresi, KargoFirmaID=@kargoFirmaID, UrunAdiEslestir=@urunAdiEslestir, UrunAciklamasiEslestir=@urunAciklamasiEslestir, " +
                "AltBaslikEslestir=@altBaslikEslestir, KomisyonHesaplaTLSonrasi=@KomisyonHesaplaTLSonrasi, N11LisansKey=@n11LisansKey, N11ApiKey=@n11ApiKey, N11SecretKey=@n11SecretKey, " +
                "N11EksiStokAdedi=@n11eksistokadedi, N11StokKodunaGoreAktar=@n11StokKodunaGoreAktar, N11UrunAdininSonunaKartIDAktar=@n11UrunAdininSonunaKartIDAktar, N11BarkodAktar=@n11BarkodAktar, " +
                "N11MarketPlaceAktif=@N11MarketPlaceAktif, N11OtomatikAktarimFiyatGuncelle=@N11OtomatikAktarimFiyatGuncelle, N11IndirimliFiyatTip=@N11IndirimliFiyatTip, N11KomisyonMarketPlaceGrupdanAktar=@N11KomisyonMarketPlaceGrupdanAktar, N11EksiStokAdediMarketPlaceGrupdanAktar=@N11EksiStokAdediMarketPlaceGrupdanAktar, " +
                "TYGOStokKodunuBuradanAktar=@TYGOStokKodunuBuradanAktar, HBLisansKey=@hbLisansKey, HBMerchantID=@hbMerchantID, HBPassword=@hbPassword, HBKomisyonTipi=@hbKomisyonTipi, HBKomisyonDeger=@hbKomisyonDeger, " +
                "HBFiyatTuru=@hbFiyatTuru, HBEksiStokAdedi=@hbEksiStokAdedi, HBKargoSuresi=@hbKargoSuresi, HBSiparisNotu=@hbSiparisNotu, HBKargoSuresiGuncelle=@hbKargoSuresiGuncelle, " +
                "HBMarketPlaceAktif=@HBMarketPlaceAktif, HBSiparisNo=@HBSiparisNo, HBGarantiSuresiBuradanAktar=@HBGarantiSuresiBuradanAktar, HBPrefix=@hbPrefix, HBBarkodaGoreAktar=@hbBarkodaGoreAktar, " +
                "HBVaryantGrupIDBuradanAktar=@hbVaryantGrupIDBuradanAktar, HBKomisyonMarketPlaceGrupdanAktar=@HBKomisyonMarketPlaceGrupdanAktar, HBEksiStokAdediMarketPlaceGrupdanAktar=@HBEksiStokAdediMarketPlaceGrupdanAktar, HBSiparisDurumuGuncelleme=@HBSiparisDurumuGuncelleme, HBIadeAktar=@HBIadeAktar, " +
                "HBVadeAktar=@HBVadeAktar, HBKargoTeslimAktar=@HBKargoTeslimAktar, HBStokKodunaGoreAktar=@HBStokKodunaGoreAktar, HepsiGlobalLisansKey=@hglkey, HepsiGlobalBearerToken=@hgltoken, HepsiGlobalDiller=@hglmps, HepsiGlobalSatisFiyatiTuru=@hglsfiyat, HepsiGlobalIndirimliFiyatTuru=@hglifiyat, HepsiGlobalKomisyonTipi=@hglKomTipi, HepsiGlobalKomisyonDegeri=@hglKomDeger, HepsiGlobalMarketplaceAktif=@hglmpaktif, HepsiGlobalEksiStokAdedi=@hglEksi, HBGKomisyonMarketPlaceGrupdanAktar=@HBGKomisyonMarketPlaceGrupdanAktar, HBGEksiStokAdediMarketPlaceGrupdanAktar=@HBGEksiStokAdediMarketPlaceGrupdanAktar, HBGVaryantGrupIDBuradanAktar=@HBGVaryantGrupIDBuradanAktar, HBGStoguMagadanAktar=@HBGStoguMagadanAktar, HBGStokMagaza=@HBGStokMagaza, HBGOmniChannel=@HBGOmniChannel, HBGUpdatePrice=@HBGUpdatePrice, BvByLisansKey=@BvByLisansKey, BvByBusinessID=@BvByBusinessID, BvByToken=@BvByToken, BvByThirdPartID=@BvByThirdPartID,BvByEksiStokAdedi=@BvByEksiStokAdedi,BvByPrefix=@BvByPrefix,BvByBarkodaGoreAktar=@BvByBarkodaGoreAktar,BvByRengiBuradanAktar=@BvByRengiBuradanAktar, " +
                "BvByCinsiyetiBuradanAktar =@BvByCinsiyetiBuradanAktar,BvBySezonuBuradanAktar=@BvBySezonuBuradanAktar,BvByMalzemeBuradanAktar=@BvByMalzemeBuradanAktar, BvByUrunKodunuBuradanAktar=@BvByUrunKodunuBuradanAktar,BvByKomisyonTipi=@BvByKomisyonTipi,BvByKomisyonDegeri=@BvByKomisyonDegeri,BvByFiyatTuru=@BvByFiyatTuru, TYLisansKey=@TYLisansKey, TYSupplierID=@TYSupplierID, " +
                "TYUsername=@TYUsername, TYPassword=@TYPassword, TYEksiStokAdedi=@TYEksiStokAdedi, TYPrefix=@TYPrefix, TYBarkodaGoreAktar=@TYBarkodaGoreAktar, TYRengiBuradanAktar=@TYRengiBuradanAktar, TYCinsiyetiBuradanAktar=@TYCinsiyetiBuradanAktar, TYMarkaBuradanAktar=@TYMarkaBuradanAktar, TYUrunKodunuBuradanAktar=@TYUrunKodunuBuradanAktar, TYKomisyonTipi=@TYKomisyonTipi, TYBarkodTuru=@TYBarkodTuru, TYKomisyonDegeri=@TYKomisyonDegeri, TYFiyatTuru=@TYFiyatTuru, TYIndirimliFiyat=@TYIndirimliFiyat, TYStokKodunaBedenEkle=@TYStokKodunaBedenEkle, TYMarketPlaceAktif=@TYMarketPlaceAktif, TYShipmentAddressId=@TYShipmentAddressId, TYReturningAddressId=@TYReturningAddressId, TYKomisyonMarketPlaceGrupdanAktar=@TYKomisyonMarketPlaceGrupdanAktar, TYEksiStokAdediMarketPlaceGrupdanAktar=@TYEksiStokAdediMarketPlaceGrupdanAktar, " +
                "TYIadeAktar=@TYIadeAktar, TYVadeAktar=@TYVadeAktar, TYKargoTeslimAktar=@TYKargoTeslimAktar, TYNewProductSend=@TYNewProductSend, TYGOLisansKey=@TYGOLisansKey, TYGOSupplierID=@TYGOSupplierID, TYGOUsername=@TYGOUsername, TYGOPassword=@TYGOPassword, TYGOEksiStokAdedi=@TYGOEksiStokAdedi, TYGOKomisyonTipi=@TYGOKomisyonTipi, TYGOKomisyonDegeri=@TYGOKomisyonDegeri, TYGOFiyatTuru=@TYGOFiyatTuru, " +
                "TYGOIndirimliFiyat=@TYGOIndirimliFiyat, TYGOSiteAdetAktar=@TYGOSiteAdetAktar, TYGOMarketPlaceAktif=@TYGOMarketPlaceAktif, TYGOUrunKodunuBuradanAktar=@TYGOUrunKodunuBuradanAktar, TYGOBarkodaGoreAktar=@TYGOBarkodaGoreAktar, TYGOStoguMagadanAktar=@TYGOStoguMagadanAktar, TYGOStokMagaza=@TYGOStokMagaza, TYGOPrefix=@TYGOPrefix, TYGOKomisyonMarketPlaceGrupdanAktar=@TYGOKomisyonMarketPlaceGrupdanAktar, TYGOEksiStokAdediMarketPlaceGrupdanAktar=@TYGOEksiStokAdediMarketPlaceGrupdanAktar, TYGOStoreIDS=@TYGOStoreIDS, TYGOSiparisDurumlari=@TYGOSiparisDurumlari, TYSiparisDurumuGuncelleme=@TYSiparisDurumuGuncelleme, TYGOAlternatifTeslimatGonder=@TYGOAlternatifTeslimatGonder, TYFiyatGuncelle=@TYFiyatGuncelle, TYOmniChannel = @TYOmniChannel, FLLisansKey=@FLLisansKey, FLMerchantID=@FLMerchantID, FLUsername=@FLUsername, FLPassword=@FLPassword, FLEksiStokAdedi=@FLEksiStokAdedi, FLPrefix=@FLPrefix, FLBarkodaGoreAktar=@FLBarkodaGoreAktar, FLRengiBuradanAktar=@FLRengiBuradanAktar, FLCinsiyetiBuradanAktar=@FLCinsiyetiBuradanAktar, FLMarkaBuradanAktar=@FLMarkaBuradanAktar, FLUrunKodunuBuradanAktar=@FLUrunKodunuBuradanAktar, FLKomisyonTipi=@FLKomisyonTipi, FLKomisyonDegeri=@FLKomisyonDegeri, FLFiyatTuru=@FLFiyatTuru, FLIndirimliFiyat=@FLIndirimliFiyat, FLStokKodunaBedenEkle=@FLStokKodunaBedenEkle, " +
                "FLMarketPlaceAktif=@FLMarketPlaceAktif, FLShipmentAddressId=@FLShipmentAddressId, FLReturningAddressId=@FLReturningAddressId, FLSiparisDurumListeSuresi=@FLSiparisDurumListeSuresi, FLSiparisDurumGuncellemeSuresi=@FLSiparisDurumGuncellemeSuresi, FLKomisyonMarketPlaceGrupdanAktar=@FLKomisyonMarketPlaceGrupdanAktar, FLEksiStokAdediMarketPlaceGrupdanAktar=@FLEksiStokAdediMarketPlaceGrupdanAktar, AZLisansKey=@AZLisansKey, AZMerchantID=@AZMerchantID, AZAccessKey=@AZAccessKey, AZSecretKey=@AZSecretKey, AZMWSAuthKey=@AZMWSAuthKey," +
                "AZKomisyonTipi=@AZKomisyonTipi,AZKomisyonDegeri=@AZKomisyonDegeri,AZFiyatTuru=@AZFiyatTuru,AZIndirimliFiyat=@AZIndirimliFiyat,AZEksiStokAdedi=@AZEksiStokAdedi,AZMarketPlaceAktif=@AZMarketPlaceAktif,AZMensei=@AZMensei,AZTeslimatSuresi=@AZTeslimatSuresi," +
                " AZMarkaAlani=@AZMarkaAlani,AZKomisyonMarketPlaceGrupdanAktar=@AZKomisyonMarketPlaceGrupdanAktar,AzEksiStokAdediMarketPlaceGrupdanAktar=@AzEksiStokAdediMarketPlaceGrupdanAktar,AZBarkodaGoreAktar = @AZBarkodaGoreAktar,AZFbaAdres=@AZFbaAdres ," +
                "VarsayilanDil = @VarsayilanDil, OtomatikUrunGuncellemeSuresi = @OtomatikUrunGuncellemeSuresi, HBOtomatikPaketle = @HBOtomatikPaketle, N11OtomatikOnayla = @N11OtomatikOnayla, N11OrderStatus = @N11OrderStatus, MailGonderilsin = @MailGonderilsin, AkakceLisansKey = @AkakceLisansKey, " +
                "AkakcePassword = @AkakcePassword, AkakceUsername = @AkakceUsername, AkakceOrderStatus = @AkakceOrderStatus, AkakceSiparisUrunEslesitirmeTipi = @AkakceSiparisUrunEslesitirmeTipi, MrLisansKey = @MrLisansKey, MrUsername = @MrUsername, MrPassword = @MrPassword, " +
                "MrEksiStokAdedi = @MrEksiStokAdedi, MrPrefix = @MrPrefix, MrBarkodaGoreAktar = @MrBarkodaGoreAktar, MrRengiBuradanAktar = @MrRengiBuradanAktar, MrCinsiyetiBuradanAktar = @MrCinsiyetiBuradanAktar ," +
                " MrUrunKodunuBuradanAktar = @MrUrunKodunuBuradanAktar, MrSezonBuradanAktar = @MrSezonBuradanAktar, MrKomisyonTipi = @MrKomisyonTipi, MrKomisyonDegeri = @MrKomisyonDegeri, MrFiyatTuru = @MrFiyatTuru, " +
                "MrIndirimliFiyat = @MrIndirimliFiyat, MrMarketPlaceAktif = @MrMarketPlaceAktif, MROrderStatus = @MROrderStatus, MorhipoOtomatikHazirla = @MorhipoOtomatikHazirla, MorhipoOtomatikPaketle = @MorhipoOtomatikPaketle, MorhipoOtomatikSiparisStatuGuncelle = @MorhipoOtomatikSiparisStatuGuncelle, N11OtomatikSiparisStatuGuncelle = @N11OtomatikSiparisStatuGuncelle, AmazonOtomatikSiparisStatuGuncelle = @AmazonOtomatikSiparisStatuGuncelle, AZBarkodTuru = @AZBarkodTuru, MRKomisyonMarketPlaceGrupdanAktar = @MRKomisyonMarketPlaceGrupdanAktar, MREksiStokAdediMarketPlaceGrupdanAktar = @MREksiStokAdediMarketPlaceGrupdanAktar, OtomatikSiparisIptalGuncellemeSuresi=@OtomatikSiparisIptalGuncellemeSuresi, MailAyar = @MailAyar, MailBilgilendirmeAyar = @MailBilgilendirmeAyar, SiparisIptalDurum = @SiparisIptalDurum,  TYSiparisDurumListeSuresi = @TYSiparisDurumListeSuresi, TYSiparisDurumGuncellemeSuresi = @TYSiparisDurumGuncellemeSuresi," +
                "TYSiparisDurumlari = @TYSiparisDurumlari, KargoTakipNoListeSuresi = @KargoTakipNoListeSuresi,         KargoTakipNoGuncellemeSuresi = @KargoTakipNoGuncellemeSuresi,LocalDBSiparisKontrolEt = @LocalDBSiparisKontrolEt, IsBankAyar=@IsBankAyar, " +
                "PazaramaAyar = @PazaramaAyar, FaturaLinkListeSuresi = @FaturaLinkListeSuresi, FaturaLinkGuncellemeSuresi = @FaturaLinkGuncellemeSuresi, " +
                "RadiumLisansKey=@RadiumLisansKey, RadiumUserName=@RadiumUserName, RadiumPassword=@RadiumPassword, RadiumBarkodPrefix=@RadiumBarkodPrefix, " +
                "RadiumSatisFiyatiTuru=@RadiumSatisFiyatiTuru, RadiumIndirimliFiyatTuru=@RadiumIndirimliFiyatTuru, RadiumKomisyonDegeri=@RadiumKomisyonDegeri, " +
                "RadiumKomisyonTipi=@RadiumKomisyonTipi, RadiumBarkodaGoreAktar=@RadiumBarkodaGoreAktar, RadiumStatuKargoBilgiGuncelle=@RadiumStatuKargoBilgiGuncelle, RadiumSiparisSaatAraligi = @RadiumSiparisSaatAraligi, " +
                "RAKomisyonMarketPlaceGrupdanAktar=@RAKomisyonMarketPlaceGrupdanAktar, RAEksiStokAdediMarketPlaceGrupdanAktar=@RAEksiStokAdediMarketPlaceGrupdanAktar, RAMarketplaceKampanyaKoduAktar=@RAMarketplaceKampanyaKoduAktar, RAStokKodunaGoreAktar=@RAStokKodunaGoreAktar," +
                "RAOtomatikSiparisAktar=@RAOtomatikSiparisAktar, HepsiBuradaIadeSiparisSuresi=@HepsiBuradaIadeSiparisSuresi, TrendyolIadeSiparisSuresi=@TrendyolIadeSiparisSuresi, RAOrderSource=@RAOrderSource, " +
                "CSLisansKey=@CSLisansKey, CSSupplierID=@CSSupplierID, CSApiKey=@CSApiKey, CSEksiStokAdedi=@CSEksiStokAdedi, CSPrefix=@CSPrefix, CSBarkodaGoreAktar=@CSBarkodaGoreAktar, CSStokKoduAktarimTuru=@CSStokKoduAktarimTuru, " +
                "CSRengiBuradanAktar=@CSRengiBuradanAktar, CSCinsiyetiBuradanAktar=@CSCinsiyetiBuradanAktar, CSMarkaBuradanAktar=@CSMarkaBuradanAktar, CSUrunKodunuBuradanAktar=@CSUrunKodunuBuradanAktar, CSKomisyonTipi=@CSKomisyonTipi, CSKomisyonDegeri=@CSKomisyonDegeri, CSFiyatTuru=@CSFiyatTuru, CSIndirimliFiyat=@CSIndirimliFiyat, " +
                "CSOrderStatus=@CSOrderStatus, CSOrderStatusChange = @CSOrderStatusChange, CSMarketPlaceAktif=@CSMarketPlaceAktif, SiparisAktifUrunAktarilsin=@SiparisAktifUrunAktarilsin, CSKomisyonMarketPlaceGrupdanAktar=@CSKomisyonMarketPlaceGrupdanAktar ," +
                "CSEksiStokAdediMarketPlaceGrupdanAktar=@CSEksiStokAdediMarketPlaceGrupdanAktar, CSStoguMagadanAktar=@CSStoguMagadanAktar, CSStokMagaza=@CSStokMagaza," +
                "HopiLisans=@HopiLisans ," +
                "HopiToken=@HopiToken ," +
                "HopiEksiStokAdedi=@HopiEksiStokAdedi ," +
                "HopiKomisyonTipi=@HopiKomisyonTipi ," +
                "HopiKomisyonDegeri=@HopiKomisyonDegeri ," +
                "HopiIndirimliFiyatTuru=@HopiIndirimliFiyatTuru ," +
                "HopiMarketplaceAktif=@HopiMarketplaceAktif ," +
                "HopiSatisFiyatiTuru=@HopiSatisFiyatiTuru ," +
                "HopiStokKoduOnEk=@HopiStokKoduOnEk ," +
                "HopiKomisyonMarketPlaceGrupdanAktar=@HopiKomisyonMarketPlaceGrupdanAktar ," +
                "HopiEksiStokAdediMarketPlaceGrupdanAktar=@HopiEksiStokAdediMarketPlaceGrupdanAktar ," +
                "HopiBarkodAktar=@HopiBarkodAktar," +
                "HepsiExpressLisansKodu = @HepsiExpressLisansKodu ," +
                "HepsiExpressUsername = @HepsiExpressUsername ," +
                "HepsiExpressPassword = @HepsiExpressPassword ," +
                "HepsiExpressMerchantID = @HepsiExpressMerchantID ," +
                "HepsiExpressEksiStokAdedi = @HepsiExpressEksiStokAdedi ," +
                "HepsiExpressKomisyonTipi = @HepsiExpressKomisyonTipi ," +
                "HepsiExpressKomisyonDegeri = @HepsiExpressKomisyonDegeri ," +
                "HepsiExpressIndirimliFiyatTuru = @HepsiExpressIndirimliFiyatTuru ," +
                "HepsiExpressMarketplaceAktif = @HepsiExpressMarketplaceAktif ," +
                "HepsiExpressSatisFiyatiTuru = @HepsiExpressSatisFiyatiTuru ," +
                "HepsiExpressBarkodaGoreAktar = @HepsiExpressBarkodaGoreAktar," +
                "HepsiExpressBarkodPrefix = @HepsiExpressBarkodPrefix," +
                "HepsiExpressGarantiSuresiBuradanAktar = @HepsiExpressGarantiSuresiBuradanAktar,  " +
                "HepsiExpressVaryantGrupIDBuradanAktar = @HepsiExpressVaryantGrupIDBuradanAktar," +
                "HepsiExpressKomisyonMarketPlaceGrupdanAktar = @HepsiExpressKomisyonMarketPlaceGrupdanAktar," +
                "HepsiExpressEksiStokAdediMarketPlaceGrupdanAktar = @HepsiExpressEksiStokAdediMarketPlaceGrupdanAktar, " +
                "CSOtomatikHazirla = @CSOtomatikHazirla, CSOtomatikPaketle = @CSOtomatikPaketle, VodafoneOtomatikPaketle = @VodafoneOtomatikPaketle," +
                "HBEXLisansKey = @HBEXLisansKey , HBEXMerchantID = @HBEXMerchantID , HBEXKomisyonTipi = @HBEXKomisyonTipi , HBEXEksiStokAdedi = @HBEXEksiStokAdedi , HBEXKomisyonDeger = @HBEXKomisyonDeger," +
                "HBEXFiyatTuru = @HBEXFiyatTuru , HBEXIndirimliFiyat = @HBEXIndirimliFiyat, HBEXMarketPlaceAktif = @HBEXMarketPlaceAktif, HBEXkargo = @HBEXkargo, HBEXMaximumPurchasableQuantity = @HBEXMaximumPurchasableQuantity, " +
                    "SFLisansKey = @SFLisansKey, SFMerchantID = @SFMerchantID, SFToken = @SFToken, SFProvider = @SFProvider, SFEksiStokAdedi = @SFEksiStokAdedi, SFPrefix = @SFPrefix, " +
                    "SFBarkodaGoreAktar = @SFBarkodaGoreAktar, SFUrunKodunuBuradanAktar = @SFUrunKodunuBuradanAktar, SFKomisyonTipi = @SFKomisyonTipi, SFKomisyonDegeri = @SFKomisyonDegeri, " +
                    "SFFiyatTuru = @SFFiyatTuru, SFIndirimliFiyat = @SFIndirimliFiyat, SFMarketPlaceAktif = @SFMarketPlaceAktif, SFEkesecenek = @SFEkesecenek, SFKomisyonMarketPlaceGrupdanAktar = @SFKomisyonMarketPlaceGrupdanAktar, " +
                    "SFEksiStokAdediMarketPlaceGrupdanAktar = @SFEksiStokAdediMarketPlaceGrupdanAktar, SFResimEkle = @SFResimEkle, SFUrunAdiStokKoduEkle = @SFUrunAdiStokKoduEkle, " +
                    " ALLisansKey = @ALLisansKey, ALApiKey = @ALApiKey, ALApiScreet = @ALApiScreet, ALPrefix = @ALPrefix, ALEksiStokAdedi = @ALEksiStokAdedi, ALKomisyonTipi = @ALKomisyonTipi, ALKomisyonDegeri = @ALKomisyonDegeri, " +
                    "ALFiyatTuru = @ALFiyatTuru, ALIndirimliFiyat = @ALIndirimliFiyat, ALUrunKodunuBuradanAktar = @ALUrunKodunuBuradanAktar, ALOrderStatus = @ALOrderStatus, ALMarketPlaceAktif = @ALMarketPlaceAktif, ALDil = @ALDil, " +
                    "ALBarkodaGoreAktar = @ALBarkodaGoreAktar, ALToken = @ALToken, ALCode = @ALCode, ALurl = @ALurl, ALCargoTeminSuresi = @ALCargoTeminSuresi, ALOrderYontem = @ALOrderYontem, ALUrunAdiEslestir = @ALUrunAdiEslestir, ALAciklamaEslestir = @ALAciklamaEslestir, ALKomisyonMarketPlaceGrupdanAktar = @ALKomisyonMarketPlaceGrupdanAktar, ALEksiStokAdediMarketPlaceGrupdanAktar = @ALEksiStokAdediMarketPlaceGrupdanAktar," +
                    "TelefonNo = @TelefonNo, IptalSiparisListelemeSuresi = @IptalSiparisListelemeSuresi, " +
                    "ModanisaLisansKey=@ModanisaLisansKey, ModanisaUserName=@ModanisaUserName, ModanisaPassword=@ModanisaPassword," +
                    "ModanisaSatisFiyatiTuru=@ModanisaSatisFiyatiTuru, ModanisaIndirimliFiyatTuru=@ModanisaIndirimliFiyatTuru , " +
                    "ModanisaKomisyonTipi=@ModanisaKomisyonTipi, ModanisaKomisyonDegeri=@ModanisaKomisyonDegeri, " +
                    "ModanisaMarketplaceAktif=@ModanisaMarketplaceAktif, ModanisaEksiStokAdedi=@ModanisaEksiStokAdedi ," +
                    "ModanisaUrunKodunuBuradanAktar=@ModanisaUrunKodunuBuradanAktar, " +
                    "ModanisaIptalEdilmeyecekSiparisDurumlari=@ModanisaIptalEdilmeyecekSiparisDurumlari," +
                    "ModanisaOtomatikSiparisDurumKontrolEt=@ModanisaOtomatikSiparisDurumKontrolEt," +
                    "ModanisaKomisyonMarketPlaceGrupdanAktar=@ModanisaKomisyonMarketPlaceGrupdanAktar, ModanisaEksiStokAdediMarketPlaceGrupdanAktar=@ModanisaEksiStokAdediMarketPlaceGrupdanAktar,"+
                    "ModanisaFiyatGuncelle=@ModanisaFiyatGuncelle, GetirAyar=@GetirAyar, RabbitAyar=@RabbitAyar,TYGOKafkaAyar=@TYGOKafkaAyar, "+
                    "VodafoneLisans=@VodafoneLisans, VodafoneUsername=@VodafoneUsername, VodafonePassword=@VodafonePassword, " +
                    "VodafoneEksiStokAdedi=@VodafoneEksiStokAdedi, VodafoneKomisyonTipi=@VodafoneKomisyonTipi, VodafoneKomisyonDegeri=@VodafoneKomisyonDegeri, " +
                    "VodafoneIndirimliFiyatTuru=@VodafoneIndirimliFiyatTuru, VodafoneMarketplaceAktif=@VodafoneMarketplaceAktif, " +
                    "VodafoneSatisFiyatiTuru=@VodafoneSatisFiyatiTuru, VodafoneKomisyonMarketPlaceGrupdanAktar=@VodafoneKomisyonMarketPlaceGrupdanAktar ," +
                    "VodafoneEksiStokAdediMarketPlaceGrupdanAktar=@VodafoneEksiStokAdediMarketPlaceGrupdanAktar, BeymenAyar=@BeymenAyar, VodafoneOrderStatus=@VodafoneOrderStatus," +
                    "VodafoneStokKoduAktarimTuru=@VodafoneStokKoduAktarimTuru, VodafoneVariantCode=@VodafoneVariantCode," +
                    "FRLisansKey=@FRLisansKey, FRMerchantID=@FRMerchantID, FRUsername=@FRUsername, FRPassword=@FRPassword, FREksiStokAdedi=@FREksiStokAdedi, FRKomisyonTipi=@FRKomisyonTipi, FRKomisyonDegeri=@FRKomisyonDegeri," +
                    "FRFiyatTuru=@FRFiyatTuru, FRIndirimliFiyat=@FRIndirimliFiyat, FRUrunKodunuBuradanAktar=@FRUrunKodunuBuradanAktar, FRMarketPlaceAktif=@FRMarketPlaceAktif, FRKomisyonMarketPlaceGrupdanAktar=@FRKomisyonMarketPlaceGrupdanAktar, FREksiStokAdediMarketPlaceGrupdanAktar=@FREksiStokAdediMarketPlaceGrupdanAktar, " +
                    "FRSiparisDurumlari=@FRSiparisDurumlari, DordadorAyar=@DordadorAyar, SkroutzAyar=@SkroutzAyar, EtsyAyar=@EtsyAyar, BoynerAyar=@BoynerAyar, AmazonDEAyar=@AmazonDEAyar, PttAVMAyar=@PttAVMAyar, EmagAyar=@EmagAyar, LcwAyar=@LcwAyar, DalrolorAyar = @DalrolorAyar " +
                    ", BuyBoxAyar = @BuyBoxAyar, TrendyolIhracatMerkeziAyar = @TrendyolIhracatMerkeziAyar,UrunKampanyaAyar = @UrunKampanyaAyar, SmsGonderilsin = @SmsGonderilsin" +
                    ", IdefixAyar = @IdefixAyar, UrunAktiflikSitedenAl = @UrunAktiflikSitedenAl ";
            // The site address and user name are stored as they come from ayar, with no trimming
            // or checks. Parameter names are matched to the SQL by name, so the order of these Add
            // calls does not need to follow the order of the assignments in the statement.
            cmd.Parameters.Add("@alanadi", DbType.String).Value = ayar.AlanAdi;
            cmd.Parameters.Add("@kullaniciadi", DbType.String).Value = ayar.KullaniciAdi;
            // The caller decides whether the password is kept on disk. Example: with sifreKaydet
            // true and Sifre "abc", the column gets "abc". With sifreKaydet false, the column gets
            // "" whatever Sifre holds, so a later load from the database sees an empty password.
            cmd.Parameters.Add("@sifre", DbType.String).Value =
                sifreKaydet ?
                ayar.Sifre : "";
            // The timing values are written as plain integers. No range or sign check is made
            // here, so whatever the settings screen or caller placed in ayar reaches the column
            // unchanged.
            cmd.Parameters.Add("@otomatikGuncellemeSuresi", DbType.Int32).Value = ayar.OtomatikGuncellemeSuresi;
            cmd.Parameters.Add("@siparisListelemeSuresi", DbType.Int32).Value = ayar.SiparisListelemeSuresi;
            cmd.Parameters.Add("@kargoFirmaID", DbType.Int32).Value = ayar.KargoFirmaID;
            // These matching options are passed straight through as integers, unlike the boolean
            // options further down that are converted explicitly. Whatever encoding the properties
            // already hold is what the columns receive.
            cmd.Parameters.Add("@urunAdiEslestir", DbType.Int32).Value = ayar.UrunAdiEslestir;
            cmd.Parameters.Add("@urunAciklamasiEslestir", DbType.Int32).Value = ayar.UrunAciklamasiEslestir;
            cmd.Parameters.Add("@altBaslikEslestir", DbType.Int32).Value = ayar.AltBaslikEslestir;
            // Pattern used for most boolean options below: the comparison with true turns true
            // into 1 and anything else into 0. Example: true gives 1 and false gives 0. If the
            // property is nullable, a missing value is also stored as 0, so the column never
            // receives NULL from these lines.
            cmd.Parameters.Add("@KomisyonHesaplaTLSonrasi", DbType.Int32).Value = ayar.KomisyonHesaplaTLSonrasi == true ? 1 : 0;

            // N11 connection block: the licence key, API key and secret key are bound as text
            // exactly as entered. These are the credentials the N11 parts of the program would
            // read back from the same row.
            cmd.Parameters.Add("@n11LisansKey", DbType.String).Value = ayar.N11LisansKey;
            cmd.Parameters.Add("@n11ApiKey", DbType.String).Value = ayar.N11ApiKey;
            cmd.Parameters.Add("@n11SecretKey", DbType.String).Value = ayar.N11SecretKey;
            // Integer options for N11, such as the negative stock amount and the
            // transfer-by-stock-code or barcode choices, are copied as they are, without
            // converting them to 1 or 0.
            cmd.Parameters.Add("@n11eksistokadedi", DbType.Int32).Value = ayar.N11EksiStokAdedi;
            cmd.Parameters.Add("@n11StokKodunaGoreAktar", DbType.Int32).Value = ayar.N11StokKodunaGoreAktar;
            cmd.Parameters.Add("@n11UrunAdininSonunaKartIDAktar", DbType.Int32).Value = ayar.N11UrunAdininSonunaKartIDAktar;
            cmd.Parameters.Add("@n11BarkodAktar", DbType.Int32).Value = ayar.N11BarkodAktar;
            // N11MarketPlaceAktif, the automatic price update option and the discounted price type
            // are also passed through as integers. These properties already hold the number that
            // is stored.
            cmd.Parameters.Add("@N11MarketPlaceAktif", DbType.Int32).Value = ayar.N11MarketPlaceAktif;
            cmd.Parameters.Add("@N11OtomatikAktarimFiyatGuncelle", DbType.Int32).Value = ayar.N11OtomatikAktarimFiyatGuncelle;
            cmd.Parameters.Add("@N11IndirimliFiyatTip", DbType.Int32).Value = ayar.N11IndirimliFiyatTip;
            // The two options that take commission and negative stock from the marketplace group
            // use the true-to-1 conversion. A value other than true becomes 0.
            cmd.Parameters.Add("@N11KomisyonMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.N11KomisyonMarketPlaceGrupdanAktar == true? 1 : 0;
            cmd.Parameters.Add("@N11EksiStokAdediMarketPlaceGrupdanAktar", DbType.Int32).Value =  ayar.N11EksiStokAdediMarketPlaceGrupdanAktar == true? 1 : 0;
            
            // Although this is a TYGO option, its assignment sits among the N11 columns in the SQL
            // text. Binding is by name, so it can be added here without any ordering issue.
            cmd.Parameters.Add("@TYGOStokKodunuBuradanAktar", DbType.Int32).Value = ayar.TYGOStokKodunuBuradanAktar;
            
            // Hepsiburada block: licence key, merchant ID and password are stored as plain text.
            // The password here is always saved, unlike the main Sifre, which depends on
            // sifreKaydet.
            cmd.Parameters.Add("@hbLisansKey", DbType.String).Value = ayar.HBLisansKey;
            cmd.Parameters.Add("@hbMerchantID", DbType.String).Value = ayar.HBMerchantID;
            cmd.Parameters.Add("@hbPassword", DbType.String).Value = ayar.HBPassword;
            cmd.Parameters.Add("@hbKomisyonTipi", DbType.Int32).Value = ayar.HBKomisyonTipi;
            // The commission value is bound as a string while its type beside it is an integer, so
            // the amount is kept as text in its original form. HBFiyatTuru on the next line is
            // also text.
            cmd.Parameters.Add("@hbKomisyonDeger", DbType.String).Value = ayar.HBKomisyonDeger;
            cmd.Parameters.Add("@hbFiyatTuru", DbType.String).Value = ayar.HBFiyatTuru;
            // Stock, cargo time, order note and related Hepsiburada numbers are copied unchanged
            // as integers. No default is substituted for zero.
            cmd.Parameters.Add("@hbEksiStokAdedi", DbType.Int32).Value = ayar.HBEksiStokAdedi;
            cmd.Parameters.Add("@hbKargoSuresi", DbType.Int32).Value = ayar.HBKargoSuresi;
            cmd.Parameters.Add("@hbSiparisNotu", DbType.Int32).Value = ayar.HBSiparisNotu;
            cmd.Parameters.Add("@hbKargoSuresiGuncelle", DbType.Int32).Value = ayar.HBKargoSuresiGuncelle;
            cmd.Parameters.Add("@HBMarketPlaceAktif", DbType.Int32).Value = ayar.HBMarketPlaceAktif;
            cmd.Parameters.Add("@HBSiparisNo", DbType.Int32).Value = ayar.HBSiparisNo;
            cmd.Parameters.Add("@HBGarantiSuresiBuradanAktar", DbType.Int32).Value = ayar.HBGarantiSuresiBuradanAktar;
            cmd.Parameters.Add("@hbPrefix", DbType.String).Value = ayar.HBPrefix;
            // Only the barcode option in this group is converted from a boolean. The variant group
            // option on the next line is passed through as an integer.
            cmd.Parameters.Add("@hbBarkodaGoreAktar", DbType.Int32).Value = ayar.HBBarkodaGoreAktar == true ? 1 : 0;
            cmd.Parameters.Add("@hbVaryantGrupIDBuradanAktar", DbType.Int32).Value = ayar.HBVaryantGrupIDBuradanAktar;
            // Group-sourced commission and negative stock options are stored as 1 or 0 using the
            // same comparison with true.
            cmd.Parameters.Add("@HBKomisyonMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.HBKomisyonMarketPlaceGrupdanAktar == true ? 1 : 0;
            cmd.Parameters.Add("@HBEksiStokAdediMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.HBEksiStokAdediMarketPlaceGrupdanAktar == true ? 1 : 0;
            // Order status update, return, due date and delivery transfer options are integers
            // copied directly. Their values are whatever ayar already holds.
            cmd.Parameters.Add("@HBSiparisDurumuGuncelleme", DbType.Int32).Value = ayar.HBSiparisDurumuGuncelleme;
            cmd.Parameters.Add("@HBIadeAktar", DbType.Int32).Value = ayar.HBIadeAktar;
            cmd.Parameters.Add("@HBVadeAktar", DbType.Int32).Value = ayar.HBVadeAktar;
            cmd.Parameters.Add("@HBKargoTeslimAktar", DbType.Int32).Value = ayar.HBKargoTeslimAktar;
            cmd.Parameters.Add("@HBStokKodunaGoreAktar", DbType.Int32).Value = ayar.HBStokKodunaGoreAktar;

            // HepsiGlobal block: short placeholder names map to long column names. @hglkey goes to
            // LisansKey, @hgltoken to BearerToken, @hglmps to Diller, @hglsfiyat and @hglifiyat to
            // the sale and discounted price types, and @hglKomTipi and @hglKomDeger to the
            // commission type and value.
            cmd.Parameters.Add("@hglkey", DbType.String).Value = ayar.HepsiGlobalLisansKey;
            cmd.Parameters.Add("@hgltoken", DbType.String).Value = ayar.HepsiGlobalBearerToken;
            cmd.Parameters.Add("@hglmps", DbType.String).Value = ayar.HepsiGlobalDiller;
            cmd.Parameters.Add("@hglsfiyat", DbType.String).Value = ayar.HepsiGlobalSatisFiyatiTuru;
            cmd.Parameters.Add("@hglifiyat", DbType.String).Value = ayar.HepsiGlobalIndirimliFiyatTuru;
            cmd.Parameters.Add("@hglKomTipi", DbType.Int32).Value = ayar.HepsiGlobalKomisyonTipi;
            cmd.Parameters.Add("@hglKomDeger", DbType.String).Value = ayar.HepsiGlobalKomisyonDegeri;
            // The active flag and negative stock amount here are declared as string parameters,
            // unlike the integer ones in the other blocks.
            cmd.Parameters.Add("@hglmpaktif", DbType.String).Value = ayar.HepsiGlobalMarketplaceAktif;
            cmd.Parameters.Add("@hglEksi", DbType.String).Value = ayar.HepsiGlobalEksiStokAdedi;
            // The HBG group-sourced commission and negative stock options are turned into 1 or 0
            // before binding.
            cmd.Parameters.Add("@HBGKomisyonMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.HBGKomisyonMarketPlaceGrupdanAktar == true ? 1 : 0;
            cmd.Parameters.Add("@HBGEksiStokAdediMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.HBGEksiStokAdediMarketPlaceGrupdanAktar == true ? 1 : 0;
            // The varyant group option is passed through as an integer. The store stock, omni
            // channel and price update options below use the true-to-1 conversion, and the store
            // number is passed through unchanged.
            cmd.Parameters.Add("@HBGVaryantGrupIDBuradanAktar", DbType.Int32).Value = ayar.HBGVaryantGrupIDBuradanAktar;
            cmd.Parameters.Add("@HBGStoguMagadanAktar", DbType.Int32).Value = ayar.HBStoguMagadanAktar == true ? 1 : 0;
            cmd.Parameters.Add("@HBGStokMagaza", DbType.Int32).Value = ayar.HBStokMagaza;
            cmd.Parameters.Add("@HBGOmniChannel", DbType.Int32).Value = ayar.HBOmniChannel == true ? 1 : 0;
            cmd.Parameters.Add("@HBGUpdatePrice", DbType.Int32).Value = ayar.HBUpdatePrice == true ? 1 : 0;

            // BvBy block: the licence key, business ID, token and third-party ID are stored as
            // text exactly as given.
            cmd.Parameters.Add("@BvByLisansKey", DbType.String).Value = ayar.BvByLisansKey;
            cmd.Parameters.Add("@BvByBusinessID", DbType.String).Value = ayar.BvByBusinessID;
            cmd.Parameters.Add("@BvByToken", DbType.String).Value = ayar.BvByToken;
            cmd.Parameters.Add("@BvByThirdPartID", DbType.String).Value = ayar.BvByThirdPartID;
            // The negative stock amount and the prefix follow. The prefix is bound as text, so an
            // empty prefix is stored as an empty string rather than as a number.
            cmd.Parameters.Add("@BvByEksiStokAdedi", DbType.Int32).Value = ayar.BvByEksiStokAdedi;
            cmd.Parameters.Add("@BvByPrefix", DbType.String).Value = ayar.BvByPrefix;
            // The barcode option is the only converted boolean in this block. Colour, gender,
            // season, material and product code choices are copied as integers.
            cmd.Parameters.Add("@BvByBarkodaGoreAktar", DbType.Int32).Value = ayar.BvByBarkodaGoreAktar == true ? 1 : 0;
            cmd.Parameters.Add("@BvByRengiBuradanAktar", DbType.Int32).Value = ayar.BvByRengiBuradanAktar;
            cmd.Parameters.Add("@BvByCinsiyetiBuradanAktar", DbType.Int32).Value = ayar.BvByCinsiyetiBuradanAktar;
            cmd.Parameters.Add("@BvBySezonuBuradanAktar", DbType.Int32).Value = ayar.BvBySezonuBuradanAktar;
            cmd.Parameters.Add("@BvByMalzemeBuradanAktar", DbType.Int32).Value = ayar.BvByMalzemeBuradanAktar;
            cmd.Parameters.Add("@BvByUrunKodunuBuradanAktar", DbType.Int32).Value = ayar.BvByUrunKodunuBuradanAktar;
            // Commission type and price type are integers, and the commission value between them
            // is kept as text.
            cmd.Parameters.Add("@BvByKomisyonTipi", DbType.Int32).Value = ayar.BvByKomisyonTipi;
            cmd.Parameters.Add("@BvByKomisyonDegeri", DbType.String).Value = ayar.BvByKomisyonDegeri;
            cmd.Parameters.Add("@BvByFiyatTuru", DbType.Int32).Value = ayar.BvByFiyatTuru;

            // Trendyol block: the licence key, supplier ID, user name and password are stored as
            // text. The supplier ID is text here even though it may look numeric.
            cmd.Parameters.Add("@TYLisansKey", DbType.String).Value = ayar.TYLisansKey;
            cmd.Parameters.Add("@TYSupplierID", DbType.String).Value = ayar.TYSupplierID;
            cmd.Parameters.Add("@TYUsername", DbType.String).Value = ayar.TYUsername;
            cmd.Parameters.Add("@TYPassword", DbType.String).Value = ayar.TYPassword;
            cmd.Parameters.Add("@TYEksiStokAdedi", DbType.Int32).Value = ayar.TYEksiStokAdedi;
            cmd.Parameters.Add("@TYPrefix", DbType.String).Value = ayar.TYPrefix;
            // The barcode option is read from a property spelled TyBarkodaGoreAktar and converted
            // to 1 or 0. The brand, colour, gender and product code choices that follow are
            // integers.
            cmd.Parameters.Add("@TYBarkodaGoreAktar", DbType.Int32).Value = ayar.TyBarkodaGoreAktar == true ? 1 : 0;
            cmd.Parameters.Add("@TYRengiBuradanAktar", DbType.Int32).Value = ayar.TYRengiBuradanAktar;
            cmd.Parameters.Add("@TYCinsiyetiBuradanAktar", DbType.Int32).Value = ayar.TYCinsiyetiBuradanAktar;
            cmd.Parameters.Add("@TYMarkaBuradanAktar", DbType.Int32).Value = ayar.TYMarkaBuradanAktar;
            cmd.Parameters.Add("@TYUrunKodunuBuradanAktar", DbType.Int32).Value = ayar.TYUrunKodunuBuradanAktar;
            // Commission type and barcode type are integers. The commission value on the following
            // line is text, the same split used for the other marketplaces.
            cmd.Parameters.Add("@TYKomisyonTipi", DbType.Int32).Value = ayar.TYKomisyonTipi;
            cmd.Parameters.Add("@TYBarkodTuru", DbType.Int32).Value = ayar.TYBarkodTuru;
            cmd.Parameters.Add("@TYKomisyonDegeri", DbType.String).Value = ayar.TYKomisyonDegeri;
            cmd.Parameters.Add("@TYFiyatTuru", DbType.Int32).Value = ayar.TYFiyatTuru;
            // Discounted price type, size-to-stock-code and active flag are copied as integers.
            cmd.Parameters.Add("@TYIndirimliFiyat", DbType.Int32).Value = ayar.TYIndirimliFiyat;
            cmd.Parameters.Add("@TYStokKodunaBedenEkle", DbType.Int32).Value = ayar.TYStokKodunaBedenEkle;
            cmd.Parameters.Add("@TYMarketPlaceAktif", DbType.Int32).Value = ayar.TYMarketPlaceAktif;
            // Shipment and return address IDs are bound as Int32, so each must fit in a 32-bit
            // integer.
            cmd.Parameters.Add("@TYShipmentAddressId", DbType.Int32).Value = ayar.TYShipmentAddressId;
            cmd.Parameters.Add("@TYReturningAddressId", DbType.Int32).Value = ayar.TYReturningAddressId;
            // Group-sourced commission and negative stock options are converted to 1 or 0.
            cmd.Parameters.Add("@TYKomisyonMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.TYKomisyonMarketPlaceGrupdanAktar == true ? 1 : 0;
            cmd.Parameters.Add("@TYEksiStokAdediMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.TYEksiStokAdediMarketPlaceGrupdanAktar == true ? 1 : 0;
            // Return, due date and delivery transfer options are integers. TYNewProductSend at the
            // end of the block is a converted boolean.
            cmd.Parameters.Add("@TYIadeAktar", DbType.Int32).Value = ayar.TYIadeAktar;
            cmd.Parameters.Add("@TYVadeAktar", DbType.Int32).Value = ayar.TYVadeAktar;
            cmd.Parameters.Add("@TYKargoTeslimAktar", DbType.Int32).Value = ayar.TYKargoTeslimAktar;
            cmd.Parameters.Add("@TYNewProductSend", DbType.Int32).Value = ayar.TYNewProductSend == true ? 1 : 0;

            // Trendyol GO block: the licence key, supplier ID, user name and password are stored
            // as text.
            cmd.Parameters.Add("@TYGOLisansKey", DbType.String).Value = ayar.TYGOLisansKey;
            cmd.Parameters.Add("@TYGOSupplierID", DbType.String).Value = ayar.TYGOSupplierID;
            cmd.Parameters.Add("@TYGOUsername", DbType.String).Value = ayar.TYGOUsername;
            cmd.Parameters.Add("@TYGOPassword", DbType.String).Value = ayar.TYGOPassword;
            // Negative stock amount, commission type, price type and discounted price type are
            // integers. The commission value is text.
            cmd.Parameters.Add("@TYGOEksiStokAdedi", DbType.Int32).Value = ayar.TYGOEksiStokAdedi;
            cmd.Parameters.Add("@TYGOKomisyonTipi", DbType.Int32).Value = ayar.TYGOKomisyonTipi;
            cmd.Parameters.Add("@TYGOKomisyonDegeri", DbType.String).Value = ayar.TYGOKomisyonDegeri;
            cmd.Parameters.Add("@TYGOFiyatTuru", DbType.Int32).Value = ayar.TYGOFiyatTuru;
            cmd.Parameters.Add("@TYGOIndirimliFiyat", DbType.Int32).Value = ayar.TYGOIndirimliFiyat;
            // Site quantity transfer, barcode, store stock and group-sourced options in this block
            // are converted booleans. The active flag and product code option are copied as
            // integers.
            cmd.Parameters.Add("@TYGOSiteAdetAktar", DbType.Int32).Value = ayar.TYGOSiteAdetAktar == true ? 1 : 0;
            cmd.Parameters.Add("@TYGOMarketPlaceAktif", DbType.Int32).Value = ayar.TYGOMarketPlaceAktif;
            cmd.Parameters.Add("@TYGOUrunKodunuBuradanAktar", DbType.Int32).Value = ayar.TYGOUrunKodunuBuradanAktar;
            cmd.Parameters.Add("@TYGOBarkodaGoreAktar", DbType.Int32).Value = ayar.TYGOBarkodaGoreAktar == true ? 1 : 0;
            cmd.Parameters.Add("@TYGOStoguMagadanAktar", DbType.Int32).Value = ayar.TYStoguMagadanAktar == true ? 1 : 0;
            // The store number is passed through as an integer, and the prefix is text.
            cmd.Parameters.Add("@TYGOStokMagaza", DbType.Int32).Value = ayar.TYStokMagaza;
            cmd.Parameters.Add("@TYGOPrefix", DbType.String).Value = ayar.TYGOPrefix;
            cmd.Parameters.Add("@TYGOKomisyonMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.TYGOKomisyonMarketPlaceGrupdanAktar == true ? 1 : 0;
            cmd.Parameters.Add("@TYGOEksiStokAdediMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.TYGOEksiStokAdediMarketPlaceGrupdanAktar == true ? 1 : 0;
            // Store IDs and order statuses are each saved as one text value. Any list format
            // inside them is decided by the code that fills and reads these properties, not here.
            cmd.Parameters.Add("@TYGOStoreIDS", DbType.String).Value = ayar.TYGOStoreIDS;
            cmd.Parameters.Add("@TYGOSiparisDurumlari", DbType.String).Value = ayar.TYGOSiparisDurumlari;
            // This TY-prefixed status update option and the TYFiyatGuncelle option are integers
            // placed among the TYGO columns. The alternate delivery and omni channel options are
            // converted booleans.
            cmd.Parameters.Add("@TYSiparisDurumuGuncelleme", DbType.Int32).Value = ayar.TYSiparisDurumuGuncelleme;
            cmd.Parameters.Add("@TYGOAlternatifTeslimatGonder", DbType.Int32).Value = ayar.TYGOAlternatifTeslimatGonder == true ? 1 : 0;
            cmd.Parameters.Add("@TYFiyatGuncelle", DbType.Int32).Value = ayar.TYFiyatGuncelle;
            cmd.Parameters.Add("@TYOmniChannel", DbType.Int32).Value = ayar.TYOmniChannel == true ? 1 : 0;

            // FL block: credentials are stored as text, and the negative stock amount is an
            // integer.
            cmd.Parameters.Add("@FLLisansKey", DbType.String).Value = ayar.FLLisansKey;
            cmd.Parameters.Add("@FLMerchantID", DbType.String).Value = ayar.FLMerchantID;
            cmd.Parameters.Add("@FLUsername", DbType.String).Value = ayar.FLUsername;
            cmd.Parameters.Add("@FLPassword", DbType.String).Value = ayar.FLPassword;
            cmd.Parameters.Add("@FLEksiStokAdedi", DbType.Int32).Value = ayar.FLEksiStokAdedi;
            cmd.Parameters.Add("@FLPrefix", DbType.String).Value = ayar.FLPrefix;
            // The barcode option is converted to 1 or 0. The colour, gender, brand and product
            // code choices are copied as integers.
            cmd.Parameters.Add("@FLBarkodaGoreAktar", DbType.Int32).Value = ayar.FLBarkodaGoreAktar == true ? 1 : 0;
            cmd.Parameters.Add("@FLRengiBuradanAktar", DbType.Int32).Value = ayar.FLRengiBuradanAktar;
            cmd.Parameters.Add("@FLCinsiyetiBuradanAktar", DbType.Int32).Value = ayar.FLCinsiyetiBuradanAktar;
            cmd.Parameters.Add("@FLMarkaBuradanAktar", DbType.Int32).Value = ayar.FLMarkaBuradanAktar;
            cmd.Parameters.Add("@FLUrunKodunuBuradanAktar", DbType.Int32).Value = ayar.FLUrunKodunuBuradanAktar;
            cmd.Parameters.Add("@FLKomisyonTipi", DbType.Int32).Value = ayar.FLKomisyonTipi;
            cmd.Parameters.Add("@FLKomisyonDegeri", DbType.String).Value = ayar.FLKomisyonDegeri;
            // Price type and discounted price type are bound as strings in this block, while
            // Trendyol binds the same kind of settings as integers. The column values follow these
            // declared types.
            cmd.Parameters.Add("@FLFiyatTuru", DbType.String).Value = ayar.FLFiyatTuru;
            cmd.Parameters.Add("@FLIndirimliFiyat", DbType.String).Value = ayar.FLIndirimliFiyat;
            // Size-to-stock-code, active flag and address IDs are integers, the same as in the
            // Trendyol block.
            cmd.Parameters.Add("@FLStokKodunaBedenEkle", DbType.Int32).Value = ayar.FLStokKodunaBedenEkle;
            cmd.Parameters.Add("@FLMarketPlaceAktif", DbType.Int32).Value = ayar.FLMarketPlaceAktif;
            cmd.Parameters.Add("@FLShipmentAddressId", DbType.Int32).Value = ayar.FLShipmentAddressId;
            cmd.Parameters.Add("@FLReturningAddressId", DbType.Int32).Value = ayar.FLReturningAddressId;
            // The order status listing and update timings are bound as text for FL, while the
            // general timings earlier are integers.
            cmd.Parameters.Add("@FLSiparisDurumListeSuresi", DbType.String).Value = ayar.FLSiparisDurumListeSuresi;
            cmd.Parameters.Add("@FLSiparisDurumGuncellemeSuresi", DbType.String).Value = ayar.FLSiparisDurumGuncellemeSuresi;
            // Group-sourced commission and negative stock options are converted to 1 or 0.
            cmd.Parameters.Add("@FLKomisyonMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.FLKomisyonMarketPlaceGrupdanAktar == true ? 1 : 0;
            cmd.Parameters.Add("@FLEksiStokAdediMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.FLEksiStokAdediMarketPlaceGrupdanAktar == true ? 1 : 0;

            // Amazon block: the licence key, merchant ID, access key, secret key and MWS auth key
            // are stored as text.
            cmd.Parameters.Add("@AZLisansKey", DbType.String).Value = ayar.AZLisansKey;
            cmd.Parameters.Add("@AZMerchantID", DbType.String).Value = ayar.AZMerchantID;
            cmd.Parameters.Add("@AZAccessKey", DbType.String).Value = ayar.AZAccessKey;
            cmd.Parameters.Add("@AZSecretKey", DbType.String).Value = ayar.AZSecretKey;
            cmd.Parameters.Add("@AZMWSAuthKey", DbType.String).Value = ayar.AZMWSAuthKey;
            // Commission type is an integer. Commission value, price type and discounted price
            // type are all text in this block.
            cmd.Parameters.Add("@AZKomisyonTipi", DbType.Int32).Value = ayar.AZKomisyonTipi;
            cmd.Parameters.Add("@AZKomisyonDegeri", DbType.String).Value = ayar.AZKomisyonDegeri;
            cmd.Parameters.Add("@AZFiyatTuru", DbType.String).Value = ayar.AZFiyatTuru;
            cmd.Parameters.Add("@AZIndirimliFiyat", DbType.String).Value = ayar.AZIndirimliFiyat;
            // Negative stock, active flag, origin, delivery time and brand field choices are
            // integers copied unchanged.
            cmd.Parameters.Add("@AZEksiStokAdedi", DbType.Int32).Value = ayar.AZEksiStokAdedi;
            cmd.Parameters.Add("@AZMarketPlaceAktif", DbType.Int32).Value = ayar.AZMarketPlaceAktif;
            cmd.Parameters.Add("@AZMensei", DbType.Int32).Value = ayar.AZMensei;
            cmd.Parameters.Add("@AZTeslimatSuresi", DbType.Int32).Value = ayar.AZTeslimatSuresi;
            cmd.Parameters.Add("@AZMarkaAlani", DbType.Int32).Value = ayar.AZMarkaAlani;
            // The group-sourced commission option is converted. The negative stock counterpart
            // uses the placeholder @AzEksiStokAdediMarketPlaceGrupdanAktar, spelled exactly as in
            // the SQL text, so the two must be changed together.
            cmd.Parameters.Add("@AZKomisyonMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.AZKomisyonMarketPlaceGrupdanAktar == true ? 1 : 0;
            cmd.Parameters.Add("@AzEksiStokAdediMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.AZEksiStokAdediMarketPlaceGrupdanAktar == true ? 1 : 0;
            // The barcode option is passed through as an integer rather than converted, and the
            // FBA address is text.
            cmd.Parameters.Add("@AZBarkodaGoreAktar", DbType.Int32).Value = ayar.AZBarkodaGoreAktar;
            cmd.Parameters.Add("@AZFbaAdres",  DbType.String).Value = ayar.AzFbaAdres;

            // General options: default language, product update interval and automatic packing or
            // approval settings for Hepsiburada and N11. The N11 order status is text.
            cmd.Parameters.Add("@VarsayilanDil", DbType.String).Value = ayar.VarsayilanDil;
            cmd.Parameters.Add("@OtomatikUrunGuncellemeSuresi", DbType.Int32).Value = ayar.OtomatikUrunGuncellemeSuresi;
            cmd.Parameters.Add("@HBOtomatikPaketle", DbType.Int32).Value = ayar.HBOtomatikPaketle;
            cmd.Parameters.Add("@N11OtomatikOnayla",DbType.Int32).Value = ayar.N11OtomatikOnayla;
            cmd.Parameters.Add("@N11OrderStatus",DbType.String).Value = ayar.N11OrderStatus;
            // MailGonderilsin is bound as Int16, so its value has to fit in 16 bits.
            cmd.Parameters.Add("@MailGonderilsin",DbType.Int16).Value = ayar.MailGonderilsin;
            
            // Akakce block: licence key, password, user name and order status are text. The
            // order-to-product matching type is an integer.
            cmd.Parameters.Add("@AkakceLisansKey",DbType.String).Value = ayar.AkakceLisansKey;
            cmd.Parameters.Add("@AkakcePassword",DbType.String).Value = ayar.AkakcePassword;
            cmd.Parameters.Add("@AkakceUsername",DbType.String).Value = ayar.AkakceUsername;
            cmd.Parameters.Add("@AkakceOrderStatus",DbType.String).Value = ayar.AkakceOrderStatus;
            cmd.Parameters.Add("@AkakceSiparisUrunEslesitirmeTipi",DbType.Int32).Value = ayar.AkakceSiparisUrunEslesitirmeTipi;
            // Morhipo block: credentials and prefix are text, negative stock is an integer, and
            // the barcode option is converted to 1 or 0.
            cmd.Parameters.Add("@MrLisansKey",DbType.String).Value = ayar.MrLisansKey;
            cmd.Parameters.Add("@MrUsername",DbType.String).Value = ayar.MrUsername;
            cmd.Parameters.Add("@MrPassword",DbType.String).Value = ayar.MrPassword;
            cmd.Parameters.Add("@MrEksiStokAdedi",DbType.Int32).Value = ayar.MrEksiStokAdedi;
            cmd.Parameters.Add("@MrPrefix",DbType.String).Value = ayar.MrPrefix;
            cmd.Parameters.Add("@MrBarkodaGoreAktar",DbType.Int32).Value = ayar.MrBarkodaGoreAktar == true ? 1 : 0;
            // Colour, gender, product code and season choices, commission type, price type,
            // discounted price and active flag are integers. The commission value is text.
            cmd.Parameters.Add("@MrRengiBuradanAktar",DbType.Int32).Value = ayar.MrRengiBuradanAktar;
            cmd.Parameters.Add("@MrCinsiyetiBuradanAktar",DbType.Int32).Value = ayar.MrCinsiyetiBuradanAktar;
            cmd.Parameters.Add("@MrUrunKodunuBuradanAktar",DbType.Int32).Value = ayar.MrUrunKodunuBuradanAktar;
            cmd.Parameters.Add("@MrSezonBuradanAktar",DbType.Int32).Value = ayar.MrSezonBuradanAktar;
            cmd.Parameters.Add("@MrKomisyonTipi",DbType.Int32).Value = ayar.MrKomisyonTipi;
            cmd.Parameters.Add("@MrKomisyonDegeri",DbType.String).Value = ayar.MrKomisyonDegeri;
            cmd.Parameters.Add("@MrFiyatTuru",DbType.Int32).Value = ayar.MrFiyatTuru;
            cmd.Parameters.Add("@MrIndirimliFiyat",DbType.Int32).Value = ayar.MrIndirimliFiyat;
            cmd.Parameters.Add("@MrMarketPlaceAktif",DbType.Int32).Value = ayar.MrMarketPlaceAktif;
            // The Morhipo order status is text, and the automatic prepare, pack and status update
            // options are integers.
            cmd.Parameters.Add("@MROrderStatus",DbType.String).Value = ayar.MROrderStatus;
            cmd.Parameters.Add("@MorhipoOtomatikHazirla",DbType.Int32).Value = ayar.MorhipoOtomatikHazirla;
            cmd.Parameters.Add("@MorhipoOtomatikPaketle",DbType.Int32).Value = ayar.MorhipoOtomatikPaketle;
            cmd.Parameters.Add("@MorhipoOtomatikSiparisStatuGuncelle", DbType.Int32).Value = ayar.MorhipoOtomatikSiparisStatuGuncelle;
            // Automatic order status update options for N11 and Amazon, along with the Amazon
            // barcode type, are stored here instead of in their own blocks. Binding by name makes
            // this placement irrelevant to the statement.
            cmd.Parameters.Add("@N11OtomatikSiparisStatuGuncelle", DbType.Int32).Value = ayar.N11OtomatikSiparisStatuGuncelle;
            cmd.Parameters.Add("@AmazonOtomatikSiparisStatuGuncelle", DbType.Int32).Value = ayar.AmazonOtomatikSiparisStatuGuncelle;
            cmd.Parameters.Add("@AZBarkodTuru",DbType.Int32).Value = ayar.AZBarkodTuru;
            // Morhipo group-sourced commission and negative stock options are converted. The order
            // cancel interval is an integer.
            cmd.Parameters.Add("@MRKomisyonMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.MRKomisyonMarketPlaceGrupdanAktar == true ? 1 : 0;
            cmd.Parameters.Add("@MREksiStokAdediMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.MREksiStokAdediMarketPlaceGrupdanAktar == true ? 1 : 0;
            cmd.Parameters.Add("@OtomatikSiparisIptalGuncellemeSuresi", DbType.Int32).Value = ayar.OtomatikSiparisIptalGuncellemeSuresi;
            // Nested mail settings are stored as JSON text made by Newtonsoft.Json. A null object
            // serializes to the text null, so the column holds that string rather than SQL NULL,
            // and the reading side has to deserialize it again.
            cmd.Parameters.Add("@MailAyar", DbType.String).Value = JsonConvert.SerializeObject(ayar.MailAyar);
            cmd.Parameters.Add("@MailBilgilendirmeAyar", DbType.String).Value = JsonConvert.SerializeObject(ayar.MailBilgilendirmeAyar);
            // The cancelled order status is stored as text.
            cmd.Parameters.Add("@SiparisIptalDurum", DbType.String).Value = ayar.SiparisIptalDurum;
         
            // Trendyol order status listing and update timings, and the status list itself, are
            // stored as text.
            cmd.Parameters.Add("@TYSiparisDurumListeSuresi",DbType.String).Value = ayar.TYSiparisDurumListeSuresi;
            cmd.Parameters.Add("@TYSiparisDurumGuncellemeSuresi",DbType.String).Value = ayar.TYSiparisDurumGuncellemeSuresi;
            cmd.Parameters.Add("@TYSiparisDurumlari", DbType.String).Value = ayar.TYSiparisDurumlari;

            // The cargo tracking number listing and update intervals are integers.
            cmd.Parameters.Add("@KargoTakipNoListeSuresi", DbType.Int32).Value = ayar.KargoTakipNoListeSuresi;
            cmd.Parameters.Add("@KargoTakipNoGuncellemeSuresi", DbType.Int32).Value = ayar.KargoTakipNoGuncellemeSuresi;

            // The local database order check option is converted to 1 or 0. İşbank and Pazarama
            // settings are nested objects stored as JSON text.
            cmd.Parameters.Add("@LocalDBSiparisKontrolEt", DbType.Int32).Value = ayar.LocalDBSiparisKontrolEt == true ? 1 : 0;
            cmd.Parameters.Add("@IsBankAyar",DbType.String).Value = JsonConvert.SerializeObject(ayar.IsBankAyar);
            cmd.Parameters.Add("@PazaramaAyar",DbType.String).Value = JsonConvert.SerializeObject(ayar.PazaramaAyar);


            // The invoice link listing and update intervals are integers.
            cmd.Parameters.Add("@FaturaLinkListeSuresi", DbType.Int32).Value = ayar.FaturaLinkListeSuresi;
            cmd.Parameters.Add("@FaturaLinkGuncellemeSuresi", DbType.Int32).Value = ayar.FaturaLinkGuncellemeSuresi;

            // Radium block: licence key, user name, password, barcode prefix, price types and
            // commission value are all text. Only the commission type is an integer.
            cmd.Parameters.Add("@RadiumLisansKey", DbType.String).Value = ayar.RadiumLisansKey;
            cmd.Parameters.Add("@RadiumUserName", DbType.String).Value = ayar.RadiumUserName;
            cmd.Parameters.Add("@RadiumPassword", DbType.String).Value = ayar.RadiumPassword;
            cmd.Parameters.Add("@RadiumBarkodPrefix", DbType.String).Value = ayar.RadiumBarkodPrefix;
            cmd.Parameters.Add("@RadiumSatisFiyatiTuru", DbType.String).Value = ayar.RadiumSatisFiyatiTuru;
            cmd.Parameters.Add("@RadiumIndirimliFiyatTuru", DbType.String).Value = ayar.RadiumIndirimliFiyatTuru;
            cmd.Parameters.Add("@RadiumKomisyonDegeri", DbType.String).Value = ayar.RadiumKomisyonDegeri;
            cmd.Parameters.Add("@RadiumKomisyonTipi", DbType.Int32).Value = ayar.RadiumKomisyonTipi;
            // The extra parentheses have no effect. The barcode option and the status/cargo update
            // option are converted to 1 or 0, and the order hour range is an integer.
            cmd.Parameters.Add("@RadiumBarkodaGoreAktar", DbType.Int32).Value = (ayar.RadiumBarkodaGoreAktar == true ? 1 : 0);
            cmd.Parameters.Add("@RadiumStatuKargoBilgiGuncelle", DbType.Int32).Value = (ayar.RadiumStatuKargoBilgiGuncelle == true ? 1 : 0);
            cmd.Parameters.Add("@RadiumSiparisSaatAraligi", DbType.Int32).Value = (ayar.RadiumSiparisSaatAraligi);

            // RA group-sourced commission, negative stock and campaign code options are converted
            // to 1 or 0 with the usual comparison.
            cmd.Parameters.Add("@RAKomisyonMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.RAKomisyonMarketPlaceGrupdanAktar == true ? 1 : 0;
            cmd.Parameters.Add("@RAEksiStokAdediMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.RAEksiStokAdediMarketPlaceGrupdanAktar == true ? 1 : 0;
            cmd.Parameters.Add("@RAMarketplaceKampanyaKoduAktar", DbType.Int32).Value = ayar.RAMarketplaceKampanyaKoduAktar == true ? 1 : 0;
            // This option is bound with DbType.Boolean and given the property directly, without
            // the 1/0 conversion used by the neighbouring lines.
            cmd.Parameters.Add("@RAStokKodunaGoreAktar", DbType.Boolean).Value = ayar.RAStokKodunaGoreAktar;
            // The automatic order transfer option is converted to 1 or 0.
            cmd.Parameters.Add("@RAOtomatikSiparisAktar", DbType.Int32).Value = ayar.RAOtomatikSiparisAktar == true ? 1 : 0;

            // AddWithValue takes an initial value as its second argument, not a type. The chained
            // Value assignment then replaces it, so the column receives the return-order period
            // from ayar. The same applies to the Trendyol period on the next line.
            cmd.Parameters.AddWithValue("@HepsiBuradaIadeSiparisSuresi", DbType.Int32).Value = ayar.HepsiBuradaIadeSiparisSuresi;
            cmd.Parameters.AddWithValue("@TrendyolIadeSiparisSuresi", DbType.Int32).Value = ayar.TrendyolIadeSiparisSuresi;
            // The RA order source is text.
            cmd.Parameters.Add("@RAOrderSource", DbType.String).Value = ayar.RAOrderSource;

            // CS block: licence key, supplier ID and API key are text, and the negative stock
            // amount is an integer.
            cmd.Parameters.Add("@CSLisansKey", DbType.String).Value = ayar.CSLisansKey;
            cmd.Parameters.Add("@CSSupplierID", DbType.String).Value = ayar.CSSupplierID;
            cmd.Parameters.Add("@CSApiKey", DbType.String).Value = ayar.CSApiKey;
            cmd.Parameters.Add("@CSEksiStokAdedi", DbType.Int32).Value = ayar.CSEksiStokAdedi;
            cmd.Parameters.Add("@CSPrefix", DbType.String).Value = ayar.CSPrefix;
            // The barcode option is converted, and the stock code transfer type is an integer
            // choice.
            cmd.Parameters.Add("@CSBarkodaGoreAktar", DbType.Int32).Value = ayar.CSBarkodaGoreAktar == true ? 1 : 0;
            cmd.Parameters.Add("@CSStokKoduAktarimTuru", DbType.Int32).Value = ayar.CSStokKoduAktarimTuru;
            // Colour, gender, brand and product code choices, commission type, price type and
            // discounted price type are integers. The commission value is text.
            cmd.Parameters.Add("@CSRengiBuradanAktar", DbType.Int32).Value = ayar.CSRengiBuradanAktar;
            cmd.Parameters.Add("@CSCinsiyetiBuradanAktar", DbType.Int32).Value = ayar.CSCinsiyetiBuradanAktar;
            cmd.Parameters.Add("@CSMarkaBuradanAktar", DbType.Int32).Value = ayar.CSMarkaBuradanAktar;
            cmd.Parameters.Add("@CSUrunKodunuBuradanAktar", DbType.Int32).Value = ayar.CSUrunKodunuBuradanAktar;
            cmd.Parameters.Add("@CSKomisyonTipi", DbType.Int32).Value = ayar.CSKomisyonTipi;
            cmd.Parameters.Add("@CSKomisyonDegeri", DbType.String).Value = ayar.CSKomisyonDegeri;
            cmd.Parameters.Add("@CSFiyatTuru", DbType.Int32).Value = ayar.CSFiyatTuru;
            cmd.Parameters.Add("@CSIndirimliFiyat", DbType.Int32).Value = ayar.CSIndirimliFiyat;
            // Order status and status change values are text. The active flag is an integer.
            cmd.Parameters.Add("@CSOrderStatus", DbType.String).Value = ayar.CSOrderStatus;
            cmd.Parameters.Add("@CSOrderStatusChange", DbType.String).Value = ayar.CSOrderStatusChange;
            cmd.Parameters.Add("@CSMarketPlaceAktif", DbType.Int32).Value = ayar.CSMarketPlaceAktif;
            // SiparisAktifUrunAktarilsin is a general option bound in the CS area. It and the
            // group-sourced options are converted to 1 or 0.
            cmd.Parameters.Add("@SiparisAktifUrunAktarilsin", DbType.Int32).Value = ayar.SiparisAktifUrunAktarilsin == true ? 1 : 0;
            cmd.Parameters.Add("@CSKomisyonMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.CSKomisyonMarketPlaceGrupdanAktar == true ? 1 : 0;
            cmd.Parameters.Add("@CSEksiStokAdediMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.CSEksiStokAdediMarketPlaceGrupdanAktar == true ? 1 : 0;
            // The store stock option is converted to 1 or 0, and the store number is an integer.
            cmd.Parameters.Add("@CSStoguMagadanAktar",DbType.Int32).Value = ayar.CSStoguMagadanAktar == true ? 1 : 0;
            cmd.Parameters.Add("@CSStokMagaza",DbType.Int32).Value = ayar.CSStokMagaza;


            // Hopi block: licence and token are text, and negative stock and commission type are
            // integers.
            cmd.Parameters.Add("@HopiLisans", DbType.String).Value = ayar.HopiLisans;
            cmd.Parameters.Add("@HopiToken", DbType.String).Value = ayar.HopiToken;
            cmd.Parameters.Add("@HopiEksiStokAdedi", DbType.Int32).Value = ayar.HopiEksiStokAdedi;
            cmd.Parameters.Add("@HopiKomisyonTipi", DbType.Int32).Value = ayar.HopiKomisyonTipi;
            // Commission value, discounted and sale price types, and stock code prefix are text.
            // The active flag is an integer.
            cmd.Parameters.Add("@HopiKomisyonDegeri", DbType.String).Value = ayar.HopiKomisyonDegeri;
            cmd.Parameters.Add("@HopiIndirimliFiyatTuru", DbType.String).Value = ayar.HopiIndirimliFiyatTuru;
            cmd.Parameters.Add("@HopiMarketplaceAktif", DbType.Int32).Value = ayar.HopiMarketplaceAktif;
            cmd.Parameters.Add("@HopiSatisFiyatiTuru", DbType.String).Value = ayar.HopiSatisFiyatiTuru;
            cmd.Parameters.Add("@HopiStokKoduOnEk", DbType.String).Value = ayar.HopiStokKoduOnEk;
            // Group-sourced options and the barcode option are converted to 1 or 0.
            cmd.Parameters.Add("@HopiKomisyonMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.HopiKomisyonMarketPlaceGrupdanAktar == true ? 1 : 0;
            cmd.Parameters.Add("@HopiEksiStokAdediMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.HopiEksiStokAdediMarketPlaceGrupdanAktar == true ? 1 : 0;
            cmd.Parameters.Add("@HopiBarkodAktar", DbType.Int32).Value = ayar.HopiBarkodAktar == true ? 1 : 0;

            // HepsiExpress block: licence code, user name, password and merchant ID are text, and
            // negative stock and commission type are integers.
            cmd.Parameters.Add("@HepsiExpressLisansKodu", DbType.String).Value = ayar.HepsiExpressLisansKodu;
            cmd.Parameters.Add("@HepsiExpressUsername", DbType.String).Value = ayar.HepsiExpressUsername;
            cmd.Parameters.Add("@HepsiExpressPassword", DbType.String).Value = ayar.HepsiExpressPassword;
            cmd.Parameters.Add("@HepsiExpressMerchantID", DbType.String).Value = ayar.HepsiExpressMerchantID;
            cmd.Parameters.Add("@HepsiExpressEksiStokAdedi", DbType.Int32).Value = ayar.HepsiExpressEksiStokAdedi;
            cmd.Parameters.Add("@HepsiExpressKomisyonTipi", DbType.Int32).Value = ayar.HepsiExpressKomisyonTipi;
            // Commission value and price types are text, and the active flag is an integer.
            cmd.Parameters.Add("@HepsiExpressKomisyonDegeri", DbType.String).Value = ayar.HepsiExpressKomisyonDegeri;
            cmd.Parameters.Add("@HepsiExpressIndirimliFiyatTuru", DbType.String).Value = ayar.HepsiExpressIndirimliFiyatTuru;
            cmd.Parameters.Add("@HepsiExpressMarketplaceAktif", DbType.Int32).Value = ayar.HepsiExpressMarketplaceAktif;
            cmd.Parameters.Add("@HepsiExpressSatisFiyatiTuru", DbType.String).Value = ayar.HepsiExpressSatisFiyatiTuru;
            // The barcode option is bound as Boolean directly, unlike most flags here. The barcode
            // prefix is text, and the warranty and variant group options are integers.
            cmd.Parameters.Add("@HepsiExpressBarkodaGoreAktar", DbType.Boolean).Value = ayar.HepsiExpressBarkodaGoreAktar;
            cmd.Parameters.Add("@HepsiExpressBarkodPrefix", DbType.String).Value = ayar.HepsiExpressBarkodPrefix;
            cmd.Parameters.Add("@HepsiExpressGarantiSuresiBuradanAktar", DbType.Int32).Value = ayar.HepsiExpressGarantiSuresiBuradanAktar;
            cmd.Parameters.Add("@HepsiExpressVaryantGrupIDBuradanAktar", DbType.Int32).Value = ayar.HepsiExpressVaryantGrupIDBuradanAktar;
            // Group-sourced commission and negative stock options are converted to 1 or 0.
            cmd.Parameters.Add("@HepsiExpressKomisyonMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.HepsiExpressKomisyonMarketPlaceGrupdanAktar == true ? 1 : 0;
            cmd.Parameters.Add("@HepsiExpressEksiStokAdediMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.HepsiExpressEksiStokAdediMarketPlaceGrupdanAktar == true ? 1 : 0;

            // Automatic prepare and pack for CS, and automatic pack for Vodafone, are integers
            // grouped here to match their place in the SQL.
            cmd.Parameters.Add("@CSOtomatikHazirla", DbType.Int32).Value = ayar.CSOtomatikHazirla;
            cmd.Parameters.Add("@CSOtomatikPaketle", DbType.Int32).Value = ayar.CSOtomatikPaketle;
            cmd.Parameters.Add("@VodafoneOtomatikPaketle", DbType.Int32).Value = ayar.VodafoneOtomatikPaketle;

            // HBEX block: licence key and merchant ID are text, and commission type and negative
            // stock are integers.
            cmd.Parameters.Add("@HBEXLisansKey", DbType.String).Value = ayar.HBEXLisansKey;
            cmd.Parameters.Add("@HBEXMerchantID", DbType.String).Value = ayar.HBEXMerchantID;
            cmd.Parameters.Add("@HBEXKomisyonTipi", DbType.Int32).Value = ayar.HBEXKomisyonTipi;
            cmd.Parameters.Add("@HBEXEksiStokAdedi", DbType.Int32).Value = ayar.HBEXEksiStokAdedi;
            // Commission value, price type, discounted price and cargo are text. The active flag
            // is an integer.
            cmd.Parameters.Add("@HBEXKomisyonDeger", DbType.String).Value = ayar.HBEXKomisyonDeger;
            cmd.Parameters.Add("@HBEXFiyatTuru", DbType.String).Value = ayar.HBEXFiyatTuru;
            cmd.Parameters.Add("@HBEXIndirimliFiyat", DbType.String).Value = ayar.HBEXIndirimliFiyat;
            cmd.Parameters.Add("@HBEXMarketPlaceAktif", DbType.Int32).Value = ayar.HBEXMarketPlaceAktif;
            cmd.Parameters.Add("@HBEXkargo", DbType.String).Value = ayar.HBEXkargo;
            // The maximum purchasable quantity is bound as Int32.
            cmd.Parameters.Add("@HBEXMaximumPurchasableQuantity", DbType.Int32).Value = ayar.HBEXMaximumPurchasableQuantity;

            // SF block: licence key, merchant ID, token, provider and prefix are text, and
            // negative stock is an integer.
            cmd.Parameters.Add("@SFLisansKey", DbType.String).Value = ayar.SFLisansKey;
            cmd.Parameters.Add("@SFMerchantID", DbType.String).Value = ayar.SFMerchantID;
            cmd.Parameters.Add("@SFToken", DbType.String).Value = ayar.SFToken;
            cmd.Parameters.Add("@SFProvider", DbType.String).Value = ayar.SFProvider;
            cmd.Parameters.Add("@SFEksiStokAdedi", DbType.Int32).Value = ayar.SFEksiStokAdedi;
            cmd.Parameters.Add("@SFPrefix", DbType.String).Value = ayar.SFPrefix;
            // The barcode option is converted. The product code option and commission type are
            // integers, and the commission value and price types are text.
            cmd.Parameters.Add("@SFBarkodaGoreAktar", DbType.Int32).Value = ayar.SFBarkodaGoreAktar == true ? 1 : 0;
            cmd.Parameters.Add("@SFUrunKodunuBuradanAktar", DbType.Int32).Value = ayar.SFUrunKodunuBuradanAktar;
            cmd.Parameters.Add("@SFKomisyonTipi", DbType.Int32).Value = ayar.SFKomisyonTipi;
            cmd.Parameters.Add("@SFKomisyonDegeri", DbType.String).Value = ayar.SFKomisyonDegeri;
            cmd.Parameters.Add("@SFFiyatTuru", DbType.String).Value = ayar.SFFiyatTuru;
            cmd.Parameters.Add("@SFIndirimliFiyat", DbType.String).Value = ayar.SFIndirimliFiyat;
            cmd.Parameters.Add("@SFMarketPlaceAktif", DbType.Int32).Value = ayar.SFMarketPlaceAktif;
            // The extra option value is stored as text. The active flag before it is an integer.
            cmd.Parameters.Add("@SFEkesecenek", DbType.String).Value = ayar.SFEkesecenek;
            // Group-sourced options, the image option and the stock-code-in-product-name option
            // are converted to 1 or 0.
            cmd.Parameters.Add("@SFKomisyonMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.SFKomisyonMarketPlaceGrupdanAktar == true ? 1 : 0;
            cmd.Parameters.Add("@SFEksiStokAdediMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.SFEksiStokAdediMarketPlaceGrupdanAktar == true ? 1 : 0;
            cmd.Parameters.Add("@SFResimEkle", DbType.Int32).Value = ayar.SFResimEkle == true ? 1 : 0;
            cmd.Parameters.Add("@SFUrunAdiStokKoduEkle", DbType.Int32).Value = ayar.SFUrunAdiStokKoduEkle == true ? 1 : 0;

            // AL block: licence key, API key, secret and prefix are text, and negative stock and
            // commission type are integers.
            cmd.Parameters.Add("@ALLisansKey", DbType.String).Value = ayar.ALLisansKey;
            cmd.Parameters.Add("@ALApiKey", DbType.String).Value = ayar.ALApiKey;
            cmd.Parameters.Add("@ALApiScreet", DbType.String).Value = ayar.ALApiScreet;
            cmd.Parameters.Add("@ALPrefix", DbType.String).Value = ayar.ALPrefix;
            cmd.Parameters.Add("@ALEksiStokAdedi", DbType.Int32).Value = ayar.ALEksiStokAdedi;
            cmd.Parameters.Add("@ALKomisyonTipi", DbType.Int32).Value = ayar.ALKomisyonTipi;
            // Commission value and price types are text, the product code option is an integer,
            // and the order status is text.
            cmd.Parameters.Add("@ALKomisyonDegeri", DbType.String).Value = ayar.ALKomisyonDegeri;
            cmd.Parameters.Add("@ALFiyatTuru", DbType.String).Value = ayar.ALFiyatTuru;
            cmd.Parameters.Add("@ALIndirimliFiyat", DbType.String).Value = ayar.ALIndirimliFiyat;
            cmd.Parameters.Add("@ALUrunKodunuBuradanAktar", DbType.Int32).Value = ayar.ALUrunKodunuBuradanAktar;
            cmd.Parameters.Add("@ALOrderStatus", DbType.String).Value = ayar.ALOrderStatus;
            cmd.Parameters.Add("@ALMarketPlaceAktif", DbType.Int32).Value = ayar.ALMarketPlaceAktif;
            // The language and the barcode option are bound as text. Here the barcode option is
            // passed to a string parameter, not converted to 1 or 0.
            cmd.Parameters.Add("@ALDil", DbType.String).Value = ayar.ALDil;
            cmd.Parameters.Add("@ALBarkodaGoreAktar", DbType.String).Value = ayar.ALBarkodaGoreAktar;
            // The token object is stored as JSON text, so it is saved whole rather than as
            // separate columns.
            cmd.Parameters.Add("@ALToken", DbType.String).Value =JsonConvert.SerializeObject(ayar.ALToken);
            // Code, URL and order method are text, and the cargo supply time is an integer.
            cmd.Parameters.Add("@ALCode", DbType.String).Value = ayar.ALCode;
            cmd.Parameters.Add("@ALurl", DbType.String).Value = ayar.ALurl;
            cmd.Parameters.Add("@ALCargoTeminSuresi", DbType.Int32).Value = ayar.ALCargoTeminSuresi;
            cmd.Parameters.Add("@ALOrderYontem", DbType.String).Value = ayar.ALOrderYontem;
            // Name and description matching options are integers, and the group-sourced options
            // are converted to 1 or 0.
            cmd.Parameters.Add("@ALUrunAdiEslestir", DbType.Int32).Value = ayar.ALUrunAdiEslestir;
            cmd.Parameters.Add("@ALAciklamaEslestir", DbType.Int32).Value = ayar.ALAciklamaEslestir;
            cmd.Parameters.Add("@ALKomisyonMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.ALKomisyonMarketPlaceGrupdanAktar == true ? 1 : 0;
            cmd.Parameters.Add("@ALEksiStokAdediMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.ALEksiStokAdediMarketPlaceGrupdanAktar == true ? 1 : 0;
            
            // The phone number is kept as text, so leading zeros and symbols are preserved.
            cmd.Parameters.Add("@TelefonNo", DbType.String).Value = ayar.TelefonNo;

            // The cancelled order listing interval is an integer.
            cmd.Parameters.Add("@IptalSiparisListelemeSuresi", DbType.Int32).Value = ayar.IptalSiparisListelemeSuresi;

            // Modanisa block: licence key, user name, password and price types are text, and
            // commission type is an integer.
            cmd.Parameters.Add("@ModanisaLisansKey", DbType.String).Value = ayar.ModanisaLisansKey;
            cmd.Parameters.Add("@ModanisaUserName", DbType.String).Value = ayar.ModanisaUserName;
            cmd.Parameters.Add("@ModanisaPassword", DbType.String).Value = ayar.ModanisaPassword;
            cmd.Parameters.Add("@ModanisaSatisFiyatiTuru", DbType.String).Value = ayar.ModanisaSatisFiyatiTuru;
            cmd.Parameters.Add("@ModanisaIndirimliFiyatTuru", DbType.String).Value = ayar.ModanisaIndirimliFiyatTuru;
            cmd.Parameters.Add("@ModanisaKomisyonTipi", DbType.Int32).Value = ayar.ModanisaKomisyonTipi;
            // Commission value, active flag and negative stock amount are all bound as text in
            // this block.
            cmd.Parameters.Add("@ModanisaKomisyonDegeri", DbType.String).Value = ayar.ModanisaKomisyonDegeri;
            cmd.Parameters.Add("@ModanisaMarketplaceAktif", DbType.String).Value = ayar.ModanisaMarketplaceAktif;
            cmd.Parameters.Add("@ModanisaEksiStokAdedi", DbType.String).Value = ayar.ModanisaEksiStokAdedi;
            // The product code option is an integer. The statuses that must not be cancelled are
            // saved as one text value.
            cmd.Parameters.Add("@ModanisaUrunKodunuBuradanAktar", DbType.Int32).Value = ayar.ModanisaUrunKodunuBuradanAktar;
            cmd.Parameters.Add("@ModanisaIptalEdilmeyecekSiparisDurumlari", DbType.String).Value = ayar.ModanisaIptalEdilmeyecekSiparisDurumlari;
            // The status check, group-sourced and price update options are converted to 1 or 0.
            cmd.Parameters.Add("@ModanisaOtomatikSiparisDurumKontrolEt", DbType.Int32).Value = ayar.ModanisaOtomatikSiparisDurumKontrolEt == true ? 1 : 0;
            cmd.Parameters.Add("@ModanisaKomisyonMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.ModanisaKomisyonMarketPlaceGrupdanAktar == true ? 1 : 0;
            cmd.Parameters.Add("@ModanisaEksiStokAdediMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.ModanisaEksiStokAdediMarketPlaceGrupdanAktar == true ? 1 : 0;
            cmd.Parameters.Add("@ModanisaFiyatGuncelle", DbType.Int32).Value = ayar.ModanisaFiyatGuncelle == true ? 1 : 0;
            // Getir, Rabbit and TYGO Kafka settings are nested objects stored as JSON. A null
            // object becomes the text null.
            cmd.Parameters.Add("@GetirAyar", DbType.String).Value = JsonConvert.SerializeObject(ayar.GetirAyar);
            cmd.Parameters.Add("@RabbitAyar",DbType.String).Value = JsonConvert.SerializeObject(ayar.RabbitAyar);
            cmd.Parameters.Add("@TYGOKafkaAyar",DbType.String).Value = JsonConvert.SerializeObject(ayar.TYGOKafkaAyar);
            
            // Vodafone block: licence, user name and password are text, and negative stock and
            // commission type are integers.
            cmd.Parameters.Add("@VodafoneLisans", DbType.String).Value = ayar.VodafoneLisans;
            cmd.Parameters.Add("@VodafoneUsername", DbType.String).Value = ayar.VodafoneUsername;
            cmd.Parameters.Add("@VodafonePassword", DbType.String).Value = ayar.VodafonePassword;
            cmd.Parameters.Add("@VodafoneEksiStokAdedi", DbType.Int32).Value = ayar.VodafoneEksiStokAdedi;
            cmd.Parameters.Add("@VodafoneKomisyonTipi", DbType.Int32).Value = ayar.VodafoneKomisyonTipi;
            // Commission value and price types are text, and the active flag is an integer.
            cmd.Parameters.Add("@VodafoneKomisyonDegeri", DbType.String).Value = ayar.VodafoneKomisyonDegeri;
            cmd.Parameters.Add("@VodafoneIndirimliFiyatTuru", DbType.String).Value = ayar.VodafoneIndirimliFiyatTuru;
            cmd.Parameters.Add("@VodafoneMarketplaceAktif", DbType.Int32).Value = ayar.VodafoneMarketplaceAktif;
            cmd.Parameters.Add("@VodafoneSatisFiyatiTuru", DbType.String).Value = ayar.VodafoneSatisFiyatiTuru;
            // Group-sourced commission and negative stock options are converted to 1 or 0.
            cmd.Parameters.Add("@VodafoneKomisyonMarketPlaceGrupdanAktar", DbType.Int32).Value = ayar.VodafoneKomisyonMarketPlaceGrupdanAktar == true? 1 : 0;
            cmd.Parameters.Add("@VodafoneEksiStokAdediMarketPlaceGrupdanAktar",DbType.Int32).Value = ayar.VodafoneEksiStokAdediMarketPlaceGrupdanAktar == true ? 1 : 0;
            // Beymen settings are stored as JSON here, matching their place in the SQL text.
            // Placement does not affect binding.
            cmd.Parameters.Add("@BeymenAyar",DbType.String).Value = JsonConvert.SerializeObject(ayar.BeymenAyar);
            // The Vodafone order status is text. The stock code transfer type and variant code are
            // integers.
            cmd.Parameters.Add("@VodafoneOrderStatus", DbType.String).Value = ayar.VodafoneOrderStatus;
            cmd.Parameters.Add("@VodafoneStokKoduAktarimTuru", DbType.Int32).Value = ayar.VodafoneStokKoduAktarimTuru;
            cmd.Parameters.Add("@VodafoneVariantCode", DbType.Int32).Value = ayar.VodafoneVariantCode;

            // FR block: licence key, merchant ID, user name and password are text, and negative
            // stock is an integer.
            cmd.Parameters.Add("@FRLisansKey", DbType.String).Value = ayar.FRLisansKey;
            cmd.Parameters.Add("@FRMerchantID", DbType.String).Value = ayar.FRMerchantID;
            cmd.Parameters.Add("@FRUsername", DbType.String).Value = ayar.FRUsername;
            cmd.Parameters.Add("@FRPassword", DbType.String).Value = ayar.FRPassword;
            cmd.Parameters.Add("@FREksiStokAdedi", DbType.Int32).Value = ayar.FREksiStokAdedi;
            // The commission type and the FR options below are bound as Int16, so each value has
            // to fit in 16 bits. The commission value is text.
            cmd.Parameters.Add("@FRKomisyonTipi", DbType.Int16).Value = ayar.FRKomisyonTipi;
            cmd.Parameters.Add("@FRKomisyonDegeri", DbType.String).Value = ayar.FRKomisyonDegeri;
            cmd.Parameters.Add("@FRFiyatTuru", DbType.Int16).Value = ayar.FRFiyatTuru;
            cmd.Parameters.Add("@FRIndirimliFiyat", DbType.Int16).Value = ayar.FRIndirimliFiyat;
            cmd.Parameters.Add("@FRUrunKodunuBuradanAktar", DbType.Int16).Value = ayar.FRUrunKodunuBuradanAktar;
            cmd.Parameters.Add("@FRMarketPlaceAktif", DbType.Int16).Value = ayar.FRMarketPlaceAktif;
            // FR group-sourced options are passed directly rather than through the comparison with
            // true used in the other blocks.
            cmd.Parameters.Add("@FRKomisyonMarketPlaceGrupdanAktar", DbType.Int16).Value = ayar.FRKomisyonMarketPlaceGrupdanAktar;
            cmd.Parameters.Add("@FREksiStokAdediMarketPlaceGrupdanAktar", DbType.Int16).Value = ayar.FREksiStokAdediMarketPlaceGrupdanAktar;
            // The FR order statuses are stored as one text value.
            cmd.Parameters.Add("@FRSiparisDurumlari", DbType.String).Value = ayar.FRSiparisDurumlari;

            // Settings for these marketplaces each live in one JSON column. Adding a field to one
            // of these objects changes what is serialized but needs no new column or parameter.
            cmd.Parameters.Add("@DordadorAyar", DbType.String).Value = JsonConvert.SerializeObject(ayar.DordadorAyar);
            cmd.Parameters.Add("@SkroutzAyar", DbType.String).Value = JsonConvert.SerializeObject(ayar.SkroutzAyar);
            cmd.Parameters.Add("@EtsyAyar", DbType.String).Value = JsonConvert.SerializeObject(ayar.EtsyAyar);
            cmd.Parameters.Add("@BoynerAyar", DbType.String).Value = JsonConvert.SerializeObject(ayar.BoynerAyar);
            cmd.Parameters.Add("@AmazonDEAyar", DbType.String).Value = JsonConvert.SerializeObject(ayar.AmazonDEAyar);
            cmd.Parameters.Add("@PttAVMAyar", DbType.String).Value = JsonConvert.SerializeObject(ayar.PttAVMAyar);
            cmd.Parameters.Add("@EmagAyar", DbType.String).Value = JsonConvert.SerializeObject(ayar.EmagAyar);
            cmd.Parameters.Add("@LcwAyar", DbType.String).Value = JsonConvert.SerializeObject(ayar.LcwAyar);
            cmd.Parameters.Add("@DalrolorAyar", DbType.String).Value = JsonConvert.SerializeObject(ayar.DalrolorAyar);
            // BuyBox, Trendyol export centre and product campaign settings are also stored as
            // JSON.
            cmd.Parameters.Add("@BuyBoxAyar", DbType.String).Value = JsonConvert.SerializeObject(ayar.BuyBoxAyar);
            cmd.Parameters.Add("@TrendyolIhracatMerkeziAyar", DbType.String).Value = JsonConvert.SerializeObject(ayar.TrendyolIhracatMerkeziAyar);
            cmd.Parameters.Add("@UrunKampanyaAyar", DbType.String).Value = JsonConvert.SerializeObject(ayar.UrunKampanyaAyar);
            // The SMS sending option is bound as Int16, the same as the mail option.
            cmd.Parameters.Add("@SmsGonderilsin", DbType.Int16).Value = ayar.SmsGonderilsin;
            // Idefix settings are stored as JSON. The option to read product activity from the
            // site is converted to 1 or 0.
            cmd.Parameters.Add("@IdefixAyar", DbType.String).Value = JsonConvert.SerializeObject(ayar.IdefixAyar);
            cmd.Parameters.Add("@UrunAktiflikSitedenAl", DbType.Int16).Value = ayar.UrunAktiflikSitedenAl == true ? 1 : 0;

            // Runs the UPDATE. The affected row count it returns is ignored, so a table with no
            // row finishes without an error and saves nothing.
            cmd.ExecuteNonQuery();
            // The command is released first, then the connection is closed and released. These
            // lines run only when the update did not throw.
            cmd.Dispose();
            // Closing ends this call's use of the database file, and Dispose on the next line
            // releases the connection object.
            conn.Close();
            conn.Dispose();

            // The object just saved becomes the shared in-memory settings, and this assignment
            // runs only after the update succeeded. Sifre on this object is never blanked, so when
            // sifreKaydet is false the database holds "" while Statik.Ayarlar still carries the
            // password that was entered.
            Statik.Ayarlar = ayar;
        }
    }
}
