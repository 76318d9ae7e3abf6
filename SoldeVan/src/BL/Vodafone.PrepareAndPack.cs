/*
 * Two order and product steps for the Vodafone marketplace integration. PrepareAndPack gets a
 * bearer token if none is held, fetches packages with fixed filter values and runs two POST calls
 * per package: prepare the order for packaging, then request a package ID. Failures are written to
 * the shared log under the "PackList" code. CalderelOzellikToTYOzellik turns one attribute mapping
 * into a marketplace value. It takes the value from a product custom field, a technical detail, a
 * variant property or the mapping's default, and fills an EslestirmeSonuc. Both methods use the
 * Token and ApiLink state of the partial class, and GetVodafoneToken must set Token before any
 * request is sent.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using RestSharp.Authenticators;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;



namespace SoldeVan.BL
{
    public partial class Vodafone : BLUrunAktarim
    {
        /// <summary>
        /// Packages are handled one at a time, and the second call for a package is sent only after
        /// the first succeeds. A package whose two calls both report success produces no log entry.
        /// Any exception, including a JSON parse failure on a reply body, goes to the outer catch,
        /// which ends the whole run, so packages after the failing one are not handled in that
        /// call.
        /// </summary>
        public void PrepareAndPack()
        {
            try
            {
                // The token is requested only when none is held yet. An existing token is reused
                // as it is, without any check that it is still valid.
                if (string.IsNullOrEmpty(Token))
                {
                    GetVodafoneToken();
                }

                // The filter values are fixed, and SiparisNo is left empty, so packages are not
                // narrowed to a single order number.
                List<Package> packagelist = SiparisGetir(new SiparisListeRequestModel()
                {
                    Saat = 48,
                    Status = "80963",
                    SiparisNo = string.Empty
                });
                foreach (var item in packagelist)
                {
                    // The preparation body holds the package id and a constant consignee name, for
                    // example {"packageId":"P1","consigneeName":"POS"}.
                    JObject json = new JObject();
                    json["packageId"] = item.id;
                    json["consigneeName"] = "POS";
                    var client = new RestClient(ApiLink + "/processes/prepare-order-for-packaging");
                    var request = new RestRequest(Method.POST);
                    request.AddHeader("Authorization", "Bearer " + Token);
                    request.AddParameter("application/json", json.ToString(), ParameterType.RequestBody);
                    IRestResponse response = client.Execute(request);
                    // Only HTTP 200 counts as a reply. Any other status, including other 2xx
                    // codes, is logged with the raw response body.
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        JObject JSON = Newtonsoft.Json.Linq.JObject.Parse(response.Content);
                        if (JSON != null)
                        {
                            if (JSON["data"] != null)
                            {
                                if (JSON["data"]["success"] != null)
                                {
                                    // A JSON boolean true prints as "True" through ToString, so
                                    // the comparison ignores case to accept both the boolean and
                                    // the string form. A 200 reply where data.success is missing
                                    // or not true falls through without a log entry, and the loop
                                    // moves on to the next package.
                                    if (string.Equals(JSON["data"]["success"].ToString(), "true", StringComparison.OrdinalIgnoreCase))
                                    {
                                        // The body is a JSON array holding this single id, built
                                        // by concatenation, so an id of P1 becomes ["P1"].
                                        var requestBody = "[\"" + item.id + "\"]";
                                        var clientPack = new RestClient(ApiLink + "processes/request-packageId");
                                        // The request variable is reused for the second call. The
                                        // response variable is overwritten as well, so the log
                                        // messages below show the second reply.
                                        request = new RestRequest(Method.POST);
                                        request.AddHeader("Accept", "application/json");
                                        request.AddHeader("Content-Type", "application/json");
                                        request.AddHeader("Authorization", "Bearer " + Token);
                                        request.AddParameter("application/json", requestBody, ParameterType.RequestBody);
                                        response = clientPack.Execute(request);
                                        if (response.StatusCode == System.Net.HttpStatusCode.OK)
                                        {
                                            JSON = Newtonsoft.Json.Linq.JObject.Parse(response.Content);
                                            if (JSON != null)
                                            {
                                                if (JSON["data"] != null)
                                                {
                                                    if (JSON["data"]["success"] != null)
                                                    {
                                                        if (string.Equals(JSON["data"]["success"].ToString(), "true", StringComparison.OrdinalIgnoreCase))
                                                        {
                                                            // Success on both calls skips straight to the next
                                                            // package, so the log entry below is written only
                                                            // when the second reply is 200 but does not report
                                                            // success.
                                                            continue;
                                                        }
                                                    }
                                                }
                                            }

                                            Statik.LogKaydet(new Log()
                                            {
                                                Code = "PackList",
                                                Message = $"SiparisID : {item.id} hazırlanmadı. Details: {response.Content}",
                                                IsError = true,
                                                Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Vodafone)
                                            });
                                        }
                                        else
                                        {
                                            Statik.LogKaydet(new Log()
                                            {
                                                Code = "PackList",
                                                Message = $"SiparisID : {item.id} hazırlanmadı. Details: {response.Content}",
                                                IsError = true,
                                                Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Vodafone)
                                            });
                                        }
                                    }
                                }
                            }

                        }

                    }
                    else
                    {
                        Statik.LogKaydet(new Log()
                        {
                            Code = "PackList",
                            Message = $"SiparisID : {item.id} hazırlanmadı. Details: {response.Content}",
                            IsError = true,
                            Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Vodafone)
                        });
                    }

                }
            }
            catch (Exception ex)
            {
                // Failures are logged once for the whole run, with the full exception text, rather
                // than once per package.
                Statik.LogKaydet(new Log()
                {
                    Code = "PackList",
                    Message = $"Paketleme durdu. Details: {ex}",
                    IsError = true,
                    Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Vodafone)
                });
            }
        }


        /// <summary>
        /// The method returns a result object even on failure. A non-empty Sonuc at the end always
        /// clears IsError, so a caller should test Sonuc rather than IsError alone. The mapping
        /// comes from secilenOzellik when one is given; otherwise it is looked up by OmniID. Within
        /// the mapping, a default containing "%" takes priority over the field-type branches. A
        /// DefaultDeger of "true" is never copied into the result in any branch.
        /// </summary>
        EslestirmeSonuc CalderelOzellikToTYOzellik(EslestirmeAraclari EA, CalderelAlanTipleri CalderelOzellik = CalderelAlanTipleri.Belirsiz, string secilenOzellikTip = "", Eslestirmeler_Secenek secilenOzellik = null)
        {
            EslestirmeSonuc sonuc = new EslestirmeSonuc();
            try
            {
                // An explicitly passed mapping wins. Otherwise the first entry in EA.Eslestirmeler
                // whose OmniID equals secilenOzellikTip is used, and with no match the method
                // returns an empty result.
                Eslestirmeler_Secenek ozellik = secilenOzellik != null ? secilenOzellik : EA.Eslestirmeler.Where(p => p.OmniID == secilenOzellikTip).FirstOrDefault();
                if (ozellik != null)
                {
                    string val = string.Empty;
                    bool isSalesFormat = false;
                    // Any default containing "%" switches to custom-field lookup, whatever the
                    // field type. Examples are "%kar1" or "%KAR3", since the check and the switch
                    // below both lower-case the text.
                    if (!string.IsNullOrEmpty(ozellik.DefaultDeger) && ozellik.DefaultDeger.ToLower().Contains("%"))
                    {
                        isSalesFormat = true;
                        val = ozellik.DefaultDeger;
                    }
                    else if (!string.IsNullOrEmpty(sonuc.Sonuc))
                    {
                        if (sonuc.Sonuc.ToLower().Contains("%"))
                        {
                            isSalesFormat = true;
                            val = sonuc.Sonuc;
                        }
                    }
                    if (isSalesFormat)
                    {
                        string netKar = "";
                        // Only the five names from %kar1 to %kar5 are recognised, each reading the
                        // matching OzelAlan field of EA.Kart. Any other text containing "%" leaves
                        // netKar empty and falls to the default branch below.
                        switch (val.ToLower())
                        {
                            case "%kar1":
                                netKar = EA.Kart.OzelAlan1;
                                break;
                            case "%kar2":
                                netKar = EA.Kart.OzelAlan2;
                                break;
                            case "%kar3":
                                netKar = EA.Kart.OzelAlan3;
                                break;
                            case "%kar4":
                                netKar = EA.Kart.OzelAlan4;
                                break;
                            case "%kar5":
                                netKar = EA.Kart.OzelAlan5;
                                break;
                        }

                        if (!string.IsNullOrEmpty(netKar))
                        {
                            // The raw custom-field text is kept as the result even when no
                            // marketplace value has that name. Only a match by CalderelName replaces
                            // it with the value's OmniID and fills the descriptive fields.
                            sonuc.Sonuc = netKar;
                            // The match is exact and case-sensitive on CalderelName. For example,
                            // if OzelAlan2 holds "Red" and a listed value named "Red" has OmniID
                            // "123", Sonuc becomes "123".
                            var defaultValue = ozellik.DegerlerList.Where(p => p.CalderelName == netKar).FirstOrDefault();
                            if (defaultValue != null)
                            {
                                sonuc.Sonuc = defaultValue.OmniID;
                                sonuc.CalderelOzellikDegerID = ozellik.OmniID;
                                sonuc.CalderelOzellikDeger = netKar;
                                sonuc.CalderelOzellikAdi = ozellik.OmniTanim;
                                sonuc.CalderelOzellikID = ozellik.OmniID;
                            }
                        }
                        else
                        {
                            // This branch is reached when the named custom field is empty or the
                            // name is unrecognised. The default itself, for example "%kar6", then
                            // becomes the result and is flagged as a default value.
                            if (!string.IsNullOrEmpty(ozellik.DefaultDeger))
                            {
                                if (ozellik.DefaultDeger != "true")
                                {
                                    sonuc.Sonuc = ozellik.DefaultDeger;
                                    sonuc.IsCustomValue = ozellik.AllowCustom;
                                    sonuc.IsDefaultValue = true;
                                    sonuc.CalderelOzellikDegerID = ozellik.OmniID;
                                    sonuc.CalderelOzellikDeger = ozellik.DefaultDeger;
                                    sonuc.CalderelOzellikAdi = ozellik.OmniTanim;
                                    sonuc.CalderelOzellikID = ozellik.OmniID;
                                }
                            }
                        }
                    }
                    else
                    {
                        // IsCustomValue is set from the mapping up front, so it keeps that value
                        // whenever no branch below overrides it.
                        sonuc.IsCustomValue = ozellik.AllowCustom;
                        if (ozellik.CalderelAlanTipi == CalderelAlanTipleri.TeknikDetay)
                        {
                            // Technical details are matched by CalderelID parsed as an integer, with
                            // 0 as the fallback. The first matching detail wins if several share
                            // the same ID.
                            var teknikDetay = EA.Kart.TeknikDetaylar.Where(p => p.OzellikID == ozellik.CalderelID).FirstOrDefault();
                            if (teknikDetay != null)
                            {
                                var teknikOzellik = EA.CalderelTeknikDetayOzellik.Where(p => p.ID == teknikDetay.OzellikID).FirstOrDefault();
                                // Values are first looked up by the store value paired with them. A
                                // free-text value is sent only when no listed value matches and
                                // the attribute allows custom values.
                                var ozellikDegeri = ozellik.DegerlerList.Where(p => p.CalderelOmniID == teknikDetay.DegerID.ToString()).FirstOrDefault();
                                // A listed value must match before the descriptive fields are
                                // filled. Those fields are filled only when the store value record
                                // is also found, so Sonuc can be set while the descriptive fields
                                // stay empty.
                                if (ozellikDegeri is object)
                                {
                                    sonuc.Sonuc = ozellikDegeri.OmniID;
                                    var teknikDeger = EA.CalderelTeknikDetayDeger.Where(p => p.ID == teknikDetay.DegerID).FirstOrDefault();
                                    if (teknikDeger != null)
                                    {
                                        sonuc.CalderelOzellikDegerID = teknikDeger.ID.ToString();
                                        sonuc.CalderelOzellikDeger = ozellikDegeri.OmniTanim;
                                        sonuc.CalderelOzellikAdi = teknikOzellik.Tanim;
                                        sonuc.CalderelOzellikID = teknikDetay.OzellikID.ToString();
                                    }
                                }
                                else if (ozellik.AllowCustom)
                                {
                                    // The custom path sends the store value's own text, Tanim, as
                                    // the result instead of a marketplace ID.
                                    var degerCustom = EA.CalderelTeknikDetayDeger.Where(p => p.ID == teknikDetay.DegerID).FirstOrDefault();
                                    if (degerCustom != null)
                                    {
                                        sonuc.Sonuc = degerCustom.Tanim;
                                        sonuc.IsCustomValue = true;
                                        sonuc.CalderelOzellikDegerID = degerCustom.ID.ToString();
                                        sonuc.CalderelOzellikDeger = degerCustom.Tanim;
                                        sonuc.CalderelOzellikAdi = teknikOzellik.Tanim;
                                        sonuc.CalderelOzellikID = teknikDetay.OzellikID.ToString();
                                    }
                                }
                            }
                            else if (!string.IsNullOrEmpty(ozellik.DefaultDeger))
                            {
                                if (ozellik.DefaultDeger != "true")
                                {
                                    sonuc.Sonuc = ozellik.DefaultDeger;
                                    sonuc.IsDefaultValue = true;
                                    sonuc.CalderelOzellikDegerID = ozellik.OmniID;
                                    sonuc.CalderelOzellikDeger = ozellik.DefaultDeger;
                                    sonuc.CalderelOzellikAdi = ozellik.OmniTanim;
                                    sonuc.CalderelOzellikID = ozellik.OmniID;
                                }
                            }
                        }
                        else if (ozellik.CalderelAlanTipi == CalderelAlanTipleri.Varyasyon)
                        {
                            // Without a variant on EA, a variation mapping produces nothing, not
                            // even its default, and the result stays as constructed.
                            if (EA.Varyant != null)
                            {
                                // The variant property is found by comparing its CalderelTipi with
                                // the mapping's CalderelID, and the first match is used.
                                var varyant = EA.Varyant.Ozellikler.Where(p => p.CalderelTipi == ozellik.CalderelID).FirstOrDefault();
                                sonuc.IsCustomValue = ozellik.AllowCustom;
                                if (varyant is object)
                                {
                                    // The variant value can match a listed value either by its
                                    // store ID or by its name. For example, a Deger of "42"
                                    // matches an entry whose CalderelOmniID is "42" or whose
                                    // CalderelName is "42".
                                    var ozellikDeger = ozellik.DegerlerList.Where(p => p.CalderelOmniID == varyant.Deger || p.CalderelName == varyant.Deger).FirstOrDefault();
                                    if (ozellikDeger is object)
                                    {
                                        sonuc.Sonuc = ozellikDeger.OmniID;
                                    }
                                    else if (!string.IsNullOrEmpty(ozellik.DefaultDeger))
                                    {
                                        if (ozellik.DefaultDeger != "true")
                                        {
                                            sonuc.Sonuc = ozellik.DefaultDeger;
                                            sonuc.IsDefaultValue = true;
                                            sonuc.CalderelOzellikDegerID = ozellik.OmniID;
                                            sonuc.CalderelOzellikDeger = ozellik.DefaultDeger;
                                            sonuc.CalderelOzellikAdi = ozellik.OmniTanim;
                                            sonuc.CalderelOzellikID = ozellik.OmniID;
                                        }
                                    }

                                    // Free text is the last resort. The raw variant value is sent
                                    // only when neither a listed value nor a usable default gave a
                                    // result and the mapping allows custom values.
                                    if (string.IsNullOrEmpty(sonuc.Sonuc))
                                    {
                                        if (ozellik.AllowCustom)
                                        {
                                            sonuc.Sonuc = varyant.Deger;
                                        }
                                    }

                                    // These fields are set from the variant after either path
                                    // above, so they replace whatever the default branch wrote.
                                    // The value description falls back to the raw variant value
                                    // when no listed value matched.
                                    sonuc.CalderelOzellikDegerID = varyant.Deger;
                                    sonuc.CalderelOzellikDeger = ozellikDeger != null ? ozellikDeger.OmniTanim : varyant.Deger;
                                    sonuc.CalderelOzellikAdi = varyant.Tanim;
                                    sonuc.CalderelOzellikID = varyant.Tanim;
                                }
                                else if (!string.IsNullOrEmpty(ozellik.DefaultDeger))
                                {
                                    if (ozellik.DefaultDeger != "true")
                                    {
                                        sonuc.Sonuc = ozellik.DefaultDeger;
                                        sonuc.IsDefaultValue = true;
                                        sonuc.CalderelOzellikDegerID = ozellik.OmniID;
                                        sonuc.CalderelOzellikDeger = ozellik.DefaultDeger;
                                        sonuc.CalderelOzellikAdi = ozellik.OmniTanim;
                                        sonuc.CalderelOzellikID = ozellik.OmniID;
                                    }
                                }
                            }
                        }
                        else if (!string.IsNullOrEmpty(ozellik.DefaultDeger))
                        {
                            if (ozellik.DefaultDeger != "true")
                            {
                                sonuc.Sonuc = ozellik.DefaultDeger;
                                sonuc.IsDefaultValue = true;
                                sonuc.CalderelOzellikDegerID = ozellik.OmniID;
                                sonuc.CalderelOzellikDeger = ozellik.DefaultDeger;
                                sonuc.CalderelOzellikAdi = ozellik.OmniTanim;
                                sonuc.CalderelOzellikID = ozellik.OmniID;
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any exception, for example a null list or card, marks the result as an error,
                // but fields already filled before the exception are kept.
                sonuc.IsError = true;
            }

            // A non-empty Sonuc overrides the error flag, so a result that was set before an
            // exception is returned as a success.
            if (!string.IsNullOrEmpty(sonuc.Sonuc))
            {
                sonuc.IsError = false;
            }
            return sonuc;
        }

    }
}
