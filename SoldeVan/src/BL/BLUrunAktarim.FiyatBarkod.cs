/*
 * Turns a product variant's stored prices into marketplace sale prices and builds the barcode or
 * stock code sent to each integration, with epoch-time conversions alongside. Price selection
 * reads one of several named price slots of a Varyasyon and adds VAT through Statik.KDVHesapla
 * depending on a flag. The result can then go through KomisyonHesapla or KomisyonHesaplaTLSonrasi
 * to add a commission. Barcode choice follows per-integration BLAyar settings: the variant's own
 * barcode, a barcode from its UrunBarkodlar list matched by group, or a prefix joined to the
 * variant ID. The shown members keep no state between calls.
 */
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using System;
using System.Linq;
using MarketPlace.Model;
using MarketPlace.Model.Trendyol;
using RestSharp;

namespace SoldeVan.BL
{
	public partial class BLUrunAktarim
	{
		public BLUrunAktarim()
		{

		}

		/// <summary>
		/// Returns the Deger of the first entry in p.Ozellikler whose DegiskenAdi equals degisken
		/// exactly, with case counted, or an empty string when nothing matches. Callers therefore
		/// can't tell a missing variable from one stored with an empty value.
		/// </summary>
		public static string DegiskenBul(string degisken, BLEslestirme p)
		{
			OzellikDeger o = p.Ozellikler.FirstOrDefault(c => c.DegiskenAdi == degisken);
			if (o != null)
			{
				return o.Deger;
			}
			else
			{
				return "";
			}
		}
		/// <summary>
		/// Picks one of twenty numbered price slots by the names "Fiyat1" to "Fiyat20" and writes
		/// that slot's sale price, discounted price and currency id into the ref arguments. VAT is
		/// added only when the slot's own KdvDahil flag is true, and it uses the slot's own rate,
		/// which is the reverse of the test in FiyatTuruHesapla. A null or unlisted name matches no
		/// case and leaves all three ref values as the caller set them, so callers should start
		/// them at a usable fallback.
		/// </summary>
		public static void UlkeFiyatBulHelper(Varyasyon v,string fiyatTipi, ref double satisFiyat, ref double indirimliFiyat,ref int pb)
        {
			switch (fiyatTipi)
			{
				case "Fiyat1":
					// Example: KdvDahil1 true, SatisFiyati1 100 and KDVHesapla(KdvOrani1, 100)
					// returning 18 give 118; with the flag false the stored 100 is kept.
					satisFiyat = v.KdvDahil1 ? v.SatisFiyati1 + Statik.KDVHesapla(v.KdvOrani1, v.SatisFiyati1) : v.SatisFiyati1;
					indirimliFiyat = v.KdvDahil1 ? v.IndirimliFiyati1 + Statik.KDVHesapla(v.KdvOrani1, v.IndirimliFiyati1) : v.IndirimliFiyati1;
					pb = v.ParaBirimi1Id;
					break;
				case "Fiyat2":
					satisFiyat = v.KdvDahil2 ? v.SatisFiyati2 + Statik.KDVHesapla(v.KdvOrani2, v.SatisFiyati2) : v.SatisFiyati2;
					indirimliFiyat = v.KdvDahil2 ? v.IndirimliFiyati2 + Statik.KDVHesapla(v.KdvOrani2, v.IndirimliFiyati2) : v.IndirimliFiyati2;
					pb = v.ParaBirimi2Id;
					break;
				case "Fiyat3":
					satisFiyat = v.KdvDahil3 ? v.SatisFiyati3 + Statik.KDVHesapla(v.KdvOrani3, v.SatisFiyati3) : v.SatisFiyati3;
					indirimliFiyat = v.KdvDahil3 ? v.IndirimliFiyati3 + Statik.KDVHesapla(v.KdvOrani3, v.IndirimliFiyati3) : v.IndirimliFiyati3;
					pb = v.ParaBirimi3Id;
					break;
				case "Fiyat4":
					satisFiyat = v.KdvDahil4 ? v.SatisFiyati4 + Statik.KDVHesapla(v.KdvOrani4, v.SatisFiyati4) : v.SatisFiyati4;
					indirimliFiyat = v.KdvDahil4 ? v.IndirimliFiyati4 + Statik.KDVHesapla(v.KdvOrani4, v.IndirimliFiyati4) : v.IndirimliFiyati4;
					pb = v.ParaBirimi4Id;
					break;
				case "Fiyat5":
					satisFiyat = v.KdvDahil5 ? v.SatisFiyati5 + Statik.KDVHesapla(v.KdvOrani5, v.SatisFiyati5) : v.SatisFiyati5;
					indirimliFiyat = v.KdvDahil5 ? v.IndirimliFiyati5 + Statik.KDVHesapla(v.KdvOrani5, v.IndirimliFiyati5) : v.IndirimliFiyati5;
					pb = v.ParaBirimi5Id;
					break;
				case "Fiyat6":
					satisFiyat = v.KdvDahil6 ? v.SatisFiyati6 + Statik.KDVHesapla(v.KdvOrani6, v.SatisFiyati6) : v.SatisFiyati6;
					indirimliFiyat = v.KdvDahil6 ? v.IndirimliFiyati6 + Statik.KDVHesapla(v.KdvOrani6, v.IndirimliFiyati6) : v.IndirimliFiyati6;
					pb = v.ParaBirimi6Id;
					break;
				case "Fiyat7":
					satisFiyat = v.KdvDahil7 ? v.SatisFiyati7 + Statik.KDVHesapla(v.KdvOrani7, v.SatisFiyati7) : v.SatisFiyati7;
					indirimliFiyat = v.KdvDahil7 ? v.IndirimliFiyati7 + Statik.KDVHesapla(v.KdvOrani7, v.IndirimliFiyati7) : v.IndirimliFiyati7;
					pb = v.ParaBirimi7Id;
					break;
				case "Fiyat8":
					satisFiyat = v.KdvDahil8 ? v.SatisFiyati8 + Statik.KDVHesapla(v.KdvOrani8, v.SatisFiyati8) : v.SatisFiyati8;
					indirimliFiyat = v.KdvDahil8 ? v.IndirimliFiyati8 + Statik.KDVHesapla(v.KdvOrani8, v.IndirimliFiyati8) : v.IndirimliFiyati8;
					pb = v.ParaBirimi8Id;
					break;
				case "Fiyat9":
					satisFiyat = v.KdvDahil9 ? v.SatisFiyati9 + Statik.KDVHesapla(v.KdvOrani9, v.SatisFiyati9) : v.SatisFiyati9;
					indirimliFiyat = v.KdvDahil9 ? v.IndirimliFiyati9 + Statik.KDVHesapla(v.KdvOrani9, v.IndirimliFiyati9) : v.IndirimliFiyati9;
					pb = v.ParaBirimi9Id;
					break;
				case "Fiyat10":
					satisFiyat = v.KdvDahil10 ? v.SatisFiyati10 + Statik.KDVHesapla(v.KdvOrani10, v.SatisFiyati10) : v.SatisFiyati10;
					indirimliFiyat = v.KdvDahil10 ? v.IndirimliFiyati10 + Statik.KDVHesapla(v.KdvOrani10, v.IndirimliFiyati10) : v.IndirimliFiyati10;
					pb = v.ParaBirimi10Id;
					break;
				case "Fiyat11":
					satisFiyat = v.KdvDahil11 ? v.SatisFiyati11 + Statik.KDVHesapla(v.KdvOrani11, v.SatisFiyati11) : v.SatisFiyati11;
					indirimliFiyat = v.KdvDahil11 ? v.IndirimliFiyati11 + Statik.KDVHesapla(v.KdvOrani11, v.IndirimliFiyati11) : v.IndirimliFiyati11;
					pb = v.ParaBirimi11Id;
					break;
				case "Fiyat12":
					satisFiyat = v.KdvDahil12 ? v.SatisFiyati12 + Statik.KDVHesapla(v.KdvOrani12, v.SatisFiyati12) : v.SatisFiyati12;
					indirimliFiyat = v.KdvDahil12 ? v.IndirimliFiyati12 + Statik.KDVHesapla(v.KdvOrani12, v.IndirimliFiyati12) : v.IndirimliFiyati12;
					pb = v.ParaBirimi12Id;
					break;
				case "Fiyat13":
					satisFiyat = v.KdvDahil13 ? v.SatisFiyati13 + Statik.KDVHesapla(v.KdvOrani13, v.SatisFiyati13) : v.SatisFiyati13;
					indirimliFiyat = v.KdvDahil13 ? v.IndirimliFiyati13 + Statik.KDVHesapla(v.KdvOrani13, v.IndirimliFiyati13) : v.IndirimliFiyati13;
					pb = v.ParaBirimi13Id;
					break;
				case "Fiyat14":
					satisFiyat = v.KdvDahil14 ? v.SatisFiyati14 + Statik.KDVHesapla(v.KdvOrani14, v.SatisFiyati14) : v.SatisFiyati14;
					indirimliFiyat = v.KdvDahil14 ? v.IndirimliFiyati14 + Statik.KDVHesapla(v.KdvOrani14, v.IndirimliFiyati14) : v.IndirimliFiyati14;
					pb = v.ParaBirimi14Id;
					break;
				case "Fiyat15":
					satisFiyat = v.KdvDahil15 ? v.SatisFiyati15 + Statik.KDVHesapla(v.KdvOrani15, v.SatisFiyati15) : v.SatisFiyati15;
					indirimliFiyat = v.KdvDahil15 ? v.IndirimliFiyati15 + Statik.KDVHesapla(v.KdvOrani15, v.IndirimliFiyati15) : v.IndirimliFiyati15;
					pb = v.ParaBirimi15Id;
					break;
				case "Fiyat16":
					satisFiyat = v.KdvDahil16 ? v.SatisFiyati16 + Statik.KDVHesapla(v.KdvOrani16, v.SatisFiyati16) : v.SatisFiyati16;
					indirimliFiyat = v.KdvDahil16 ? v.IndirimliFiyati16 + Statik.KDVHesapla(v.KdvOrani16, v.IndirimliFiyati16) : v.IndirimliFiyati16;
					pb = v.ParaBirimi16Id;
					break;
				case "Fiyat17":
					satisFiyat = v.KdvDahil17 ? v.SatisFiyati17 + Statik.KDVHesapla(v.KdvOrani17, v.SatisFiyati17) : v.SatisFiyati17;
					indirimliFiyat = v.KdvDahil17 ? v.IndirimliFiyati17 + Statik.KDVHesapla(v.KdvOrani17, v.IndirimliFiyati17) : v.IndirimliFiyati17;
					pb = v.ParaBirimi17Id;
					break;
				case "Fiyat18":
					satisFiyat = v.KdvDahil18 ? v.SatisFiyati18 + Statik.KDVHesapla(v.KdvOrani18, v.SatisFiyati18) : v.SatisFiyati18;
					indirimliFiyat = v.KdvDahil18 ? v.IndirimliFiyati18 + Statik.KDVHesapla(v.KdvOrani18, v.IndirimliFiyati18) : v.IndirimliFiyati18;
					pb = v.ParaBirimi18Id;
					break;
				case "Fiyat19":
					satisFiyat = v.KdvDahil19 ? v.SatisFiyati19 + Statik.KDVHesapla(v.KdvOrani19, v.SatisFiyati19) : v.SatisFiyati19;
					indirimliFiyat = v.KdvDahil19 ? v.IndirimliFiyati19 + Statik.KDVHesapla(v.KdvOrani19, v.IndirimliFiyati19) : v.IndirimliFiyati19;
					pb = v.ParaBirimi19Id;
					break;
				case "Fiyat20":
					satisFiyat = v.KdvDahil20 ? v.SatisFiyati20 + Statik.KDVHesapla(v.KdvOrani20, v.SatisFiyati20) : v.SatisFiyati20;
					indirimliFiyat = v.KdvDahil20 ? v.IndirimliFiyati20 + Statik.KDVHesapla(v.KdvOrani20, v.IndirimliFiyati20) : v.IndirimliFiyati20;
					pb = v.ParaBirimi20Id;
					break;
			}
		}

