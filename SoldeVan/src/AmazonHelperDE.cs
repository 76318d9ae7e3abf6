/*
 * Gives the Amazon Germany integration its settings, an API client, barcode exemptions and SKUs.
 * The constructor loads settings once and builds the German API client. GetMuafiyetler reads
 * exemptions from those cached settings, while GetSKU reloads settings on every call.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Data.SQLite;
using System.Web;
using System.Net.Http;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;


using SoldeVan.BL;


using SoldeVan.BL.AmazonApi;

namespace SoldeVan;

public partial class AmazonHelperDE
{
	public BLAyar ayar;

	private AmazonApi amazonApi;

	public string ConnectionString = "Data Source=" + Statik.MarketPlaceKlasorYolu + "mylite.db;Version=3;datetimeformat=CurrentCulture";

	public AmazonHelperDE()
	{
		ayar = Statik.GetAyarlar();
		amazonApi = new AmazonApi(EntegrasyonTipi.AmazonAlmanya);
	}

	public AmazonBarkodMuafiyeti GetMuafiyetler()
	{
		AmazonBarkodMuafiyeti amazonBarkodMuafiyeti = new AmazonBarkodMuafiyeti();
		amazonBarkodMuafiyeti = JsonConvert.DeserializeObject<AmazonBarkodMuafiyeti>(ayar.AmazonDEAyar.Muafiyet ?? "");
		// When nothing is stored yet, or the stored JSON deserializes to null, an empty exemption set is returned instead.
		if (amazonBarkodMuafiyeti == null)
		{
			amazonBarkodMuafiyeti = new AmazonBarkodMuafiyeti();
		}
		return amazonBarkodMuafiyeti;
	}

	public string GetSKU(Varyasyon varyasyon)
	{
		// Settings are read fresh here rather than from the ayar field, so a change to the SKU
		// mode applies without building a new helper.
		BLAyar aYAR = Statik.GetAyarlar();
		if (aYAR.AmazonDEAyar.BarkodaGoreAktar == 1)
		{
			// A variation with ID 0 gets the "_master" suffix; for example, barcode 123 gives
			// "123_master".
			if (varyasyon.ID == 0)
			{
				return varyasyon.Barkod + "_master";
			}
			return varyasyon.Barkod;
		}
		if (aYAR.AmazonDEAyar.BarkodaGoreAktar == 2)
		{
			if (varyasyon.ID == 0)
			{
				return varyasyon.StokKodu + "_master";
			}
			return varyasyon.StokKodu;
		}
		// Any mode other than 1 or 2 lands here; for example, product card 12 and variation 3 give
		// "12_Master_3".
		return varyasyon.UrunKartiID + "_Master_" + varyasyon.ID;
	}
}
