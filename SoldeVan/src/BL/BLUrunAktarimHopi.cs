/*
 * Small holder classes for a Hopi product transfer, each keeping a few values such as a variant,
 * product card, mapping, API response or error, along with a link to the holder it sits under.
 * Their methods are one-line predicates for filtering platform listings, mapping options,
 * technical details and log entries, or setters that mark a log entry as succeeded or failed.
 * Following a chain such as VaryasyonKapsam, UrunKartiKapsam, UrunIdKapsam, EslestirmeKapsam and
 * then BLUrunAktarimHopi lets a deep predicate read the shared hopiAyarlari stock-code prefix. The
 * urunIdleri dictionaries map a SKU or stock code to a product ID, and the log predicates match
 * log entries against that map.
 */
using MarketPlace.Calderel;
using MarketPlace.Calderel.Urun;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.Json;
using MarketPlace.Model;
using MarketPlace.Model.CampaignModels;
using SoldeVan.BL;
using System.Linq;

namespace SoldeVan.BL
{
    partial class BLUrunAktarimHopi : BLUrunAktarim
    {
        /// <summary>
        /// The saved settings the Hopi transfer reads its stock-code prefix from.
        /// </summary>
        internal BLAyar hopiAyarlari = Statik.GetAyarlar();

        /// <summary>
        /// Pairs a barcode with a variant holder, so a listing can match by stock code or by either
        /// barcode.
        /// </summary>
        private class TekVaryasyonBarkodKapsam
        {
            public string barkod;
            public BLUrunAktarimHopi.TekVaryasyonKapsam varyasyonKapsam;

            /// <summary>
            /// A listing matches on either stock-code form (prefix, SoldeVan.BL.Helper.Lang(2176) separator,
            /// variant ID; or prefix, card ID, separator, variant ID) or on the variant's own
            /// barcode or the separate barkod. Variant barcode comparisons trim both sides, but the
            /// barkod field is compared untrimmed. A null PlatformBarkod or variant Barkod throws.
            /// </summary>
            internal bool PlatformUrunEslesir(PlatformUrunModel platformUrun)
            {
                // With prefix "P", card ID 7 and variant ID 42, the two ID forms are "P"+sep+"42"
                // and "P"+sep+"7"+sep+"42", where sep is the Lang text.
                return platformUrun.PlatformUrunID == this.varyasyonKapsam.aktarimKapsam.urunAktarim.hopiAyarlari.HopiStokKoduOnEk + SoldeVan.BL.Helper.Lang(2176) + this.varyasyonKapsam.varyasyon.ID.ToString()
                    || platformUrun.PlatformUrunID == this.varyasyonKapsam.aktarimKapsam.urunAktarim.hopiAyarlari.HopiStokKoduOnEk + SoldeVan.BL.Helper.Lang(2176) + this.varyasyonKapsam.varyasyon.UrunKartiID.ToString() + SoldeVan.BL.Helper.Lang(2176) + this.varyasyonKapsam.varyasyon.ID.ToString()
                    || platformUrun.PlatformBarkod.Trim() == this.varyasyonKapsam.varyasyon.Barkod.Trim()
                    || platformUrun.PlatformBarkod.Trim() == this.barkod;
            }
        }
        /// <summary>
        /// Holds one variant, and reaches the transfer object and its SKU-to-ID map through
        /// aktarimKapsam.
        /// </summary>
        private class TekVaryasyonKapsam
        {
            public Varyasyon varyasyon;
            public BLUrunAktarimHopi.UrunAktarimKapsam aktarimKapsam;

            /// <summary>
            /// Uppercases both sides, so "try" matches "TRY". A null Tanim or null variant currency
            /// throws.
            /// </summary>
            internal bool ParaBirimiEslesir(ParaBirimi paraBirimi) => 
                paraBirimi.Tanim.ToUpper() == this.varyasyon.ParaBirimi.ToUpper();

            /// <summary>
            /// Matches a campaign entry against the variant ID. UrunKartiKapsam.KampanyaUrunuMu
            /// matches against the card ID instead.
            /// </summary>
            internal bool KampanyaUrunuMu(CampaignProductRequestModel kampanyaUrun) => 
                kampanyaUrun.Id == this.varyasyon.ID;
        }

        /// <summary>
        /// Root of the holder chains. It gives access to the transfer object, and to the mapping
        /// whose name and ID go into failure logs.
        /// </summary>
        private class EslestirmeKapsam
        {
            public BLUrunAktarimHopi urunAktarim;
            public BLEslestirme eslestirme;
        }

