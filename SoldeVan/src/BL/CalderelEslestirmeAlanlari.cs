/*
 * Builds the option lists that WPF ComboBoxes show when matching local product fields and values
 * with marketplace integration fields. GetCalderelEslestirmeAlanlari gathers field options from
 * fixed entries, technical-detail and extra-option definitions, Amazon accepted values, custom
 * fields and multi-stock fields. FillEslestirmeAlanlariCombobox wraps that list in a
 * ListCollectionView grouped by Category. The other Fill methods build similar EslestirmeAlanlari
 * or UrunAdiEslestir lists, bind them to the given ComboBox and preselect an entry. The code reads
 * shared static state rather than keeping its own: Extends.WebSiteVersiyon,
 * Statik.cokluBarkodAktif, Statik.AlanAdi and Statik.SiteDili.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using static SoldeVan.BL.CalderelEslestirmeAlanlari;

namespace SoldeVan.BL
{
    /// <summary>
    /// Stateless helper: every method rebuilds its list on each call and replaces the ComboBox's
    /// ItemsSource, so calling a Fill method again discards the previous items and selection.
    /// </summary>
    public static class CalderelEslestirmeAlanlari
    {
        /// <summary>
        /// Entries are added in a fixed order: image and document (CategoryNo 3), technical details
        /// (4), extra options (5), Amazon accepted values (7, Amazon only), custom fields 1 to 5
        /// (7), then multi-stock fields (7). The returned list is never null. secilenKategori is
        /// dereferenced in the service branches and the Amazon branch. secilenSecenek is read only
        /// for Amazon.
        /// </summary>
        public static List<EslestirmeAlanlari> GetCalderelEslestirmeAlanlari(EntegrasyonTipi EntegrasyonTipi, Eslestirmeler_Secenek_Grid secilenSecenek, BLEslestirme secilenKategori, CalderelAlanTipleri Tip = CalderelAlanTipleri.Sistem)
        {
            var secenekler = new List<EslestirmeAlanlari>();

            // Both fixed entries share the resim category label and CategoryNo 3. Their Value is a
            // dotted path rather than an ID, which separates them from the numeric values added
            // below.
            secenekler.Add(new EslestirmeAlanlari() { Name = "Resim", Category = MarketPlaceIntegration.Language.Strings.resim, CategoryNo = "3", Value = "UrunResim.Resim" });
            secenekler.Add(new EslestirmeAlanlari() { Name = "Belge", Category = MarketPlaceIntegration.Language.Strings.resim, CategoryNo = "3", Value = "Belgeler.Belge" });

            List<TeknikDetayOzellik> TeknikDetayTanimlari = new List<TeknikDetayOzellik>();
            // Site versions at or above 8.11.359 load definitions for the selected category from
            // the service. Older versions use Statik's list. For example, 8.11.358 falls to the
            // else branch.
            if (Extends.WebSiteVersiyon >= new Version(8, 11, 359))
            {
                TeknikDetayTanimlari = CalderelServis.SelectTeknikDetayOzellik(0, secilenKategori.CalderelKategoriID, 0);
            }
            else
            {
                TeknikDetayTanimlari = Statik.GetTeknikDetayOzellik();
            }
            foreach (var item in TeknikDetayTanimlari)
            {
                // For Tanim "Renk" and ID 12, Name becomes "Renk (ID:12)" and Value becomes "12".
                // A technical detail and an extra option with the same ID get the same Value, so
                // only CategoryNo (4 against 5) tells them apart.
                secenekler.Add(new EslestirmeAlanlari() { Name = item.Tanim + " (ID:" + item.ID.ToString() + ")", Category = "Teknik Detay Özelliği", CategoryNo = "4", Value = item.ID.ToString() });
            }

            var EkSeceneklers = new List<EkSecenekTipi>();
            if (Extends.WebSiteVersiyon >= new Version(8, 11, 359))
            {
                // The service groups are projected to EkSecenekTipi with only ID and Tanim, so
                // both branches give the loop below the same type.
                EkSeceneklers = CalderelServis.SelectEkSecenekGrup(Statik.SiteDili, secilenKategori.CalderelKategoriID).Select(c => new EkSecenekTipi() { ID = c.ID, Tanim = c.Tanim }).ToList();
            }
            else
            {
                EkSeceneklers = Statik.GetEkSecenekTipi();
            }
            foreach (var item in EkSeceneklers)
            {
                secenekler.Add(new EslestirmeAlanlari() { Name = item.Tanim + " (ID:" + item.ID.ToString() + ")", Category = "Ek Seçenek", CategoryNo = "5", Value = item.ID.ToString() });
            }

            if (EntegrasyonTipi == EntegrasyonTipi.Amazon)
            {
                var amazonApi = new AmazonApi.AmazonApi(EntegrasyonTipi.Amazon);
                // Any exception from the Amazon call or from parsing is swallowed. The method then
                // continues with the custom fields, but the "Alan Değeri" entry below is skipped
                // as well, because it sits inside this try.
                try
                {
                    // Only the first option returned for this OmniID and main category is used. An
                    // empty result leaves amazonTempSecenek null.
                    var amazonTempSecenek = amazonApi.GetKategoriSecenekler(-1, "", secilenSecenek.OmniID, secilenKategori.AnaKategori).FirstOrDefault();
                    if (amazonTempSecenek != null)
                    {
                        if (!string.IsNullOrEmpty(amazonTempSecenek.AcceptedValues))
                        {
                            int index = 0;
                            foreach (var amazonChec in amazonTempSecenek.AcceptedValues.Split(','))
                            {
                                // Each display name is the Turkish value at the same position, if
                                // that list is present and long enough. Otherwise it is the raw
                                // value. With AcceptedValues "red,blue,green" and AcceptedValuesTR
                                // "kırmızı,mavi", the names are kırmızı, mavi and green. The Value
                                // keeps the raw, untrimmed piece: "red, blue" yields Value " blue"
                                // with Name "blue".
                                var name = string.IsNullOrEmpty(amazonTempSecenek.AcceptedValuesTR) ? amazonChec : amazonTempSecenek.AcceptedValuesTR.Split(',').Length <= index ? amazonChec : amazonTempSecenek.AcceptedValuesTR.Split(',')[index];
                                secenekler.Add(new EslestirmeAlanlari()
                                {
                                    Name = name.Trim(),
                                    Category = "Deger Listesi",
                                    CategoryNo = "7",
                                    Value = amazonChec
                                });
                                index++;
                            }
                        }
                    }
                    // Added whenever the Amazon call succeeds, even when no option or no accepted
                    // values came back.
                    secenekler.Add(new EslestirmeAlanlari()
                    {
                        Name = "Alan Değeri",
                        Category = "Deger Listesi",
                        CategoryNo = "7",
                        Value = "AlanDeger"
                    });
                }
                catch (Exception)
                {
                }
            }




            // Covers the custom and multi-stock entries. An exception here stops adding and
            // returns whatever was gathered so far.
            try
            {
                // Custom fields 1 to 5 are always offered. Their Value is the literal "OzelAlan1"
                // to "OzelAlan5", and the Name comes from localized strings.
                secenekler.Add(new EslestirmeAlanlari()
                {
                    Name = Strings.ozelAlan1,
                    Category = "Deger Listesi",
                    CategoryNo = "7",
                    Value = "OzelAlan1",
                });
                secenekler.Add(new EslestirmeAlanlari()
                {
                    Name = Strings.ozelAlan2,
                    Category = "Deger Listesi",
                    CategoryNo = "7",
                    Value = "OzelAlan2",
                });
                secenekler.Add(new EslestirmeAlanlari()
                {
                    Name = Strings.ozelAlan3,
                    Category = "Deger Listesi",
                    CategoryNo = "7",
                    Value = "OzelAlan3",
                });
                secenekler.Add(new EslestirmeAlanlari()
                {
                    Name = Strings.ozelAlan4,
                    Category = "Deger Listesi",
                    CategoryNo = "7",
                    Value = "OzelAlan4",
                });
                secenekler.Add(new EslestirmeAlanlari()
                {
                    Name = Strings.ozelAlan5,
                    Category = "Deger Listesi",
                    CategoryNo = "7",
                    Value = "OzelAlan5",
                });

                #region Çoklu Stoklar

                // Multi-stock fields appear only when the multi-barcode flag is on and the
                // integration is N11 or CicekSepetiSatici. Their Value is the plain field name,
                // e.g. "StokAdi" or "BirimAdi".
                if (Statik.cokluBarkodAktif)
                {
                    if (EntegrasyonTipi == EntegrasyonTipi.N11 || EntegrasyonTipi == EntegrasyonTipi.CicekSepetiSatici)
                    {
                        secenekler.Add(new EslestirmeAlanlari()
                        {
                            Name = "Çoklu Stok Adı",
                            Category = "Deger Listesi",
                            CategoryNo = "7",
                            Value = "StokAdi",
                        });
                        secenekler.Add(new EslestirmeAlanlari()
                        {
                            Name = "Çoklu Stok Ek Özellik",
                            Category = "Deger Listesi",
                            CategoryNo = "7",
                            Value = "EkOzellik",
                        });
                        secenekler.Add(new EslestirmeAlanlari()
                        {
                            Name = "Çoklu Stok GtipNo",
                            Category = "Deger Listesi",
                            CategoryNo = "7",
                            Value = "GtipNo",
                        });
                        secenekler.Add(new EslestirmeAlanlari()
                        {
                            Name = "Çoklu Stok Marka",
                            Category = "Deger Listesi",
                            CategoryNo = "7",
                            Value = "Marka",
                        });
                        secenekler.Add(new EslestirmeAlanlari()
                        {
                            Name = "Çoklu Stok Model Adı/Kodu",
                            Category = "Deger Listesi",
                            CategoryNo = "7",
                            Value = "ModelAdi",
                        });
                        secenekler.Add(new EslestirmeAlanlari()
                        {
                            Name = "Çoklu Stok Renk",
                            Category = "Deger Listesi",
                            CategoryNo = "7",
                            Value = "Renk",
                        });
                        secenekler.Add(new EslestirmeAlanlari()
                        {
                            Name = "Çoklu Stok Ölçü",
                            Category = "Deger Listesi",
                            CategoryNo = "7",
                            Value = "Olcu",
                        });
                        secenekler.Add(new EslestirmeAlanlari()
                        {
                            Name = "Çoklu Stok Mensei",
                            Category = "Deger Listesi",
                            CategoryNo = "7",
                            Value = "Mensei",
                        });
                        secenekler.Add(new EslestirmeAlanlari()
                        {
                            Name = "Çoklu Stok Desi",
                            Category = "Deger Listesi",
                            CategoryNo = "7",
                            Value = "Desi",
                        });
                        secenekler.Add(new EslestirmeAlanlari()
                        {
                            Name = "Çoklu Stok Birim",
                            Category = "Deger Listesi",
                            CategoryNo = "7",
                            Value = "BirimAdi",
                        });
                    }
                }

                #endregion  

            }
            catch { }

           

            return secenekler;
        }

        /// <summary>
        /// Uses the default Tip of GetCalderelEslestirmeAlanlari. When seciniz is true, the
        /// placeholder item is appended after the fetched entries, whereas the other Fill methods
        /// insert it first. Its Value and CategoryNo are both Strings.BosBirak, which lets callers
        /// recognise an empty choice.
        /// </summary>
        public static void FillEslestirmeAlanlariCombobox(ComboBox cbb, bool seciniz, EntegrasyonTipi tip, Eslestirmeler_Secenek_Grid secilenSecenek, BLEslestirme secilenKategori)
        {
            var eslestirmeAlanlari = GetCalderelEslestirmeAlanlari(tip, secilenSecenek, secilenKategori);
            var secinizObj = new EslestirmeAlanlari()
            {
                Name = Strings.Seciniz,
                Value = Strings.BosBirak,
                Category = "",
                CategoryNo = Strings.BosBirak,
            };
            if (seciniz)
            {
                eslestirmeAlanlari.Add(secinizObj);
            }

            // The view groups entries by their Category string, so the placeholder's empty
            // Category gives it a group of its own.
            var collection = new ListCollectionView(eslestirmeAlanlari);
            collection.GroupDescriptions.Add(new PropertyGroupDescription("Category"));
            cbb.ItemsSource = collection;
            if (seciniz)
            {
                // Selection is by reference. It works because this exact secinizObj instance was
                // added to the list above.
                cbb.SelectedItem = secinizObj;
            }
        }

        /// <summary>
        /// Returns value lists for one field type from Statik. OzellikID is read only for
        /// EkSecenek, to pick that option's values. Any other Tip yields an empty list, never null.
        /// Each branch is a separate if, but only one can match a given Tip.
        /// </summary>
        public static List<EslestirmeAlanlari> GetCalderelEslestirmeDegerleri(CalderelAlanTipleri Tip, int OzellikID)
        {
            var degerler = new List<EslestirmeAlanlari>();
            if (Tip == CalderelAlanTipleri.TeknikDetay)
            {
                foreach (var TeknikDetayDeger in Statik.GetTeknikDetayDeger())
                {
                    var detayDeger = TeknikDetayDeger;
                    degerler.Add(new EslestirmeAlanlari() { Name = detayDeger.Tanim, Category = "Teknik Detay Özelliği", CategoryNo = "4", Value = detayDeger.ID.ToString() });
                }
            }
            if (Tip == CalderelAlanTipleri.Urun_Marka)
            {
                foreach (var Marka in Statik.GetMarkalar())
                {
                    // Brand entries are tagged with Category "Resim" and CategoryNo 3, the same
                    // tags as the image fields above.
                    degerler.Add(new EslestirmeAlanlari() { Name = Marka.Tanim, Category = "Resim", CategoryNo = "3", Value = Marka.ID.ToString() });
                }
            }
            if (Tip == CalderelAlanTipleri.Tedarikci)
            {
                foreach (var Tedarikci in Statik.GetTedarikciler())
                {
                    degerler.Add(new EslestirmeAlanlari() { Name = Tedarikci.Tanim, Category = "Deger Listesi", CategoryNo = "7", Value = Tedarikci.ID.ToString() });
                }
            }
            if (Tip == CalderelAlanTipleri.EkSecenek)
            {

                foreach (var EkSecenek in Statik.GetEkSecenekDeger(OzellikID))
                {
                    degerler.Add(new EslestirmeAlanlari() { Name = EkSecenek.Tanim, Category = "Ek Seçenek", CategoryNo = "5", Value = EkSecenek.ID.ToString() });
                }

            }
            return degerler;
        }

        /// <summary>
        /// Lists the integration's values for a chosen option under CategoryNo 6. Value is the
        /// OmniID, and DegerID keeps the local match record's ID as a string. The placeholder, when
        /// requested, is first.
        /// </summary>
        public static void FillEslestirmeDegerleriCombobox(ComboBox cbb, Eslestirmeler_Deger secilenDeger, Eslestirmeler_Secenek_Grid secilenSecenek, bool seciniz, EntegrasyonTipi Tip, List<Eslestirmeler_Deger> omni_eslestirmeler = null)
        {
            var degerler = new List<EslestirmeAlanlari>();
            var secinizObj = new EslestirmeAlanlari()
            {
                Name = Strings.Seciniz,
                Value = Strings.BosBirak,
                Category = "",
                CategoryNo = Strings.BosBirak,
            };
            if (seciniz)
            {
                degerler.Add(secinizObj);
            }

            // Callers can pass the value list to skip the local database query. A non-null empty
            // list yields only the placeholder. Otherwise matches for the option's SecenekID are
            // loaded and passed through Statik.DistinctBy keyed on OmniTanim.
            if (omni_eslestirmeler == null)
                omni_eslestirmeler = Statik.DistinctBy(DBLocal.SelectEslestirmeDeger(secilenSecenek.SecenekID, "", "", false, true), c => c.OmniTanim).ToList();
            foreach (var degerItem in omni_eslestirmeler)
            {
                degerler.Add(new EslestirmeAlanlari() { Name = degerItem.OmniTanim, Value = degerItem.OmniID, Category = "Entegrasyon Değeri", CategoryNo = "6", DegerID = degerItem.DegerID.ToString() });
            }
            var collection = new ListCollectionView(degerler);
            collection.GroupDescriptions.Add(new PropertyGroupDescription("Category"));
            cbb.ItemsSource = collection;
            if (seciniz)
            {
                cbb.SelectedItem = secinizObj;
            }
        }

        /// <summary>
        /// Same layout as FillEslestirmeDegerleriCombobox, but the values come only from the caller
        /// and are grouped under "Marka Eşleştir". degerler must not be null, since the foreach
        /// dereferences it.
        /// </summary>
        public static void FillMarkaEslestirmeDegerleriCombobox(ComboBox cbb, List<Eslestirmeler_Deger> degerler, bool seciniz, EntegrasyonTipi Tip)
        {
            var secenekler = new List<EslestirmeAlanlari>();
            var secinizObj = new EslestirmeAlanlari()
            {
                Name = Strings.Seciniz,
                Value = Strings.BosBirak,
                Category = "",
                CategoryNo = Strings.BosBirak,
            };
            if (seciniz)
            {
                secenekler.Add(secinizObj);
            }

            foreach (var item in degerler)
            {
                secenekler.Add(new EslestirmeAlanlari() { Name = item.OmniTanim, Value = item.OmniID, Category = "Marka Eşleştir", CategoryNo = "6", DegerID = item.DegerID.ToString() });
            }
            var collection = new ListCollectionView(secenekler);
            collection.GroupDescriptions.Add(new PropertyGroupDescription("Category"));
            cbb.ItemsSource = collection;
            if (seciniz)
            {
                cbb.SelectedItem = secinizObj;
            }
        }

        /// <summary>
        /// Fixed choices coded 0 to 7, plus -1 for the zero item. SelectedValuePath makes
        /// SelectedValue return this int code and DisplayMemberPath shows Name. If secilenDeger
        /// matches no code, for example 9, FirstOrDefault gives null and nothing is selected.
        /// </summary>
        public static void FillUrunAdiEslestirCombobox(ComboBox cbb, int secilenDeger = 0)
        {
            var urunAdiEslestirmeAlanlari = new List<UrunAdiEslestir>();
            urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = Strings.urunTanim, Value = 0 });
            urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = Strings.ozelAlan1, Value = 1 });
            urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = Strings.ozelAlan2, Value = 2 });
            urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = Strings.ozelAlan3, Value = 3 });
            urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = Strings.ozelAlan4, Value = 4 });
            urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = Strings.ozelAlan5, Value = 5 });
            urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = Strings.digerMPUrunAdi, Value = 6 });
            urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = "Seçenek 7", Value = 7 });
            urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = Strings.zeroItem, Value = -1 });
            var collection = new ListCollectionView(urunAdiEslestirmeAlanlari);
            cbb.ItemsSource = collection;
            // Must match the UrunAdiEslestir property names, or SelectedValue and the displayed
            // text come out empty.
            cbb.SelectedValuePath = "Value";
            cbb.DisplayMemberPath = "Name";
            try
            {
                cbb.SelectedItem = urunAdiEslestirmeAlanlari.Where(c => c.Value == secilenDeger).FirstOrDefault();
            }
            catch { }
        }

        /// <summary>
        /// Caller-supplied extra items come first, followed by custom fields coded 1 to 5. The
        /// default secilenDeger of 0 selects nothing unless an extra item has Value 0. If several
        /// items share the value, the first one in the list wins.
        /// </summary>
        public static void FillOzelAlanCombobox(ComboBox cbb, int secilenDeger = 0, List<UrunAdiEslestir> ekstraAlan = null)
        {
            var urunAdiEslestirmeAlanlari = new List<UrunAdiEslestir>();
            if (ekstraAlan != null)
            {
                foreach (var item in ekstraAlan)
                {
                    urunAdiEslestirmeAlanlari.Add(item);
                }
            }
            urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = Strings.ozelAlan1, Value = 1 });
            urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = Strings.ozelAlan2, Value = 2 });
            urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = Strings.ozelAlan3, Value = 3 });
            urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = Strings.ozelAlan4, Value = 4 });
            urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = Strings.ozelAlan5, Value = 5 });
            // Code 66 (category name) is added only when Statik.AlanAdi is exactly "sellero".
            if (Statik.AlanAdi == "sellero")
            {
                urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = Strings.kategoriAdi, Value = 66 });
            }
            var collection = new ListCollectionView(urunAdiEslestirmeAlanlari);
            cbb.ItemsSource = collection;
            cbb.SelectedValuePath = "Value";
            cbb.DisplayMemberPath = "Name";
            try
            {
                cbb.SelectedItem = urunAdiEslestirmeAlanlari.Where(c => c.Value == secilenDeger).FirstOrDefault();
            }
            catch { }
        }

        public static void FillMarketPlaceAktifCombobox(ComboBox cbb, int secilenDeger = 0, List<UrunAdiEslestir> ekstraAlan = null)
        {
            var urunAdiEslestirmeAlanlari = new List<UrunAdiEslestir>();
            if (ekstraAlan != null)
            {
                foreach (var item in ekstraAlan)
                {
                    urunAdiEslestirmeAlanlari.Add(item);
                }
            }
            urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = Strings.zeroItem, Value = 0 });
            urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = Strings.aksiyon, Value = 1 });
            urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = Strings.pasif, Value = 2 });
            urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = Strings.ertele, Value = 3 });
            if (Extends.WebSiteVersiyon >= new Version(8, 10, 7, 253))
            {
                urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = Strings.ammortiman, Value = 4 });
                urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = Strings.kooperatif, Value = 5 });
            }

            var collection = new ListCollectionView(urunAdiEslestirmeAlanlari);
            cbb.ItemsSource = collection;
            cbb.SelectedValuePath = "Value";
            cbb.DisplayMemberPath = "Name";
            try
            {
                cbb.SelectedItem = urunAdiEslestirmeAlanlari.Where(c => c.Value == secilenDeger).FirstOrDefault();
            }
            catch { }
        }

        /// <summary>
        /// Origin source choices. Code 7 (system-specific) is listed first and is the default.
        /// </summary>
        public static void FillMenseiCombobox(ComboBox cbb, int secilenDeger = 0, List<UrunAdiEslestir> ekstraAlan = null)
        {
            var urunAdiEslestirmeAlanlari = new List<UrunAdiEslestir>();
            if (ekstraAlan != null)
            {
                foreach (var item in ekstraAlan)
                {
                    urunAdiEslestirmeAlanlari.Add(item);
                }
            }
            // Zero or negative input falls back to 7. For example, secilenDeger 0 selects the
            // sistemOzel item rather than nothing.
            if (secilenDeger <= 0)
                secilenDeger = 7;
            urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = Strings.sistemOzel, Value = 7 });
            urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = Strings.ozelAlan1, Value = 1 });
            urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = Strings.ozelAlan2, Value = 2 });
            urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = Strings.ozelAlan3, Value = 3 });
            urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = Strings.ozelAlan4, Value = 4 });
            urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = Strings.ozelAlan5, Value = 5 });
            urunAdiEslestirmeAlanlari.Add(new UrunAdiEslestir() { Name = Strings.digerMPUrunMensei, Value = 6 });

            var collection = new ListCollectionView(urunAdiEslestirmeAlanlari);
            cbb.ItemsSource = collection;
            cbb.SelectedValuePath = "Value";
            cbb.DisplayMemberPath = "Name";
            try
            {
                cbb.SelectedItem = urunAdiEslestirmeAlanlari.Where(c => c.Value == secilenDeger).FirstOrDefault();
            }
            catch { }
        }
        /// <summary>
        /// Binds only the caller's items, with the same Value/Name paths. A null list becomes an
        /// empty one, so the ComboBox gets an empty view and no selection instead of a null
        /// ItemsSource.
        /// </summary>
        public static void FillCombobox(ComboBox cbb, int secilenDeger = 0, List<UrunAdiEslestir> ekstraAlan = null)
        {
            if (ekstraAlan == null)
                ekstraAlan = new List<UrunAdiEslestir>();
            var collection = new ListCollectionView(ekstraAlan);
            cbb.ItemsSource = collection;
            cbb.SelectedValuePath = "Value";
            cbb.DisplayMemberPath = "Name";
            try
            {
                cbb.SelectedItem = ekstraAlan.Where(c => c.Value == secilenDeger).FirstOrDefault();
            }
            catch { }
        }
    }
}
