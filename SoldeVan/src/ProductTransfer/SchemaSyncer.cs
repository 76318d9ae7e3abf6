using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
namespace ProductTransfer
{
    internal class SchemaSyncer
    {
        /// <summary>
        /// sourceName and targetName are file names without extension; ".sqlite" is appended, so
        /// "shop" opens shop.sqlite.
        /// </summary>
        public static void CopySchema(string sourceName, string targetName)
        {

            Dictionary<string, string> sqlList1 = new Dictionary<string, string>();
            Dictionary<string, string> sqlList2 = new Dictionary<string, string>();
            SQLiteConnection con1 = new SQLiteConnection("Data Source=" + sourceName + ".sqlite;Version=3;");
            SQLiteConnection con2 = new SQLiteConnection("Data Source=" + targetName + ".sqlite;Version=3;");
            con1.Open();
            con2.Open();
            SQLiteCommand cmd1 = new SQLiteCommand(string.Empty, con1);
            SQLiteCommand cmd2 = new SQLiteCommand(string.Empty, con2);
            // Names starting with sqlite_ are reserved for SQLite's own tables, which cannot be
            // created by hand, so they are left out of both lists.
            cmd1.CommandText = "SELECT tbl_name,sql  FROM sqlite_schema where type ='table' and tbl_name not like'sqlite_%';";
            using (SQLiteDataReader reader = cmd1.ExecuteReader())
            {
                while (reader.Read())
                {
                    sqlList1.Add(reader["tbl_name"].ToString(), reader["sql"].ToString());
                }
            }
            cmd2.CommandText = "SELECT tbl_name,sql  FROM sqlite_schema where type ='table' and tbl_name not like'sqlite_%';";
            using (SQLiteDataReader reader = cmd2.ExecuteReader())
            {
                while (reader.Read())
                {
                    sqlList2.Add(reader["tbl_name"].ToString(), reader["sql"].ToString());
                }
            }
            foreach (var item in sqlList1)
            {
                
                List<ColumnInfo> odlColonList = new List<ColumnInfo>();
                List<ColumnInfo> newColonList = new List<ColumnInfo>();
                // The lookup is by exact name, so table names must match in case as well as
                // spelling; columns below are compared ignoring case.
                if (!sqlList2.ContainsKey(item.Key))
                {
                    // The source's CREATE statement runs unchanged, so the new table gets the
                    // source's columns, constraints and keys; indexes and triggers are not copied
                    // since only type 'table' rows were read.
                    cmd2.CommandText = item.Value;
                    int sqlProcessed = cmd2.ExecuteNonQuery();
                }
               
                else
                {
                    // Both commands are reused for every table, so their parameters are cleared
                    // before @tableName is bound and each query sees only the current table's
                    // name.
                    cmd1.CommandText = "SELECT name,type,dflt_value,[notnull],pk  FROM  PRAGMA_TABLE_INFO(@tableName)";
                    cmd1.Parameters.Clear();
                    cmd1.Parameters.AddWithValue("@tableName", item.Key);
                    using (SQLiteDataReader columnReader = cmd1.ExecuteReader())
                    {
                        while (columnReader.Read())
                        {
                            // dflt_value comes back as DBNull when a column has no default, and
                            // ToString turns that into an empty string, which the IsNullOrEmpty
                            // check below treats as no default; notnull is 1 for a NOT NULL column
                            // and 0 otherwise.
                            odlColonList.Add(new ColumnInfo { name = columnReader["name"].ToString(),
                                type = columnReader["type"].ToString(),
                                dflt_value = columnReader["dflt_value"].ToString(),
                                notnull = Convert.ToInt32(columnReader["notnull"]),
                                pk = Convert.ToInt32(columnReader["pk"])
                            });
                        }
                    }
                    cmd1.Parameters.Clear();
                    cmd2.CommandText = "SELECT name,type,dflt_value,[notnull],pk  FROM  PRAGMA_TABLE_INFO(@tableName)";
                    cmd2.Parameters.Clear();
                    cmd2.Parameters.AddWithValue("@tableName", item.Key);
                    using (SQLiteDataReader columnReader = cmd2.ExecuteReader())
                    {
                        while (columnReader.Read())
                        {
                            newColonList.Add(new ColumnInfo
                            {
                                name = columnReader["name"].ToString(),
                                type = columnReader["type"].ToString(),
                                dflt_value = columnReader["dflt_value"].ToString(),
                                notnull = Convert.ToInt32(columnReader["notnull"]),
                                pk = Convert.ToInt32(columnReader["pk"])
                            }) ;
                        }
                    }
                    cmd2.Parameters.Clear();

                    foreach (var odl in odlColonList)
                    {
                        // A source column named ID matches a target column named id; a column with
                        // no match is appended after the target table's existing columns.
                        if (!newColonList.Any(x => x.name.ToUpper() == odl.name.ToUpper()))
                        {
                            string addNewColonSQLQuery = "ALTER TABLE  " + QuoteIdentifier(item.Key) + "  ADD COLUMN " + QuoteIdentifier(odl.name) + " " + odl.type;
                            if (odl.notnull == 1)
                            {
                                addNewColonSQLQuery += " DEFAULT '' NOT NULL"; // eğer SQLite tablosunda sütun NOT NULL kısıtlaması varsa önce DEFAULT sonra NOT NULL yapılmazsa kolon eklenmiyor.
                            }
                            else
                            {
                                addNewColonSQLQuery += "";
                            }
                            if(!string.IsNullOrEmpty(odl.dflt_value)) // default değer varsa onada göre yeni kolon ekleniyor.
                            {
                                // dflt_value is the default's SQL text, quotes included, so it is
                                // appended verbatim: a default of 'x' stays 'x' and 0 stays 0.
                                addNewColonSQLQuery = addNewColonSQLQuery + " DEFAULT " + odl.dflt_value;
                            }
                          
                            cmd2.CommandText = addNewColonSQLQuery;
                            cmd2.ExecuteNonQuery();
                        }
                    }
                }
            }
           
            // Commands are disposed before their connections are closed.
            cmd1.Dispose();
            cmd2.Dispose();
            con1.Close();
            con2.Close();
        }

        /// <summary>
        /// Wraps a name in double quotes and doubles any quote inside it, so my"tbl becomes
        /// "my""tbl" and names with spaces or reserved words stay legal identifiers.
        /// </summary>
        private static string QuoteIdentifier(string identifier)
        {
            return "\"" + identifier.Replace("\"", "\"\"") + "\"";
        }

        class ColumnInfo
        {
            string _name;
            string _type;
            int _notnull;
            string _dflt_value;
            int _pk;
            public string name { get => _name; set => _name = value; }
            public string type { get => _type; set => _type = value; }
            public int notnull { get => _notnull; set => _notnull = value; }
            public string dflt_value { get => _dflt_value; set => _dflt_value = value; }
            public int pk { get => _pk; set => _pk = value; }
        }
    }
}
