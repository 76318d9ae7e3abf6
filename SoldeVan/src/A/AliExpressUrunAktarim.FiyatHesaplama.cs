/*
 * Computes a variant's list price and discounted price for a marketplace and writes both back
 * through ref parameters. Commission settings are resolved first. The variant's currency is then
 * matched by code, with TRY at rate 1.0 as the fallback. Marketplace names containing TRENDYOL use
 * country prices; other names use the configured price types or the values passed in. Both paths
 * apply commission before or after conversion, round to two decimals, and clear the discounted
 * price when it equals the list price.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using SoldeVan.BL;

namespace A
{
    internal partial class AliExpressUrunAktarim : BLUrunAktarim
    {
        /// <summary>
        /// fiyat and indirimliFiyat are inputs as well as outputs, since the non-Trendyol path
        /// keeps the caller's values when ALIndirimliFiyat is "0".
        /// </summary>
        protected void FiyatlariHesapla(Varyasyon varyasyon, List<ParaBirimi> paraBirimleri, string marketPlace, string hedef, ref double fiyat, ref double indirimliFiyat)
        {
            // A null list is replaced here, so the lookups by code and ID below have a list to
            // search.
            if (paraBirimleri == null)
            {
                paraBirimleri = Statik.GetParaBirimleri(false);
            }
            double komisyonDegeri = 0.0;
            // -1 stays only until KomisyonTipDegerBul fills type and value from the variant and
            // the AliExpress settings.
            KomisyonTip komisyonTip = (KomisyonTip)(-1);
            Helper.KomisyonTipDegerBul(varyasyon, this.ayarlar.ALKomisyonMarketPlaceGrupdanAktar, this.ayarlar.ALMarketPlaceAktif, this.ayarlar.ALKomisyonTipi, this.ayarlar.ALKomisyonDegeri.ToDouble(), ref komisyonTip, ref komisyonDegeri);
            ParaBirimi paraBirimi = null;
            if (!string.IsNullOrEmpty(varyasyon.ParaBirimi))
            {
                paraBirimi = paraBirimleri.FirstOrDefault((ParaBirimi p) => p.Tanim == varyasyon.ParaBirimi);
            }
            // An empty or unknown currency code falls back to TRY at rate 1.0, so multiplying by
            // Kur leaves the price unchanged.
            if (paraBirimi == null)
            {
                paraBirimi = new ParaBirimi
                {
                    Tanim = "TRY",
                    Kur = 1.0
                };
            }
            if (marketPlace.Contains("TRENDYOL"))
            {
                var paraBirimiId = varyasyon.ParaBirimiID;
                double ulkeFiyat = 0.0;
                double ulkeIndirimliFiyat = 0.0;
                // The helper may change paraBirimiId to the currency of the country price it
                // finds, so the later lookup uses this ID and not the variant's code.
                BLUrunAktarim.UlkeFiyatBulHelper(varyasyon, marketPlace, ref ulkeFiyat, ref ulkeIndirimliFiyat, ref paraBirimiId);
                if (this.ayarlar.KomisyonHesaplaTLSonrasi)
                {
                    indirimliFiyat = paraBirimi.Kur.KomisyonHesaplaTLSonrasi(ulkeIndirimliFiyat, komisyonTip, komisyonDegeri);
                    fiyat = paraBirimi.Kur.KomisyonHesaplaTLSonrasi(ulkeFiyat, komisyonTip, komisyonDegeri);
                }
                else
                {
                    indirimliFiyat = ulkeIndirimliFiyat.KomisyonHesapla(komisyonTip, komisyonDegeri);
                    fiyat = ulkeFiyat.KomisyonHesapla(komisyonTip, komisyonDegeri);
                }
                ParaBirimi para = paraBirimleri.FirstOrDefault((ParaBirimi p) => p.ID == paraBirimiId);
                // Prices in a currency other than TRY are divided by the rate of the currency that
                // UlkeFiyatiTryMi selects; that delegate is created once and cached in a static
                // field.
                if (para != null && para.Tanim.ToUpper() != "TRY")
                {
                    if (AliExpressUrunAktarim.ParaBirimiKosullari.UlkeFiyatiTryKosulu == null)
                    {
                        AliExpressUrunAktarim.ParaBirimiKosullari.UlkeFiyatiTryKosulu = new Func<ParaBirimi, bool>(AliExpressUrunAktarim.ParaBirimiKosullari.Instance.UlkeFiyatiTryMi);
                    }
                    para = paraBirimleri.FirstOrDefault(AliExpressUrunAktarim.ParaBirimiKosullari.UlkeFiyatiTryKosulu);
                    indirimliFiyat = Math.Round(indirimliFiyat / para.Kur, 2);
                    fiyat = Math.Round(fiyat / para.Kur, 2);
                }
                // A zero discounted price takes the list price, and the equality check then resets
                // it to 0, so 0 means no discount. For example, inputs 0 and 120 end as fiyat 120
                // and indirimliFiyat 0.
                if (indirimliFiyat == 0.0)
                {
                    indirimliFiyat = fiyat;
                    fiyat = indirimliFiyat;
                }
                if (fiyat == indirimliFiyat)
                {
                    indirimliFiyat = 0.0;
                    return;
                }
            }
            else
            {
                // When ALIndirimliFiyat is "0", nothing is computed here and the incoming ref
                // values go on to conversion.
                if (this.ayarlar.ALIndirimliFiyat != "0")
                {
                    if (this.ayarlar.KomisyonHesaplaTLSonrasi)
                    {
                        indirimliFiyat = paraBirimi.Kur.KomisyonHesaplaTLSonrasi(BLUrunAktarim.FiyatTuruHesapla(varyasyon, this.ayarlar.ALIndirimliFiyat), komisyonTip, komisyonDegeri);
                        fiyat = paraBirimi.Kur.KomisyonHesaplaTLSonrasi(BLUrunAktarim.FiyatTuruHesapla(varyasyon, this.ayarlar.ALFiyatTuru), komisyonTip, komisyonDegeri);
                    }
                    else
                    {
                        indirimliFiyat = BLUrunAktarim.FiyatTuruHesapla(varyasyon, this.ayarlar.ALIndirimliFiyat).KomisyonHesapla(komisyonTip, komisyonDegeri);
                        fiyat = BLUrunAktarim.FiyatTuruHesapla(varyasyon, this.ayarlar.ALFiyatTuru).KomisyonHesapla(komisyonTip, komisyonDegeri);
                    }
                }
                // Without the after-conversion commission option, prices are converted here; fiyat
                // 10 at Kur 30 becomes 300.00.
                if (!this.ayarlar.KomisyonHesaplaTLSonrasi)
                {
                    indirimliFiyat = Math.Round(indirimliFiyat * paraBirimi.Kur, 2);
                    fiyat = Math.Round(fiyat * paraBirimi.Kur, 2);
                }
                // Rate 1.0 makes the division below have no effect when the variant has no
                // currency code.
                ParaBirimi paraBirimi2 = new ParaBirimi
                {
                    Tanim = "TRY",
                    Kur = 1.0
                };
                if (!string.IsNullOrEmpty(varyasyon.ParaBirimi))
                {
                    if (AliExpressUrunAktarim.ParaBirimiKosullari.VaryantTryKosulu == null)
                    {
                        AliExpressUrunAktarim.ParaBirimiKosullari.VaryantTryKosulu = new Func<ParaBirimi, bool>(AliExpressUrunAktarim.ParaBirimiKosullari.Instance.VaryantTryMi);
                    }
                    paraBirimi2 = paraBirimleri.FirstOrDefault(AliExpressUrunAktarim.ParaBirimiKosullari.VaryantTryKosulu);
                }
                indirimliFiyat = Math.Round(indirimliFiyat / paraBirimi2.Kur, 2);
                fiyat = Math.Round(fiyat / paraBirimi2.Kur, 2);
                if (indirimliFiyat == 0.0)
                {
                    indirimliFiyat = fiyat;
                    fiyat = indirimliFiyat;
                }
                // This is the same reset as the Trendyol path, with no return because nothing
                // follows.
                if (fiyat == indirimliFiyat)
                {
                    indirimliFiyat = 0.0;
                }
            }
        }
    }
}