        /// <summary>
        /// Carries a caught web exception together with the mapping that was being processed.
        /// </summary>
        private class WebHataKapsam
        {
            public WebException hata;
            public BLUrunAktarimHopi.EslestirmeKapsam eslestirmeKapsam;

            /// <summary>
            /// Overwrites the log as a failure; the message is the mapping name, a
            /// SoldeVan.BL.Helper.Lang(782213) text, then the web exception message.
            /// </summary>
            internal void LogHataYaz(UrunAktarimLogModel log)
            {
                log.Basarili = false;
                log.HataMesaj = this.eslestirmeKapsam.eslestirme.Tanim + SoldeVan.BL.Helper.Lang(782213) + this.hata.Message.ToString();
                // The timestamp is local time from DateTime.Now.
                log.IslemTarih = DateTime.Now;
                // Copies the mapping's ID and name onto the entry, so the failure is recorded
                // against that mapping.
                log.EslestirmeID = this.eslestirmeKapsam.eslestirme.ID;
                log.EslestirmeAdi = this.eslestirmeKapsam.eslestirme.Tanim;
            }
        }

        /// <summary>
        /// urunIdleri maps a stock code to a product ID. StokKoduKapsam.LogEslesir reads it through
        /// this holder.
        /// </summary>
        private class UrunAktarimKapsam
        {
            public BLUrunAktarimHopi urunAktarim;
            public Dictionary<string, int> urunIdleri;
        }

        private class SecenekKapsam
        {
            public Eslestirmeler_Secenek secenek;

            /// <summary>
            /// Plain string equality, so two null IDs also match.
            /// </summary>
            internal bool OmniIDEslesir(string omniID) => 
                omniID == this.secenek.OmniID;
        }

        /// <summary>
        /// A variant nested under a VaryasyonKapsam. Its prefix is reached through the card, the ID
        /// holder, the mapping holder and then the transfer object.
        /// </summary>
        private class AltVaryasyonKapsam
        {
            public Varyasyon varyasyon;
            public BLUrunAktarimHopi.VaryasyonKapsam varyasyonKapsam;

            /// <summary>
            /// Matches only the short stock-code form: prefix, SoldeVan.BL.Helper.Lang(0x880) separator,
            /// variant ID.
            /// </summary>
            internal bool PlatformUrunEslesir(PlatformUrunModel platformUrun) => 
                platformUrun.PlatformUrunID == this.varyasyonKapsam.urunKartiKapsam.urunIdKapsam.eslestirmeKapsam.urunAktarim.hopiAyarlari.HopiStokKoduOnEk + SoldeVan.BL.Helper.Lang(0x880) + this.varyasyon.ID.ToString();
        }

        /// <summary>
        /// Shared by add results and update results, so both look up SKUs in the same SKU-to-ID
        /// map.
        /// </summary>
        private class UrunIdKapsam
        {
            public Dictionary<string, int> urunIdleri;
            public BLUrunAktarimHopi.EslestirmeKapsam eslestirmeKapsam;
        }

        private class GuncellemeSonucKapsam
        {
            public HopiShopUrunGuncellemeResponse yanit;
            public BLUrunAktarimHopi.UrunIdKapsam urunIdKapsam;

            /// <summary>
            /// Stores the response's batch_id as the tracking ID. HataMesaj is not changed.
            /// </summary>
            internal void LogBasariliYaz(UrunAktarimLogModel log)
            {
                log.IzlemeID = this.yanit.batch_id;
                log.Basarili = true;
                log.IslemTarih = DateTime.Now;
            }
        }

        private class EklemeHataKapsam
        {
            public HopiShopUrunEklemeErrorResponse hata;

            internal void LogHataYaz(UrunAktarimLogModel log)
            {
                log.Basarili = false;
                log.IslemTarih = DateTime.Now;
                // The error's message and its parameter details go on separate lines. A null
                // parameters object throws.
                log.HataMesaj = this.hata.message + Environment.NewLine + this.hata.parameters.details;
            }
        }

        private class GuncellemeHataKapsam
        {
            /// <summary>
            /// Uses the same error response type as the add path, so update failures are written
            /// the same way.
            /// </summary>
            public HopiShopUrunEklemeErrorResponse hata;

            internal void LogHataYaz(UrunAktarimLogModel log)
            {
                log.Basarili = false;
                log.IslemTarih = DateTime.Now;
                log.HataMesaj = this.hata.message + Environment.NewLine + this.hata.parameters.details;
            }
        }

