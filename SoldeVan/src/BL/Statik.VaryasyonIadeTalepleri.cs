/*
 * Finds the catalogue variation that matches a marketplace order line, and wraps several
 * CalderelServis calls for variations, order statuses, return requests, shipped orders and order
 * cargo packages. VaryasyonSec picks a lookup path from the EntegrasyonTipi value and the BLAyar
 * flags. It reuses one VaryasyonFiltre and tries a barcode, a product ID, a product card ID or a
 * stock code until CalderelServis.SelectVaryasyon returns a row. The other methods each fill a
 * request or filter object, make one service call and pass its result back. Many lookups are
 * followed by a 1.5-second Thread.Sleep, so resolving one order line can block the calling thread
 * for several seconds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using MarketPlace.Model;
using MarketPlace.Tools;
using MarketPlace.Calderel.Urun;
using static SoldeVan.BL.DBIslemleri;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Calderel.Custom;

namespace SoldeVan.BL
{
    public static partial class Statik
    {
        /// <summary>
        /// Returns a Result whose Model is the first matching variation, or Hatali = true with a
        /// "--Ürün bulunamadı" message. A single filter object is changed in place between
        /// attempts, so a later query still carries any field set earlier and not cleared, such as
        /// Aktif or StokKodu.
        /// </summary>
        private static Result VaryasyonSec(SSItem SipUrun, BLAyar BLAyarlar, EntegrasyonTipi platform)
        {
            // Every return path sets Hatali explicitly. Error paths change only Hatali and Mesaj,
            // so the success class and text from this constructor stay on a failed result.
            Result result = new Result(true, -1, OzelOlaylar.BasariliClass, OzelOlaylar.BasariliText, null);
            MarketPlace.Calderel.Urun.Varyasyon secilenVaryasyon = null;

            MarketPlace.Calderel.Urun.VaryasyonFiltre filtre = new MarketPlace.Calderel.Urun.VaryasyonFiltre();
            // Aktif is 1 when SiparisAktifUrunAktarilsin is set and -1 otherwise. It applies to
            // every query below, because no later step resets it.
            filtre.Aktif = Convert.ToInt16(BLAyarlar.SiparisAktifUrunAktarilsin ? 1 : -1);

            if (platform == EntegrasyonTipi.Hepsiburda || platform == EntegrasyonTipi.Kidsepeti || platform == EntegrasyonTipi.Trendyol || platform == EntegrasyonTipi.N11 || platform == EntegrasyonTipi.N11 || platform == EntegrasyonTipi.Boyner || platform == EntegrasyonTipi.Pazarama || platform == EntegrasyonTipi.AliExpress || platform == EntegrasyonTipi.Pazaryeri)
            {
                // Barcode mode starts when any one of these flags is true, whichever platform of
                // this group is being processed. Otherwise the else branch treats the order's code
                // as a product ID.
                if (BLAyarlar.TyBarkodaGoreAktar || BLAyarlar.CSBarkodaGoreAktar || BLAyarlar.FLBarkodaGoreAktar || BLAyarlar.SFBarkodaGoreAktar || BLAyarlar.ALBarkodaGoreAktar || BLAyarlar.PazaramaAyar.BarkodaGoreAktar)
                {
                    // lineItemId is the default barcode. For Kidsepeti it is replaced by CSBarkod
                    // only when CSBarkod is non-empty.
                    filtre.Barkod = SipUrun.lineItemId;
                    if (platform == EntegrasyonTipi.Kidsepeti)
                    {
                        if (!string.IsNullOrEmpty(SipUrun.CSBarkod))
                        {
                            filtre.Barkod = SipUrun.CSBarkod;
                        }
                    }
                    filtre.UrunID = 0;
                    // An empty barcode skips every lookup here, leaving the result to the
                    // Kidsepeti/Hepsiburda fallback near the end or to the not-found result.
                    if (!string.IsNullOrEmpty(filtre.Barkod))
                    {

                        List<MarketPlace.Calderel.Urun.Varyasyon> varyasyonlar = CalderelServis.SelectVaryasyon(filtre);
                        // The pause follows each lookup in this branch, so an order line that
                        // needs the product-ID retry blocks for at least 3 seconds.
                        Thread.Sleep(1500);
                        secilenVaryasyon = varyasyonlar.FirstOrDefault();
                        bool urunIdIleArandi = false;
                        if (secilenVaryasyon == null)
                        {
                            // The product-ID retry runs only for barcodes that begin with one of
                            // these four two-letter prefixes. Any other unmatched barcode stays
                            // unresolved here.
                            if (filtre.Barkod.StartsWith("SA") || filtre.Barkod.StartsWith("TY") || (filtre.Barkod != null && filtre.Barkod.StartsWith("FL")) || (filtre.Barkod != null && filtre.Barkod.StartsWith("AA")))
                            {
                                int siparisUrunID = 0;

                                // Each configured prefix is removed in turn (FL, TY, AL, CS,
                                // Pazarama), and Replace removes every occurrence, not only a
                                // leading one. Example: with TYPrefix "TY", "TY1024" becomes
                                // "1024".
                                if (!string.IsNullOrEmpty(BLAyarlar.FLPrefix)) { filtre.Barkod = filtre.Barkod.Replace(BLAyarlar.FLPrefix, ""); }
                                if (!string.IsNullOrEmpty(BLAyarlar.TYPrefix)) { filtre.Barkod = filtre.Barkod.Replace(BLAyarlar.TYPrefix, ""); }
                                if (!string.IsNullOrEmpty(BLAyarlar.ALPrefix)) { filtre.Barkod = filtre.Barkod.Replace(BLAyarlar.ALPrefix, ""); }
                                if (!string.IsNullOrEmpty(BLAyarlar.CSPrefix)) { filtre.Barkod = filtre.Barkod.Replace(BLAyarlar.CSPrefix, ""); }
                                if (!string.IsNullOrEmpty(BLAyarlar.PazaramaAyar.BarkodPrefix)) { filtre.Barkod = filtre.Barkod.Replace(BLAyarlar.PazaramaAyar.BarkodPrefix, ""); }

                                // TryParse leaves 0 when the stripped text is not a whole number.
                                // With TYPrefix "TY", "TYAB12" becomes "AB12", gives 0 and ends
                                // the method at the not-found return below.
                                Int32.TryParse(filtre.Barkod, out siparisUrunID);
                                if (siparisUrunID > 0)
                                {
                                    // The barcode is cleared so the second query is by UrunID.
                                    // urunIdIleArandi then stops the Trendyol retry below from
                                    // running again.
                                    filtre.Barkod = "";
                                    filtre.UrunID = siparisUrunID;
                                    varyasyonlar = CalderelServis.SelectVaryasyon(filtre);
                                    Thread.Sleep(1500);
                                    secilenVaryasyon = varyasyonlar.FirstOrDefault();
                                    urunIdIleArandi = true;
                                }
                                else
                                {
                                    result.Hatali = true;
                                    result.Mesaj = "--Ürün bulunamadı: " + SipUrun.lineItemId;
                                    return result;
                                }
                            }
                        }
                        // Runs only for Trendyol when barcode mode came from another platform's
                        // flag, a TYPrefix is set, nothing was found and the product-ID retry did
                        // not run.
                        if (platform == EntegrasyonTipi.Trendyol && !urunIdIleArandi && !BLAyarlar.TyBarkodaGoreAktar && !string.IsNullOrEmpty(BLAyarlar.TYPrefix) && secilenVaryasyon == null)
                        {
                            int siparisUrunID = 0;

                            // If the earlier prefix removal already ran, this Replace finds
                            // nothing more to remove.
                            if (!string.IsNullOrEmpty(BLAyarlar.TYPrefix)) { filtre.Barkod = filtre.Barkod.Replace(BLAyarlar.TYPrefix, ""); }

                            // A numeric remainder is searched as UrunID. Otherwise the same query
                            // is repeated with the TY-stripped barcode, which differs from the
                            // first lookup only if the prefix was present.
                            Int32.TryParse(filtre.Barkod, out siparisUrunID);
                            if (siparisUrunID > 0)
                            {
                                filtre.Barkod = "";
                                filtre.UrunID = siparisUrunID;
                                varyasyonlar = CalderelServis.SelectVaryasyon(filtre);
                                Thread.Sleep(1500);
                                secilenVaryasyon = varyasyonlar.FirstOrDefault();
                            }
                            else
                            {
                                varyasyonlar = CalderelServis.SelectVaryasyon(filtre);
                                Thread.Sleep(1500);
                                secilenVaryasyon = varyasyonlar.FirstOrDefault();
                            }
                        }
                    }
                }
                else
                {
                    int uruNId = 0;
                    // Kidsepeti reads its code from CSBarkod, while the other platforms in this
                    // group use lineItemId.
                    string siparisUrunId = platform == EntegrasyonTipi.Kidsepeti ? SipUrun.CSBarkod : SipUrun.lineItemId;
                    if (!string.IsNullOrEmpty(siparisUrunId))
                    {

                        // The prefix test reads lineItemId, plus CSBarkod for "TY", even when
                        // siparisUrunId came from CSBarkod. lineItemId must therefore be non-null
                        // here, or StartsWith throws.
                        if (SipUrun.lineItemId.StartsWith("SA") || SipUrun.lineItemId.StartsWith("TY") || (SipUrun.CSBarkod != null && SipUrun.CSBarkod.StartsWith("TY")) || (SipUrun.lineItemId.StartsWith("FL")) || SipUrun.lineItemId.StartsWith("AA"))
                        {
                            if (!string.IsNullOrEmpty(BLAyarlar.FLPrefix)) { siparisUrunId = siparisUrunId.Replace(BLAyarlar.FLPrefix, ""); }
                            if (!string.IsNullOrEmpty(BLAyarlar.TYPrefix)) { siparisUrunId = siparisUrunId.Replace(BLAyarlar.TYPrefix, ""); }
                            if (!string.IsNullOrEmpty(BLAyarlar.CSPrefix)) { siparisUrunId = siparisUrunId.Replace(BLAyarlar.CSPrefix, ""); }
                            if (!string.IsNullOrEmpty(BLAyarlar.ALPrefix)) { siparisUrunId = siparisUrunId.Replace(BLAyarlar.ALPrefix, ""); }
                            if (!string.IsNullOrEmpty(BLAyarlar.PazaramaAyar.BarkodPrefix)) { siparisUrunId = siparisUrunId.Replace(BLAyarlar.PazaramaAyar.BarkodPrefix, ""); }
                            // Same stripping as in barcode mode, e.g. FLPrefix "FL" turns "FL77"
                            // into product ID 77. A non-numeric remainder returns not-found at
                            // once.
                            Int32.TryParse(siparisUrunId, out uruNId);
                            if (uruNId > 0)
                            {
                                filtre.UrunID = uruNId;
                                filtre.Barkod = "";
                            }
                            else
                            {
                                result.Hatali = true;
                                result.Mesaj = "--Ürün bulunamadı: " + siparisUrunId;
                                return result;
                            }
                        }
                        else
                        {
                            // Codes without a known prefix are used as a barcode, except that a
                            // fully numeric Kidsepeti code is sent as UrunID instead.
                            filtre.Barkod = siparisUrunId;
                            filtre.UrunID = 0;
                            if (platform == EntegrasyonTipi.Kidsepeti)
                            {
                                Int32.TryParse(siparisUrunId, out uruNId);
                                if (uruNId > 0)
                                {
                                    filtre.Barkod = "";
                                    filtre.UrunID = uruNId;
                                }
                            }
                        }
                        // Queries only when one of the two keys is set. An empty Barkod together
                        // with UrunID 0 leaves the variation null for the fallbacks below.
                        if (!string.IsNullOrEmpty(filtre.Barkod) || filtre.UrunID > 0)
                        {
                            if (secilenVaryasyon == null)
                            {
                                List<MarketPlace.Calderel.Urun.Varyasyon> varyasyonlar = CalderelServis.SelectVaryasyon(filtre);
                                Thread.Sleep(1500);
                                secilenVaryasyon = varyasyonlar.FirstOrDefault();
                            }
                        }
                    }
                }
            }
            else
            {
                // For this group the first attempt is a barcode lookup with lineItemId. If that
                // finds nothing, merchantSku is read for a card-ID prefix, a product-ID prefix, or
                // a platform-specific form.
                if (platform == EntegrasyonTipi.Amazon || platform == EntegrasyonTipi.PTT || platform == EntegrasyonTipi.Pttavm)
                {
                    if (!string.IsNullOrEmpty(SipUrun.lineItemId))
                    {
                        filtre.Barkod = SipUrun.lineItemId;
                        secilenVaryasyon = CalderelServis.SelectVaryasyon(filtre).FirstOrDefault();
                    }
                    if (secilenVaryasyon == null)
                    {
                        // merchantSku must not be null. A card or product ID prefix must be
                        // followed by digits only, or Convert.ToInt32 throws. Example:
                        // "CALDERELUrunKartiID57" gives card ID 57.
                        if (SipUrun.merchantSku.StartsWith("CALDERELUrunKartiID"))
                        {
                            // Clears the barcode from the first attempt so it is not sent along
                            // with the card ID.
                            filtre.Barkod = "";
                            filtre.UrunKartiID = Convert.ToInt32(SipUrun.merchantSku.Replace("CALDERELUrunKartiID", ""));
                            var urunListe = CalderelServis.SelectVaryasyon(filtre);
                            Thread.Sleep(1500);
                            // With omnLineId set, the first variation in list order is taken whose
                            // SECENEK_DEGERI option value equals omnLineId, or else whose Barkod
                            // equals a non-empty SMBarkod. If none matches, nothing is selected.
                            // Without omnLineId, the first variation is taken.
                            if (urunListe.Count > 0)
                            {
                                if (!string.IsNullOrEmpty(SipUrun.omnLineId))
                                {
                                    foreach (var urun in urunListe)
                                    {
                                        if (urun.Ozellikler.Any(x => x.SecenekTipi == URUN_OZELLIK_SECENEK_TIPI.SECENEK_DEGERI && x.SecenekDeger == SipUrun.omnLineId))
                                        {
                                            secilenVaryasyon = urun;
                                            break;
                                        }
                                        else
                                        {
                                            if (!string.IsNullOrEmpty(SipUrun.SMBarkod))
                                            {
                                                if (SipUrun.SMBarkod == urun.Barkod)
                                                {
                                                    secilenVaryasyon = urun;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    secilenVaryasyon = urunListe.FirstOrDefault();
                                }
                            }
                        }
                        else if (SipUrun.merchantSku.StartsWith("CALDERELUrunID"))
                        {
                            // Same handling for a product ID, e.g. "CALDERELUrunID310" gives
                            // UrunID 310. The part after the prefix must also be digits only here.
                            filtre.Barkod = "";
                            filtre.UrunID = Convert.ToInt32(SipUrun.merchantSku.Replace("CALDERELUrunID", ""));
                            var varyasyonlar = CalderelServis.SelectVaryasyon(filtre);
                            Thread.Sleep(1500);
                            secilenVaryasyon = varyasyonlar.FirstOrDefault();
                        }
                        else if (platform == EntegrasyonTipi.Pttavm)
                        {
                            // Loads every Pttavm platform product and matches PlatformStokKod to
                            // merchantSku in memory. The first match supplies the UrunID for the
                            // query.
                            List<PlatformUrunModel> platformUrun = PlatformUrun.Sec(new PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.Pttavm });
                            var platformUrun2 = platformUrun.Where(x => x.PlatformStokKod == SipUrun.merchantSku).FirstOrDefault();
                            if (platformUrun2 != null)
                            {
                                int urunId = platformUrun2.UrunID;
                                filtre.Barkod = "";
                                filtre.UrunID = urunId;
                                secilenVaryasyon = CalderelServis.SelectVaryasyon(filtre).FirstOrDefault();
                            }
                        }
                        else if (platform == EntegrasyonTipi.PTT)
                        {
                            int urunId = 0;
                            // For PTT, merchantSku is read directly as a product ID. StokKodu is
                            // cleared too, so only UrunID is sent.
                            Int32.TryParse(SipUrun.merchantSku, out urunId);
                            if (urunId > 0)
                            {
                                filtre.UrunID = urunId;
                                filtre.Barkod = "";
                                filtre.StokKodu = "";
                                secilenVaryasyon = CalderelServis.SelectVaryasyon(filtre).FirstOrDefault();
                                Thread.Sleep(1500);
                            }
                        }
                    }
                }
                else if (platform == EntegrasyonTipi.EMAG)
                {
                    // The PartNumber setting picks which filter field carries merchantSku: 0 sends
                    // it as StokKodu, 7 as Barkod and 8 as UrunID. Any other value makes no
                    // lookup, and the result is not found.
                    if (BLAyarlar.EmagAyar.PartNumber == 0)
                    {
                        if (!string.IsNullOrWhiteSpace(SipUrun.merchantSku))
                        {
                            filtre.StokKodu = SipUrun.merchantSku;
                            secilenVaryasyon = CalderelServis.SelectVaryasyon(filtre).FirstOrDefault();
                        }
                    }
                    if (BLAyarlar.EmagAyar.PartNumber == 7)
                    {
                        if (!string.IsNullOrWhiteSpace(SipUrun.merchantSku))
                        {
                            filtre.Barkod = SipUrun.merchantSku;
                            secilenVaryasyon = CalderelServis.SelectVaryasyon(filtre).FirstOrDefault();
                        }
                    }
                    if (BLAyarlar.EmagAyar.PartNumber == 8)
                    {
                        if (!string.IsNullOrWhiteSpace(SipUrun.merchantSku))
                        {
                            var urunid = 0;
                            // Example: with Prefix "EM", merchantSku "EM42" becomes "42" and is
                            // queried as UrunID 42. A non-numeric remainder leaves urunid 0, and
                            // no query runs.
                            string emagStokKodu = string.IsNullOrEmpty(BLAyarlar.EmagAyar.Prefix) ? SipUrun.merchantSku : SipUrun.merchantSku.Replace(BLAyarlar.EmagAyar.Prefix, "");
                            bool isnum = Int32.TryParse(emagStokKodu, out urunid);
                            if (urunid > 0)
                            {
                                filtre.UrunID = urunid;
                                secilenVaryasyon = CalderelServis.SelectVaryasyon(filtre).FirstOrDefault();
                            }
                        }
                    }
                }

                else
                {
                    int urunid = 0;
                    // Every other platform reads merchantSku as a product ID. Unless filtre.Barkod
                    // already holds a value, a merchantSku that does not parse to a positive
                    // integer returns not-found before any query.
                    bool isnum = Int32.TryParse(SipUrun.merchantSku, out urunid);
                    if (urunid > 0 || !string.IsNullOrEmpty(filtre.Barkod))
                    {
                        filtre.UrunID = urunid;
                        filtre.Barkod = "";
                        filtre.StokKodu = "";
                    }
                    else
                    {
                        result.Hatali = true;
                        result.Mesaj = "--Ürün bulunamadı: " + SipUrun.merchantSku;
                        return result;

                    }

                    secilenVaryasyon = CalderelServis.SelectVaryasyon(filtre).FirstOrDefault();
                    Thread.Sleep(1500);
                }
            }
            // Last attempt, only for Kidsepeti, Hepsiburda and Ciceksepeti: lineItemId is read as
            // a product ID. A non-numeric lineItemId ends the method with its own message.
            if (secilenVaryasyon == null)
            {
                if (platform == EntegrasyonTipi.Kidsepeti || platform == EntegrasyonTipi.Hepsiburda || platform == EntegrasyonTipi.Ciceksepeti)
                {
                    int idNo = 0;
                    Int32.TryParse(SipUrun.lineItemId, out idNo);
                    if (idNo > 0)
                    {
                        filtre.UrunID = idNo;
                        filtre.Barkod = "";
                    }
                    else
                    {
                        result.Hatali = true;
                        result.Mesaj = "--Ürün bulunamadı: " + SipUrun.lineItemId;
                        return result;
                    }
                    secilenVaryasyon = CalderelServis.SelectVaryasyon(filtre).FirstOrDefault();
                    Thread.Sleep(1500);
                }
            }
            // Success clears Hatali and stores the variation in Model for the caller.
            if (secilenVaryasyon != null)
            {
                result.Model = secilenVaryasyon;
                result.Hatali = false;
            }
            else
            {
                result.Hatali = true;
                result.Mesaj = "--Ürün bulunamadı";
            }
            return result;
           
        }

        /// <summary>
        /// Passes the list and settings to SaveVaryasyon and stores the returned value as text in
        /// Mesaj. Hatali keeps whatever the constructor set.
        /// </summary>
        public static Result VaryasyonGuncelle(List<MarketPlace.Calderel.Urun.Varyasyon> varyasyonlar, MarketPlace.Calderel.Urun.VaryasyonAyar varyasyonAyar)
        {
            var result = new Result(true, -1, OzelOlaylar.BasariliClass, OzelOlaylar.BasariliText, null);
            result.Mesaj = CalderelServis.SaveVaryasyon(varyasyonlar, varyasyonAyar).ToString();
            return result;
        }

        public static MarketPlace.Calderel.CalderelSiparisServis.SelectSiparisDurumlariResponse SiparisDurumlari()
        {
            return CalderelServis.SelectSiparisDurumlari();
        }

        /// <summary>
        /// Only the creation-date range comes from the arguments. The other filter IDs are fixed at
        /// -1, and the request's IadeTalepList is returned as the service gives it.
        /// </summary>
        public static List<IadeTalep> CalderelIadeTalepleri(DateTime BaslangicTarihi, DateTime BitisTarihi)
        {
            List<IadeTalep> iadeTalepleri = CalderelServis.SelectIadeTalebi(new WebIadeTalepSelectRequest
            {
                Filtre = new IadeTalepFiltre
                {
                    DurumID = -1,
                    ID = -1,
                    SiparisID = -1,
                    UyeID = -1,
                    EklemeTarihi1 = BaslangicTarihi,
                    EklemeTarihi2 = BitisTarihi
                }
            }).IadeTalepList;

            return iadeTalepleri;
        }

        public static List<IadeTalepUrun> CalderelIadeTalepUrunleri(int TalepId)
        {
            // Asks for the items of one return request by its ID and returns the IadeTalepUrunList
            // from the response.
            WebIadeTalepUrunResponse iadeTalepUrunleri = CalderelServis.SelectIadeTalebiUrun(new WebIadeTalepUrunSelectRequest
            {
                IadeTalepID = TalepId
            });

            return iadeTalepUrunleri.IadeTalepUrunList;
        }

        public static void CalderelIadeTalepUpdate(int TalepId)
        {
            // Sends only the request ID, with the three flags set to create a return code, send
            // mail and update products. The response is not read, and the method returns nothing.
            WebIadeTalepUpdateResponse iadeTalepUrunleri = CalderelServis.UpdateIadeTalebi(new WebIadeTalepGuncelleRequest
            {
                IadeKoduOlustur = true,
                MailGonder = true,
                UrunleriGuncelle = true,
                Talep = new IadeTalepUpdate
                {
                    ID = TalepId
                }
            });
        }

        public static List<MarketPlace.Calderel.CalderelSiparisServis.WebSiparis> KargoyaVerilenSiparisler()
        {
            // Only SiparisDurumu carries a real criterion, the KargoyaVerildi status. The other
            // filter fields are set to -1 or false, and the filter alone is passed to
            // SelectSiparis.
            MarketPlace.Calderel.CalderelSiparisServis.WebSiparisFiltre filtre = new MarketPlace.Calderel.CalderelSiparisServis.WebSiparisFiltre();
            MarketPlace.Calderel.CalderelSiparisServis.WebSiparisSayfalama sayfalama = new MarketPlace.Calderel.CalderelSiparisServis.WebSiparisSayfalama();
            filtre.SiparisID = -1;
            filtre.EntegrasyonAktarildi = -1;
            filtre.IptalEdilmisUrunler = false;
            filtre.KampanyaGetir = false;
            filtre.KargoFirmaID = -1;
            filtre.OdemeDurumu = -1;
            filtre.OdemeTamamlandi = -1;
            filtre.OdemeTipi = -1;
            filtre.PaketlemeDurumu = -1;
            filtre.TedarikciID = -1;
            filtre.UyeID = -1;
            filtre.SiparisDurumu = (int)MarketPlace.Calderel.CalderelSiparisServis.WebSiparisDurumlari.KargoyaVerildi;
            sayfalama.KayitSayisi = 100;
            sayfalama.SiralamaDegeri = "ID";
            sayfalama.SiralamaYonu = "DESC";
            sayfalama.BaslangicIndex = 0;
            return CalderelServis.SelectSiparis(filtre);
        }

        /// <summary>
        /// Lists the cargo packages recorded for one order ID. The other filter IDs are set to -1,
        /// and the caller judges from the returned list whether a package exists.
        /// </summary>
        public static List<MarketPlace.Calderel.CalderelSiparisServis.WebKargoPaket> SiparisPaketVarmi(int SiparisId)
        {
            MarketPlace.Calderel.CalderelSiparisServis.WebSiparisKargoPaketFiltre filtre = new MarketPlace.Calderel.CalderelSiparisServis.WebSiparisKargoPaketFiltre();
            filtre.KargoEntegrasyonID = -1;
            filtre.KargoTakipNoDurum = -1;
            filtre.SiparisID = SiparisId;
            filtre.SiparisKargoPaketID = -1;
            return CalderelServis.SelectSiparisKargoPaket(filtre);
        }
    }
}
