/*
 * Extension helpers with no shared state: they map a list of Content items into PlatformUrunModel
 * records, pull option values of the EkSecenek type out of matching lists, filter product cards by
 * an ID list, format a byte as hex, and check licence entries against codes held in BLAyar
 * settings.
 */
using MarketPlace.Model;
using MarketPlace.Model.MarketplaceApi;
using MarketPlace.Calderel.Urun;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SoldeVan.BL
{
    public static partial class Statik
    {
        public static List<PlatformUrunModel> ConvertToPlatformUrunModel(this List<Trendyol.Content> ap)
        {
            // Each Content item becomes one model, so the output keeps the input's order and
            // count. Prices and quantity are copied, the barcode becomes the platform product ID,
            // and the cargo code is set to an empty string.
            return ap.Select(c => new PlatformUrunModel
            {
                PlatformTipi = EntegrasyonTipi.HepsiBurada,
                PlatformListeFiyat = c.listPrice,
                PlatformSatisFiyat = c.salePrice,
                PlatformStokAdet = c.quantity,
                PlatformUrunID = c.barcode,
                PlatformKargoKod = "",
                PlatformKategori = c.categoryName
            }).ToList();
        }

        #region Pazaryeri Ürün Seçenek Eşleştirme Yardımcı Methodları
        public static IEnumerable<Eslestirmeler_Deger> GetCoksecenek(this List<Eslestirmeler_Secenek> ap)
        {
            // Only entries of the EkSecenek type that have at least one value are used. Their
            // value lists are flattened into one lazy sequence, which runs each time it is
            // enumerated.
            return ap.Where(b => b.CalderelAlanTipi == CalderelAlanTipleri.EkSecenek && b.DegerlerList.Count() > 0).SelectMany(b => b.DegerlerList);
        }
        public static IEnumerable<int> GetIDList(this Eslestirmeler_Deger ap)
        {
            // Returns the CalderelIDs collection itself rather than a new list.
            return ap.CalderelIDs;
        }
        public static bool HasCoksecenek(this List<Eslestirmeler_Secenek> ap)
        {
            // Uses the same test as GetCoksecenek, so a true result means that method yields at
            // least one value.
            return ap.Any(a => a.CalderelAlanTipi == CalderelAlanTipleri.EkSecenek && a.DegerlerList.Count() > 0);
        }
        #endregion

        public static List<UrunKarti> JoinWithToplantiTuruList(this List<UrunKarti> ap, List<int> bp)
        {
            // Inner join on MarkaID: cards with no match in bp are dropped. A card is repeated
            // once for each equal entry, so bp containing 5 twice returns each card with MarkaID 5
            // twice.
            return (from cs in ap
                    join bs in bp on cs.MarkaID equals bs
                    select cs).ToList();
        }

        public static string GetByte(this byte ap)
        {
            // Two-digit uppercase hex, so 10 gives "0A" and 255 gives "FF".
            return ap.ToString("X2");
        }

        public static bool CheckLicenceIsAuthorize(this IEnumerable<LicenceAdditionViewModel> g, BLAyar _BLAyar)
        {
            // True when any entry pairs one of the listed application codes with the licence value
            // that BLAyar holds for it. An empty sequence gives false.
            return (from c in g
                    where (c.ApplicationCode == "TCM2319" && c.LicenceCode == _BLAyar.N11LisansKey) || (c.ApplicationCode == "HB2319" && c.LicenceCode == _BLAyar.HBLisansKey) || (c.ApplicationCode == "TY2319" && c.LicenceCode == _BLAyar.TYLisansKey) || (c.ApplicationCode == "TYG2319" && c.LicenceCode == _BLAyar.TYGOLisansKey) || (c.ApplicationCode == "FL2319" && c.LicenceCode == _BLAyar.FLLisansKey) || (c.ApplicationCode == "AZ2319" && c.LicenceCode == _BLAyar.AZLisansKey) || (c.ApplicationCode == "RAD2023" && c.LicenceCode == _BLAyar.RadiumLisansKey) || (c.ApplicationCode == "IB2023" && c.LicenceCode == _BLAyar.IsBankAyar.LisansKodu) || (c.ApplicationCode == "IB2023" && c.LicenceCode == _BLAyar.PazaramaAyar.LisansKodu) || (c.ApplicationCode == "CS2023" && c.LicenceCode == _BLAyar.CSLisansKey) || (c.ApplicationCode == "AL2023" && c.LicenceCode == _BLAyar.ALLisansKey) || (c.ApplicationCode == "SF2023" && c.LicenceCode == _BLAyar.SFLisansKey) || (c.ApplicationCode == "HG2023" && c.LicenceCode == _BLAyar.HepsiGlobalLisansKey) || (c.ApplicationCode == "MD2023" && c.LicenceCode == _BLAyar.ModanisaLisansKey) || (c.ApplicationCode == "HOP2023" && c.LicenceCode == _BLAyar.HopiLisans) || (c.ApplicationCode == "GT2023" && c.LicenceCode == _BLAyar.GetirAyar.LisansKodu) || (c.ApplicationCode == "HEX2023" && c.LicenceCode == _BLAyar.HepsiExpressLisansKodu) || (c.ApplicationCode == "VDF2023" && c.LicenceCode == _BLAyar.VodafoneLisans) || (c.ApplicationCode == "EMAG2023" && c.LicenceCode == ((PazaryeriAyar)_BLAyar.EmagAyar).LisansKodu) || (c.ApplicationCode == "AMZ2024" && c.LicenceCode == ((PazaryeriAyar)_BLAyar.AmazonDEAyar).LisansKodu) || (c.ApplicationCode == "LCW2024" && c.LicenceCode == ((PazaryeriAyar)_BLAyar.LcwAyar).LisansKodu) || (c.ApplicationCode == "IDF2024" && c.LicenceCode == ((PazaryeriAyar)_BLAyar.IdefixAyar).LisansKodu)
                    select c).Any();
        }
    }
}