        private class EklemeSonucKapsam
        {
            /// <summary>
            /// Add results are read into the same response type as updates, which is where batch_id
            /// comes from.
            /// </summary>
            public HopiShopUrunGuncellemeResponse yanit;
            public BLUrunAktarimHopi.UrunIdKapsam urunIdKapsam;

            internal void LogBasariliYaz(UrunAktarimLogModel log)
            {
                log.IzlemeID = this.yanit.batch_id;
                log.Basarili = true;
                log.IslemTarih = DateTime.Now;
            }
        }

        private class VaryasyonKapsam
        {
            public Varyasyon varyasyon;
            public BLUrunAktarimHopi.UrunKartiKapsam urunKartiKapsam;

            /// <summary>
            /// This is the long form. With prefix "P", card 7 and variant 42 it expects
            /// "P"+sep+"7"+sep+"42".
            /// </summary>
            internal bool PlatformUrunEslesir(PlatformUrunModel platformUrun) => 
                platformUrun.PlatformUrunID == this.urunKartiKapsam.urunIdKapsam.eslestirmeKapsam.urunAktarim.hopiAyarlari.HopiStokKoduOnEk + SoldeVan.BL.Helper.Lang(0x880) + this.urunKartiKapsam.urunKarti.ID.ToString() + SoldeVan.BL.Helper.Lang(0x880) + this.varyasyon.ID.ToString();

            internal bool ParaBirimiEslesir(ParaBirimi paraBirimi) => 
                paraBirimi.Tanim.ToUpper() == this.varyasyon.ParaBirimi.ToUpper();
        }

        /// <summary>
        /// A top-level request item. Its merchant_sku is looked up in the result holder's SKU-to-ID
        /// map.
        /// </summary>
        private class EklemeItemKapsam
        {
            public HopiShopUrunRequestItems item;
            public BLUrunAktarimHopi.EklemeSonucKapsam sonucKapsam;

            /// <summary>
            /// The dictionary indexer throws KeyNotFoundException when merchant_sku is not in the
            /// map.
            /// </summary>
            internal bool LogEslesir(UrunAktarimLogModel log) => 
                log.UrunID == this.sonucKapsam.urunIdKapsam.urunIdleri[this.item.merchant_sku];
        }

        private class EklemeChildKapsam
        {
            public HopiShopUrunRequestChildren child;
            public BLUrunAktarimHopi.EklemeItemKapsam itemKapsam;

            /// <summary>
            /// A child's SKU is looked up in the same map that its parent item uses.
            /// </summary>
            internal bool LogEslesir(UrunAktarimLogModel log) => 
                log.UrunID == this.itemKapsam.sonucKapsam.urunIdKapsam.urunIdleri[this.child.merchant_sku];
        }

        private class GuncellemeItemKapsam
        {
            public HopiShopUrunGuncellemeRequestItems item;
            public BLUrunAktarimHopi.GuncellemeSonucKapsam sonucKapsam;

            /// <summary>
            /// Same lookup as the add-item predicate, but for an update request item.
            /// </summary>
            internal bool LogEslesir(UrunAktarimLogModel log) => 
                log.UrunID == this.sonucKapsam.urunIdKapsam.urunIdleri[this.item.merchant_sku];
        }

        private class GuncellemeChildKapsam
        {
            public HopiShopUrunGuncellemeRequestChildren child;
            public BLUrunAktarimHopi.GuncellemeItemKapsam itemKapsam;

            /// <summary>
            /// Child of an update item. It reaches the map through the parent item's result holder.
            /// </summary>
            internal bool LogEslesir(UrunAktarimLogModel log) => 
                log.UrunID == this.itemKapsam.sonucKapsam.urunIdKapsam.urunIdleri[this.child.merchant_sku];
        }

        /// <summary>
        /// Holds one product-card technical detail and matches attributes, values and mapping
        /// values by its OzellikID and DegerID.
        /// </summary>
        private class TeknikDetayKapsam
        {
            public UrunKartiTeknikDetay teknikDetay;

            internal bool OzellikEslesir(TeknikDetayOzellik ozellik) => 
                ozellik.ID == this.teknikDetay.OzellikID;

            /// <summary>
            /// Compares a mapping value's CalderelID with the detail's value ID.
            /// </summary>
            internal bool EslestirmeDegerEslesir(Eslestirmeler_Deger deger) => 
                deger.CalderelID == this.teknikDetay.DegerID;

            internal bool DegerEslesir(TeknikDetayDeger deger) => 
                deger.ID == this.teknikDetay.DegerID;

