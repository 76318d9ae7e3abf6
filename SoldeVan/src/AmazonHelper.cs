/*
 * Reads a barcode-exemption record from a SQLite table and builds Amazon SKUs for product
 * variants. The constructor loads settings and creates an Amazon API client. GetSKU re-reads the
 * settings on every call instead of using the cached ayar field.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using Newtonsoft.Json;
using System;
using System.Data.SQLite;
using System.Windows;
using SoldeVan.BL;
using SoldeVan.BL.AmazonApi;

namespace SoldeVan.BL;

public partial class AmazonHelper
{
	public BLAyar ayar;

	private AmazonApi.AmazonApi amazonApi;

	public string ConnectionString = DBIslemleri.KatalogConnectionString;

	public AmazonHelper()
	{
		ayar = Statik.GetAyarlar();
		amazonApi = new AmazonApi.AmazonApi(EntegrasyonTipi.Amazon);
	}

	public AmazonBarkodMuafiyeti GetMuafiyetler()
	{
		AmazonBarkodMuafiyeti amazonBarkodMuafiyeti = new AmazonBarkodMuafiyeti();
		// This opens DBIslemleri.ConnectionString, not this class's ConnectionString field.
		using (SQLiteConnection sQLiteConnection = new SQLiteConnection(DBIslemleri.ConnectionString))
		{
			sQLiteConnection.Open();
			SQLiteCommand sQLiteCommand = new SQLiteCommand("SELECT * FROM AmazonMuafiyetler", sQLiteConnection);
			SQLiteDataReader val = sQLiteCommand.ExecuteReader();
			// Only the first row is used; with no rows, the default object is returned.
			if (val.Read())
			{
				amazonBarkodMuafiyeti = JsonConvert.DeserializeObject<AmazonBarkodMuafiyeti>(val["MuafiyetAyari"].ToString());
			}
			val.Close();
			sQLiteCommand.Dispose();
			sQLiteConnection.Close();
			sQLiteConnection.Dispose();
			// Deserializing JSON "null" yields null, so callers still get a non-null object.
			if (amazonBarkodMuafiyeti == null)
			{
				amazonBarkodMuafiyeti = new AmazonBarkodMuafiyeti();
			}
		}
		return amazonBarkodMuafiyeti;
	}

	public string GetSKU(Varyasyon varyasyon)
	{
		BLAyar bLAyar = Statik.GetAyarlar();
		// A value of 1 gives the barcode, 2 gives the stock code, and any other value gives the ID
		// pair. An ID of 0 adds ":0".
		if (bLAyar.AZBarkodaGoreAktar == 1)
		{
			if (varyasyon.ID == 0)
			{
				return varyasyon.Barkod + ":0";
			}
			return varyasyon.Barkod;
		}
		if (bLAyar.AZBarkodaGoreAktar == 2)
		{
			if (varyasyon.ID == 0)
			{
				return varyasyon.StokKodu + ":0";
			}
			return varyasyon.StokKodu;
		}
		// For example, UrunKartiID 12 and ID 5 give "12-5".
		return varyasyon.UrunKartiID.ToString() + "-" + varyasyon.ID;
	}
}
