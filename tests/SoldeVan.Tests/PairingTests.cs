using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;
using SoldeVan.BL;
using Xunit;

namespace SoldeVan.Tests
{
    /// <summary>
    /// What the option and brand pairing screens write is what the sends read: each pairing made
    /// through the business code its screen's handlers call, on the program's own schema in a
    /// temporary folder.
    /// </summary>
    public class PairingTests
    {
        static PairingTests()
        {
            // Before DBIslemleri is first used, so its database is created in this folder.
            Defines.MarketPlaceKLASORYOLU = Path.Combine(Path.GetTempPath(), "SoldeVanPairingTests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        }

        public PairingTests() => TestAyarlari.Sifirla();

        /// <summary>
        /// The option window's field pick (EslestirmeSecenekKaydetWindow.btnSecenekKaydet_Click) of a
        /// field that is not custom, run as its handler runs it for the option of that name.
        /// </summary>
        internal static void AlanSec(BLEslestirme eslestirme, EntegrasyonTipi tip, string omniTanim, int secenekID, EslestirmeAlanlari alan)
        {
            using (SQLiteConnection connection = new SQLiteConnection(DBIslemleri.ConnectionString))
            using (SQLiteCommand command = new SQLiteCommand(@"INSERT INTO Eslestirmeler_Secenekler(EslestirmeID, OmniSecenekTanim, EntegrasyonTipi, CalderelSecenekAdi, CalderelSecenekID, CalderelOzelVeri) VALUES(@esId,@omniSec, @entTip, @ticSec, @ticVar, null); 
                               DELETE FROM Eslestirmeler_Secenek_Grid WHERE SecenekID = @secId; " + "DELETE FROM Entegrasyon_Queue WHERE EntegrasyonTipi = @entTip;", connection))
            {
                command.Parameters.AddWithValue("@esId", eslestirme.CalderelKategoriID);
                command.Parameters.AddWithValue("@omniSec", omniTanim);
                command.Parameters.AddWithValue("@entTip", (int)tip);
                command.Parameters.AddWithValue("@ticSec", alan.Value);
                command.Parameters.AddWithValue("@ticVar", alan.CategoryNo);
                command.Parameters.AddWithValue("@secId", secenekID);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The value window's save (EslestirmeDegerKaydetWindow.btnSecenekKaydet_Click): the store's
        /// value of the window's list paired with the option's value picked for it.
        /// </summary>
        internal static void DegerKaydet(Eslestirmeler_Deger secilenDeger, Eslestirmeler_Deger ovrOzellkCalderelDeger)
        {
            DBLocal.SqlExec($"delete from Eslestirme_Deger where DegerID={secilenDeger.DegerID} and CalderelID={secilenDeger.CalderelID}");
            using (SQLiteConnection conn = new SQLiteConnection(DBIslemleri.ConnectionString))
            using (SQLiteCommand cmd = new SQLiteCommand("Update Eslestirme_Deger set OmniID=@ovrID ,OmniTanim= null where DegerID=@dgrID and CalderelID = @tcmxID", conn))
            {
                cmd.Parameters.AddWithValue("@ovrID", ovrOzellkCalderelDeger.DegerID);
                cmd.Parameters.AddWithValue("@dgrID", ovrOzellkCalderelDeger.DegerID);
                cmd.Parameters.AddWithValue("@tcmxID", secilenDeger.CalderelID);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void OptionFetchedThenPairedInTheWindowIsReadByTheSend()
        {
            int kategoriID = new Random().Next(100000, 900000);
            // The category paired as the category window saves it.
            DBIslemleri.EslestirmeUpsert(new BLEslestirme { Tip = EntegrasyonTipi.Idefix, Tanim = "Elbise", CalderelKategoriID = kategoriID, OmniKategori = "812" });
            BLEslestirme eslestirme = DBIslemleri.EslestirmeSec(EntegrasyonTipi.Idefix, kategoriID).Single();

            // The option window's fetch (BLOmniDegerGetir.omniOzellikleriGuncelle) stores Idefix's
            // attribute of the category as it builds it, then the attribute's values under the key
            // the option was stored with.
            var secenek = new Eslestirmeler_Secenek
            {
                OmniTanim = "Renk", PlatformTipi = 37, CalderelAlanTipi = CalderelAlanTipleri.Varsayilan, CalderelID = 0, CalderelKategoriID = kategoriID,
                Zorunlu = true, OmniID = "44", DefaultDeger = string.Empty, EslestirmeID = eslestirme.ID, OmniFieldAttributeType = OmniFieldAttributeType.Value,
                DegerlerList = new List<Eslestirmeler_Deger>
                {
                    new Eslestirmeler_Deger { CalderelDegerAdi = "", OmniTanim = "Mavi", OmniID = "901" },
                    new Eslestirmeler_Deger { CalderelDegerAdi = "", OmniTanim = "Kirmizi", OmniID = "902" }
                }
            };
            Assert.True(DBLocal.EslestirmeSecenek_Upsert(new List<Eslestirmeler_Secenek> { secenek }));
            DBLocal.EslestirmeSecenekDelete(EntegrasyonTipi.Idefix, kategoriID, new List<string> { "44" });
            secenek.DegerlerList.ForEach(d => d.SecenekID = secenek.SecenekID);
            Assert.True(DBLocal.EslestirmeDeger_Upsert(secenek.DegerlerList, true));

            // The window lists the pairing's options.
            Eslestirmeler_Secenek satir = Assert.Single(DBLocal.SelectEslestirmeSecenek(EntegrasyonTipi.Idefix, "", kategoriID, false, 0, "", eslestirme.ID, true));
            Assert.Equal("44", satir.OmniID);

            // The field pick of a technical detail of the store's lists (as the store sync keeps them)
            // as the field list offers it.
            DBLocal.TeknikDetayOzellik_Upsert(new List<MarketPlace.Calderel.Urun.TeknikDetayOzellik> { new MarketPlace.Calderel.Urun.TeknikDetayOzellik { ID = 5, Tanim = "Renk" } }, true);
            AlanSec(eslestirme, EntegrasyonTipi.Idefix, satir.OmniTanim, satir.SecenekID, new EslestirmeAlanlari { Name = "Renk (ID:5)", Category = "Teknik Detay Özelliği", CategoryNo = "4", Value = "5" });

            // The default value window opens the option's value list for the type it reads back.
            Assert.Equal(OmniFieldAttributeType.List, DBLocal.SelectEslestirmeSecenek(EntegrasyonTipi.Idefix, "", kategoriID, false, satir.SecenekID).Single().OmniFieldAttributeType);
            // The default value window lists the option's values and saves the picked one's ID.
            Eslestirmeler_Deger deger = Assert.Single(DBLocal.SelectEslestirmeDeger(satir.SecenekID, "", "", false), d => d.OmniTanim == "Kirmizi");
            DBIslemleri.EslestirmeSecenekVarsayilanDegerGuncelle(deger.OmniID, eslestirme.CalderelKategoriID, satir.OmniTanim, EntegrasyonTipi.Idefix, satir.OmniID);

            // The Idefix send reads the category's options with their values: the option carries
            // the picked field as the sends read it (a technical detail, its ID and its name) and
            // the picked default value.
            Eslestirmeler_Secenek gonderilen = Assert.Single(DBLocal.SelectEslestirmeSecenek(EntegrasyonTipi.Idefix, "", kategoriID, true, 0, "", 0, true, null));
            Assert.Equal(CalderelAlanTipleri.TeknikDetay, gonderilen.CalderelAlanTipi);
            Assert.Equal(5, gonderilen.CalderelID);
            Assert.Equal("Renk", gonderilen.CalderelAlanAdi);
            Assert.Equal("902", gonderilen.DefaultDeger);
            Assert.Equal(new[] { "901", "902" }, gonderilen.DegerlerList.Select(d => d.OmniID).OrderBy(i => i));
        }

        [Fact]
        public void PairingEditedWhileAnotherWriterHoldsTheDatabaseIsReportedNotSaved()
        {
            int kategoriID = new Random().Next(100000, 900000);
            DBIslemleri.EslestirmeUpsert(new BLEslestirme { Tip = EntegrasyonTipi.Idefix, Tanim = "Elbise", CalderelKategoriID = kategoriID, OmniKategori = "812" });
            BLEslestirme eslestirme = DBIslemleri.EslestirmeSec(EntegrasyonTipi.Idefix, kategoriID).Single();
            eslestirme.OmniKategori = "813";

            // The category window saves the edited pairing while another connection holds the
            // database's write lock, so the update cannot be written.
            using (SQLiteConnection kilit = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                kilit.Open();
                using (kilit.BeginTransaction())
                    Assert.False(DBIslemleri.EslestirmeUpsert(eslestirme));
            }

            Assert.Equal("812", DBIslemleri.EslestirmeSec(EntegrasyonTipi.Idefix, kategoriID).Single().OmniKategori);
        }

        [Fact]
        public void N11CatalogueWindowListsItsPairingsProducts()
        {
            int kategoriID = new Random().Next(100000, 900000);
            DBIslemleri.EslestirmeUpsert(new BLEslestirme { Tip = EntegrasyonTipi.N11, Tanim = "Kupa", CalderelKategoriID = kategoriID, OmniKategori = "1001" });
            BLEslestirme eslestirme = DBIslemleri.EslestirmeSec(EntegrasyonTipi.N11, kategoriID).Single();
            // The window's product fetch (TiciUrunWorker) stores the pairing's store variants so.
            DBIslemleri.KatalogEslestirme.Ekle(new List<BLKatalogEslestirme> { new BLKatalogEslestirme { PlatformTipi = EntegrasyonTipi.N11, EslestirmeID = eslestirme.ID, UrunKartiID = 3, UrunID = 7, UrunAdi = "Kupa", Barkod = "8690000000007", PlatformKategoriID = "1001" } });

            // The window's first load and its list refresh (ListeYenileWorker).
            Assert.Equal(7, Assert.Single(DBIslemleri.KatalogEslestirme.Sec(new KatalogEslestirmeFiltreModel { EslestirmeID = eslestirme.ID })).UrunID);
            Assert.Equal(7, Assert.Single(DBIslemleri.KatalogEslestirme.Sec(new KatalogEslestirmeFiltreModel { EslestirmeID = eslestirme.ID, PlatformTipi = EntegrasyonTipi.N11 })).UrunID);
        }

        [Fact]
        public void BradeNexBrandPairedOnThePageIsReadByTheSend()
        {
            int markaID = new Random().Next(100000, 900000);
            // The store's brand as the brand sync writes it.
            DBLocal.Marka_Upsert(new List<CalderelMarka> { new CalderelMarka { ID = markaID, Tanim = "Lumen", Aktif = true } });

            // BradeNex's navigation bar opens the brand page as BradeNex; the page's automatic
            // match offers the store brands not yet paired with BradeNex's brands.
            var bradeNexMarkalari = new List<Eslestirmeler_Deger> { new Eslestirmeler_Deger { OmniID = "55", OmniTanim = "LUMEN" } };
            DBLocal.EslestirmeKaydetCalderelAlanli(EntegrasyonTipi.BradeNex, bradeNexMarkalari, new List<CalderelTanim> { new CalderelTanim { ID = markaID, Tanim = "Lumen" } }, CalderelAlanTipleri.Marka, new List<Eslestirmeler_Deger>());

            // BradeNex's send reads the brand list and takes the product's brand ID from sfValue.
            CalderelMarka marka = Assert.Single(DBLocal.SelectCalderelMarka(), m => m.ID == markaID);
            Assert.Equal("55", marka.sfValue);
            Assert.Equal("LUMEN", marka.sfName);
        }

        [Fact]
        public void BradeNexCustomFieldDefaultSendsTheFieldsTextAndNothingWhenItIsEmpty()
        {
            // A BradeNex field whose saved default names the card's first custom field.
            var secenek = new Eslestirmeler_Secenek { OmniID = "12", OmniTanim = "Renk", DefaultDeger = "BradeNex Özel Alan1", AllowCustom = true };
            Type tip = typeof(Statik).Assembly.GetType("ProductTransfer.MarketplaceProductTransfer");
            object aktarim = Activator.CreateInstance(tip, true);
            Func<string, EslestirmeSonuc> degerBul = ozelAlan => (EslestirmeSonuc)tip.GetMethod("EslestirmeSonucuGetir", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(aktarim, new object[]
            {
                new EslestirmeAraclari { Kart = new UrunKarti { ID = 3, OzelAlan1 = ozelAlan }, Eslestirmeler = new List<Eslestirmeler_Secenek> { secenek }, BradeNexKategoriOzellikler = new List<SFCategoryAttributeModel>() },
                CalderelAlanTipleri.Yok, "Renk", secenek
            });

            Assert.Equal("Kırmızı", degerBul("Kırmızı").Sonuc);
            // The label itself is no value of the field.
            Assert.True(string.IsNullOrEmpty(degerBul("").Sonuc));
        }

        [Fact]
        public void PazaramaBrandPairedOnThePageIsFoundByTheSendsLookup()
        {
            int markaID = new Random().Next(100000, 900000);
            DBLocal.Marka_Upsert(new List<CalderelMarka> { new CalderelMarka { ID = markaID, Tanim = "Lumen", Aktif = true } });
            // The brand page opened as Pazarama matches the store brand with Pazarama's brand.
            DBLocal.EslestirmeKaydetCalderelAlanli(EntegrasyonTipi.Pazarama, new List<Eslestirmeler_Deger> { new Eslestirmeler_Deger { OmniID = "P-55", OmniTanim = "LUMEN" } }, new List<CalderelTanim> { new CalderelTanim { ID = markaID, Tanim = "Lumen" } }, CalderelAlanTipleri.Marka, new List<Eslestirmeler_Deger>());

            // Pazarama's send finds the product's brand in the brand list by MarkaID and sends its
            // MaximumValue; Hopi's finds it by CalderelID.
            List<CalderelMarka> markalar = DBLocal.SelectCalderelMarka();
            Assert.Equal("P-55", Assert.Single(markalar, x => x.MarkaID == markaID).MaximumValue);
            Assert.Equal("Lumen", Assert.Single(markalar, s => s.CalderelID == markaID).Tanim);
        }

        [Fact]
        public void LcWaikikiBrandFetchWithoutATokenStopsWithTheTokenMessage()
        {
            Statik.GetAyarlar().LcwAyar = new LcwAyar { SupplierId = "12" };
            // No LC Waikiki token kept, and its token address refuses the sign-in.
            DBIslemleri.PlatformToken.Kaydet(new BLPlatformToken { Platform = EntegrasyonTipi.LcWaikiki, Token = "" });
            using (var dinleyici = new YerelDinleyici((ctx, govde) => { ctx.Response.StatusCode = 401; return "{}"; }))
            {
                // The brand pairing window's fetch; the token and product addresses are hidden
                // strings, pointed at the listener.
                var lcw = new LcWaikiki();
                typeof(LcWaikiki).GetField("lcwText1", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(lcw, dinleyici.Adres + "token");
                typeof(LcWaikiki).GetField("lcwText6", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(lcw, dinleyici.Adres.TrimEnd('/'));

                Exception hata = Record.Exception(() => lcw.GetBrandBySupplierId());
                Assert.Equal("Token bulunamadı ! Kullanıcı Adı, Şifre ve Api Key bilgilerini kontrol ediniz.", hata?.Message);
            }
        }
    }
}
