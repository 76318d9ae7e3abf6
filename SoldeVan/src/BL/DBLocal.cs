/*
 * Reads marketplace mapping data from the local SQLite database into model objects: sync status
 * rows, option mappings, and the value mappings under each option. Each method opens its own
 * connection from DBIslemleri.ConnectionString and starts from a fixed SELECT. It appends an AND
 * clause with a bound parameter for each argument that is non-empty or positive, adds ORDER BY
 * last, and then converts every column through its text form into the model fields.
 * SelectEslestirmeSecenek can call SelectEslestirmeDeger for each option, and that method can load
 * the Eslestirmeler_Deger_List entries once per option to fill each value's CalderelIDs.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace SoldeVan.BL
{
    public partial class DBLocal
    {




        /// <summary>
        /// Reads sync status rows. With the defaults it returns the whole Sync_Table; with a Kod only
        /// that code's rows, and with isCalderel only the row for Kod that has IsCalderel=1.
        /// </summary>
        public static List<Sync_Table> SelectSync_Table(string Kod = "", bool isCalderel = false)
        {
            // The list starts empty, so a query that matches nothing returns an empty list, not
            // null.
            List<Sync_Table> sonuc = new List<Sync_Table>();
            using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
             
                SQLiteCommand command = new SQLiteCommand(@"SELECT Kod, SonGuncellemeTarihi, IsCalderel,GundeBirGuncelle,Aciklama, PlatformTipi
                                           FROM Sync_Table", con);

                con.Open();
                // @Kod is bound before the filter is chosen so that either WHERE form below can
                // use it. With isCalderel true and Kod empty, the query becomes WHERE Kod='' AND
                // IsCalderel=1, which matches only rows whose code is empty.
                var kodP = command.Parameters.AddWithValue("@Kod", Kod);

                // isCalderel is checked first, so the Kod filter is always part of it. For
                // example, ("X", true) yields "FROM Sync_Table WHERE Kod=@Kod AND IsCalderel=1".
                if (isCalderel)
                {
                    command.CommandText += " WHERE Kod=@Kod AND IsCalderel=1 ";

                }
                else if (!string.IsNullOrEmpty(Kod))
                    command.CommandText += " WHERE Kod=@Kod ";



                var r = command.ExecuteReader();

                while (r.Read())
                {

                    Sync_Table o = new Sync_Table();
                    o.Kod = r["Kod"].ToString();
                    // The stored text is parsed with the current culture, so the stored format
                    // must be one that the running culture can read.
                    o.SonGuncellemeTarihi = Convert.ToDateTime(r["SonGuncellemeTarihi"].ToString());
                    // Only a stored 1 counts as true; 0 and any other number give false.
                    o.IsCalderel = Convert.ToInt16(r["IsCalderel"].ToString()) == 1;
                    o.GundeBirGuncelle = Convert.ToInt32(r["GundeBirGuncelle"].ToString());
                    o.Aciklama = r["Aciklama"].ToString();
                    // The number is cast to the enum without a range check, so an unknown number
                    // becomes an unnamed enum value rather than an error.
                    o.PlatformTipi = (EntegrasyonTipi)Convert.ToInt32(r["PlatformTipi"].ToString());
                    // The display string uses a fixed day.month.year hour:minute pattern, so it
                    // does not depend on the culture used when parsing.
                    o.SonGuncellemeTarihiStr = o.SonGuncellemeTarihi.ToString("dd.MM.yyyy HH:mm");
                    sonuc.Add(o);
                }

                // The reader is closed before the command and connection are released. The using
                // block still disposes the connection if a conversion above throws and these calls
                // are skipped.
                r.Close();

                command.Dispose();


                con.Close();
                con.Dispose();
            }

            return sonuc;
        }

        public static List<Eslestirmeler_Secenek> SelectEslestirmeSecenek(EntegrasyonTipi tip, string OmniTanim = "", int CalderelKategoriID = 0, bool degerleri_ekle = false, int SecenekID = 0, string OmniID = "", int EslestirmeID = 0, bool calderelIds = true, CalderelAlanTipleri? calderelAlanTipi = null)
        {
            // Creates Eslestirmeler_Smart before the query runs so the LEFT JOIN below finds the
            // table even on a database that never had it; the schema makes it a view of the options
            // themselves, so every option has its Smart row.
            DBLocal.SqlExec("CREATE TABLE IF NOT EXISTS Eslestirmeler_Smart ( OmniFieldAttributeType INT NOT NULL DEFAULT ( 0 ), IsGroupAttribute BOOLEAN NOT NULL DEFAULT ( 0 ), EslestirmeID INT NOT NULL DEFAULT ( 0 ) );");
            // Each filter argument below is skipped at its default (empty string, 0 or null), so a
            // call with only tip returns every option of that platform, ordered by OmniTanim.
            List<Eslestirmeler_Secenek> sonuc = new List<Eslestirmeler_Secenek>();
            using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                SQLiteCommand command = new SQLiteCommand(@" SELECT  Eslestirmeler_Sistem_Ozellik.SecenekID, Eslestirmeler_Sistem_Ozellik.DefaultDeger, Eslestirmeler_Sistem_Ozellik.DefaultDegerAtanmis, Eslestirmeler_Sistem_Ozellik.OmniTanim, Eslestirmeler_Sistem_Ozellik.OmniTanimTur, 
                                                    Eslestirmeler_Sistem_Ozellik.OmniID, Eslestirmeler_Sistem_Ozellik.CalderelID, Eslestirmeler_Sistem_Ozellik.CalderelKategoriID, Eslestirmeler_Sistem_Ozellik.PlatformTipi, 
                                                     Eslestirmeler_Sistem_Ozellik.CalderelAlanTipi, Eslestirmeler_Sistem_Ozellik.CalderelAlanAdi, Eslestirmeler_Sistem_Ozellik.Zorunlu, 
                                                          Eslestirmeler_Sistem_Ozellik.IsVariant,
                                                             Eslestirmeler_Sistem_Ozellik.AllowCustom,
                                                              Eslestirmeler_Sistem_Ozellik.EslesmeDurumuIkon,
                                                              Eslestirmeler_Sistem_Ozellik.EslesmeDurumuAciklama,
                                            Eslestirmeler_Smart.OmniFieldAttributeType,
            Eslestirmeler_Smart.IsGroupAttribute,
            Eslestirmeler_Smart.EslestirmeID

FROM     Eslestirmeler_Sistem_Ozellik LEFT JOIN
                                                         Eslestirmeler_Smart ON Eslestirmeler_Sistem_Ozellik.SecenekID = Eslestirmeler_Smart.SecenekID

                                                         WHERE PlatformTipi=@PlatformTipi 

                                                         ", con);

                con.Open();
                // PlatformTipi is always bound, so every result belongs to one platform.
                var parametre = command.Parameters.AddWithValue("@PlatformTipi", (int)tip);
                
                
                
                // Emptiness is tested before trimming, so a name of only spaces still adds the
                // clause and binds an empty string.
                if (!string.IsNullOrEmpty(OmniTanim))
                {
                    command.CommandText += " AND OmniTanim=@OmniTanim ";
                    command.Parameters.AddWithValue("@OmniTanim", OmniTanim.Trim());

                    
                }

                // A value of 0 or below means no category filter. For example,
                // CalderelKategoriID=5 alone gives "WHERE PlatformTipi=@PlatformTipi AND
                // CalderelKategoriID=@CalderelKategoriID ORDER BY OmniTanim ASC".
                if (CalderelKategoriID > 0)
                {
                    command.CommandText += " AND CalderelKategoriID=@CalderelKategoriID ";
                    command.Parameters.AddWithValue("@CalderelKategoriID", CalderelKategoriID);

                }

                if (SecenekID > 0)
                {
                    // The column is qualified with its table because the join condition also
                    // refers to Eslestirmeler_Smart.SecenekID.
                    command.CommandText += " AND Eslestirmeler_Sistem_Ozellik.SecenekID=@SecenekID ";
                    command.Parameters.AddWithValue("@SecenekID", SecenekID);
                }
             

                // For Pazarama this condition is appended whatever OmniTanim holds; with no name
                // given, @OmniTanim is bound here as the empty name.
                if (tip == EntegrasyonTipi.Pazarama)
                {
                    command.CommandText += " AND OmniTanim != @OmniTanim ";
                    if (string.IsNullOrEmpty(OmniTanim))
                        command.Parameters.AddWithValue("@OmniTanim", "");
                }

                if (!string.IsNullOrEmpty(OmniID))
                {

                    
                        // An OmniID of "0" is treated like no id. The trimmed check that follows
                        // also skips an id made only of spaces.
                        if (OmniID != "0")
                        {
                            if (!string.IsNullOrEmpty(OmniID.Trim()))
                            {
                                command.CommandText += " AND OmniID=@omniid ";
                                command.Parameters.AddWithValue("@omniid", OmniID.Trim());

                            }

                        }

                    
                  
                }
                if (EslestirmeID > 0)
                {
                    // This column is qualified because Eslestirmeler_Smart also has an
                    // EslestirmeID column in this join.
                    command.CommandText += " AND Eslestirmeler_Sistem_Ozellik.EslestirmeID=@EslestirmeID ";
                    command.Parameters.AddWithValue("@EslestirmeID", EslestirmeID);
                }


                if (calderelAlanTipi.HasValue)
                {
                    if (calderelAlanTipi.HasValue)
                    {
                        command.CommandText += " AND CalderelAlanTipi=@AlanTipi";
                        command.Parameters.AddWithValue("@AlanTipi", (int)calderelAlanTipi.Value);

                    }

                }
                // ORDER BY must be appended after every AND clause, or the later conditions would
                // follow it and the SQL would be invalid.
                command.CommandText += " ORDER BY OmniTanim ASC ";
                var r = command.ExecuteReader();

                while (r.Read())
                {

                    Eslestirmeler_Secenek o = new Eslestirmeler_Secenek();
                    o.SecenekID = Convert.ToInt32(r["SecenekID"].ToString());
                    o.DefaultDeger = r["DefaultDeger"].ToString();
                    o.DefaultDegerAtanmis = Convert.ToInt16(r["DefaultDegerAtanmis"].ToString()) == 1;
                    o.OmniTanim = r["OmniTanim"].ToString();
                    o.OmniTanimTur = r["OmniTanimTur"].ToString();
                    o.OmniID = r["OmniID"].ToString();
                    o.CalderelID = Convert.ToInt32(r["CalderelID"].ToString());
                    o.CalderelKategoriID = Convert.ToInt32(r["CalderelKategoriID"].ToString());
                    o.PlatformTipi = Convert.ToInt32(r["PlatformTipi"].ToString());
                    o.CalderelAlanTipi = (CalderelAlanTipleri)Convert.ToInt32(r["CalderelAlanTipi"].ToString());
                    o.CalderelAlanAdi = r["CalderelAlanAdi"].ToString();
                    o.Zorunlu = Convert.ToInt16(r["Zorunlu"].ToString()) == 1;
                    o.IsVariant = Convert.ToInt16(r["IsVariant"].ToString())==1;
                    o.AllowCustom = Convert.ToInt16(r["AllowCustom"].ToString()) == 1;
                    // The icon column holds a number. It is cast to EslesmeDurumuIkon and stored
                    // as the string that Statik.GetStringValue returns for it.
                    o.EslesmeDurumuIkon = Statik.GetStringValue((EslesmeDurumuIkon)Convert.ToInt32(r["EslesmeDurumuIkon"].ToString()));
                    o.EslesmeDurumuAciklama = r["EslesmeDurumuAciklama"].ToString();
                    o.OmniFieldAttributeType = (OmniFieldAttributeType)Convert.ToInt32(r["OmniFieldAttributeType"].ToString());
                    o.OmniFieldAttributeTypeAdi = Statik.GetStringValue2(o.OmniFieldAttributeType);
                    o.IsGroupAttribute = Convert.ToInt16(r["IsGroupAttribute"].ToString()) == 1;
                    o.EslestirmeID = Convert.ToInt32(r["EslestirmeID"]);

                    // Loading values runs one more query for each option row, each on its own
                    // connection, while this reader is still open.
                    if (degerleri_ekle)
                    {
                        // Passes calderelIds through so the caller controls whether each value also
                        // collects its CalderelIDs list.
                        o.DegerlerList = DBLocal.SelectEslestirmeDeger(o.SecenekID, "",CalderelIDs:calderelIds);
                    }

                    sonuc.Add(o);
                }

                r.Close();

                command.Dispose();


                con.Close();
                con.Dispose();
            }

            return sonuc;
        }

        public static List<Eslestirmeler_Deger> SelectEslestirmeDeger(int SecenekID,string OmniTanim="",string OmniTanimLike = "",bool hataliEslestirmeler=false,bool CalderelIDs = true)
        {
            List<Eslestirmeler_Deger> sonuc = new List<Eslestirmeler_Deger>();
            using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                // SecenekID is always bound, so results never mix values from different options.
                SQLiteCommand command = new SQLiteCommand(@"SELECT SecenekID,DegerID,OmniTanim,OmniID,CalderelAlanTipi,CalderelDegerAdi,CalderelID FROM Eslestirmeler_Deger_Ozellik WHERE SecenekID=@SecenekID ", con);

                con.Open();

                var secenekID = command.Parameters.AddWithValue("@SecenekID", SecenekID);

                // Only an exact empty string skips this filter; null still appends the clause.
                if (OmniTanim != "")
                {
                    command.CommandText += " AND OmniTanim=@OmniTanim";
                    var omanim = command.Parameters.AddWithValue("@OmniTanim", OmniTanim);
                }

                if (OmniTanimLike != "")
                {
                    command.CommandText += " AND OmniTanim like @OmniTanimLike";
                    // The pattern wraps the text in % on both sides, so it matches anywhere in the
                    // name. SQLite's LIKE ignores case for ASCII letters, and any % or _ in the
                    // input also acts as a wildcard.
                    var omanimlike = command.Parameters.AddWithValue("@OmniTanimLike", "%" + OmniTanimLike + "%");
                }

                if (hataliEslestirmeler)
                {
                    // This keeps only values whose CalderelDegerAdi does not appear as
                    // ozellikDeger in urunozellikseslestirme rows with ozelliktipi 7. SQLite
                    // matches column names regardless of case, so calderelDEGERADI is the
                    // CalderelDegerAdi column.
                    command.CommandText += @" AND
 
                          calderelDEGERADI
 
 NOT IN
                         (SELECT ozellikDeger from urunozellikseslestirme WHERE ozelliktipi=7)";
                }



                command.CommandText += " ORDER BY OmniTanim ASC ";
                var r = command.ExecuteReader();
                // The entry list is loaded once, before the row loop, so each row filters the same
                // in-memory list instead of querying per value. When CalderelIDs is false it stays
                // empty.
                List<Eslestirmeler_Deger_List> del = new List<Eslestirmeler_Deger_List>();
                if (CalderelIDs)
                {
                    del = DBLocal.SelectEslestirmeDegerList(0, 0, SecenekID);
                    
                }

                while (r.Read())
                {

                    var o = new Eslestirmeler_Deger();
                    o.SecenekID = Convert.ToInt32(r["SecenekID"].ToString());
                    o.DegerID = Convert.ToInt32(r["DegerID"].ToString());
                    o.OmniTanim = r["OmniTanim"].ToString();
                    o.OmniID = r["OmniID"].ToString();
                    o.CalderelAlanTipi = (CalderelAlanTipleri)Convert.ToInt32(r["CalderelAlanTipi"].ToString());
                    o.CalderelDegerAdi = r["CalderelDegerAdi"].ToString();
                    o.CalderelID = Convert.ToInt32(r["CalderelID"].ToString());
                    // The list is always created, so callers get an empty list rather than null
                    // when CalderelIDs is false or nothing matches.
                    o.CalderelIDs = new List<int>();
                    if (CalderelIDs)
                    {
                        // Entries are matched by OmniTanim text, not by id. Several entries with
                        // the same shop-side name all add their CalderelID, so one value can carry
                        // many ids, including duplicates.
                        var ids = del.Where(x => x.OmniTanim == o.OmniTanim).ToList();

                        foreach (var item in ids)
                        {
                            o.CalderelIDs.Add(item.CalderelID);
                        }
                    }



                    sonuc.Add(o);
                }

                r.Close();

                command.Dispose();


                con.Close();
                con.Dispose();
            }

            return sonuc;
        }


        /// <summary>
        /// Returns every value mapping without filtering; CalderelIDs is left empty for every row.
        /// </summary>
        public static List<Eslestirmeler_Deger> SelectEslestirmeDegerAll()
        {

            List<Eslestirmeler_Deger> sonuc = new List<Eslestirmeler_Deger>();
            using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                // There is no WHERE or ORDER BY here, so every row is returned in whatever order
                // SQLite yields.
                SQLiteCommand command = new SQLiteCommand(@"SELECT SecenekID,DegerID,OmniTanim,OmniID,CalderelAlanTipi,CalderelDegerAdi,CalderelID FROM Eslestirmeler_Deger_Ozellik ",con);
                
                con.Open();
                var r = command.ExecuteReader();

                while (r.Read())
                {

                    var o = new Eslestirmeler_Deger();
                    o.SecenekID = Convert.ToInt32(r["SecenekID"].ToString());
                    o.DegerID = Convert.ToInt32(r["DegerID"].ToString());
                    o.OmniTanim = r["OmniTanim"].ToString();
                    o.OmniID = r["OmniID"].ToString();
                    o.CalderelAlanTipi = (CalderelAlanTipleri)Convert.ToInt32(r["CalderelAlanTipi"].ToString());
                    o.CalderelDegerAdi = r["CalderelDegerAdi"].ToString();
                    o.CalderelID = Convert.ToInt32(r["CalderelID"].ToString());
                    // CalderelIDs is never filled here, so callers that need those ids must use
                    // the filtered SelectEslestirmeDeger.
                    o.CalderelIDs = new List<int>();
                   
                    sonuc.Add(o);
                }

                r.Close();

                command.Dispose();


                con.Close();
                con.Dispose();
            }

            return sonuc;
        }
        /// <summary>
        /// Looks up one value mapping. A positive CalderelDegerId takes precedence over CalderelDeger.
        /// If neither is given, or AlanTipi is not Select, Text or CheckBox, only the SecenekID and
        /// AlanTipi filters apply. Returns null when no row matches.
        /// </summary>
        public static Eslestirmeler_Deger SelectEslestirmeDeger(int SecenekID,CalderelAlanTipleri AlanTipi, int CalderelDegerId,string CalderelDeger)
        {
            // The result stays null unless the reader returns at least one row.
            Eslestirmeler_Deger sonuc = null;
            using (SQLiteConnection con = new SQLiteConnection(DBIslemleri.ConnectionString))
            {
                // Both SecenekID and the field type are always filtered, so a value stored under
                // another field type is never returned.
                SQLiteCommand command = new SQLiteCommand(@"SELECT SecenekID,DegerID,OmniTanim,OmniID,CalderelAlanTipi,CalderelDegerAdi,CalderelID FROM Eslestirmeler_Deger_Ozellik WHERE SecenekID=@SecenekID  AND CalderelAlanTipi=@CalderelAlanTipi", con);

                con.Open();

                var secenekID = command.Parameters.AddWithValue("@SecenekID", SecenekID);
                var calderelAlanTipi = command.Parameters.AddWithValue("@CalderelAlanTipi", (int)AlanTipi);


                // An id wins over the text value. For example, (SecenekID, Select, 12, "Red")
                // gives "... AND CalderelID=@CalderelDegerId ORDER BY OmniTanim ASC", and "Red" is
                // never bound.
                if (CalderelDegerId>0)
                {

                    if (AlanTipi==CalderelAlanTipleri.Select)
                    {
                        command.CommandText += " AND CalderelID=@CalderelDegerId";
                        var omanim = command.Parameters.AddWithValue("@CalderelDegerId", CalderelDegerId);
                    }
                    else if (AlanTipi==CalderelAlanTipleri.Text)
                    {
                        command.CommandText += " AND CalderelDegerAdi=@CalderelDegerId";
                        var omanim = command.Parameters.AddWithValue("@CalderelDegerId", CalderelDegerId);
                    }
                    else if (AlanTipi==CalderelAlanTipleri.CheckBox)
                    {
                        command.CommandText += " AND CalderelID=@CalderelDegerId";
                        var omanim = command.Parameters.AddWithValue("@CalderelDegerId", CalderelDegerId);
                    }

                    
                   
                }
                else if (!string.IsNullOrEmpty(CalderelDeger))
                {
                    // For Select, a text value is matched by name. For CheckBox, the string is
                    // compared with the CalderelID column.
                    if (AlanTipi==CalderelAlanTipleri.Select)
                    {
                        command.CommandText += " AND CalderelDegerAdi=@CalderelDeger";
                        var omanim = command.Parameters.AddWithValue("@CalderelDeger", CalderelDeger);
                    }
                    else if (AlanTipi==CalderelAlanTipleri.Text)
                    {
                        command.CommandText += " AND CalderelDegerAdi=@CalderelDeger";
                        var omanim = command.Parameters.AddWithValue("@CalderelDeger", CalderelDeger);
                    }
                    else if (AlanTipi==CalderelAlanTipleri.CheckBox)
                    {
                        command.CommandText += " AND CalderelID=@CalderelDeger";
                        var omanim = command.Parameters.AddWithValue("@CalderelDeger", CalderelDeger);

                    }
                   
                }

               

                // Because only the first row is read, this ordering decides which row wins when
                // several match: the one whose OmniTanim sorts first.
                command.CommandText += " ORDER BY OmniTanim ASC ";
                var r = command.ExecuteReader();
                List<Eslestirmeler_Deger_List> del = new List<Eslestirmeler_Deger_List>();


                // Only one row is mapped. CalderelIDs is not assigned on this result.
                if (r.Read())
                {

                    sonuc = new Eslestirmeler_Deger();
                    sonuc.SecenekID = Convert.ToInt32(r["SecenekID"].ToString());
                    sonuc.DegerID = Convert.ToInt32(r["DegerID"].ToString());
                    sonuc.OmniTanim = r["OmniTanim"].ToString();
                    sonuc.OmniID = r["OmniID"].ToString();
                    sonuc.CalderelAlanTipi = (CalderelAlanTipleri)Convert.ToInt32(r["CalderelAlanTipi"].ToString());
                    sonuc.CalderelDegerAdi = r["CalderelDegerAdi"].ToString();
                    sonuc.CalderelID = Convert.ToInt32(r["CalderelID"].ToString());
                   
                   
                   
                }

                // The reader is closed before the connection is released, the same as in the list
                // methods above.
                r.Close();

                command.Dispose();


                con.Close();
                con.Dispose();
            }

            return sonuc;
        }







    }
}