		/// <summary>
		/// Returns one price of the variant by name, adding VAT only when the variant-wide KdvDahil
		/// flag is false and always with the variant-wide KdvOrani, even for numbered slots. Unlike
		/// UlkeFiyatBulHelper, "Fiyat1" here reads the base SatisFiyati, and numbered slot prices
		/// are reached through the "FiyatNKdv" names. A null or unlisted name falls to default,
		/// which gives the same result as "Fiyat1".
		/// </summary>
		public static double FiyatTuruHesapla(Varyasyon v, string fiyatTuru)
		{
			double satisFiyat = 0;
			switch (fiyatTuru)
			{
				case "Fiyat1":
					// Example: KdvDahil false, SatisFiyati 50 and KDVHesapla(KdvOrani, 50)
					// returning 10 give 60; with KdvDahil true the stored 50 is returned as it is.
					satisFiyat = !v.KdvDahil ? v.SatisFiyati + Statik.KDVHesapla(v.KdvOrani, v.SatisFiyati) : v.SatisFiyati;
					break;				
				case "UyeTipiFiyat1":
					satisFiyat = !v.KdvDahil ? v.UyeTipiFiyat1 + Statik.KDVHesapla(v.KdvOrani, v.UyeTipiFiyat1) : v.UyeTipiFiyat1;
					break;
				case "UyeTipiFiyat2":
					satisFiyat = !v.KdvDahil ? v.UyeTipiFiyat2 + Statik.KDVHesapla(v.KdvOrani, v.UyeTipiFiyat2) : v.UyeTipiFiyat2;
					break;
				case "UyeTipiFiyat3":
					satisFiyat = !v.KdvDahil ? v.UyeTipiFiyat3 + Statik.KDVHesapla(v.KdvOrani, v.UyeTipiFiyat3) : v.UyeTipiFiyat3;
					break;
				case "UyeTipiFiyat4":
					satisFiyat = !v.KdvDahil ? v.UyeTipiFiyat4 + Statik.KDVHesapla(v.KdvOrani, v.UyeTipiFiyat4) : v.UyeTipiFiyat4;
					break;
				case "UyeTipiFiyat5":
					satisFiyat = !v.KdvDahil ? v.UyeTipiFiyat5 + Statik.KDVHesapla(v.KdvOrani, v.UyeTipiFiyat5) : v.UyeTipiFiyat5;
					break;
				case "IndirimliFiyat":
					satisFiyat = !v.KdvDahil ? v.IndirimliFiyati + Statik.KDVHesapla(v.KdvOrani, v.IndirimliFiyati) : v.IndirimliFiyati;
					break;
				case "UyeTipiFiyat6":
					satisFiyat = !v.KdvDahil ? v.UyeTipiFiyat6 + Statik.KDVHesapla(v.KdvOrani, v.UyeTipiFiyat6) : v.UyeTipiFiyat6;
					break;
				case "UyeTipiFiyat7":
					satisFiyat = !v.KdvDahil ? v.UyeTipiFiyat7 + Statik.KDVHesapla(v.KdvOrani, v.UyeTipiFiyat7) : v.UyeTipiFiyat7;
					break;
				case "UyeTipiFiyat8":
					satisFiyat = !v.KdvDahil ? v.UyeTipiFiyat8 + Statik.KDVHesapla(v.KdvOrani, v.UyeTipiFiyat8) : v.UyeTipiFiyat8;
					break;
				case "UyeTipiFiyat9":
					satisFiyat = !v.KdvDahil ? v.UyeTipiFiyat9 + Statik.KDVHesapla(v.KdvOrani, v.UyeTipiFiyat9) : v.UyeTipiFiyat9;
					break;
				case "UyeTipiFiyat10":
					satisFiyat = !v.KdvDahil ? v.UyeTipiFiyat10 + Statik.KDVHesapla(v.KdvOrani, v.UyeTipiFiyat10) : v.UyeTipiFiyat10;
					break;
				case "UyeTipiFiyat11":
					satisFiyat = !v.KdvDahil ? v.UyeTipiFiyat11 + Statik.KDVHesapla(v.KdvOrani, v.UyeTipiFiyat11) : v.UyeTipiFiyat11;
					break;
				case "UyeTipiFiyat12":
					satisFiyat = !v.KdvDahil ? v.UyeTipiFiyat12 + Statik.KDVHesapla(v.KdvOrani, v.UyeTipiFiyat12) : v.UyeTipiFiyat12;
					break;
				case "UyeTipiFiyat13":
					satisFiyat = !v.KdvDahil ? v.UyeTipiFiyat13 + Statik.KDVHesapla(v.KdvOrani, v.UyeTipiFiyat13) : v.UyeTipiFiyat13;
					break;
				case "UyeTipiFiyat14":
					satisFiyat = !v.KdvDahil ? v.UyeTipiFiyat14 + Statik.KDVHesapla(v.KdvOrani, v.UyeTipiFiyat14) : v.UyeTipiFiyat14;
					break;
				case "UyeTipiFiyat15":
					satisFiyat = !v.KdvDahil ? v.UyeTipiFiyat15 + Statik.KDVHesapla(v.KdvOrani, v.UyeTipiFiyat15) : v.UyeTipiFiyat15;
					break;
				case "UyeTipiFiyat16":
					satisFiyat = !v.KdvDahil ? v.UyeTipiFiyat16 + Statik.KDVHesapla(v.KdvOrani, v.UyeTipiFiyat16) : v.UyeTipiFiyat16;
					break;
				case "UyeTipiFiyat17":
					satisFiyat = !v.KdvDahil ? v.UyeTipiFiyat17 + Statik.KDVHesapla(v.KdvOrani, v.UyeTipiFiyat17) : v.UyeTipiFiyat17;
					break;
				case "UyeTipiFiyat18":
					satisFiyat = !v.KdvDahil ? v.UyeTipiFiyat18 + Statik.KDVHesapla(v.KdvOrani, v.UyeTipiFiyat18) : v.UyeTipiFiyat18;
					break;
				case "UyeTipiFiyat19":
					satisFiyat = !v.KdvDahil ? v.UyeTipiFiyat19 + Statik.KDVHesapla(v.KdvOrani, v.UyeTipiFiyat19) : v.UyeTipiFiyat19;
					break;
				case "UyeTipiFiyat20":
					satisFiyat = !v.KdvDahil ? v.UyeTipiFiyat20 + Statik.KDVHesapla(v.KdvOrani, v.UyeTipiFiyat20) : v.UyeTipiFiyat20;
					break;
				case "Fiyat1Kdv":
					satisFiyat = !v.KdvDahil ? v.SatisFiyati1 + Statik.KDVHesapla(v.KdvOrani, v.SatisFiyati1) : v.SatisFiyati1;
					break;
				case "Fiyat2Kdv":
					satisFiyat = !v.KdvDahil ? v.SatisFiyati2 + Statik.KDVHesapla(v.KdvOrani, v.SatisFiyati2) : v.SatisFiyati2;
					break;
				case "Fiyat3Kdv":
					satisFiyat = !v.KdvDahil ? v.SatisFiyati3 + Statik.KDVHesapla(v.KdvOrani, v.SatisFiyati3) : v.SatisFiyati3;
					break;
				case "Fiyat4Kdv":
					satisFiyat = !v.KdvDahil ? v.SatisFiyati4 + Statik.KDVHesapla(v.KdvOrani, v.SatisFiyati4) : v.SatisFiyati4;
					break;
				case "Fiyat5Kdv":
					satisFiyat = !v.KdvDahil ? v.SatisFiyati5 + Statik.KDVHesapla(v.KdvOrani, v.SatisFiyati5) : v.SatisFiyati5;
					break;
				case "Fiyat6Kdv":
					satisFiyat = !v.KdvDahil ? v.SatisFiyati6 + Statik.KDVHesapla(v.KdvOrani, v.SatisFiyati6) : v.SatisFiyati6;
					break;
				case "Fiyat7Kdv":
					satisFiyat = !v.KdvDahil ? v.SatisFiyati7 + Statik.KDVHesapla(v.KdvOrani, v.SatisFiyati7) : v.SatisFiyati7;
					break;
				case "Fiyat8Kdv":
					satisFiyat = !v.KdvDahil ? v.SatisFiyati8 + Statik.KDVHesapla(v.KdvOrani, v.SatisFiyati8) : v.SatisFiyati8;
					break;
				case "Fiyat9Kdv":
					satisFiyat = !v.KdvDahil ? v.SatisFiyati9 + Statik.KDVHesapla(v.KdvOrani, v.SatisFiyati9) : v.SatisFiyati9;
					break;
				case "Fiyat10Kdv":
					satisFiyat = !v.KdvDahil ? v.SatisFiyati10 + Statik.KDVHesapla(v.KdvOrani, v.SatisFiyati10) : v.SatisFiyati10;
					break;
				case "Fiyat11Kdv":
					satisFiyat = !v.KdvDahil ? v.SatisFiyati11 + Statik.KDVHesapla(v.KdvOrani, v.SatisFiyati11) : v.SatisFiyati11;
					break;
				case "Fiyat12Kdv":
					satisFiyat = !v.KdvDahil ? v.SatisFiyati12 + Statik.KDVHesapla(v.KdvOrani, v.SatisFiyati12) : v.SatisFiyati12;
					break;
				case "Fiyat13Kdv":
					satisFiyat = !v.KdvDahil ? v.SatisFiyati13 + Statik.KDVHesapla(v.KdvOrani, v.SatisFiyati13) : v.SatisFiyati13;
					break;
				case "Fiyat14Kdv":
					satisFiyat = !v.KdvDahil ? v.SatisFiyati14 + Statik.KDVHesapla(v.KdvOrani, v.SatisFiyati14) : v.SatisFiyati14;
					break;
				case "Fiyat15Kdv":
					satisFiyat = !v.KdvDahil ? v.SatisFiyati15 + Statik.KDVHesapla(v.KdvOrani, v.SatisFiyati15) : v.SatisFiyati15;
					break;
				case "Fiyat16Kdv":
					satisFiyat = !v.KdvDahil ? v.SatisFiyati16 + Statik.KDVHesapla(v.KdvOrani, v.SatisFiyati16) : v.SatisFiyati16;
					break;
				case "Fiyat17Kdv":
					satisFiyat = !v.KdvDahil ? v.SatisFiyati17 + Statik.KDVHesapla(v.KdvOrani, v.SatisFiyati17) : v.SatisFiyati17;
					break;
				case "Fiyat18Kdv":
					satisFiyat = !v.KdvDahil ? v.SatisFiyati18 + Statik.KDVHesapla(v.KdvOrani, v.SatisFiyati18) : v.SatisFiyati18;
					break;
				case "Fiyat19Kdv":
					satisFiyat = !v.KdvDahil ? v.SatisFiyati19 + Statik.KDVHesapla(v.KdvOrani, v.SatisFiyati19) : v.SatisFiyati19;
					break;
				default:
					satisFiyat = !v.KdvDahil ? v.SatisFiyati + Statik.KDVHesapla(v.KdvOrani, v.SatisFiyati) : v.SatisFiyati;
					break;
			}
			return satisFiyat;
		}

