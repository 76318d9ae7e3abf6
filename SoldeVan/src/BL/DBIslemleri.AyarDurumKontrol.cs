/*
 * Stores settings in a local SQLite database and works out which marketplaces have credentials
 * saved. Each method opens its own connection from ConnectionString, runs one parameterized
 * statement, or one prepared statement repeated in a loop, then disposes it. Most methods swallow
 * exceptions, so a failed write leaves the database unchanged and the caller is not told.
 * AyarDurumCheck reads the combined settings through AyarSec, builds a status record for each
 * configured marketplace plus a shared Hepsi record, and writes them into PazaryeriAyarDurum by
 * platform id. The automatic-transfer selection is kept as one JSON string in
 * PazaryeriOtomatikAktarimlar, written raw or serialized from a list, and read back as raw text.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using MarketPlace.Model;
using MarketPlace.Tools;
using Newtonsoft.Json;

namespace SoldeVan.BL;

public static partial class DBIslemleri
{
	/// <summary>
	/// The UPDATE has no WHERE clause, so every row of KullaniciAyar gets the same domain and user
	/// name. If the table is empty, nothing is written and no error is raised.
	/// </summary>
	public static void SetAlanAdiKullaniciAdi(string alanAdi, string kullaniciAdi)
	{
		try
		{
			SQLiteConnection sQLiteConnection = new SQLiteConnection(ConnectionString);
			sQLiteConnection.Open();
			SQLiteCommand sQLiteCommand = new SQLiteCommand(string.Empty, sQLiteConnection)
			{
				CommandText = "UPDATE KullaniciAyar SET AlanAdi = @p1, KullaniciAdi = @p2"
			};
			sQLiteCommand.Parameters.AddWithValue("@p1", alanAdi);
			sQLiteCommand.Parameters.AddWithValue("@p2", kullaniciAdi);
			sQLiteCommand.ExecuteNonQuery();
			sQLiteCommand.Dispose();
			sQLiteConnection.Close();
			sQLiteConnection.Dispose();
		}
		catch
		{
		}
	}

	/// <summary>
	/// Writes the value of Helper.GetVersion into every row of Version, since there is no WHERE
	/// clause. Any failure is swallowed.
	/// </summary>
	public static void SetMarketplaceVersiyon()
	{
		try
		{
			SQLiteConnection sQLiteConnection = new SQLiteConnection(ConnectionString);
			sQLiteConnection.Open();
			SQLiteCommand sQLiteCommand = new SQLiteCommand(string.Empty, sQLiteConnection)
			{
				CommandText = "UPDATE Version SET Surum = @Surum"
			};
			sQLiteCommand.Parameters.AddWithValue("@Surum", Helper.GetVersion());
			sQLiteCommand.ExecuteNonQuery();
			sQLiteCommand.Dispose();
			sQLiteConnection.Close();
			sQLiteConnection.Dispose();
		}
		catch
		{
		}
	}

	/// <summary>
	/// Stores the caller's string exactly as given, with no JSON check. The list overload below
	/// serializes the list itself and then writes to the same column.
	/// </summary>
	public static void OtomatikAktarimlarKaydet(string PazaryerleriJson)
	{
		try
		{
			SQLiteConnection sQLiteConnection = new SQLiteConnection(ConnectionString);
			sQLiteConnection.Open();
			SQLiteCommand sQLiteCommand = new SQLiteCommand(string.Empty, sQLiteConnection)
			{
				CommandText = "UPDATE PazaryeriOtomatikAktarimlar SET PazaryeriJson = @PazaryeriJson"
			};
			sQLiteCommand.Parameters.AddWithValue("@PazaryeriJson", PazaryerleriJson);
			sQLiteCommand.ExecuteNonQuery();
			sQLiteCommand.Dispose();
			sQLiteConnection.Close();
			sQLiteConnection.Dispose();
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Each marketplace counts as configured by its own test. The test is either a non-empty key, a
	/// username/password pair with both parts non-empty, a non-zero numeric ID, or for Etsy a
	/// boolean flag. For example, HBMerchantID set with HBPassword empty produces no HB record.
	/// </summary>
	public static void AyarDurumCheck()
	{
		// Only the elapsed time in whole seconds is printed at the end, because the cast to long
		// truncates. For example, 1.8 s prints as 1.
		Stopwatch stopwatch = new Stopwatch();
		stopwatch.Start();
		// The nested settings objects (IsBankAyar, PazaramaAyar, DordadorAyar, SkroutzAyar,
		// EtsyAyar, BoynerAyar, AmazonDEAyar, PttAVMAyar, TrendyolIhracatMerkeziAyar) must be
		// non-null. These checks run outside any try, so a null here throws to the caller.
		BLAyar bLAyar = AyarSec();
		// Records are built only for configured platforms. Rows for unconfigured platforms in
		// PazaryeriAyarDurum are not touched, so any status stored earlier for them stays as it
		// was.
		List<AyarDurumModel> list = new List<AyarDurumModel>();
		if (!string.IsNullOrEmpty(bLAyar.N11ApiKey))
		{
			// `Durum = { ... }` is a nested object initializer. It sets AyarKayitEdildi on the
			// Durum instance the model already holds rather than assigning a new one, so Durum
			// must be non-null after construction or this throws.
			list.Add(new AyarDurumModel
			{
				PlatformTipi = EntegrasyonTipi.N,
				Durum = {
					AyarKayitEdildi = true
				}
			});
		}
		if (!string.IsNullOrEmpty(bLAyar.HBMerchantID) && !string.IsNullOrEmpty(bLAyar.HBPassword))
		{
			list.Add(new AyarDurumModel
			{
				PlatformTipi = EntegrasyonTipi.HB,
				Durum = {
					AyarKayitEdildi = true
				}
			});
		}
		if (bLAyar.TYSupplierID != 0)
		{
			list.Add(new AyarDurumModel
			{
				PlatformTipi = EntegrasyonTipi.TY,
				Durum = {
					AyarKayitEdildi = true
				}
			});
		}
		if (bLAyar.TYGOSupplierID != 0)
		{
			list.Add(new AyarDurumModel
			{
				PlatformTipi = EntegrasyonTipi.TYGO,
				Durum = {
					AyarKayitEdildi = true
				}
			});
		}
		if (bLAyar.FLMerchantID != 0)
		{
			list.Add(new AyarDurumModel
			{
				PlatformTipi = EntegrasyonTipi.FL,
				Durum = {
					AyarKayitEdildi = true
				}
			});
		}
		if (!string.IsNullOrEmpty(bLAyar.AZMWSAuthKey))
		{
			list.Add(new AyarDurumModel
			{
				PlatformTipi = EntegrasyonTipi.AZ,
				Durum = {
					AyarKayitEdildi = true
				}
			});
		}
		if (!string.IsNullOrEmpty(bLAyar.IsBankAyar.ClientID))
		{
			list.Add(new AyarDurumModel
			{
				PlatformTipi = EntegrasyonTipi.IS,
				Durum = {
					AyarKayitEdildi = true
				}
			});
		}
		if (!string.IsNullOrEmpty(bLAyar.CSApiKey))
		{
			list.Add(new AyarDurumModel
			{
				PlatformTipi = EntegrasyonTipi.CS,
				Durum = {
					AyarKayitEdildi = true
				}
			});
		}
		if (bLAyar.SFMerchantID != 0)
		{
			list.Add(new AyarDurumModel
			{
				PlatformTipi = EntegrasyonTipi.SF,
				Durum = {
					AyarKayitEdildi = true
				}
			});
		}
		if (!string.IsNullOrEmpty(bLAyar.RadiumPassword))
		{
			list.Add(new AyarDurumModel
			{
				PlatformTipi = EntegrasyonTipi.RD,
				Durum = {
					AyarKayitEdildi = true
				}
			});
		}
		if (!string.IsNullOrEmpty(bLAyar.PazaramaAyar.ClientID))
		{
			list.Add(new AyarDurumModel
			{
				PlatformTipi = EntegrasyonTipi.PZ,
				Durum = {
					AyarKayitEdildi = true
				}
			});
		}
		if (!string.IsNullOrEmpty(bLAyar.ALApiKey))
		{
			list.Add(new AyarDurumModel
			{
				PlatformTipi = EntegrasyonTipi.AL,
				Durum = {
					AyarKayitEdildi = true
				}
			});
		}
		if (!string.IsNullOrEmpty(bLAyar.ModanisaUserName) && !string.IsNullOrEmpty(bLAyar.ModanisaPassword))
		{
			list.Add(new AyarDurumModel
			{
				PlatformTipi = EntegrasyonTipi.MD,
				Durum = {
					AyarKayitEdildi = true
				}
			});
		}
		if (!string.IsNullOrEmpty(bLAyar.VodafoneUsername) && !string.IsNullOrEmpty(bLAyar.VodafonePassword))
		{
			list.Add(new AyarDurumModel
			{
				PlatformTipi = EntegrasyonTipi.VF,
				Durum = {
					AyarKayitEdildi = true
				}
			});
		}
		if (!string.IsNullOrEmpty(bLAyar.HepsiGlobalBearerToken))
		{
			list.Add(new AyarDurumModel
			{
				PlatformTipi = EntegrasyonTipi.HG,
				Durum = {
					AyarKayitEdildi = true
				}
			});
		}
		if (!string.IsNullOrEmpty(bLAyar.HepsiExpressMerchantID))
		{
			list.Add(new AyarDurumModel
			{
				PlatformTipi = EntegrasyonTipi.HE,
				Durum = {
					AyarKayitEdildi = true
				}
			});
		}
		if (!string.IsNullOrEmpty(bLAyar.HopiToken))
		{
			list.Add(new AyarDurumModel
			{
				PlatformTipi = EntegrasyonTipi.HP,
				Durum = {
					AyarKayitEdildi = true
				}
			});
		}
		if (!string.IsNullOrEmpty(bLAyar.FRUsername))
		{
			list.Add(new AyarDurumModel
			{
				PlatformTipi = EntegrasyonTipi.FR,
				Durum = {
					AyarKayitEdildi = true
				}
			});
		}
		if (!string.IsNullOrEmpty(bLAyar.DordadorAyar.ApiKey))
		{
			list.Add(new AyarDurumModel
			{
				PlatformTipi = EntegrasyonTipi.KT,
				Durum = {
					AyarKayitEdildi = true
				}
			});
		}
		if (!string.IsNullOrEmpty(bLAyar.SkroutzAyar.SkroutzToken))
		{
			list.Add(new AyarDurumModel
			{
				PlatformTipi = EntegrasyonTipi.SK,
				Durum = {
					AyarKayitEdildi = true
				}
			});
		}
		if (bLAyar.EtsyAyar.Yetkilendirme)
		{
			list.Add(new AyarDurumModel
			{
				PlatformTipi = EntegrasyonTipi.ET,
				Durum = {
					AyarKayitEdildi = true
				}
			});
		}
		if (!string.IsNullOrEmpty(bLAyar.BoynerAyar.ApiKey))
		{
			list.Add(new AyarDurumModel
			{
				PlatformTipi = EntegrasyonTipi.BY,
				Durum = {
					AyarKayitEdildi = true
				}
			});
		}
		if (!string.IsNullOrEmpty(bLAyar.AmazonDEAyar.MerchantID))
		{
			list.Add(new AyarDurumModel
			{
				PlatformTipi = EntegrasyonTipi.AZDE,
				Durum = {
					AyarKayitEdildi = true
				}
			});
		}
		if (!string.IsNullOrEmpty(bLAyar.PttAVMAyar.Username))
		{
			list.Add(new AyarDurumModel
			{
				PlatformTipi = EntegrasyonTipi.PTTAVM,
				Durum = {
					AyarKayitEdildi = true
				}
			});
		}
		if (!string.IsNullOrEmpty(bLAyar.TrendyolIhracatMerkeziAyar.ApiKey))
		{
			list.Add(new AyarDurumModel
			{
				PlatformTipi = EntegrasyonTipi.TI,
				Durum = {
					AyarKayitEdildi = true
				}
			});
		}
		// The shared Hepsi record is added only when at least one platform passed its check. If
		// none did, no row is updated at all. The platform records built above never set
		// OrtakAyarKayitEdildi in this method.
		if (list.Count > 0)
		{
			list.Add(new AyarDurumModel
			{
				PlatformTipi = EntegrasyonTipi.Hepsi,
				Durum = new AyarDurum(),
				OrtakAyarKayitEdildi = true
			});
			try
			{
				SQLiteConnection sQLiteConnection = new SQLiteConnection(ConnectionString);
				sQLiteConnection.Open();
				// One command with three typed parameters is reused for the whole loop, and only
				// the parameter values change per item.
				SQLiteCommand sQLiteCommand = new SQLiteCommand(string.Empty, sQLiteConnection);
				// Rows are matched by the enum's integer value. If no row exists for a platform,
				// the UPDATE affects zero rows and nothing is inserted.
				sQLiteCommand.CommandText = "UPDATE PazaryeriAyarDurum SET Durum = @p2, OrtakAyarKayitEdildi = @p3 WHERE PazaryeriId = @p1";
				sQLiteCommand.Parameters.Add("p1", System.Data.DbType.Int32);
				sQLiteCommand.Parameters.Add("p2", System.Data.DbType.String);
				sQLiteCommand.Parameters.Add("p3", System.Data.DbType.Int32);
				foreach (AyarDurumModel item in list)
				{
					// The per-item try lets the remaining records still be written when one update
					// fails.
					try
					{
						sQLiteCommand.Parameters["p1"].Value = (int)item.PlatformTipi;
						// The status object is stored as JSON text produced by Json.NET.
						sQLiteCommand.Parameters["p2"].Value = JsonConvert.SerializeObject(item.Durum);
						// The boolean is stored as an integer, 1 for true and 0 for false.
						sQLiteCommand.Parameters["p3"].Value = (item.OrtakAyarKayitEdildi ? 1 : 0);
						sQLiteCommand.ExecuteNonQuery();
					}
					catch
					{
					}
				}
				sQLiteCommand.Dispose();
				sQLiteConnection.Close();
				sQLiteConnection.Dispose();
			}
			catch
			{
			}
		}
		stopwatch.Stop();
		Console.WriteLine((long)stopwatch.Elapsed.TotalSeconds);
	}

	/// <summary>
	/// Like the string overload, this overwrites PazaryeriJson in every row, here with the
	/// serialized list.
	/// </summary>
	public static void OtomatikAktarimlarKaydet(List<SeciliPazaryerleri> list)
	{
		try
		{
			SQLiteConnection sQLiteConnection = new SQLiteConnection(ConnectionString);
			sQLiteConnection.Open();
			SQLiteCommand sQLiteCommand = new SQLiteCommand(string.Empty, sQLiteConnection)
			{
				CommandText = "UPDATE PazaryeriOtomatikAktarimlar SET PazaryeriJson = @PazaryeriJson"
			};
			sQLiteCommand.Parameters.AddWithValue("@PazaryeriJson", JsonConvert.SerializeObject(list));
			sQLiteCommand.ExecuteNonQuery();
			sQLiteCommand.Dispose();
			sQLiteConnection.Close();
			sQLiteConnection.Dispose();
		}
		catch (Exception)
		{
		}
	}

	/// <summary>
	/// Returns PazaryeriJson from the first row only. It returns an empty string both when the
	/// table has no rows and when any error occurs, so callers cannot tell the two cases apart.
	/// </summary>
	public static string OtomatikAktarimlarJsonModel()
	{
		try
		{
			string result = string.Empty;
			SQLiteConnection sQLiteConnection = new SQLiteConnection(ConnectionString);
			sQLiteConnection.Open();
			SQLiteCommand sQLiteCommand = new SQLiteCommand(string.Empty, sQLiteConnection)
			{
				CommandText = "SELECT * FROM PazaryeriOtomatikAktarimlar"
			};
			SQLiteDataReader sQLiteDataReader = sQLiteCommand.ExecuteReader();
			if (sQLiteDataReader.Read())
			{
				// A NULL column comes back as DBNull, whose ToString gives an empty string.
				result = sQLiteDataReader["PazaryeriJson"].ToString();
			}
			sQLiteDataReader.Close();
			sQLiteCommand.Dispose();
			sQLiteConnection.Close();
			sQLiteConnection.Dispose();
			return result;
		}
		catch (Exception)
		{
			return "";
		}
	}

	/// <summary>
	/// There is no try here, so a failure to open or update propagates to the caller.
	/// </summary>
	public static void IptalSiparisAyarKaydet(BLAyar ayar)
	{
		SQLiteConnection sQLiteConnection = new SQLiteConnection(ConnectionString);
		sQLiteConnection.Open();
		SQLiteCommand sQLiteCommand = new SQLiteCommand(string.Empty, sQLiteConnection)
		{
			CommandText = "UPDATE Ayar SET IptalSiparisListelemeSuresi = @IptalSiparisListelemeSuresi"
		};
		sQLiteCommand.Parameters.Add("IptalSiparisListelemeSuresi", System.Data.DbType.Int32).Value = ayar.IptalSiparisListelemeSuresi;
		sQLiteCommand.ExecuteNonQuery();
		sQLiteCommand.Dispose();
		sQLiteConnection.Close();
		sQLiteConnection.Dispose();
		// The in-memory setting is updated only after the UPDATE succeeds, so memory does not
		// change when the database write fails.
		Statik.Ayarlar.IptalSiparisListelemeSuresi = ayar.IptalSiparisListelemeSuresi;
	}
}
