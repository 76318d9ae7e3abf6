/*
 * Loads the single active BLAyar row from a SQLite database and turns it into a BLAyar object.
 * AyarSec opens its own connection and selects the newest row by BLAyarID that is not marked
 * 'Silindi'. It then copies the columns into matching properties through string, integer or
 * boolean conversions. Several columns hold JSON text. After the plain mapping, each of these is
 * parsed with Json.NET in its own try block and replaces a nested object or list on the result, so
 * one malformed value does not stop the rest. When no row qualifies the method returns null, and a
 * failed conversion of a plain column throws out of the method.
 */
using MarketPlace.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Windows.Markup;

namespace SoldeVan.BL
{
    public static partial class DBIslemleri
    {
        /// <summary>
        /// Each call goes to the database afresh and nothing is cached, so a value saved elsewhere
        /// is seen on the next call. Plain columns are mapped with no exception handling.
        /// Convert.ToBoolean turns an integer 0 into false and any other integer into true, but
        /// throws on NULL. Convert.ToInt32 throws when a stored integer lies outside the int range.
        /// A single such value makes the whole method fail rather than return a partial object.
        /// </summary>
        public static BLAyar AyarSec()
        {
            // The connection is scoped to this call. It is disposed when the using block exits,
            // whether by the return below or by an exception from any conversion, so no connection
            // outlives the method.
            using (SQLiteConnection conn = new SQLiteConnection(ConnectionString))
            {
                // Declared outside the reader block so it survives to the return. It stays null
                // unless the query yields a row, and that null is the caller's signal that no
                // usable row exists.
                BLAyar bl = null;
                // ExecuteReader needs an open connection, so opening must come first. A connection
                // string that cannot be opened throws here before any query runs, and the using
                // above still disposes the connection.
                conn.Open();
                // Bound to conn so the query runs on the connection just opened; its text is
                // filled in on the next line.
                var command = new SQLiteCommand(string.Empty, conn);
                // Rows whose Durum equals 'Silindi' are skipped, and so are rows whose Durum is
                // NULL, because a comparison with NULL is not true in SQL. Of the rest, the one
                // with the highest BLAyarID wins. For example, with rows 1, 2 and 3 where 3 is
                // 'Silindi', row 2 is returned. SELECT * brings every column and the mapping below
                // looks columns up by name, so column order in the table does not matter.
                command.CommandText = "SELECT * FROM BLAyar WHERE Durum!='Silindi' ORDER BY BLAyarID DESC LIMIT 1";
                // Runs the query and returns a forward-only reader positioned before the first
                // row; no column can be read until Read advances it.
                var reader = command.ExecuteReader();
                // Wraps the same reader in a using so it is disposed at the end of this block.
                // That happens before conn.Close below, so the reader is finished before the
                // connection is closed.
                using (var read = reader)
                {
                    // Called once, because LIMIT 1 caps the result at one row and no loop is
                    // needed. False means nothing qualified and every mapping step is skipped.
                    // True makes all the column reads below refer to that single row.
                    if (read.Read())
                    {
                        // Four conversion styles appear. ToString turns a NULL column into an
                        // empty string. Convert.ToInt32, on the raw value or on its text, throws
                        // for NULL: a stored 3 gives 3, but NULL aborts the whole method. The ==
                        // "1" comparisons never throw: 1 gives true, while 0, NULL or "true" give
                        // false. int.TryParse falls back to 0 for NULL, non-numeric text or values
                        // beyond the int range. Each TryParse out variable has its own name
                        // because they all share this one statement. TelefonNo reads the GSMNo
                        // column, and the nested object members start as new instances.
                        bl = new BLAyar()
                        {
                            AlanAdi = read["AlanAdi"].ToString(),
                            KullaniciAdi = read["KullaniciAdi"].ToString(),
                            Sifre = read["Sifre"].ToString(),
                            OtomatikGuncellemeSuresi = Convert.ToInt32(read["OtomatikGuncellemeSuresi"]),
                            SiparisListelemeSuresi = Convert.ToInt32(read["SiparisListelemeSuresi"]),
                            IptalSiparisListelemeSuresi = Convert.ToInt32(read["IptalSiparisListelemeSuresi"]),
                            KargoFirmaID = Convert.ToInt32(read["KargoFirmaID"]),
                            UrunAdiEslestir = Convert.ToInt32(read["UrunAdiEslestir"]),
                            UrunAciklamasiEslestir = Convert.ToInt32(read["UrunAciklamasiEslestir"]),
                            AltBaslikEslestir = Convert.ToInt32(read["AltBaslikEslestir"]),
                            KomisyonHesaplaTLSonrasi = Convert.ToBoolean(read["KomisyonHesaplaTLSonrasi"]),

                            N11LisansKey = read["N11LisansKey"].ToString(),
                            N11ApiKey = read["N11ApiKey"].ToString(),
                            N11SecretKey = read["N11SecretKey"].ToString(),
                            N11EksiStokAdedi = Convert.ToInt32(read["N11EksiStokAdedi"]),
                            N11MarketPlaceAktif = Convert.ToInt32(read["N11MarketPlaceAktif"]),
                            N11StokKodunaGoreAktar = Convert.ToInt32(read["N11StokKodunaGoreAktar"]),
                            N11UrunAdininSonunaKartIDAktar = Convert.ToInt32(read["N11UrunAdininSonunaKartIDAktar"]),
                            N11IndirimliFiyatTip = Convert.ToInt32(read["N11IndirimliFiyatTip"]),
                            N11BarkodAktar = Convert.ToInt32(read["N11BarkodAktar"]),
                            N11KomisyonTipi = Convert.ToInt32(read["N11KomisyonTipi"].ToString()),
                            N11KomisyonDegeri = read["N11KomisyonDegeri"].ToString(),
                            N11SatisFiyati = read["N11SatisFiyati"].ToString(),
                            N11IndirimliFiyat = read["N11IndirimliFiyat"].ToString(),
                            N11FiyatAlanlariniGenelAyardanOku = Convert.ToInt32(read["N11FiyatAlanlariniGenelAyardanOku"]),
                            N11VaryasyonFiyatiGenelFiyatlardanOku = Convert.ToInt32(read["N11VaryasyonFiyatiGenelFiyatlardanOku"]),
                            N11OtomatikAktarimFiyatGuncelle = Convert.ToInt32(read["N11OtomatikAktarimFiyatGuncelle"]),
                            N11KomisyonMarketPlaceGrupdanAktar = Convert.ToBoolean(read["N11KomisyonMarketPlaceGrupdanAktar"]),
                            N11EksiStokAdediMarketPlaceGrupdanAktar = Convert.ToBoolean(read["N11EksiStokAdediMarketPlaceGrupdanAktar"]),


                            HBLisansKey = read["HBLisansKey"].ToString(),
                            HBPassword = read["HBPassword"].ToString(),
                            HBMerchantID = read["HBMerchantID"].ToString(),
                            HBKomisyonTipi = Convert.ToInt32(read["HBKomisyonTipi"]),
                            HBKomisyonDeger = read["HBKomisyonDeger"].ToString(),
                            HBFiyatTuru = read["HBFiyatTuru"].ToString(),
                            HBKargoSuresi = Convert.ToInt32(read["HBKargoSuresi"]),
                            HBEksiStokAdedi = Convert.ToInt32(read["HBEksiStokAdedi"]),
                            HBSiparisNotu = Convert.ToInt32(read["HBSiparisNotu"]),
                            HBKargoSuresiGuncelle = Convert.ToInt32(read["HBKargoSuresiGuncelle"]),
                            HBMarketPlaceAktif = Convert.ToInt32(read["HBMarketPlaceAktif"]),
                            HBSiparisNo = Convert.ToInt32(read["HBSiparisNo"]),
                            HBGarantiSuresiBuradanAktar = Convert.ToInt32(read["HBGarantiSuresiBuradanAktar"]),
                            HBPrefix = read["HBPrefix"].ToString(),
                            HBBarkodaGoreAktar = read["HBBarkodaGoreAktar"].ToString() == "1" ? true : false,
                            HBVaryantGrupIDBuradanAktar = Convert.ToInt32(read["HBVaryantGrupIDBuradanAktar"].ToString()),
                            HBKomisyonMarketPlaceGrupdanAktar = Convert.ToBoolean(read["HBKomisyonMarketPlaceGrupdanAktar"]),
                            HBEksiStokAdediMarketPlaceGrupdanAktar = Convert.ToBoolean(read["HBEksiStokAdediMarketPlaceGrupdanAktar"]),
                            HBSiparisDurumuGuncelleme = Convert.ToInt32(read["HBSiparisDurumuGuncelleme"]),
                            HBStokMagaza = Convert.ToInt32(read["HBStokMagaza"]),
                            TYGOStokKodunuBuradanAktar = Convert.ToInt32(read["TYGOStokKodunuBuradanAktar"]),
                            HBStoguMagadanAktar = read["HBStoguMagadanAktar"].ToString() == "1" ? true : false,
                            HBIadeAktar = Convert.ToInt32(read["HBIadeAktar"]),
                            HBVadeAktar = Convert.ToInt32(read["HBVadeAktar"]),
                            HBKargoTeslimAktar = Convert.ToInt32(read["HBKargoTeslimAktar"]),
                            HBStokKodunaGoreAktar = Convert.ToInt32(read["HBStokKodunaGoreAktar"]),
                            HBOmniChannel = Convert.ToInt32(read["HBOmniChannel"]) == 1,
                            HBUpdatePrice = Convert.ToInt32(read["HBUpdatePrice"]) == 1,

                            HopiLisans = read["HopiLisans"].ToString(),
                            HopiToken = read["HopiToken"].ToString(),
                            HopiSatisFiyatiTuru = read["HopiSatisFiyatiTuru"].ToString(),
                            HopiIndirimliFiyatTuru = read["HopiIndirimliFiyatTuru"].ToString(),
                            HopiKomisyonDegeri = read["HopiKomisyonDegeri"].ToString(),
                            HopiKomisyonTipi = Convert.ToInt32(read["HopiKomisyonTipi"]),
                            HopiMarketplaceAktif = Convert.ToInt32(read["HopiMarketplaceAktif"]),
                            HopiEksiStokAdedi = Convert.ToInt32(read["HopiEksiStokAdedi"]),
                            HopiStokKoduOnEk = read["HopiStokKoduOnEk"].ToString(),
                            HopiKomisyonMarketPlaceGrupdanAktar = Convert.ToBoolean(read["HopiKomisyonMarketPlaceGrupdanAktar"]),
                            HopiEksiStokAdediMarketPlaceGrupdanAktar = Convert.ToBoolean(read["HopiEksiStokAdediMarketPlaceGrupdanAktar"]),
                            HopiBarkodAktar = Convert.ToBoolean(read["HopiBarkodAktar"]),


                            HepsiExpressLisansKodu = read["HepsiExpressLisansKodu"].ToString(),
                            HepsiExpressUsername = read["HepsiExpressUsername"].ToString(),
                            HepsiExpressPassword = read["HepsiExpressPassword"].ToString(),
                            HepsiExpressMerchantID = read["HepsiExpressMerchantID"].ToString(),
                            HepsiExpressSatisFiyatiTuru = read["HepsiExpressSatisFiyatiTuru"].ToString(),
                            HepsiExpressIndirimliFiyatTuru = read["HepsiExpressIndirimliFiyatTuru"].ToString(),
                            HepsiExpressKomisyonDegeri = read["HepsiExpressKomisyonDegeri"].ToString(),
                            HepsiExpressKomisyonTipi = Convert.ToInt32(read["HepsiExpressKomisyonTipi"]),
                            HepsiExpressMarketplaceAktif = Convert.ToInt32(read["HepsiExpressMarketplaceAktif"]),
                            HepsiExpressEksiStokAdedi = Convert.ToInt32(read["HepsiExpressEksiStokAdedi"]),
                            HepsiExpressBarkodaGoreAktar = Convert.ToBoolean(read["HepsiExpressBarkodaGoreAktar"]),
                            HepsiExpressBarkodPrefix = read["HepsiExpressBarkodPrefix"].ToString(),
                            HepsiExpressGarantiSuresiBuradanAktar = Convert.ToInt32(read["HepsiExpressGarantiSuresiBuradanAktar"]),
                            HepsiExpressVaryantGrupIDBuradanAktar = Convert.ToInt32(read["HepsiExpressVaryantGrupIDBuradanAktar"]),
                            HepsiExpressKomisyonMarketPlaceGrupdanAktar = Convert.ToBoolean(read["HepsiExpressKomisyonMarketPlaceGrupdanAktar"]),
                            HepsiExpressEksiStokAdediMarketPlaceGrupdanAktar = Convert.ToBoolean(read["HepsiExpressEksiStokAdediMarketPlaceGrupdanAktar"]),


                            BvByLisansKey = read["BvByLisansKey"].ToString(),
                            BvByBusinessID = read["BvByBusinessID"].ToString(),
                            BvByToken = read["BvByToken"].ToString(),
                            BvByThirdPartID = read["BvByThirdPartID"].ToString(),
                            BvByEksiStokAdedi = Convert.ToInt32(read["BvByEksiStokAdedi"].ToString()),
                            BvByPrefix = read["BvByPrefix"].ToString(),
                            BvByBarkodaGoreAktar = read["BvByBarkodaGoreAktar"].ToString() == "1" ? true : false,
                            BvByRengiBuradanAktar = Convert.ToInt32(read["BvByRengiBuradanAktar"].ToString()),
                            BvByCinsiyetiBuradanAktar = Convert.ToInt32(read["BvByCinsiyetiBuradanAktar"].ToString()),
                            BvBySezonuBuradanAktar = Convert.ToInt32(read["BvBySezonuBuradanAktar"].ToString()),
                            BvByMalzemeBuradanAktar = Convert.ToInt32(read["BvByMalzemeBuradanAktar"].ToString()),
                            BvByUrunKodunuBuradanAktar = Convert.ToInt32(read["BvByUrunKodunuBuradanAktar"].ToString()),
                            BvByKomisyonTipi = Convert.ToInt32(read["BvByKomisyonTipi"].ToString()),
                            BvByKomisyonDegeri = read["BvByKomisyonDegeri"].ToString(),
                            BvByFiyatTuru = read["BvByFiyatTuru"].ToString(),

                            TYLisansKey = read["TYLisansKey"].ToString(),
                            TYSupplierID = int.TryParse(read["TYSupplierID"].ToString(), out int tmsi) ? tmsi : 0,
                            TYUsername = read["TYUsername"].ToString(),
                            TYPassword = read["TYPassword"].ToString(),
                            TYEksiStokAdedi = Convert.ToInt32(read["TYEksiStokAdedi"].ToString()),
                            TYPrefix = read["TYPrefix"].ToString(),
                            TyBarkodaGoreAktar = read["TYBarkodaGoreAktar"].ToString() == "1" ? true : false,
                            TYRengiBuradanAktar = Convert.ToInt32(read["TYRengiBuradanAktar"].ToString()),
                            TYCinsiyetiBuradanAktar = Convert.ToInt32(read["TYCinsiyetiBuradanAktar"].ToString()),
                            TYMarkaBuradanAktar = Convert.ToInt32(read["TYMarkaBuradanAktar"].ToString()),
                            TYUrunKodunuBuradanAktar = Convert.ToInt32(read["TYUrunKodunuBuradanAktar"].ToString()),
                            TYKomisyonTipi = Convert.ToInt32(read["TYKomisyonTipi"].ToString()),
                            TYKomisyonDegeri = read["TYKomisyonDegeri"].ToString(),
                            TYFiyatTuru = read["TYFiyatTuru"].ToString(),
                            TYIndirimliFiyat = read["TYIndirimliFiyat"].ToString(),
                            TYStokKodunaBedenEkle = Convert.ToInt32(read["TYStokKodunaBedenEkle"].ToString()),
                            TYMarketPlaceAktif = Convert.ToInt32(read["TYMarketPlaceAktif"]),
                            TYShipmentAddressId = Convert.ToInt32(read["TYShipmentAddressId"]),
                            TYReturningAddressId = Convert.ToInt32(read["TYReturningAddressId"]),
                            TYKomisyonMarketPlaceGrupdanAktar = Convert.ToBoolean(read["TYKomisyonMarketPlaceGrupdanAktar"]),
                            TYEksiStokAdediMarketPlaceGrupdanAktar = Convert.ToBoolean(read["TYEksiStokAdediMarketPlaceGrupdanAktar"]),
                            TYBarkodTuru = Convert.ToInt32(read["TYBarkodTuru"]),
                            TYStokMagaza = Convert.ToInt32(read["TYStokMagaza"]),
                            TYStoguMagadanAktar = read["TYStoguMagadanAktar"].ToString() == "1" ? true : false,
                            TYIadeAktar = Convert.ToInt32(read["TYIadeAktar"]),
                            TYVadeAktar = Convert.ToInt32(read["TYVadeAktar"]),
                            TYKargoTeslimAktar = Convert.ToInt32(read["TYKargoTeslimAktar"]),
                            TYSiparisDurumuGuncelleme = Convert.ToInt32(read["TYSiparisDurumuGuncelleme"]),
                            TYFiyatGuncelle = Convert.ToInt32(read["TYFiyatGuncelle"]),
                            TYOmniChannel = Convert.ToInt32(read["TYOmniChannel"]) == 1,
                            TYNewProductSend = Convert.ToInt32(read["TYNewProductSend"]) == 1,

                            ALLisansKey = read["ALLisansKey"].ToString(),
                            ALApiKey = read["ALApiKey"].ToString(),
                            ALApiScreet = read["ALApiScreet"].ToString(),
                            ALEksiStokAdedi = Convert.ToInt32(read["ALEksiStokAdedi"].ToString()),
                            ALPrefix = read["ALPrefix"].ToString(),
                            ALUrunKodunuBuradanAktar = Convert.ToInt32(read["ALUrunKodunuBuradanAktar"].ToString()),
                            ALKomisyonTipi = Convert.ToInt32(read["ALKomisyonTipi"].ToString()),
                            ALKomisyonDegeri = read["ALKomisyonDegeri"].ToString(),
                            ALFiyatTuru = read["ALFiyatTuru"].ToString(),
                            ALIndirimliFiyat = read["ALIndirimliFiyat"].ToString(),
                            ALOrderStatus = read["ALOrderStatus"].ToString(),
                            ALOrderYontem= read["ALOrderYontem"].ToString(),
                            ALDil = read["ALDil"].ToString(),
                            ALCode = read["ALCode"].ToString(),
                            ALurl = read["ALurl"].ToString(),
                            ALCargoTeminSuresi = Convert.ToInt32(read["ALCargoTeminSuresi"].ToString()),
                            ALToken = new AliexpressTokenModel(),
                            ALBarkodaGoreAktar = read["ALBarkodaGoreAktar"].ToString() == "1" ? true : false,
                            ALMarketPlaceAktif = Convert.ToInt32(read["ALMarketPlaceAktif"]),
                            ALUrunAdiEslestir = Convert.ToInt32(read["ALUrunAdiEslestir"]),
                            ALAciklamaEslestir = Convert.ToInt32(read["ALAciklamaEslestir"]),
                            ALKomisyonMarketPlaceGrupdanAktar = Convert.ToBoolean(read["ALKomisyonMarketPlaceGrupdanAktar"]),
                            ALEksiStokAdediMarketPlaceGrupdanAktar = Convert.ToBoolean(read["ALEksiStokAdediMarketPlaceGrupdanAktar"]),


                            TYGOLisansKey = read["TYGOLisansKey"].ToString(),
                            TYGOSupplierID = int.TryParse(read["TYGOSupplierID"].ToString(), out int tms)?tms:0,
                            TYGOUsername = read["TYGOUsername"].ToString(),
                            TYGOPassword = read["TYGOPassword"].ToString(),
                            TYGOEksiStokAdedi = Convert.ToInt32(read["TYGOEksiStokAdedi"].ToString()),
                            TYGOKomisyonTipi = Convert.ToInt32(read["TYGOKomisyonTipi"].ToString()),
                            TYGOKomisyonDegeri = read["TYGOKomisyonDegeri"].ToString(),
                            TYGOFiyatTuru = read["TYGOFiyatTuru"].ToString(),
                            TYGOIndirimliFiyat = read["TYGOIndirimliFiyat"].ToString(),
                            TYGOSiteAdetAktar = read["TYGOSiteAdetAktar"].ToString() == "1" ? true : false,
                            TYGOMarketPlaceAktif = Convert.ToInt32(read["TYGOMarketPlaceAktif"]),
                            TYGOUrunKodunuBuradanAktar = Convert.ToInt32(read["TYGOUrunKodunuBuradanAktar"]),
                            TYGOBarkodaGoreAktar = Convert.ToBoolean(read["TYGOBarkodaGoreAktar"]),
                            TYGOPrefix = read["TYGOPrefix"].ToString(),
                            TYGOKomisyonMarketPlaceGrupdanAktar = Convert.ToBoolean(read["TYGOKomisyonMarketPlaceGrupdanAktar"]),
                            TYGOEksiStokAdediMarketPlaceGrupdanAktar = Convert.ToBoolean(read["TYGOEksiStokAdediMarketPlaceGrupdanAktar"]),
                            TYGOStoreIDS = read["TYGOStoreIDS"].ToString(),
                            TYGOSiparisDurumlari = read["TYGOSiparisDurumlari"].ToString(),
                           TYGOAlternatifTeslimatGonder = read["TYGOAlternatifTeslimatGonder"].ToString() == "1" ? true : false,



                            CSLisansKey = read["CSLisansKey"].ToString(),
                            CSSupplierID = int.TryParse(read["CSSupplierID"].ToString(), out int csS) ? csS : 0,
                            CSApiKey = read["CSApiKey"].ToString(),
                            CSEksiStokAdedi = Convert.ToInt32(read["CSEksiStokAdedi"].ToString()),
                            CSPrefix = read["CSPrefix"].ToString(),
                            CSBarkodaGoreAktar = read["CSBarkodaGoreAktar"].ToString() == "1"?true:false,
                            CSStokKoduAktarimTuru = read["CSStokKoduAktarimTuru"] != null ? Convert.ToInt32(read["CSStokKoduAktarimTuru"]):0,
                            CSRengiBuradanAktar = Convert.ToInt32(read["CSRengiBuradanAktar"].ToString()),
                            CSCinsiyetiBuradanAktar = Convert.ToInt32(read["CSCinsiyetiBuradanAktar"].ToString()),
                            CSMarkaBuradanAktar = Convert.ToInt32(read["CSMarkaBuradanAktar"].ToString()),
                            CSUrunKodunuBuradanAktar = Convert.ToInt32(read["CSUrunKodunuBuradanAktar"].ToString()),
                            CSKomisyonTipi = Convert.ToInt32(read["CSKomisyonTipi"].ToString()),
                            CSKomisyonDegeri = read["CSKomisyonDegeri"].ToString(),
                            CSFiyatTuru = read["CSFiyatTuru"].ToString(),
                            CSIndirimliFiyat = read["CSIndirimliFiyat"].ToString(),
                            CSOrderStatus = read["CSOrderStatus"].ToString(),
                            CSOrderStatusChange= read["CSOrderStatusChange"].ToString(),
                            CSMarketPlaceAktif = Convert.ToInt32(read["CSMarketPlaceAktif"]),
                            CSOtomatikHazirla = Convert.ToInt32(read["CSOtomatikHazirla"]),
                            CSOtomatikPaketle = Convert.ToInt32(read["CSOtomatikPaketle"]),
                            VodafoneOtomatikPaketle = Convert.ToInt32(read["VodafoneOtomatikPaketle"]),
                            CSKomisyonMarketPlaceGrupdanAktar = Convert.ToBoolean(read["CSKomisyonMarketPlaceGrupdanAktar"]),
                            CSEksiStokAdediMarketPlaceGrupdanAktar = Convert.ToBoolean(read["CSEksiStokAdediMarketPlaceGrupdanAktar"]),
                            CSStokMagaza = Convert.ToInt32(read["CSStokMagaza"]),
                            CSStoguMagadanAktar = read["CSStoguMagadanAktar"].ToString() == "1" ? true : false,


                            AZLisansKey = read["AZLisansKey"].ToString(),
                            AZMerchantID = read["AZMerchantID"].ToString(),
                            AZAccessKey = read["AZAccessKey"].ToString(),
                            AZSecretKey = read["AZSecretKey"].ToString(),
                            AZMWSAuthKey = read["AZMWSAuthKey"].ToString(),
                            AZKomisyonTipi = Convert.ToInt32(read["AZKomisyonTipi"].ToString()),
                            AZKomisyonDegeri = read["AZKomisyonDegeri"].ToString(),
                            AZFiyatTuru = read["AZFiyatTuru"].ToString(),
                            AZIndirimliFiyat = read["AZIndirimliFiyat"].ToString(),
                            AZEksiStokAdedi = Convert.ToInt32(read["AZEksiStokAdedi"].ToString()),
                            AZMarketPlaceAktif = Convert.ToInt32(read["AZMarketPlaceAktif"]),
                            AZMensei = Convert.ToInt32(read["AZMensei"]),
                            AZTeslimatSuresi = Convert.ToInt32(read["AZTeslimatSuresi"]),
                            AZMarkaAlani = Convert.ToInt32(read["AZMarkaAlani"]),
                            AZKomisyonMarketPlaceGrupdanAktar = Convert.ToBoolean(read["AZKomisyonMarketPlaceGrupdanAktar"]),
                            AZEksiStokAdediMarketPlaceGrupdanAktar = Convert.ToBoolean(read["AZEksiStokAdediMarketPlaceGrupdanAktar"]),
                            AZBarkodaGoreAktar = Convert.ToInt32(read["AZBarkodaGoreAktar"]),
                            AzFbaAdres = read["AzFbaAdres"].ToString(),
                            VarsayilanDil = read["VarsayilanDil"].ToString(),
                            OtomatikUrunGuncellemeSuresi = Convert.ToInt32(read["OtomatikUrunGuncellemeSuresi"]),
                            HBOtomatikPaketle = Convert.ToInt32(read["HBOtomatikPaketle"]),
                            N11OtomatikOnayla = Convert.ToInt32(read["N11OtomatikOnayla"]),
                            N11OrderStatus = read["N11OrderStatus"].ToString(),

                            MailGonderilsin = Convert.ToBoolean(read["MailGonderilsin"]),

                            AkakceLisansKey = read["AkakceLisansKey"].ToString(),
                            AkakcePassword = read["AkakcePassword"].ToString(),
                            AkakceUsername = read["AkakceUsername"].ToString(),
                            AkakceOrderStatus = read["AkakceOrderStatus"].ToString(),
                            AkakceSiparisUrunEslesitirmeTipi= Convert.ToInt32(read["AkakceSiparisUrunEslesitirmeTipi"]),

                            MrLisansKey = read["MrLisansKey"].ToString(),
                            MrUsername = read["MrUsername"].ToString(),
                            MrPassword = read["MrPassword"].ToString(),
                            MrEksiStokAdedi = Convert.ToInt32(read["MrEksiStokAdedi"].ToString()),
                            MrPrefix = read["MrPrefix"].ToString(),
                            MrBarkodaGoreAktar = read["MrBarkodaGoreAktar"].ToString() == "1" ? true : false,
                            MrRengiBuradanAktar = Convert.ToInt32(read["MrRengiBuradanAktar"].ToString()),
                            MrCinsiyetiBuradanAktar = Convert.ToInt32(read["MrCinsiyetiBuradanAktar"].ToString()),
                            MrUrunKodunuBuradanAktar = Convert.ToInt32(read["MrUrunKodunuBuradanAktar"].ToString()),
                            MrSezonBuradanAktar = Convert.ToInt32(read["MrSezonBuradanAktar"].ToString()),
                            MrKomisyonTipi = Convert.ToInt32(read["MrKomisyonTipi"].ToString()),
                            MrKomisyonDegeri = read["MrKomisyonDegeri"].ToString(),
                            MrFiyatTuru = read["MrFiyatTuru"].ToString(),
                            MrIndirimliFiyat = read["MrIndirimliFiyat"].ToString(),
                            MrMarketPlaceAktif = Convert.ToInt32(read["MrMarketPlaceAktif"]),
                            MROrderStatus = read["MROrderStatus"].ToString(),

                            MorhipoOtomatikHazirla = Convert.ToInt32(read["MorhipoOtomatikHazirla"]),
                            MorhipoOtomatikPaketle = Convert.ToInt32(read["MorhipoOtomatikPaketle"]),
                            MorhipoOtomatikSiparisStatuGuncelle = Convert.ToInt32(read["MorhipoOtomatikSiparisStatuGuncelle"]),

                            AmazonOtomatikSiparisStatuGuncelle = Convert.ToInt32(read["AmazonOtomatikSiparisStatuGuncelle"]),

                            AZBarkodTuru = Convert.ToInt32(read["AZBarkodTuru"]),

                            N11OtomatikSiparisStatuGuncelle = Convert.ToInt32(read["N11OtomatikSiparisStatuGuncelle"]),

                            MRKomisyonMarketPlaceGrupdanAktar = Convert.ToBoolean(read["MRKomisyonMarketPlaceGrupdanAktar"]),
                            MREksiStokAdediMarketPlaceGrupdanAktar = Convert.ToBoolean(read["MREksiStokAdediMarketPlaceGrupdanAktar"]),

                            OtomatikSiparisIptalGuncellemeSuresi = Convert.ToInt32(read["OtomatikSiparisIptalGuncellemeSuresi"]),

                            RadiumLisansKey = read["RadiumLisansKey"].ToString(),
                            RadiumUserName = read["RadiumUserName"].ToString(),
                            RadiumPassword = read["RadiumPassword"].ToString(),
                            RadiumBarkodPrefix= read["RadiumBarkodPrefix"].ToString(),
                            RadiumSatisFiyatiTuru = read["RadiumSatisFiyatiTuru"].ToString(),
                            RadiumIndirimliFiyatTuru = read["RadiumIndirimliFiyatTuru"].ToString(),
                            RadiumKomisyonDegeri= read["RadiumKomisyonDegeri"].ToString(),
                            RadiumKomisyonTipi= Convert.ToInt32(read["RadiumKomisyonTipi"]),
                            RAStokKodunaGoreAktar = Convert.ToInt32(read["RAStokKodunaGoreAktar"]),
                            RadiumBarkodaGoreAktar = read["RadiumBarkodaGoreAktar"].ToString() == "1" ? true : false,
                            RadiumStatuKargoBilgiGuncelle = read["RadiumStatuKargoBilgiGuncelle"].ToString() == "1" ? true : false,
                            RadiumSiparisSaatAraligi = Convert.ToInt32(read["RadiumSiparisSaatAraligi"].ToString()),
                            RAKomisyonMarketPlaceGrupdanAktar = Convert.ToBoolean(read["RAKomisyonMarketPlaceGrupdanAktar"]),

                            RAEksiStokAdediMarketPlaceGrupdanAktar = Convert.ToBoolean(read["RAEksiStokAdediMarketPlaceGrupdanAktar"]),
                            RAMarketplaceKampanyaKoduAktar = Convert.ToBoolean(read["RAMarketplaceKampanyaKoduAktar"]),
                            RAOtomatikSiparisAktar = Convert.ToBoolean(read["RAOtomatikSiparisAktar"]),
                            RAOrderSource = read["RAOrderSource"].ToString(),

                            HepsiGlobalLisansKey = read["HepsiGlobalLisansKey"].ToString(),
                            HepsiGlobalBearerToken = read["HepsiGlobalBearerToken"].ToString(),
                            HepsiGlobalDiller = read["HepsiGlobalDiller"].ToString(),
                            HepsiGlobalEksiStokAdedi = Convert.ToInt32(read["HepsiGlobalEksiStokAdedi"].ToString()),
                            HepsiGlobalSatisFiyatiTuru = read["HepsiGlobalSatisFiyatiTuru"].ToString(),
                            HepsiGlobalIndirimliFiyatTuru = read["HepsiGlobalIndirimliFiyatTuru"].ToString(),
                            HepsiGlobalKomisyonDegeri = read["HepsiGlobalKomisyonDegeri"].ToString(),
                            HepsiGlobalKomisyonTipi = Convert.ToInt32(read["HepsiGlobalKomisyonTipi"].ToString()),
                            HepsiGlobalMarketplaceAktif = Convert.ToInt32(read["HepsiGlobalMarketplaceAktif"].ToString()),
                            HBGKomisyonMarketPlaceGrupdanAktar = Convert.ToBoolean(read["HBGKomisyonMarketPlaceGrupdanAktar"]),
                            HBGEksiStokAdediMarketPlaceGrupdanAktar = Convert.ToBoolean(read["HBGEksiStokAdediMarketPlaceGrupdanAktar"]),
                            HBGVaryantGrupIDBuradanAktar = Convert.ToInt32(read["HBGVaryantGrupIDBuradanAktar"].ToString()),

                            HepsiBuradaIadeSiparisSuresi = Convert.ToInt32(read["HepsiBuradaIadeSiparisSuresi"].ToString()),

                            TrendyolIadeSiparisSuresi = Convert.ToInt32(read["TrendyolIadeSiparisSuresi"].ToString()),


                            HBEXLisansKey = read["HBEXLisansKey"].ToString(),
                            HBEXMerchantID = read["HBEXMerchantID"].ToString(),
                            HBEXEksiStokAdedi = Convert.ToInt32(read["HBEXEksiStokAdedi"].ToString()),
                            HBEXKomisyonTipi = Convert.ToInt32(read["HBEXKomisyonTipi"].ToString()),
                            HBEXKomisyonDeger = read["HBEXKomisyonDeger"].ToString(),
                            HBEXMarketPlaceAktif = Convert.ToInt32(read["HBEXMarketPlaceAktif"].ToString()),
                            HBEXFiyatTuru = read["HBEXFiyatTuru"].ToString(),
                            HBEXIndirimliFiyat = read["HBEXIndirimliFiyat"].ToString(),
                            HBEXkargo = read["HBEXkargo"].ToString(),
                            HBEXMaximumPurchasableQuantity = Convert.ToInt32(read["HBEXMaximumPurchasableQuantity"].ToString()),
                            MailAyar = new BLMailAyar(),
                            MailBilgilendirmeAyar = new BLMailNotificationSettings(),
                            SiparisIptalDurum = read["SiparisIptalDurum"].ToString(),

                            TYSiparisDurumListeSuresi = Convert.ToInt32(read["TYSiparisDurumListeSuresi"]),
                            TYSiparisDurumGuncellemeSuresi = Convert.ToInt32(read["TYSiparisDurumGuncellemeSuresi"]),
                            TYSiparisDurumlari = read["TYSiparisDurumlari"].ToString(),

                            KargoTakipNoListeSuresi = Convert.ToInt32(read["KargoTakipNoListeSuresi"]),
                            KargoTakipNoGuncellemeSuresi = Convert.ToInt32(read["KargoTakipNoGuncellemeSuresi"]),

                            FaturaLinkListeSuresi = Convert.ToInt32(read["FaturaLinkListeSuresi"]),
                            FaturaLinkGuncellemeSuresi = Convert.ToInt32(read["FaturaLinkGuncellemeSuresi"]),
                            LocalDBSiparisKontrolEt = read["LocalDBSiparisKontrolEt"].ToString() == "1",
                            SiparisAktifUrunAktarilsin = Convert.ToBoolean(read["SiparisAktifUrunAktarilsin"]),
                            IsBankAyar = new IsBankAyar(),

                            PazaramaAyar = new PazaramaAyar(),

                            FLLisansKey= read["FLLisansKey"].ToString(),
                            FLMerchantID = int.TryParse(read["FLMerchantID"].ToString(), out int flMerchantId)?flMerchantId:0,
                            FLUsername= read["FLUsername"].ToString(),
                            FLPassword = read["FLPassword"].ToString(),
                            FLEksiStokAdedi= Convert.ToInt32(read["FLEksiStokAdedi"].ToString()),
                            FLPrefix= read["FLPrefix"].ToString(),
                            FLBarkodaGoreAktar= read["FLBarkodaGoreAktar"].ToString() == "1"?true:false,
                            FLRengiBuradanAktar = Convert.ToInt32(read["FLRengiBuradanAktar"].ToString()),
                            FLCinsiyetiBuradanAktar= Convert.ToInt32(read["FLCinsiyetiBuradanAktar"].ToString()),
                            FLMarkaBuradanAktar= Convert.ToInt32(read["FLMarkaBuradanAktar"].ToString()),
                            FLUrunKodunuBuradanAktar= Convert.ToInt32(read["FLUrunKodunuBuradanAktar"].ToString()),
                            FLKomisyonTipi= Convert.ToInt32(read["FLKomisyonTipi"].ToString()),
                            FLKomisyonDegeri = read["FLKomisyonDegeri"].ToString(),
                            FLFiyatTuru = read["FLFiyatTuru"].ToString(),
                            FLIndirimliFiyat = read["FLIndirimliFiyat"].ToString(),
                            FLStokKodunaBedenEkle= Convert.ToInt32(read["FLStokKodunaBedenEkle"].ToString()),
                            FLMarketPlaceAktif= Convert.ToInt32(read["FLMarketPlaceAktif"]),
                            FLShipmentAddressId= Convert.ToInt32(read["FLShipmentAddressId"]),
                            FLReturningAddressId= Convert.ToInt32(read["FLReturningAddressId"]),
                            FLSiparisDurumListeSuresi= Convert.ToInt32(read["FLSiparisDurumListeSuresi"]),
                            FLSiparisDurumGuncellemeSuresi= Convert.ToInt32(read["FLSiparisDurumGuncellemeSuresi"]),
                            FLKomisyonMarketPlaceGrupdanAktar= Convert.ToBoolean(read["FLKomisyonMarketPlaceGrupdanAktar"]),
                            FLEksiStokAdediMarketPlaceGrupdanAktar= Convert.ToBoolean(read["FLEksiStokAdediMarketPlaceGrupdanAktar"]),


                            SFLisansKey= read["SFLisansKey"].ToString(),
                            SFMerchantID = int.TryParse(read["SFMerchantID"].ToString(), out int sflMerchantId) ? sflMerchantId : 0,
                            SFToken = read["SFToken"].ToString(),
                            SFProvider = read["SFProvider"].ToString(),
                            SFEksiStokAdedi = Convert.ToInt32(read["SFEksiStokAdedi"].ToString()),
                            SFPrefix = read["SFPrefix"].ToString(),
                            SFBarkodaGoreAktar = read["SFBarkodaGoreAktar"].ToString()=="1",
                            SFUrunKodunuBuradanAktar = Convert.ToInt32(read["SFUrunKodunuBuradanAktar"].ToString()),
                            SFKomisyonTipi = Convert.ToInt32(read["SFKomisyonTipi"].ToString()),
                            SFKomisyonDegeri = read["SFKomisyonDegeri"].ToString(),
                            SFFiyatTuru = read["SFFiyatTuru"].ToString(),
                            SFIndirimliFiyat = read["SFIndirimliFiyat"].ToString(),
                            SFMarketPlaceAktif = Convert.ToInt32(read["SFMarketPlaceAktif"]),
                            SFEkesecenek = read["SFEkesecenek"].ToString(),
                            SFKomisyonMarketPlaceGrupdanAktar = Convert.ToBoolean(read["SFKomisyonMarketPlaceGrupdanAktar"]),
                            SFEksiStokAdediMarketPlaceGrupdanAktar =  Convert.ToBoolean(read["SFEksiStokAdediMarketPlaceGrupdanAktar"]),
                            SFResimEkle =   Convert.ToBoolean(read["SFResimEkle"]),
                            SFUrunAdiStokKoduEkle = Convert.ToBoolean(read["SFUrunAdiStokKoduEkle"]),
                            TelefonNo = read["GSMNo"].ToString(),


                            ModanisaLisansKey = read["ModanisaLisansKey"].ToString(),
                            ModanisaUserName = read["ModanisaUserName"].ToString(),
                            ModanisaPassword = read["ModanisaPassword"].ToString(),
                            ModanisaEksiStokAdedi = Convert.ToInt32(read["ModanisaEksiStokAdedi"].ToString()),
                            ModanisaSatisFiyatiTuru = read["ModanisaSatisFiyatiTuru"].ToString(),
                            ModanisaIndirimliFiyatTuru = read["ModanisaIndirimliFiyatTuru"].ToString(),
                            ModanisaKomisyonDegeri = read["ModanisaKomisyonDegeri"].ToString(),
                            ModanisaKomisyonTipi = Convert.ToInt32(read["ModanisaKomisyonTipi"].ToString()),
                            ModanisaUrunKodunuBuradanAktar = Convert.ToInt32(read["ModanisaUrunKodunuBuradanAktar"].ToString()),
                            ModanisaIptalEdilmeyecekSiparisDurumlari = read["ModanisaIptalEdilmeyecekSiparisDurumlari"].ToString(),
                            ModanisaOtomatikSiparisDurumKontrolEt = Convert.ToBoolean(read["ModanisaOtomatikSiparisDurumKontrolEt"]),
                            ModanisaKomisyonMarketPlaceGrupdanAktar = Convert.ToBoolean(read["ModanisaKomisyonMarketPlaceGrupdanAktar"]),
                            ModanisaEksiStokAdediMarketPlaceGrupdanAktar = Convert.ToBoolean(read["ModanisaEksiStokAdediMarketPlaceGrupdanAktar"]),
                            ModanisaFiyatGuncelle = Convert.ToBoolean(read["ModanisaFiyatGuncelle"]),
                            ModanisaMarketplaceAktif = Convert.ToInt32(read["ModanisaMarketplaceAktif"].ToString()),
                            GetirAyar = new GetirAyar(),
                            RabbitAyar = new BLRabbitAyar(),
                            TYGOKafkaAyar = new BLKafkaAyar(),

                            VodafoneLisans = read["VodafoneLisans"].ToString(),
                            VodafoneUsername = read["VodafoneUsername"].ToString(),
                            VodafonePassword = read["VodafonePassword"].ToString(),

                            VodafoneSatisFiyatiTuru = read["VodafoneSatisFiyatiTuru"].ToString(),
                            VodafoneIndirimliFiyatTuru = read["VodafoneIndirimliFiyatTuru"].ToString(),
                            VodafoneKomisyonDegeri = read["VodafoneKomisyonDegeri"].ToString(),
                            VodafoneKomisyonTipi = Convert.ToInt32(read["VodafoneKomisyonTipi"]),

                            VodafoneMarketplaceAktif = Convert.ToInt32(read["VodafoneMarketplaceAktif"]),
                            VodafoneEksiStokAdedi = Convert.ToInt32(read["VodafoneEksiStokAdedi"]),

                            VodafoneKomisyonMarketPlaceGrupdanAktar = Convert.ToBoolean(read["VodafoneKomisyonMarketPlaceGrupdanAktar"]),
                            VodafoneEksiStokAdediMarketPlaceGrupdanAktar = Convert.ToBoolean(read["VodafoneEksiStokAdediMarketPlaceGrupdanAktar"]),
                            VodafoneOrderStatus = read["VodafoneOrderStatus"].ToString(),
                            VodafoneStokKoduAktarimTuru = read["VodafoneStokKoduAktarimTuru"] != null ? Convert.ToInt32(read["VodafoneStokKoduAktarimTuru"]) : 0,
                            VodafoneVariantCode = read["VodafoneVariantCode"] != null ? Convert.ToInt32(read["VodafoneVariantCode"]) : 0,

                            BeymenAyar = new BeymenAyar(),


                            FRLisansKey = read["FRLisansKey"].ToString(),
                            FRMerchantID = int.TryParse(read["FRMerchantID"].ToString(), out int frmId) ? frmId : 0,
                            FRUsername = read["FRUsername"].ToString(),
                            FRPassword = read["FRPassword"].ToString(),
                            FREksiStokAdedi = Convert.ToInt32(read["FREksiStokAdedi"]),
                            FRKomisyonTipi = Convert.ToInt32(read["FRKomisyonTipi"]),
                            FRKomisyonDegeri = read["FRKomisyonDegeri"].ToString(),
                            FRFiyatTuru = read["FRFiyatTuru"].ToString(),
                            FRIndirimliFiyat = read["FRIndirimliFiyat"].ToString(),
                            FRUrunKodunuBuradanAktar = Convert.ToInt32(read["FRUrunKodunuBuradanAktar"]),
                            FRMarketPlaceAktif = Convert.ToInt32(read["FRMarketPlaceAktif"]),
                            FRKomisyonMarketPlaceGrupdanAktar = Convert.ToBoolean(read["FRKomisyonMarketPlaceGrupdanAktar"]),
                            FREksiStokAdediMarketPlaceGrupdanAktar =Convert.ToBoolean(read["FREksiStokAdediMarketPlaceGrupdanAktar"]),
                            FRSiparisDurumlari = read["FRSiparisDurumlari"].ToString(),
                            DordadorAyar = new DordadorAyar(),
                            SkroutzAyar = new SkroutzAyar(),
                            SmsGonderilsin = Convert.ToBoolean(read["SmsGonderilsin"]),
                            UrunAktiflikSitedenAl = Convert.ToBoolean(read["UrunAktiflikSitedenAl"])
                        };

                        // Each JSON column gets its own try, so a malformed value in one leaves
                        // the rest of the object intact and later columns still get parsed. The
                        // column lookup also sits inside the try, so a column absent from the
                        // table is absorbed the same way.
                        try
                        {
                            // An empty string, which is also what a NULL column becomes through
                            // ToString, skips parsing and leaves the new token model from the
                            // initializer in place.
                            if (!string.IsNullOrEmpty(read["ALToken"].ToString()))
                            {
                                // Json.NET maps the stored text onto the model's properties. Text
                                // that is the JSON literal null makes the property null without
                                // throwing, so in that case the property is not guaranteed to be
                                // non-null.
                                bl.ALToken = JsonConvert.DeserializeObject<AliexpressTokenModel>(read["ALToken"].ToString());
                            }
                        }
                        catch
                        {
                            // The assignment above only happens after a successful parse, so at
                            // this point the property still holds the initializer's instance.
                            // Replacing it with another fresh one leaves an empty default rather
                            // than partial data.
                            bl.ALToken = new AliexpressTokenModel();
                        }
                        // Both mail columns share one try, so a parse failure in the first skips
                        // the second. With bad text in the first column, both keep the empty
                        // instances from the initializer. A good first value and a bad second
                        // leaves only the second at its default.
                        try
                        {
                            // Both values are read as text up front; NULL columns become empty
                            // strings here.
                            var deger1= read["MailAyar"].ToString();
                            // Reading this column before any parsing means that, if it is missing
                            // from the table, the lookup throws before the first value is parsed,
                            // so neither mail object is replaced.
                            var deger2 = read["MailBilgilendirmeAyar"].ToString();

                            // Only a non-empty value replaces the default; an empty column leaves
                            // the new instance created in the initializer.
                            if (!string.IsNullOrEmpty(deger1) && deger1 != null)
                            {
                                // On success the mail object is replaced wholesale. JSON
                                // properties absent from the text keep the defaults the type sets
                                // when constructed.
                                bl.MailAyar = JsonConvert.DeserializeObject<BLMailAyar>(read["MailAyar"].ToString());
                            }
                            // Checked separately, so the notification object can be filled even
                            // when the first mail column is empty.
                            if (!string.IsNullOrEmpty(deger2) && deger2 != null)
                            {
                                // Replaces the notification object; reached only if the first
                                // column was empty or parsed cleanly.
                                bl.MailBilgilendirmeAyar = JsonConvert.DeserializeObject<BLMailNotificationSettings>(read["MailBilgilendirmeAyar"].ToString());
                            }
                          

                        }
                        catch
                        {
                           
                        }
                        // Parses the column's JSON in its own try, so an error here affects only
                        // this property. The fallback below keeps the property non-null after a
                        // failed parse.
                        try
                        {
                            // Text made only of spaces is not empty by this test, so it goes to
                            // the parser, whose outcome then decides the property's value.
                            if (!string.IsNullOrEmpty(read["IsBankAyar"].ToString()))
                            {
                                // Json.NET's default settings ignore JSON keys that match no
                                // property, so extra keys in the stored text do not cause an
                                // error.
                                bl.IsBankAyar = JsonConvert.DeserializeObject<IsBankAyar>(read["IsBankAyar"].ToString());
                            }
                        }
                        catch
                        {
                            // Any exception type lands here, including a type mismatch inside the
                            // JSON, for example text where the model expects a number. The
                            // property ends as an empty instance.
                            bl.IsBankAyar = new IsBankAyar();
                        }
                        // Independent of the earlier blocks: whatever failed above, this column is
                        // still read and parsed.
                        try
                        {
                            // A NULL column turns into an empty string through ToString, so it
                            // skips parsing just like an empty value and keeps the initializer's
                            // instance.
                            if (!string.IsNullOrEmpty(read["PazaramaAyar"].ToString()))
                            {
                                // The deserializer builds a new object from the text rather than
                                // filling the existing one, so nothing set on the initializer's
                                // instance carries over.
                                bl.PazaramaAyar = JsonConvert.DeserializeObject<PazaramaAyar>(read["PazaramaAyar"].ToString());
                            }
                        }
                        catch
                        {
                            // Also reached when the column name is unknown to the reader, because
                            // the lookup sits inside the try. Either way the property ends as a
                            // fresh default.
                            bl.PazaramaAyar = new PazaramaAyar();
                        }
                        // Same parse-or-default pattern as the blocks above, applied to the next
                        // JSON column.
                        try
                        {
                            // Only a non-empty value leads to parsing; an empty column leaves the
                            // instance created in the initializer untouched.
                            if (!string.IsNullOrEmpty(read["GetirAyar"].ToString()))
                            {
                                // JSON properties missing from the stored text keep the defaults
                                // the target type gives them when constructed, so an object stored
                                // as {} yields a default instance.
                                bl.GetirAyar = JsonConvert.DeserializeObject<GetirAyar>(read["GetirAyar"].ToString());
                            }
                        }
                        catch
                        {
                            // Ensures a non-null value after any failure, matching the state the
                            // property had before the try.
                            bl.GetirAyar = new GetirAyar();
                        }
                        // Again one try per column, so the order of these blocks does not change
                        // their results; each block writes only its own property.
                        try
                        {
                            // The value is read from the reader twice, once for this check and
                            // once for parsing; both reads return the same text for the current
                            // row.
                            if (!string.IsNullOrEmpty(read["RabbitAyar"].ToString()))
                            {
                                // A JSON array here, where an object is expected, throws and sends
                                // control to the catch below.
                                bl.RabbitAyar = JsonConvert.DeserializeObject<BLRabbitAyar>(read["RabbitAyar"].ToString());
                            }
                        }
                        catch
                        {
                            // Resets to an empty instance, so later users of this property do not
                            // meet partial data from a failed parse.
                            bl.RabbitAyar = new BLRabbitAyar();
                        }
                        // Same pattern with a reset in its catch, so this property ends either
                        // parsed or as an empty instance.
                        try
                        {
                            // A NULL or empty column keeps the initializer's instance without
                            // calling the parser.
                            if (!string.IsNullOrEmpty(read["TYGOKafkaAyar"].ToString()))
                            {
                                // On success the result replaces the property outright, and the
                                // earlier instance is dropped.
                                bl.TYGOKafkaAyar = JsonConvert.DeserializeObject<BLKafkaAyar>(read["TYGOKafkaAyar"].ToString());
                            }
                        }
                        catch
                        {
                            // A parse failure ends with an empty instance, the same state as an
                            // empty column.
                            bl.TYGOKafkaAyar = new BLKafkaAyar();
                        }
                        // From here on, a failed parse is swallowed without any reset, so the
                        // property keeps its earlier value. BeymenAyar, DordadorAyar and SkroutzAyar
                        // keep the instance from the initializer.
                        try
                        {
                            // An empty or NULL column skips parsing, so the property keeps the
                            // instance from the initializer.
                            if (!string.IsNullOrEmpty(read["BeymenAyar"].ToString()))
                            {
                                // Assigned only after Deserialize returns, so an exception thrown
                                // while parsing leaves the property exactly as it was.
                                bl.BeymenAyar = JsonConvert.DeserializeObject<BeymenAyar>(read["BeymenAyar"].ToString());
                            }
                        }
                        catch
                        {
                        }
                        // A separate try, so a failure in the previous column does not keep this
                        // one from being read.
                        try
                        {
                            // Empty text, including a NULL column, skips the parser.
                            if (!string.IsNullOrEmpty(read["DordadorAyar"].ToString()))
                            {
                                // Replaces the initializer's instance with the parsed object; JSON
                                // keys that match no property are skipped under Json.NET's
                                // defaults.
                                bl.DordadorAyar = JsonConvert.DeserializeObject<DordadorAyar>(read["DordadorAyar"].ToString());
                            }
                        }
                        catch
                        {
                        }
                        // An independent block whose outcome does not depend on the ones before.
                        try
                        {
                            // Checked for emptiness first, so an empty column never reaches the
                            // parser.
                            if (!string.IsNullOrEmpty(read["SkroutzAyar"].ToString()))
                            {
                                // A successful parse replaces the property, and the JSON literal
                                // null would set it to null without throwing.
                                bl.SkroutzAyar = JsonConvert.DeserializeObject<SkroutzAyar>(read["SkroutzAyar"].ToString());
                            }
                        }
                        catch
                        {
                        }
                        // EtsyAyar is not set in the initializer. It keeps whatever BLAyar itself
                        // gives it when the column is empty or its JSON fails to parse. The same
                        // applies to the Boyner, Lcw, Idefix, AmazonDE, PttAVM, Emag, Dalrolor,
                        // BuyBox, TrendyolIhracatMerkezi and UrunKampanya settings below.
                        try
                        {
                            // Parsing runs only for non-empty text; otherwise nothing here writes
                            // the property.
                            if (!string.IsNullOrEmpty(read["EtsyAyar"].ToString()))
                            {
                                // The generic type argument fixes the target shape. A JSON array
                                // where an object is expected throws and skips this assignment.
                                bl.EtsyAyar = JsonConvert.DeserializeObject<EtsyAyar>(read["EtsyAyar"].ToString());
                            }
                        }
                        catch
                        {
                        }
                        // One try per column keeps a bad value here from affecting the properties
                        // parsed after it.
                        try
                        {
                            // A NULL column gives an empty string through ToString, so it is
                            // treated like an empty value.
                            if (!string.IsNullOrEmpty(read["BoynerAyar"].ToString()))
                            {
                                // A parsed object replaces the property wholesale. Fields absent
                                // from the JSON take the type's own defaults, not values from any
                                // earlier object.
                                bl.BoynerAyar = JsonConvert.DeserializeObject<BoynerAyar>(read["BoynerAyar"].ToString());
                            }
                        }
                        catch
                        {
                        }
                        // Same parse-if-present pattern; the catch below leaves the property as it
                        // was.
                        try
                        {
                            // For example, a column holding {} parses into an instance with the
                            // type's defaults, while an empty column is never parsed at all.
                            if (!string.IsNullOrEmpty(read["LcwAyar"].ToString()))
                            {
                                // Json.NET raises an exception for text that is not valid JSON,
                                // such as a truncated object, and the catch below absorbs it.
                                bl.LcwAyar = JsonConvert.DeserializeObject<LcwAyar>(read["LcwAyar"].ToString());
                            }
                        }
                        catch
                        {
                        }
                        // Each block is self-contained, so adding or removing a JSON column means
                        // adding or removing one block without touching the others.
                        try
                        {
                            // Empty or NULL text skips parsing and leaves the property untouched.
                            if (!string.IsNullOrEmpty(read["IdefixAyar"].ToString()))
                            {
                                // The value is read from the reader a second time for parsing; it
                                // is the same text that passed the check above.
                                bl.IdefixAyar = JsonConvert.DeserializeObject<IdefixAyar>(read["IdefixAyar"].ToString());
                            }
                        }
                        catch
                        {
                        }
                        // Read and parsed after the earlier blocks, but its result does not depend
                        // on them.
                        try
                        {
                            if (!string.IsNullOrEmpty(read["AmazonDEAyar"].ToString()))
                            {
                                // Deserialized into the property's own type. A shape mismatch
                                // throws and the catch leaves the property unchanged.
                                bl.AmazonDEAyar = JsonConvert.DeserializeObject<AmazonDEAyar>(read["AmazonDEAyar"].ToString());
                            }
                        }
                        catch
                        {
                        }
                        try
                        {
                            // The emptiness test is the only guard: any other text, valid JSON or
                            // not, reaches the parser.
                            if (!string.IsNullOrEmpty(read["PttAVMAyar"].ToString()))
                            {
                                // Overwrites the property only on a clean parse.
                                bl.PttAVMAyar = JsonConvert.DeserializeObject<PttAVMAyar>(read["PttAVMAyar"].ToString());
                            }
                        }
                        catch
                        {
                        }
                        try
                        {
                            if (!string.IsNullOrEmpty(read["EmagAyar"].ToString()))
                            {
                                // The same rules apply as for the object columns above: parse when
                                // non-empty, keep the property on failure.
                                bl.EmagAyar = JsonConvert.DeserializeObject<EmagAyar>(read["EmagAyar"].ToString());
                            }
                        }
                        catch
                        {
                        }
                        // DalrolorAyar is not set in the initializer. An empty column or a failed
                        // parse leaves it at the value BLAyar provides.
                        try
                        {
                            // Empty text skips the parser, and a NULL column arrives here as an
                            // empty string.
                            if (!string.IsNullOrEmpty(read["DalrolorAyar"].ToString()))
                            {
                                // Replaces the property with the parsed object when the text is
                                // valid JSON for this type.
                                bl.DalrolorAyar = JsonConvert.DeserializeObject<DalrolorAyar>(read["DalrolorAyar"].ToString());
                            }
                        }
                        catch
                        {
                        }
                        // This column holds a list rather than a single object, but the same
                        // one-try-per-column rule applies.
                        try
                        {
                            // An empty column leaves the property untouched.
                            if (!string.IsNullOrEmpty(read["BuyBoxAyar"].ToString()))
                            {
                                // Expects a JSON array. [] gives an empty list and an array of two
                                // objects gives a list of two. A single object instead of an array
                                // throws and is swallowed below, leaving the property as it was.
                                bl.BuyBoxAyar = JsonConvert.DeserializeObject<List<BuyBoxAyar>>(read["BuyBoxAyar"].ToString());
                            }
                        }
                        catch
                        {
                        }
                        try
                        {
                            if (!string.IsNullOrEmpty(read["TrendyolIhracatMerkeziAyar"].ToString()))
                            {
                                // Parsed into a single object of the property's type; any
                                // exception leaves the property unchanged.
                                bl.TrendyolIhracatMerkeziAyar = JsonConvert.DeserializeObject<TrendyolIhracatMerkeziAyar>(read["TrendyolIhracatMerkeziAyar"].ToString());
                            }
                        }
                        catch
                        {
                        }
                        try
                        {
                            if (!string.IsNullOrEmpty(read["UrunKampanyaAyar"].ToString()))
                            {
                                // This is the final JSON column. After it, the object holds every
                                // plain value and whichever nested objects parsed successfully.
                                bl.UrunKampanyaAyar = JsonConvert.DeserializeObject<UrunKampanyaAyar>(read["UrunKampanyaAyar"].ToString());
                            }
                        }
                        catch
                        {
                        }

                    }

                }
                // Closes the connection explicitly once all values have been copied into bl. The
                // using block disposes it again on exit, which has no further effect on a closed
                // connection.
                conn.Close();
                // Returns null when no row qualified, otherwise the filled object. The object
                // holds only copied values and parsed objects, so it stays usable after the
                // connection is gone.
                return bl;
            }

        }
    }
}
