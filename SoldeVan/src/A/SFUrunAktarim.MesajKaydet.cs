/*
 * Builds stock-and-price transfer log entries for a product and appends them to a list the caller
 * passes in. When the product has options, one entry is written per option; otherwise one entry
 * describes the product itself. List and sale prices always come from the separate price product.
 * The list is only appended to, so the caller keeps it and decides what happens to it.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using SoldeVan.BL;

namespace A
{
    partial class SFUrunAktarim : BLUrunAktarim
    {
        protected void MesajKaydet(SFUrunAktarim.SFProduct urun, SFUrunAktarim.SFProduct fiyatUrun, List<UrunAktarimLogModel> loglar, bool basarili, string hataMesaj, string mesaj, string setId)
        {
            // An option list that is present but empty falls through to the single product-level
            // entry.
            if (urun.options.Any<SFUrunAktarim.ProductOption>())
            {
                using (List<SFUrunAktarim.ProductOption>.Enumerator enumerator = urun.options.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        SFUrunAktarim.ProductOption secenek = enumerator.Current;
                        UrunAktarimLogModel log = new UrunAktarimLogModel();
                        // When the stock code contains the string from this call, the second
                        // dash-separated part is parsed as the ID. If the check passes, a code
                        // such as X-42-Y yields 42. A code with no dash or a non-numeric second
                        // part makes Split or Convert.ToInt32 throw. Otherwise the ID stays 0.
                        log.UrunKartiID = urun.stockCode.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(361604)) ? Convert.ToInt32(urun.stockCode.Split('-')[1]) : 0;
                        log.UrunID = urun.stockCode.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(99382)) ? Convert.ToInt32(urun.stockCode.Split('-')[1]) : 0;
                        log.StokKod = secenek.stockCode;
                        // The barcode falls back from the option to the product and then to an
                        // empty string, so this field is never null.
                        log.Barkod = secenek.barcode != null ? secenek.barcode : (urun.barcode != null ? urun.barcode : "");
                        log.AktarimTip = MarketPlace.Model.AktarimTip.StokFiyat;
                        log.Platform = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(77676);
                        log.PlatformTip = MarketPlace.Model.EntegrasyonTipi.Pazaryeri;
                        log.IslemTarih = DateTime.Now;
                        log.Basarili = basarili;
                        log.HataMesaj = hataMesaj;
                        log.Mesaj = mesaj;
                        log.ListeFiyat = fiyatUrun.listPrice;
                        // Quantity is taken per option here; the single-entry path reads it from
                        // the price product instead.
                        log.StokAdet = secenek.quantity;
                        log.IndirimliFiyat = fiyatUrun.salePrice;
                        log.SetID = setId;
                        log.EksiStokAdet = this.ayarlar.SFEksiStokAdedi;
                        loglar.Add(log);
                    }
                    // Returning here stops the product-level entry below from being added on top
                    // of the option entries.
                    return;
                }
            }
            UrunAktarimLogModel urunAktarimLogModel = new UrunAktarimLogModel();
            urunAktarimLogModel.UrunKartiID = urun.stockCode.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(361604)) ? Convert.ToInt32(urun.stockCode.Split('-')[1]) : 0;
            urunAktarimLogModel.UrunID = urun.stockCode.Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(99382)) ? Convert.ToInt32(urun.stockCode.Split('-')[1]) : 0;
            urunAktarimLogModel.StokKod = urun.stockCode;
            urunAktarimLogModel.Barkod = ((urun.barcode != null) ? urun.barcode : "");
            urunAktarimLogModel.AktarimTip = MarketPlace.Model.AktarimTip.StokFiyat;
            urunAktarimLogModel.Platform = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(77676);
            urunAktarimLogModel.PlatformTip = MarketPlace.Model.EntegrasyonTipi.Pazaryeri;
            urunAktarimLogModel.IslemTarih = DateTime.Now;
            urunAktarimLogModel.Basarili = basarili;
            urunAktarimLogModel.HataMesaj = hataMesaj;
            urunAktarimLogModel.Mesaj = mesaj;
            urunAktarimLogModel.ListeFiyat = fiyatUrun.listPrice;
            urunAktarimLogModel.StokAdet = fiyatUrun.quantity;
            urunAktarimLogModel.IndirimliFiyat = fiyatUrun.salePrice;
            urunAktarimLogModel.SetID = setId;
            urunAktarimLogModel.EksiStokAdet = this.ayarlar.SFEksiStokAdedi;
            loglar.Add(urunAktarimLogModel);
        }
    }
}
