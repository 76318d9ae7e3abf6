/*
 * Reads the catalog products of the category linked to one Amazon DE match record and turns each
 * of their variants into an Amazon product row. The match is looked up first, then a product
 * filter is built from the Amazon DE settings. Next, a DB call takes the match ID, and the rebuilt
 * rows are passed to the upsert only when there are any. The method returns the catalog products
 * it read, or null when the match ID finds no record.
 */
using static SoldeVan.AmazonClasses;

using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Security.AccessControl;
using System.Web.SessionState;
using System.Windows.Ink;
using System.Xml.Serialization;

using SoldeVan.BL;


namespace SoldeVan
{
    public partial class AmazonHelperDE
    {

        public List<UrunKarti> AmazonUrun_CaldereltanAl(int EslestirmeID, StandardProductIDType IDType = StandardProductIDType.EAN)
        {
            List<AmazonUrunler> yUrunList=new List<AmazonUrunler>();
            // Only the first record the lookup returns is used; a missing match makes the whole
            // method return null without touching the database.
            var urunEslestirme = SoldeVan.BL.DBIslemleri.EslestirmeSec(EntegrasyonTipi.AmazonDE, 0, "", EslestirmeID, "", 0).FirstOrDefault();    
            if (urunEslestirme != null)
            {
                var MuafKategoriList = GetMuafiyetler();
                UrunFiltre urun = new UrunFiltre();
                urun.Aktif = 1;
                urun.Firsat = -1;
                urun.Indirimli = -1;
                urun.Vitrin = -1;
                urun.MarkaID = -1;
                urun.KategoriID = urunEslestirme.CalderelKategoriID;
                // The setting picks which of the five marketplace flags the filter requires; any
                // value outside 1 to 5 sets none of them.
                switch (ayar.AmazonDEAyar.MarketPlaceAktif)
                {
                    case 1:
                        urun.MarketPlaceAktif = true;
                        break;
                    case 2:
                        urun.MarketPlaceAktif2 = true;
                        break;
                    case 3:
                        urun.MarketPlaceAktif3 = true;
                        break;
                    case 4:
                        urun.MarketPlaceAktif4 = true;
                        break;
                    case 5:
                        urun.MarketPlaceAktif5 = true;
                        break;
                    default:
                        break;
                }
                // A blank language or "TR" leaves the filter's language unset.
                if (!string.IsNullOrWhiteSpace(ayar.AmazonDEAyar.Dil))
                {
                    if (ayar.AmazonDEAyar.Dil != "TR")
                    {
                        urun.Dil = ayar.AmazonDEAyar.Dil;
                    }
                }
                // A product is kept only if at least one variant is active and has attributes;
                // after that, every variant of a kept product becomes a row, including inactive
                // ones.
                var urunlerWithOptions = CalderelServis.SelectUrun(urun, null).Where(x => x.Varyasyonlar.Any(c => c.Aktif && c.Ozellikler.Count > 0)).ToList();
                // This call runs before any row is built, even when the product list ends up
                // empty.
                SoldeVan.BL.DBLocal.AmazonUrun_SilindiIsaretle(EslestirmeID, 0, 1);
                foreach (var itemUrun in urunlerWithOptions)
                {
                    foreach (var itemVaryant in itemUrun.Varyasyonlar.ToList())
                    {
                        // The caller's IDType is the fallback. The trimmed barcode length
                        // overrides it, so "4006381333931" (13 characters) becomes EAN, while an
                        // 11-character or empty barcode keeps IDType.
                        int barkodType = Convert.ToInt32(IDType);
                        if (!string.IsNullOrEmpty(itemVaryant.Barkod))
                        {
                            if (itemVaryant.Barkod.Trim().Length == 13)
                                barkodType = Convert.ToInt32(StandardProductIDType.EAN);
                            if (itemVaryant.Barkod.Trim().Length == 12)
                                barkodType = Convert.ToInt32(StandardProductIDType.UPC);
                            if (itemVaryant.Barkod.Trim().Length == 14)
                                barkodType = Convert.ToInt32(StandardProductIDType.GTIN14);
                            if (itemVaryant.Barkod.Trim().Length == 10)
                                barkodType = Convert.ToInt32(StandardProductIDType.ASIN);
                        }
                        // The variant ID is both the product ID and the SKU, so each variant maps
                        // to its own SKU. The barcode is stored untrimmed even though its type was
                        // chosen from the trimmed length.
                        yUrunList.Add(new AmazonUrunler()
                        {
                            Silindi = false,
                            EslestirmeID = EslestirmeID,
                            UrunID = itemVaryant.ID,
                            UrunBarkod = itemVaryant.Barkod,
                            UrunAdi = itemUrun.UrunAdi,
                            UrunFiyat = itemVaryant.SatisFiyati,
                            UrunStok = (int)itemVaryant.StokAdedi,
                            AmazonSKU = itemVaryant.ID.ToString(),
                            AmazonErrorCode = "",
                            AmazonErrorDesc = "",
                            DurumKodu = "",
                            DurumAciklama = "",
                            Pakette = "Hayır",
                            AmazonStandardProductID = itemVaryant.Barkod,
                            AmazonStandardProductIDType = barkodType,
                            UrunStokKodu = itemVaryant.StokKodu,
                        });
                    }
                }
                // With no rows, the upsert is skipped entirely.
                if (yUrunList.Count > 0)
                    SoldeVan.BL.DBLocal.AmazonUrun_Upsert(EslestirmeID, yUrunList, true);
                // The caller gets the catalog products, not the Amazon rows built from them.
                return urunlerWithOptions;
            }
            else
            {
                return null;
            }
        }
    }
}