		/// <summary>
		/// Adds the commission on top of the price and never takes it off. A price of zero or less
		/// returns 0 whatever the commission, so a missing price never becomes a price made only of
		/// commission. An empty or null value string counts as a commission of 0. The type is its
		/// name or the KomisyonTip number the settings keep. Examples: 100 with "Yüzde" (or "1")
		/// and "18" gives 118; 100 with "Sabit" (or "2") and "5" gives 105.
		/// </summary>
		public static double KomisyonHesapla(double fiyat, string komisyonTipi, string komisyonDegeriStr)
		{
			double komisyonDegeri = !string.IsNullOrEmpty(komisyonDegeriStr) ? komisyonDegeriStr.ToDouble() : 0;
			double satisFiyat = 0;
			if (fiyat > 0)
			{
				// Type names are compared exactly, so a spelling such as "yüzde" falls to the last
				// branch and the price comes back with no commission.
				if (komisyonTipi == "Yüzde" || komisyonTipi == ((int)KomisyonTip.Yuzde).ToString())
					satisFiyat = fiyat + (fiyat * komisyonDegeri) / 100;
				else if (komisyonTipi == "Sabit" || komisyonTipi == ((int)KomisyonTip.SabitTutar).ToString())
					satisFiyat = fiyat + (komisyonDegeri);
				else
					satisFiyat = fiyat;
			}
			return satisFiyat;
		}