            /// <summary>
            /// Stricter than DegerEslesir, because the value ID and its attribute ID must both
            /// match.
            /// </summary>
            internal bool DegerVeOzellikEslesir(TeknikDetayDeger deger) => 
                deger.ID.Equals(this.teknikDetay.DegerID) && deger.OzellikID.Equals(this.teknikDetay.OzellikID);
        }

        private class UrunKartiKapsam
        {
            public UrunKarti urunKarti;
            public BLUrunAktarimHopi.UrunIdKapsam urunIdKapsam;

            /// <summary>
            /// Matches a campaign entry by product card ID, not by variant ID.
            /// </summary>
            internal bool KampanyaUrunuMu(CampaignProductRequestModel kampanyaUrun) => 
                kampanyaUrun.Id == this.urunKarti.ID;

            internal bool MarkaEslesir(CalderelMarka marka) => 
                marka.ID.Equals(this.urunKarti.MarkaID);

            /// <summary>
            /// Same comparison as MarkaEslesir.
            /// </summary>
            internal bool MarkaEslesirKontrol(CalderelMarka marka) => 
                marka.ID.Equals(this.urunKarti.MarkaID);
        }

        private class BarkodKapsam
        {
            public string barkod;

            /// <summary>
            /// Exact and untrimmed, unlike the trimmed barcode check in TekVaryasyonBarkodKapsam.
            /// </summary>
            internal bool BarkodEslesir(PlatformUrunModel platformUrun) => 
                platformUrun.PlatformBarkod == this.barkod;
        }

        private class StokKoduKapsam
        {
            public string stokKodu;
            public BLUrunAktarimHopi.UrunAktarimKapsam aktarimKapsam;

            /// <summary>
            /// Throws KeyNotFoundException when stokKodu has no entry in urunIdleri.
            /// </summary>
            internal bool LogEslesir(UrunAktarimLogModel log) => 
                log.UrunID == this.aktarimKapsam.urunIdleri[this.stokKodu];
        }

        private class SecenekFiltreKapsam
        {
            public CalderelAlanTipleri alanTipi;
            public string arama;

            /// <summary>
            /// With Yok and "", every option passes. With a field type X and "ab", only options of
            /// type X whose OmniTanim contains "ab" pass, and Contains is case-sensitive. A null
            /// arama reaches Contains(null) and throws.
            /// </summary>
            internal bool SecenekUygun(Eslestirmeler_Secenek secenek) => 
                (((this.alanTipi != CalderelAlanTipleri.Yok) && (secenek.CalderelAlanTipi == this.alanTipi)) || (this.alanTipi == CalderelAlanTipleri.Yok)) && (((this.arama != "") && secenek.OmniTanim.Contains(this.arama)) || (this.arama == ""));
        }

        private class SecenekEslestirmeKapsam
        {
            public Eslestirmeler_Secenek secenek;

            /// <summary>
            /// Compares the detail's attribute ID with the option's CalderelID, boxing through
            /// int.Equals.
            /// </summary>
            internal bool TeknikDetayEslesir(UrunKartiTeknikDetay teknikDetay)
            {
                // The options matched here are attribute-level, so the detail's attribute ID is
                // compared rather than its value ID.
                return teknikDetay.OzellikID.Equals(this.secenek.CalderelID);
            }

            /// <summary>
            /// Substring test: the variant attribute's name only has to contain the option's field
            /// name.
            /// </summary>
            internal bool VaryasyonOzellikEslesir(VaryasyonOzellik ozellik) => 
                ozellik.Tanim.Contains(this.secenek.CalderelAlanAdi);
        }

        private class VaryasyonOzellikKapsam
        {
            public VaryasyonOzellik ozellik;
            public BLUrunAktarimHopi.SecenekEslestirmeKapsam secenekKapsam;

            /// <summary>
            /// The mapping value must belong to this option and have a name equal to the variant
            /// attribute's value.
            /// </summary>
            internal bool DegerEslesir(Eslestirmeler_Deger deger) => 
                (deger.SecenekID == this.secenekKapsam.secenek.SecenekID) && (deger.CalderelDegerAdi == this.ozellik.Deger);
        }

        private class DegerTanimKapsam
        {
            public string tanim;

            /// <summary>
            /// Exact match on the mapping value's OmniTanim.
            /// </summary>
            internal bool DegerEslesir(Eslestirmeler_Deger deger) => 
                deger.OmniTanim == this.tanim;
        }
    }
}
