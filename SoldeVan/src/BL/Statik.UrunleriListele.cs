/*
 * Fetches product variations from the Calderel service for the given platforms, either
 * automatically from an integration start date or manually from a user filter. In automatic mode,
 * each platform's start date is updated and its stored integration date is read back, and the
 * earliest of these sets the lower bound on price/stock update time. The class-level flag
 * EntegrasyonTarihiniKullan can replace that bound with the passed date for one call. The count
 * and elapsed time are then logged, and lists of up to 50000 items are also logged as JSON.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using MarketPlace.Calderel.Urun;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace SoldeVan.BL
{
    public static partial class Statik
    {
        public static List<Varyasyon> UrunleriListele(System.ComponentModel.BackgroundWorker bgWorker, List<EntegrasyonTipi> platformlar, bool otomatik = false, DateTime? entegrasyonTarihi = null, EslestirmeFiltreModel filtreModel = null, bool tumUrunler = false)
        {

            var products = new List<Varyasyon>();
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();

            DateTime? baslangicTarihi = null; ;
            List<DateTime> tarihListe = new List<DateTime>();
            if (otomatik)
            {
                foreach (var platform in platformlar)
                {
                    // Each platform is handled separately: its start date is set to the current
                    // time, then its integration date is read back on its own, and null dates are
                    // skipped.
                    DBIslemleri.BaslangicTarihiGuncelleme(DateTime.Now, platform);
                    var tarih = DBLocal.GetEntegrasyonTarihi(new List<EntegrasyonTipi>() { platform }, true);
                    if (tarih != null)
                    {
                        tarihListe.Add(tarih.Value);
                    }
                }
            }

            // With the flag off and no dates collected, as in manual mode, baslangicTarihi stays
            // null. Example: collected dates of 10:30 and 10:05 give 09:55.
            if (EntegrasyonTarihiniKullan == false)
            {
                if (tarihListe.Count > 0)
                {
                    baslangicTarihi = tarihListe.Min(x => x).AddMinutes(-10);
                }
            }
            else
            {
                // The caller must pass entegrasyonTarihi whenever the flag is set, since Value
                // throws on null.
                baslangicTarihi = entegrasyonTarihi.Value;
                // The flag is cleared so the passed date is used once, and later calls go back to
                // the collected dates.
                EntegrasyonTarihiniKullan = false;
            }

            BLAyar otoAyar = GetAyarlar();
            SelectVaryasyonAyar selectVaryasyonAyar = new SelectVaryasyonAyar();

            // KategoriGetir is set only when N11 is among the platforms; otherwise it stays as
            // SelectVaryasyonAyar was constructed.
            if (platformlar.Contains(EntegrasyonTipi.N11))
            {
                if (otoAyar.N11OtomatikAktarimFiyatGuncelle == 1)
                {
                    selectVaryasyonAyar.KategoriGetir = true;
                }
                else
                {
                    selectVaryasyonAyar.KategoriGetir = false;
                }
            }

            VaryasyonFiltre varyasyonFiltre = new VaryasyonFiltre();
            varyasyonFiltre.Aktif = -1;
            if (!otomatik)
            {
                if (filtreModel != null)
                {
                    if (filtreModel.GuncellemeTarihBaslangic != null)
                    {

                        varyasyonFiltre.FiyatStokGuncellemeTarihiBas = filtreModel.GuncellemeTarihBaslangic.Value;
                    }
                }

                if (filtreModel != null)
                {
                    if (filtreModel.GuncellemeTarihBitis != null)
                    {

                        varyasyonFiltre.FiyatStokGuncellemeTarihiSon = filtreModel.GuncellemeTarihBitis.Value;
                    }
                }




                if (filtreModel != null && filtreModel.StokKoduList != null)
                {
                    if (filtreModel.StokKoduList.Count > 0)
                    {
                        // Duplicates are removed in place on the caller's filter model. Each
                        // remaining code then gets its own query, with StokKodu overwritten on
                        // each pass and the date filters above kept, and the results are appended
                        // together.
                        filtreModel.StokKoduList = filtreModel.StokKoduList.Distinct().ToList();
                        List<Varyasyon> tempList = new List<Varyasyon>();
                        foreach (var item in filtreModel.StokKoduList)
                        {
                            varyasyonFiltre.StokKodu = item;
                            tempList = CalderelServis.SelectVaryasyon(varyasyonFiltre, bgWorker, selectVaryasyonAyar);
                            products.AddRange(tempList);
                        }
                    }
                    else
                    {
                        // An empty code list falls back to a single query without a stock code.
                        products = CalderelServis.SelectVaryasyon(varyasyonFiltre, bgWorker, selectVaryasyonAyar);
                    }
                }
                else
                {
                    products = CalderelServis.SelectVaryasyon(varyasyonFiltre, bgWorker, selectVaryasyonAyar);
                }
            }
            else
            {
                // tumUrunler replaces the computed bound with three years before now. Otherwise
                // the bound may be null when no dates were found.
                varyasyonFiltre.FiyatStokGuncellemeTarihiBas = tumUrunler ? DateTime.Now.AddYears(-3) : baslangicTarihi;
                products = CalderelServis.SelectVaryasyon(varyasyonFiltre, bgWorker, selectVaryasyonAyar);
            }
            stopWatch.Stop();
            IslemKaydiModel log =
                new IslemKaydiModel
                {
                    Message = $"{products.Count} adet ürün çekildi. {string.Join(",", platformlar.Select(x => x.ToString()))}",
                    Code = "CalderelUrun",
                    SureSaniye = (long)stopWatch.Elapsed.TotalSeconds,
                    LogDate = DateTime.Now
                };
            SqlKayitEkle(log);

            if (products != null)
            {
                if (products.Count > 0)
                {
                    // Only lists of 1 to 50000 items are serialized, so larger results skip this
                    // JSON log.
                    if (products.Count <= 50000)
                    {
                        var productsStr = JsonConvert.SerializeObject(products);
                        CalderelLog("Liste Çek", "EŞLEŞMEYİ TAMAMLAYAMADI", productsStr);
                    }
                }
            }
            return products;
        }
    }
}