		/// <summary>
		/// Converts the price by multiplying by kur first, then adds the commission, so a fixed
		/// ("Sabit") commission counts in the converted amount. Example: kur 30, price 10 and a
		/// fixed 5 give 300, then 305, whereas adding 5 before converting would give 450. A
		/// percentage commission gives the same result in either order. A kur of 0 makes the
		/// product 0, and KomisyonHesapla then returns 0.
		/// </summary>
		public static double KomisyonHesaplaTLSonrasi(double kur, double alSalePrice, string komisyonTipi, string komisyonDegeri)
		{
			alSalePrice = alSalePrice * kur;
			alSalePrice = KomisyonHesapla(alSalePrice, komisyonTipi, komisyonDegeri);
			return alSalePrice;
		}

		/// <summary>
		/// Returns the barcode for the older integrations: Trendyol and PazaraMama share the
		/// TyBarkodaGoreAktar switch and TYPrefix, while TrendyolGo and Hopi each have their own
		/// switch and prefix. With the switch on, the variant's Barkod is used, trimmed and with
		/// null read as empty only for TrendyolGo and Hopi. With it off, the trimmed prefix is
		/// joined to the variant ID. Every other integration type, listed or not, gets an empty
		/// string.
		/// </summary>
		public string CreateBarcode(BLAyar ayar, Varyasyon urun, EntegrasyonTipi entegrasyonTipi)
		{
			var barkod = string.Empty;
			switch (entegrasyonTipi)
			{
				case EntegrasyonTipi.Trendyol:
					if (ayar.TyBarkodaGoreAktar)
					{
						barkod = urun.Barkod;
					}
					else
					{
						// Example: a TYPrefix of " TY " and a variant ID of 42 give "TY42".
						barkod = ayar.TYPrefix.Trim() + urun.ID.ToString();
					}
					break;
				case EntegrasyonTipi.PazaraMama:
					if (ayar.TyBarkodaGoreAktar)
					{
						barkod = urun.Barkod;
					}
					else
					{
						barkod = ayar.TYPrefix.Trim() + urun.ID.ToString();
					}
					break;
				case EntegrasyonTipi.TrendyolGo:
					if (ayar.TYGOBarkodaGoreAktar)
					{
						barkod = !string.IsNullOrEmpty(urun.Barkod) ? urun.Barkod.Trim() : string.Empty;
					}
					else
					{
						barkod = ayar.TYGOPrefix.Trim() + urun.ID.ToString();
					}
					break;
				case EntegrasyonTipi.Hopi:
					if (ayar.HopiBarkodAktar)
					{
						barkod = !string.IsNullOrEmpty(urun.Barkod) ? urun.Barkod.Trim() : string.Empty;
					}
					else
					{
						barkod = ayar.HopiStokKoduOnEk.Trim() + urun.ID.ToString();
					}
					break;
				case EntegrasyonTipi.N11:
					break;
				case EntegrasyonTipi.N11_Indirim:
					break;
				case EntegrasyonTipi.Amazon:
					break;
				case EntegrasyonTipi.Ciceksepeti:
					break;
				case EntegrasyonTipi.Getir:
					break;
				case EntegrasyonTipi.AmazonCOM:
					break;
			}
			return barkod;
		}

