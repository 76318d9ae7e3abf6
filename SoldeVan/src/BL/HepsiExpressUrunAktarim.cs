/*
 * Moves product data between the local database and the HepsiExpress marketplace API. Listings are
 * fetched per id through GetUrunler, mapped into platform product records and stored, after the
 * records already kept for this platform are cleared. Product payloads are uploaded as a JSON
 * file, and the tracking id that comes back is later polled for the upload's status.
 * EslestirmeGetir resolves one marketplace field value from a product card, its variant and the
 * configured mappings, falling back from mapped ids to default values to raw local values. The
 * upload and the status request both send UserName and Password as HTTP Basic authentication.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using MarketPlace.Calderel;
using MarketPlace.Calderel.Urun;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using static SoldeVan.BL.DBIslemleri;
using Newtonsoft.Json;
using RestSharp;

namespace SoldeVan.BL
{
    internal partial class BLHepsiExpressAktarim : A.HepsiExpressApi
    {
        /// <summary>
        /// A barcode that more than one selected variant carries, with how many carry it.
        /// </summary>
        public class HepsiExpressStokStokKodModel
        {
            /// <summary>
            /// How many of the selected variants share this barcode; only meaningful when greater
            /// than one.
            /// </summary>
            public int Adet { get; set; }
            public string Barkod { get; set; }
        }

        /// <summary>
        /// A WebClient whose requests wait far longer than the framework default, so that large
        /// product uploads to the import endpoint are not cut off.
        /// </summary>
        private class LongTimeoutWebClient : WebClient
        {
            public LongTimeoutWebClient ( )
            {
            }
            protected override WebRequest GetWebRequest ( Uri uri )
            {
                WebRequest request = base . GetWebRequest ( uri ) ;
                // WebRequest.Timeout is in milliseconds, so 1200000 allows 20 minutes per request.
                request . Timeout = 1200000 ;
                return request ;
            }
        }

        #region HepsiExpress

        /// <summary>
        /// Rebuilds the locally stored copy of this platform's listings. The stored records are
        /// wiped first, so an empty Ids list, or ids that return nothing, leave no listings stored
        /// at all.
        /// </summary>
        public void HepsiExpressPlatformUrunleriGetir(List<string> Ids)
        {
            // Runs before the loop so that listings from every id are added to an emptied table
            // rather than merged with older rows.
            PlatformUrun.DeletByPlatformID(EntegrasyonTipi.HepsiExpress, false, false);
            foreach (var item in Ids)
            {
                var hepsiekspressurunler = GetUrunler(item);
                if (hepsiekspressurunler != null)
                {

                    if (hepsiekspressurunler.listings != null)
                    {
                        if (hepsiekspressurunler.listings.Count > 0)
                        {
                            // Barcode, stock code and price each fill both the platform-side and
                            // the local-side fields of the record. Product name and shop code are
                            // left empty and the local product id is 0, so these rows are not yet
                            // tied to a local product.
                            PlatformUrun.Ekle(hepsiekspressurunler.listings.Select(u => new PlatformUrunModel()
                            {
                                BarkodNo = u.barcode,
                                PlatformID = EntegrasyonTipi.HepsiExpress,
                                PlatformTipi = EntegrasyonTipi.HepsiExpress, PlatformStokKod = u.merchantSku, PlatformBarkod = u.barcode,
                                PlatformSatisFiyat = u.price.amount, PlatformStokAdet = u.availableStock,
                                PlatformUrunID = u.hbSku,
                                PlatformUrunLink = u.url,
                                SatisFiyati = u.price.amount,
                                ShopCode = "",
                                Stok = u.availableStock,
                                StokKodu = u.merchantSku,
                                UrunAdi = "",
                                UrunID = 0
                            }).ToList());
                            // Stamps the resync check date after each id that returned at least
                            // one listing. An id that returns none does not move it.
                            DBLocal.SyncTable_SetUpdateDate("Scripts", "HepsiExpressProductReSyncCheckDate", false, 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Picks the barcode the marketplace knows a variant by, depending on the
        /// HepsiExpressBarkodaGoreAktar setting.
        /// </summary>
        public string HepsiExpressEntegrasyonBarkodu(BLAyar Ayar, Varyasyon Urun)
        {
            string barkod = string.Empty;
            if (Ayar.HepsiExpressBarkodaGoreAktar)
            {
                barkod = Urun.Barkod;
            }
            else
            {
                // The prefix is trimmed before the variant id is appended, so prefix " HX " with
                // variant id 42 gives "HX42".
                barkod = Ayar.HepsiExpressBarkodPrefix.Trim() + Urun.ID;
            }
            return barkod;
        }

        /// <summary>
        /// Resolves the value for one marketplace field and reports whether it is a free-typed
        /// value (IsCustomValue) rather than a mapped option id. When es is null, the first mapping
        /// matching altipi and Klasor is used.
        /// </summary>
        private EslestirmeSonuc EslestirmeGetir(
            EslestirmeAraclari x,
            MarketPlace.Model.CalderelAlanTipleri altipi = MarketPlace.Model.CalderelAlanTipleri.String,
            string Klasor = "",
            Eslestirmeler_Secenek es = null)
        {
            EslestirmeSonuc es1 = new EslestirmeSonuc();
            try
            {
                Eslestirmeler_Secenek Secenek = es == null
                    ? x.Eslestirmeler.Where(u => u.CalderelAlanTipi == altipi && u.Klasor == Klasor).FirstOrDefault()
                    : es;
                if (Secenek != null)
                {
                    string VaryantOzellikOver = "";
                    bool IsCustomOverride = false;

                    // The check is case-insensitive, so "{OzelAlan2}" also switches to the
                    // custom-field path.
                    if (Secenek.DefaultDeger.ToLower().Contains("{ozelalan"))
                    {
                        IsCustomOverride = true;
                        VaryantOzellikOver = Secenek.DefaultDeger;
                    }
                    else if (!string.IsNullOrEmpty(es1.Sonuc))
                    {
                        if (es1.Sonuc.ToLower().Contains("{ozelalan"))
                        {
                            IsCustomOverride = true;
                            VaryantOzellikOver = es1.Sonuc;
                        }
                    }
                    if (IsCustomOverride)
                    {
                        string key_ = "";
                        // Only the exact placeholders {ozelalan1} to {ozelalan5} select a card
                        // field. Any other text that contains "{ozelalan" leaves key_ empty.
                        switch (VaryantOzellikOver.ToLower())
                        {
                            case "{ozelalan1}":
                                key_ = x.Kart.OzelAlan1;
                                break;
                            case "{ozelalan2}":
                                key_ = x.Kart.OzelAlan2;
                                break;
                            case "{ozelalan3}":
                                key_ = x.Kart.OzelAlan3;
                                break;
                            case "{ozelalan4}":
                                key_ = x.Kart.OzelAlan4;
                                break;
                            case "{ozelalan5}":
                                key_ = x.Kart.OzelAlan5;
                                break;
                        }

                        // key_ is empty when the placeholder is not one of the five above or the
                        // card field is blank. In either case the else branch returns DefaultDeger
                        // itself, placeholder text included.
                        if (!string.IsNullOrEmpty(key_))
                        {
                            es1.Sonuc = key_;
                            // The card field's value is used as an attribute name and looked up
                            // case-insensitively among the marketplace attribute groups. If a
                            // group and an inner attribute of that name exist, the inner
                            // attribute's ToString() replaces the raw value.
                            var it = x.HepsiExpressOzellikler.attributes.Where(u => u.AttributeName.ToLower().Equals(key_, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
                            if (it != null)
                            {
                                var attr = it.Attribute.Where(u => u.AttributeName.ToLower().Equals(es1.Sonuc, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
                                if (attr != null)
                                {
                                    es1.Sonuc = attr.ToString();
                                }

                                // A matched group decides IsCustomValue from its mandatory flag,
                                // not from the mapping's AllowCustom.
                                es1.IsCustomValue = it.mandatory;
                            }
                        }
                        else if (!string.IsNullOrEmpty(Secenek.DefaultDeger))
                        {
                            es1.Sonuc = Secenek.DefaultDeger;
                            es1.IsCustomValue = Secenek.AllowCustom;
                        }
                    }
                    else
                    {
                        es1.IsCustomValue = Secenek.AllowCustom;

                        // Technical detail: the card detail whose ID equals EslesenID is found
                        // first. Its value id is then translated to a marketplace option id
                        // through DegerlerList.
                        if (Secenek.CalderelAlanTipi == MarketPlace.Model.CalderelAlanTipleri.TeknikOzellik)
                        {
                            var td_ = x.Kart.TeknikDetaylar.Where(u => u.ID == Secenek.EslesenID).FirstOrDefault();
                            if (td_ != null)
                            {
                                var style = Secenek.DegerlerList.Where(u => u.CalderelID == td_.DegerID).FirstOrDefault();
                                if (style != null)
                                {
                                    es1.Sonuc = style.OmniID;
                                }
                                else
                                {
                                    // With no option mapped for that value id, the value's own
                                    // text is sent and flagged as custom.
                                    var st2_ = x.CalderelTeknikDetayDeger.Where(u => u.ID == td_.DegerID).FirstOrDefault();
                                    if (st2_ != null)
                                    {
                                        es1.Sonuc = st2_.Tanim;
                                        es1.IsCustomValue = true;
                                    }
                                }
                            }
                            else if (!string.IsNullOrEmpty(Secenek.DefaultDeger))
                            {
                                es1.Sonuc = Secenek.DefaultDeger;
                            }
                        }
                        else if (Secenek.CalderelAlanTipi == MarketPlace.Model.CalderelAlanTipleri.VaryantOzellik)
                        {
                            // Variant attribute: the variant's attribute whose type id equals
                            // EslesenID supplies the value.
                            var vr_ = x.Varyant.Ozellikler.Where(u => u.VaryasyonOzellikTipID == Secenek.EslesenID).FirstOrDefault();
                            es1.IsCustomValue = Secenek.AllowCustom;

                            if (vr_ != null)
                            {
                                if (string.IsNullOrEmpty(es1.Sonuc))
                                {
                                    // Matches by substring on the lowercased value joined with its
                                    // unit in either order. For Deger "42" and unit "EU", the text
                                    // is "eu42" or "42eu", so an option with CalderelValue "42",
                                    // or even just "4", matches. The first match in DegerlerList
                                    // wins.
                                    var prr__ = Secenek.DegerlerList.Where(u => (vr_.VaryasyonOzellikOlcu + "" + vr_.Deger)
                                .ToLower().Contains(u.CalderelValue.ToLower()) ||
                                (vr_.Deger + "" + vr_.VaryasyonOzellikOlcu).ToLower().Contains(u.CalderelValue.ToLower())).FirstOrDefault();

                                    // Order of choice: DefaultDeger when nothing matched, the
                                    // matched option's OmniID, and otherwise the raw attribute
                                    // value.
                                    if (prr__ == null && !string.IsNullOrEmpty(Secenek.DefaultDeger))
                                    {
                                        es1.Sonuc = Secenek.DefaultDeger;
                                    }
                                    else if (prr__ != null)
                                    {
                                        es1.Sonuc = prr__.OmniID;
                                    }
                                    else
                                    {
                                        es1.Sonuc = vr_.Deger;
                                    }

                                    // If the chosen value came out empty (an empty default is
                                    // never chosen, but an empty OmniID can be), a mapping that
                                    // allows custom values falls back to the raw attribute value.
                                    if (Secenek.AllowCustom)
                                    {
                                        if (string.IsNullOrEmpty(es1.Sonuc))
                                        {
                                            es1.Sonuc = vr_.Deger;
                                        }
                                    }
                                }
                            }
                            else if (!string.IsNullOrEmpty(Secenek.DefaultDeger))
                            {
                                es1.Sonuc = Secenek.DefaultDeger;
                            }
                            else
                            {
                                // No attribute of this type on the variant and no default, so the
                                // value is looked up again by type id and the result is marked
                                // custom.
                                string nik = GetSelectedKeyValu(x, Secenek).Value;
                                if (!string.IsNullOrEmpty(nik))
                                {
                                    es1.Sonuc = nik;
                                }

                                es1.IsCustomValue = true;
                            }
                        }
                        else if (Secenek.CalderelAlanTipi == MarketPlace.Model.CalderelAlanTipleri.MarkaDeger)
                        {
                            // Brand: the card's brand is compared case-insensitively with each
                            // option's CalderelValue.
                            var Stl = Secenek.DegerlerList.Where(u => u.CalderelValue.ToLower().Equals(x.Kart.Marka.ToLower(), StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
                            if (Stl != null)
                            {
                                es1.Sonuc = Stl.OmniID;
                            }
                            else if (!string.IsNullOrEmpty(Secenek.DefaultDeger))
                            {
                                es1.Sonuc = Secenek.DefaultDeger;
                            }
                            else
                            {
                                // An unmapped brand with no default is sent as typed on the card
                                // and flagged as custom.
                                es1.Sonuc = x.Kart.Marka;
                                es1.IsCustomValue = true;
                            }
                        }
                    }

                    // Last fallback for every branch above: a still-empty result takes
                    // DefaultDeger, for example when the matched OmniID was blank.
                    if (string.IsNullOrEmpty(es1.Sonuc))
                    {
                        if (!string.IsNullOrEmpty(Secenek.DefaultDeger))
                        {
                            es1.Sonuc = Secenek.DefaultDeger;
                            es1.IsCustomValue = Secenek.AllowCustom;
                        }
                    }
                }
                else
                {
                    // No mapping fits the field type and folder, so the value comes from the
                    // variant's attribute and is always marked custom.
                    string nik = GetSelectedKeyValu(x, Secenek).Value;
                    if (!string.IsNullOrEmpty(nik))
                    {
                        es1.Sonuc = nik;
                    }

                    es1.IsCustomValue = true;
                }

            }
            catch
            {
                // Any exception marks the result as an error. The result keeps whatever Sonuc was
                // set before the throw.
                es1.IsError = true;
            }

            // A non-empty Sonuc clears IsError, so a value assigned before an exception is still
            // treated as a usable result.
            if (!string.IsNullOrEmpty(es1.Sonuc))
            {
                es1.IsError = false;
            }

            return es1;
        }

        /// <summary>
        /// Returns (Tanim, Deger) of the first variant attribute whose type id equals the mapping's
        /// EslesenID. It returns ("", "") when the variant has no attribute list or none matches.
        /// </summary>
        public static KeyValuePair<string, string> GetSelectedKeyValu(EslestirmeAraclari p, Eslestirmeler_Secenek eslestirmeler_Secenek)
        {
            var ozellik = p.Varyant.Ozellikler != null ? p.Varyant.Ozellikler.Where(u => u.VaryasyonOzellikTipID == eslestirmeler_Secenek.EslesenID).FirstOrDefault() : null;
            var vy = new KeyValuePair<string, string>("", "");
            if (ozellik != null)
            {
                vy = new KeyValuePair<string, string>(ozellik.Tanim, ozellik.Deger);
            }
            return vy;
        }

        /// <summary>
        /// Uploads a product payload to the import endpoint and returns the parsed response.
        /// success is true only when the response carries a non-empty tracking id.
        /// </summary>
        public BL.HepsiExpressCreateProductResponse HepsiExpressCreateProducts(string JsonDataStr)
        {
            BL.HepsiExpressCreateProductResponse ss = new BL.HepsiExpressCreateProductResponse();

            try
            {
                // The file name is the first ten characters of the merchant id plus a timestamp
                // down to fractions of a second, so the merchant id needs at least ten characters.
                // The folder is joined with a Windows backslash.
                string filepath = BL.Statik.KlasorYolu + @"Temp\" + Ayarlar.HepsiExpressMerchantID.Substring(0, 10) + DateTime.Now.ToString("_dd-MM-yyyy_HH-mm-ss_FFF") + ".json";
                System.IO.File.WriteAllText(filepath,JsonDataStr);

                var url_ = apiUrl3 + "import";

                using (var client = new LongTimeoutWebClient())
                {
                    // Set basic authentication header
                    client.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes($"{UserName}:{Password}"));
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    client.Headers["User-Agent"] = "Magazam/1.0 (+https://www.magaza.example/)";
                    
                    client.Encoding = System.Text.Encoding.UTF8;
                    // The JSON goes out as a file upload of the temp file written above, not as a
                    // raw request body.
                    byte[] responseBytes = client.UploadFile(url_, filepath);
                    ss = Newtonsoft.Json.JsonConvert.DeserializeObject<BL.HepsiExpressCreateProductResponse>(System.Text.Encoding.UTF8.GetString(responseBytes));
                    client.Dispose();

                    // The tracking id is what HepsiExpressGetStatus later polls with, so its
                    // presence is the success test.
                    if (!string.IsNullOrEmpty(ss.data.trackingId))
                    {
                        ss.success = true;
                    }
                    else
                    {
                        ss.success = false;
                    }
                }
            }
            catch (WebException wex)
            {
                // The server's error body is read from the failed response when there is one, so
                // that the log holds the API's own message and not only the transport error.
                string hataGovdesi = "";
                if (wex.Response != null)
                {
                    using (var stream = wex.Response.GetResponseStream())
                    using (var reader = new System.IO.StreamReader(stream, Encoding.UTF8))
                    {
                        hataGovdesi = reader.ReadToEnd();
                    }
                }
                // Only WebException is caught here. In that case the caller gets the freshly
                // created response object, because ss is only replaced after a successful upload.
                Statik.LogKaydet(new MarketPlace.Model.Log()
                {
                    Code = "HepsiExpressUyeOl",
                    Message = "HepsiExpress Üye Ol Hatası : " + hataGovdesi + " ---- " + wex.Message,
                    IsError = true,
                    Pazaryeri = BL.Statik.GetStringValue2(EntegrasyonTipi.HepsiExpress)
                });
            }

            return ss;
        }

        /// <summary>
        /// Polls the status of an inventory upload. It returns true once the reported status is
        /// anything other than "not_started", compared case-insensitively, and writes the status
        /// and raw JSON to the ref parameters.
        /// </summary>
        public bool HepsiExpressGetStatus(string id, string merchant, ref string Status, ref string OutJson)
        {
            // A 404 is retried up to four times, straight away and with no delay, so at most five
            // requests are sent.
            int Retry = 0;
            while (true)
            {
                var client = new RestClient(listingUrl + merchant + "/inventory-uploads/id/" + id);
                client.Timeout = -1;
                var request = new RestRequest(Method.GET);
                request.AddHeader("User-Agent", "application/json");
                request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes($"{UserName}:{Password}")));
                request.AddHeader("Accept", "application/json");
               
                IRestResponse response = client.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    var ss = JsonConvert.DeserializeObject<BL.InventoryStatus>(response.Content);
                    Status = ss.status;
                    OutJson = response.Content;
                    // Status and OutJson are set before the check, so a "not_started" reply still
                    // reports the status text while returning false.
                    return ss.status.ToLower() != "not_started";
                }
                else if (response.StatusCode == HttpStatusCode.NotFound && Retry < 4)
                {
                    Retry++;
                    continue;
                }
                else
                {
                    // Any other status code, or a fifth 404, stops polling. Status and OutJson are
                    // left as the caller passed them.
                    break;
                }
            }
            return false;
        }
    }
    #endregion
}
