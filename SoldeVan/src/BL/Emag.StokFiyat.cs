/*
 * Each variation is matched to its eMAG listing, checked for a store stock row and a price, and
 * either logged as failed at once or paired with a ready offer model and its log. The pairs are
 * then sent in batches, and each batch's single answer is copied onto every log in it. Every log
 * shares one set id and goes to the report in a single call before the list is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MarketPlace.Calderel.Urun;
using MarketPlace.Model;
using MarketPlace.Model.EmagModels;
using MarketPlace.Model.Enums;
using MarketPlace.Tools;

namespace SoldeVan.BL
{
    public partial class Emag
    {
        /// <summary>
        /// Sends the price and stock of each variation already listed on eMAG (matched to the
        /// local listing by part number or barcode) through the same offer call as UrunAktar, in
        /// batches of 100, priced and stocked as UrunAktar does (the store's stock when the settings
        /// take it from a store). A variation with no listing, no price or no store stock row is
        /// logged as failed and not sent.
        /// </summary>
        public List<UrunAktarimLogModel> StokFiyatGuncelle(List<Varyasyon> urunler, List<PlatformUrunModel> platformUrunler, List<ParaBirimi> paraBirimleri, bool isCampaign = false)
        {
            // One set id ties every log of this run together in the report.
            string setId = Extends.GetNewGuid();
            var loglar = new List<UrunAktarimLogModel>();
            var gonderilecekler = new List<KeyValuePair<NewProductModel, UrunAktarimLogModel>>();
            // A null list counts as empty, so every variation is then logged as "Emag listing not
            // found".
            platformUrunler = platformUrunler ?? new List<PlatformUrunModel>();
            // As in UrunAktar: with stock taken from a store, the store's stock less the reserve.
            var magazaStoklari = _ayar.EmagAyar.StoguMagazadanAktar ? Statik.MagazaStokListGetir(_ayar.EmagAyar.StokMagaza) : null;
            foreach (var varyasyon in urunler)
            {
                var log = new UrunAktarimLogModel { UrunID = varyasyon.ID, UrunKartiID = varyasyon.UrunKartiID, StokKod = varyasyon.StokKodu, Barkod = varyasyon.Barkod, AktarimTip = AktarimTip.StokFiyatAktarimi, Platform = "Emag", PlatformTip = Enums.PlatformTipi.Emag, IslemTarih = DateTime.Now, SetID = setId, EksiStokAdet = _ayar.EmagAyar.EksiStokAdedi };
                // Example: StokKodu " A1 ", Prefix "EM", ID 5 and an empty Barkod give the codes
                // ["A1", "EM5"].
                var kodlar = new[] { varyasyon.StokKodu, _ayar.EmagAyar.Prefix + varyasyon.ID, varyasyon.Barkod }.Where(k => !string.IsNullOrWhiteSpace(k)).Select(k => k.Trim()).ToList();
                // A part-number match on any of the codes comes first; the trimmed barcode is
                // tried only when none matches.
                var platformUrun = platformUrunler.FirstOrDefault(p => p.PlatformStokKod != null && kodlar.Contains(p.PlatformStokKod))
                    ?? platformUrunler.FirstOrDefault(p => !string.IsNullOrWhiteSpace(varyasyon.Barkod) && p.PlatformBarkod == varyasyon.Barkod.Trim());
                double listeFiyat = 0, indirimliFiyat = 0;
                var magazaStok = magazaStoklari?.FirstOrDefault(p => p.UrunKartiID == varyasyon.UrunKartiID && p.UrunID == varyasyon.ID);
                // The checks run in order and only the first failure is recorded; a true result
                // from GetPrice also counts as a zero price.
                if (platformUrun == null)
                    log.HataMesaj = "Emag listing not found";
                else if (magazaStoklari != null && magazaStok == null)
                    log.HataMesaj = "Ürünlerinizin mağazaları senkronize edilemedi Ürünün mağaza stoğu aktarılamadı istenirse aktarım butonuna " + varyasyon.ID + " numarasıyla mağaza aktarımı yapınız.";
                else if (GetPrice(varyasyon, paraBirimleri, _ayar.EmagAyar.SatisFiyatTuru, _ayar.EmagAyar.IndirimliFiyatTur, ref listeFiyat, ref indirimliFiyat) || indirimliFiyat <= 0)
                    log.HataMesaj = "Emag price is zero";
                // Failed variations enter loglar here, so the returned list holds all failures
                // first, then the sent ones in batch order.
                if (log.HataMesaj != null)
                {
                    loglar.Add(log);
                    continue;
                }
                // Stock below zero is sent as 0: store stock 3 with a reserve of 5 gives -2, which
                // becomes 0.
                int stok = Math.Max(0, Convert.ToInt32(magazaStok != null ? magazaStok.StokAdedi - _ayar.EmagAyar.EksiStokAdedi : Helper.StokAdediBul(varyasyon, _ayar.EmagAyar.EksiStokAdediMarketPlaceGrupdanAktar, _ayar.EmagAyar.MarketPlaceAktif, _ayar.EmagAyar.EksiStokAdedi)));
                log.ListeFiyat = listeFiyat;
                log.IndirimliFiyat = indirimliFiyat;
                log.StokAdet = stok;
                // The sale price and minimum price both equal the discounted price, and the
                // maximum is one cent above it (49.90 gives 49.91); the stock goes to warehouse 1.
                gonderilecekler.Add(new KeyValuePair<NewProductModel, UrunAktarimLogModel>(new NewProductModel
                {
                    id = Helper.ToLong(platformUrun.PlatformUrunID),
                    part_number = platformUrun.PlatformStokKod,
                    sale_price = indirimliFiyat,
                    min_sale_price = indirimliFiyat,
                    max_sale_price = indirimliFiyat + 0.01,
                    recommended_price = listeFiyat,
                    stock = new List<ProductStock> { new ProductStock { value = stok, warehouse_id = 1 } },
                    status = 1,
                }, log));
            }
            // Example: 250 offers go out as batches starting at 0, 100 and 200, of sizes 100, 100
            // and 50.
            for (int i = 0; i < gonderilecekler.Count; i += 100)
            {
                var paket = gonderilecekler.Skip(i).Take(100).ToList();
                EmagResultModel<object> sonuc = NewProductCalderel(paket.Select(p => p.Key).ToList());
                foreach (var p in paket)
                {
                    // The batch has one result, so every log in it gets the same success flag and
                    // the same comma-joined messages, or "" when there are none.
                    p.Value.Basarili = !sonuc.isError;
                    p.Value.HataMesaj = sonuc.messages != null ? string.Join(",", sonuc.messages) : "";
                    loglar.Add(p.Value);
                }
            }
            new BLRaporlama().UrunStokFiyatAktarimLog(loglar);
            return loglar;
        }
    }
}