		/// <summary>
		/// Builds the barcode for the newer integrations and reports problems through the Result
		/// instead of throwing: Model carries the barcode, and Hatali with Mesaj marks a failure.
		/// Trendyol and PazaraMama take the switch, group and prefix from settings. Allesgo, Lcw,
		/// Getir and Idefix always send by barcode, each with its own group setting and no prefix.
		/// Every other integration keeps the defaults and gets the plain variant ID as its code.
		/// </summary>
		public Result CreateBarcodeV2(EntegrasyonTipi entegrasyon, BLAyar ayar, Varyasyon urun)
		{
			Result result = new Result(false, -1, "URUNAKTARIM-BASE1", "Barkod", null, false);

			bool barkodaGoreAktarma = false;
			int model = 0;
			var prefix = string.Empty;


			if (entegrasyon == EntegrasyonTipi.Trendyol || entegrasyon == EntegrasyonTipi.PazaraMama)
			{
				barkodaGoreAktarma = ayar.TyBarkodaGoreAktar;
				model = ayar.TYBarkodTuru;
				prefix = ayar.TYPrefix;
			}

			if (entegrasyon == EntegrasyonTipi.Allesgo)
			{
				barkodaGoreAktarma = true;
				model = ayar.AZBarkodTuru;
			}
			else if (entegrasyon == EntegrasyonTipi.Lcw)
			{
				barkodaGoreAktarma = true;
				model = ayar.LcwAyar.BarkodTuru;
			}
			else if (entegrasyon == EntegrasyonTipi.Getir)
			{
				barkodaGoreAktarma = true;
				model = ayar.GetirAyar.BarkodTuru;
			}

			if (entegrasyon == EntegrasyonTipi.Idefix)
			{
				barkodaGoreAktarma = true;
				model = ayar.IdefixAyar.BarkodTuru;
			}

			// A positive group id selects from UrunBarkodlar; when the variant holds several
			// barcodes of that group, LastOrDefault takes the last one in list order. Example:
			// group 3 with entries "A" then "B" yields "B".
			if (barkodaGoreAktarma && model > 0 &&
			    urun.UrunBarkodlar.Any(s => s.BarkodGrupID == model))
			{
				result.Model  = urun.UrunBarkodlar.LastOrDefault(c => c.BarkodGrupID == model).Barkod;
			}
			else
			{
				// A group of 0 or less means the variant's own Barkod is used, trimmed; if it is
				// blank, Model stays unset and the check further down marks the result as failed.
				if (barkodaGoreAktarma && model < 1)
				{
					if (!string.IsNullOrEmpty(urun.Barkod.Trim()))
					{
						result.Model = urun.Barkod.Trim();
					}
				}

				// Barcode mode with a positive group reaches this point only when no barcode of
				// that group exists, so this branch always sets the error and leaves Model unset.
				if (barkodaGoreAktarma && model > 0)
				{
					if (!urun.UrunBarkodlar.Any(c=>c.BarkodGrupID == model))
					{
						result.Hatali = true;
						result.Mesaj =
							$"Barkoda göre aktarma belirlenmiş ancak ürünün bu barkoda göre UrunBarkod listesinde {model} BarkodGrupID'si ile barkod bilgisi yok lütfen ürünü bu bilgiyle güncelleyiniz.";
					}
				}

				if (barkodaGoreAktarma && model < 1)
				{
					if (string.IsNullOrEmpty(urun.Barkod.Trim()))
					{
						result.Hatali = true;
						result.Mesaj = "Ürünün stok kodu alanı boş gönderilemez lütfen bu alanı doldurunuz.";
					}
				}
				// Without barcode mode the code is the prefix and ID joined with no Trim, unlike
				// CreateBarcode. For example, prefix "TY" and ID 42 give "TY42", and an
				// integration with no prefix gets "42".
				if (!barkodaGoreAktarma)
				{
					result.Model = $"{prefix}{urun.ID}";
				}
				
			}

			return result;
		}

		/// <summary>
		/// Reads unixDate as milliseconds since the Unix epoch and returns a UTC DateTime; for
		/// example, 1000 gives one second past the epoch. A value outside the DateTime range makes
		/// AddMilliseconds throw, and the catch then returns the current local time, so callers get
		/// a value they cannot tell apart from a real one.
		/// </summary>
		public static DateTime UnixDateToDateTime(long unixDate)
		{
			DateTime result;
			try
			{
				result = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
				result = result.AddMilliseconds(unixDate);
			}
			catch
			{
				result = DateTime.Now;
			}
			return result;
		}

		/// <summary>
		/// Inverse of UnixDateToDateTime, in milliseconds. Subtraction ignores DateTimeKind, so a
		/// local-time dt is measured as if its clock reading were UTC, and the result shifts by the
		/// local offset. The cast drops fractions of a millisecond toward zero.
		/// </summary>
		public static long DateTimeToUnixDate(DateTime dt)
		{
			DateTime d1 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			return (long)(dt - d1).TotalMilliseconds;
		}

		/// <summary>
		/// Treats unixDate as seconds, not milliseconds as UnixDateToDateTime does.
		/// DateTimeOffset.DateTime returns the UTC clock value with Kind Unspecified. Out-of-range
		/// input throws ArgumentOutOfRangeException here, since nothing catches it.
		/// </summary>
		public static DateTime FromUnixTimeSeconds(long unixDate)
		{
			return DateTimeOffset.FromUnixTimeSeconds(unixDate).DateTime;
		}

		/// <summary>
		/// Counts whole seconds since the epoch. Convert.ToInt64 rounds the fraction to the nearest
		/// whole number, with halves to even, instead of truncating as DateTimeToUnixDate does, so
		/// 1.5 s gives 2 and 2.5 s also gives 2. The DateTime's Kind is not taken into account here
		/// either.
		/// </summary>
		public static long ToUnixTime(DateTime date)
		{
			var epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			return Convert.ToInt64((date - epoch).TotalSeconds);
		}

		/// <summary>
		/// Entegrasyon tipine göre magaza eşleştirme bilgilerini dönderir
		/// </summary>
		public static BLMagazaEslestirme MagazaSec(EntegrasyonTipi entegrasyonTipi, string OmniMagazaID = "")
		{
			// Filters store mappings by integration type and OmniMagazaID, keeping only the
			// matched ones through FiltreTipi.Eslesenler.
			var magazalar = DBIslemleri.MagazaEslestirmeSec(new BLMagazaEslestirmeFiltre()
				{ OmniMagazaID = OmniMagazaID, EntegrasyonTipi = entegrasyonTipi, FiltreTipi = FiltreTipi.Eslesenler });
			// Returns the first mapping in the order the query gives, or null when there is none,
			// so callers must check for null.
			return magazalar.FirstOrDefault();
		}
	}
}
