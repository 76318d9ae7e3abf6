/*
 * Works out the value to send for one mapped category attribute of a product, and fetches the
 * supplier's product list from the Trendyol supplier API. AttributeGetir takes a given mapping or
 * looks one up. It then takes its value from a custom-field marker, a technical detail, a variant
 * property or the mapping's default, in that order of branches. It turns names into Trendyol
 * attribute-value ids unless the mapping allows custom values. GetVaryasyonValue is its
 * name-matching fallback. GetProducts builds one of three query urls and, when the first response
 * reports several pages, appends the content of the requested pages to that first result.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using MarketPlace.Calderel;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using ProductData = SoldeVan.BL.Trendyol.UrunSayfasi;

namespace SoldeVan.BL
{
    partial class AmazonUrunAktarim : BLUrunAktarim
    {
        // The supplier product list is read from the Trendyol account, as the Trendyol class reads it.
        long SupplierID => Statik.GetAyarlar().TYSupplierID;
        /// <summary>
        /// Username and Password are read from settings on each access and feed both the Basic
        /// Authorization header and the NetworkCredential of every request in GetProducts.
        /// </summary>
        string Username => Statik.GetAyarlar().TYUsername;
        string Password => Statik.GetAyarlar().TYPassword;

        /// <summary>The text a custom-field marker of a default value stands for.</summary>
        class OzelSecenekler
        {
            /// <summary>
            /// Filled by the switch in AttributeGetir from one of the five custom fields on the
            /// product card; stays empty for any other marker text.
            /// </summary>
            public string ExpressDeger { get; set; }
        }

        /// <summary>
        /// Sonuc ends up as an attribute-value id written as a string, or as free text or a value
        /// name when AllowCustom is set. IsDefaultValue marks results taken from the mapping's
        /// default. Any exception sets IsError, but the check before returning clears it whenever a
        /// non-empty Sonuc was produced.
        /// </summary>
        private EslestirmeSonuc AttributeGetir(EslestirmeAraclari eslestirmeAraclari, CalderelAlanTipleri calderelAlanTipi = CalderelAlanTipleri.YokSayilacak, string spesifiktipi = "", Eslestirmeler_Secenek eslestirmeSecenek = null)
        {
            EslestirmeSonuc donecek = new EslestirmeSonuc();
            try
            {
                // A given eslestirmeSecenek overrides the lookup, so calderelAlanTipi and
                // spesifiktipi are then ignored. The lookup needs both the field type and the
                // specific type to match, and takes the first match if several exist.
                var eslestirme = eslestirmeSecenek == null ? eslestirmeAraclari.Eslestirmeler.FirstOrDefault(q => q.ExpressAlanTipi == calderelAlanTipi && q.OmniAlanTipi == spesifiktipi) : eslestirmeSecenek;
                if (eslestirme != null)
                {
                    // Tells the caller whether Sonuc should be read as free text or as an
                    // attribute-value id.
                    donecek.IsCustomValue = eslestirme.AllowCustom;
                    string ExpressDegeri = string.Empty;
                    bool degerogren = false;
                    // The lowercase comparison lets "#Özel2" match as well. A null DefaultDeger
                    // throws here and ends in the catch block.
                    if (eslestirme.DefaultDeger.ToLower().Contains("#özel"))
                    {
                        degerogren = true;
                        ExpressDegeri = eslestirme.DefaultDeger;
                    }
                    else if (!string.IsNullOrEmpty(donecek.Sonuc))
                    {
                        if (donecek.Sonuc.ToLower().Contains("#özel"))
                        {
                            degerogren = true;
                            ExpressDegeri = donecek.Sonuc;
                        }
                    }
                    if (degerogren)
                    {
                        var ozelsecenek = new OzelSecenekler();
                        ozelsecenek.ExpressDeger = "";
                        // Only the exact texts "#özel1" to "#özel5" select a field. For example,
                        // "#Özel3" lowercases to "#özel3" and takes Kart.OzelAlan3, while "#özel6"
                        // or "#özel 3" leave ExpressDeger empty and fall to the default branch
                        // below.
                        switch (ExpressDegeri.ToLower())
                        {
                            case "#özel1":
                                ozelsecenek.ExpressDeger = eslestirmeAraclari.Kart.OzelAlan1;//Ürün Kartı Üzerinde Girilen Özel Alanlar, #özel1 ifadesi ile kullanılırlar
                                break;
                            case "#özel2":
                                ozelsecenek.ExpressDeger = eslestirmeAraclari.Kart.OzelAlan2;
                                break;
                            case "#özel3":
                                ozelsecenek.ExpressDeger = eslestirmeAraclari.Kart.OzelAlan3;
                                break;
                            case "#özel4":
                                ozelsecenek.ExpressDeger = eslestirmeAraclari.Kart.OzelAlan4;
                                break;
                            case "#özel5":
                                ozelsecenek.ExpressDeger = eslestirmeAraclari.Kart.OzelAlan5;
                                break;
                        }

                        // A filled custom field is sent as typed, unless the category has a value
                        // with the same name, compared case-insensitively. In that case the
                        // catalogue's form of the value replaces the text.
                        if (!string.IsNullOrEmpty(ozelsecenek.ExpressDeger))
                        {
                            donecek.Sonuc = ozelsecenek.ExpressDeger;

                            // The category attribute is found by comparing its numeric id, as a
                            // string, with the mapping's OmniID.
                            var attributeCategory = eslestirmeAraclari.TrendyolKategoriOzellikler.categoryAttributes.FirstOrDefault(q => q.attribute.id.ToString() == eslestirme.OmniID);

                            if (attributeCategory != null)
                            {
                                var attr = attributeCategory.attributeValues.FirstOrDefault(q => q.name.ToLower() == ozelsecenek.ExpressDeger.ToLower());
                                
                                if (attr != null)
                                {
                                    // For example, custom text "kırmızı" matching value id 123
                                    // named "Kırmızı" gives "123" when AllowCustom is false, and
                                    // "Kırmızı", the catalogue spelling, when it is true.
                                    donecek.Sonuc = eslestirme.AllowCustom ? attr.name : attr.id.ToString();
                                }
                            }
                        }
                        else if (!string.IsNullOrEmpty(eslestirme.DefaultDeger))
                        {
                            // "[YOKSAY]" means the default must not be sent, so Sonuc stays empty
                            // here and in the final default block.
                            if (eslestirme.DefaultDeger != "[YOKSAY]")
                            {
                                // A default that begins with a marker is never sent, so marker
                                // text does not leave as an attribute value when the selected
                                // custom field is empty.
                                if (!eslestirme.DefaultDeger.ToLower().StartsWith("#özel"))
                                {
                                    donecek.Sonuc = eslestirme.DefaultDeger;
                                    donecek.IsDefaultValue = true;

                                    // With custom values allowed, the default goes out as typed.
                                    // Otherwise it is replaced by the id of a same-named category
                                    // value, if one exists, and left as text if not.
                                    if (!eslestirme.AllowCustom)
                                    {
                                        var attributeCategory = eslestirmeAraclari.TrendyolKategoriOzellikler.categoryAttributes.FirstOrDefault(q => q.attribute.id.ToString() == eslestirme.OmniID);

                                        if (attributeCategory != null)
                                        {
                                            var attributeValue = attributeCategory.attributeValues.FirstOrDefault(q => q.name.ToLower() == eslestirme.DefaultDeger.ToLower());
                                            if (attributeValue != null)
                                            {
                                                donecek.Sonuc = attributeValue.id.ToString();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (eslestirme.CalderelAlanTipi == CalderelAlanTipleri.TeknikOzellikSeciniz)
                    {
                        // Technical-detail mapping: looks for the card's technical detail whose
                        // property id equals the mapping's SecenekID.
                        var ekozellikOzelligi = eslestirmeAraclari.Kart.TeknikDetaylar.FirstOrDefault(q => q.OzellikID == eslestirme.SecenekID);
                        if (ekozellikOzelligi != null)
                        {
                            // Looks up the stored value mapping for this option, field type and
                            // the card's value id, with empty text. Its OmniID is the target value
                            // id and OmniTanim its name.
                            var tesenek = DBLocal.SelectEslestirmeDeger(eslestirme.SecenekID, eslestirme.CalderelAlanTipi, ekozellikOzelligi.DegerID, "");
                            if (tesenek != null)
                            {
                                // OmniID is set first, so it stays the result when custom values
                                // are not allowed and the attribute or value cannot be found in
                                // the category list.
                                donecek.Sonuc = tesenek.OmniID;

                                var attributeCategory = eslestirmeAraclari.TrendyolKategoriOzellikler.categoryAttributes.FirstOrDefault(q => q.attribute.id.ToString() == eslestirme.OmniID);
                                if (attributeCategory != null)
                                {
                                    // The stored OmniID is turned into a number with ToLong, so it
                                    // can be compared with the category's value ids.
                                    var attributeVal = attributeCategory.attributeValues.FirstOrDefault(q => q.id == tesenek.OmniID.ToLong());
                                    if (attributeVal != null)
                                    {
                                        if (eslestirme.AllowCustom == false)
                                        {
                                            donecek.Sonuc = attributeVal.id.ToString();
                                        }
                                        else
                                        {
                                            donecek.Sonuc = tesenek.OmniTanim;
                                        }
                                    }
                                    else
                                    {
                                        if (eslestirme.AllowCustom)
                                        {
                                            donecek.Sonuc = tesenek.OmniTanim;
                                        }
                                    }
                                }
                                else
                                {
                                    if (eslestirme.AllowCustom)
                                    {
                                        donecek.Sonuc = tesenek.OmniTanim;
                                    }
                                }
                            }
                            else
                            {
                                // With no stored value mapping, only a mapping that allows custom
                                // values sends the card value's own text from
                                // CalderelTeknikDetayDeger. Otherwise Sonuc stays empty, and the
                                // final default block may fill it.
                                var gelenTeknikDetay = eslestirmeAraclari.CalderelTeknikDetayDeger.FirstOrDefault(q => q.ID == ekozellikOzelligi.DegerID);
                                if (gelenTeknikDetay != null)
                                {
                                    if (eslestirme.AllowCustom)
                                    {
                                        donecek.Sonuc = gelenTeknikDetay.Tanim;
                                    }
                                }
                            }
                        }
                        else if (!string.IsNullOrEmpty(eslestirme.DefaultDeger))
                        {
                            if (eslestirme.DefaultDeger != "[YOKSAY]")
                            {
                                // No id lookup is done in this branch, so the default goes out
                                // exactly as typed, even when custom values are not allowed.
                                donecek.Sonuc = eslestirme.DefaultDeger;
                                donecek.IsDefaultValue = true;
                            }
                        }
                    }
                    else if (eslestirme.CalderelAlanTipi == CalderelAlanTipleri.VaryantOzellikSeciniz)
                    {
                        // Variant mapping: looks for the variant property whose OzellikID equals
                        // the mapping's SecenekID.
                        var varyasyonDegeri = eslestirmeAraclari.Varyant.Ozellikler.FirstOrDefault(q => q.OzellikID == eslestirme.SecenekID);
                        if (varyasyonDegeri != null)
                        {
                            // When the category has no such attribute, this branch sets nothing,
                            // and only the final default block can fill Sonuc.
                            var trek = eslestirmeAraclari.TrendyolKategoriOzellikler.categoryAttributes.FirstOrDefault(q => q.attribute.id.ToString() == eslestirme.OmniID);
                            if (trek != null)
                            {
                                //daha önceden bu özellik aktarıldıysa, aynı degerler esleştirildiyse, bugün nekadar ürün aktarılırsa aktarılsın, bunlar direkt efektif edilecek
                                var degerEslesmesi = DBLocal.SelectEslestirmeDeger(eslestirme.SecenekID, eslestirme.CalderelAlanTipi, 0, varyasyonDegeri.Deger);
                                // The precedence is stored mapping, then default, then raw variant
                                // value. For example, variant value "XL" with no stored mapping
                                // and default "M" sends "M", flagged as a default. Without a
                                // default it sends "XL".
                                if (degerEslesmesi == null && !string.IsNullOrEmpty(eslestirme.DefaultDeger))
                                {
                                    if (eslestirme.DefaultDeger != "[YOKSAY]")
                                    {
                                        donecek.Sonuc = eslestirme.DefaultDeger;
                                        donecek.IsDefaultValue = true;
                                    }
                                }
                                else if (degerEslesmesi != null)
                                {
                                    donecek.Sonuc = degerEslesmesi.OmniID;
                                    if (eslestirme.AllowCustom)
                                    {
                                        donecek.Sonuc = degerEslesmesi.OmniTanim;
                                    }
                                }
                                else
                                {
                                    donecek.Sonuc = varyasyonDegeri.Deger;
                                }

                                // A stored mapping with an empty OmniID, or an empty OmniTanim
                                // when custom values are allowed, falls back to the raw variant
                                // value.
                                if (string.IsNullOrEmpty(donecek.Sonuc))
                                {
                                    donecek.Sonuc = varyasyonDegeri.Deger;
                                }
                            }
                        }
                        else
                        {
                            // The variant lacks this property: the default is used and turned into
                            // a category value id or name, as in the custom-field branch.
                            if (!string.IsNullOrEmpty(eslestirme.DefaultDeger) && eslestirme.DefaultDeger != "[YOKSAY]")
                            {
                                donecek.Sonuc = eslestirme.DefaultDeger;
                                donecek.IsDefaultValue = true;
                                var attributeCategory = eslestirmeAraclari.TrendyolKategoriOzellikler.categoryAttributes.FirstOrDefault(q => q.attribute.id.ToString() == eslestirme.OmniID);
                                if (attributeCategory != null)
                                {
                                    var attributeValue = attributeCategory.attributeValues.FirstOrDefault(q => q.name.ToLower() == eslestirme.DefaultDeger.ToLower());
                                    if (attributeValue != null)
                                    {
                                        donecek.Sonuc = eslestirme.AllowCustom ? attributeValue.name : attributeValue.id.ToString();
                                    }
                                }
                            }
                            else
                            {
                                //varyant değeri gelmemiş, bir kaza yaşamışız, 
                                if (eslestirme.AllowCustom)
                                {
                                    // Only when custom values are allowed: takes a variant
                                    // property whose name matches the mapping's specific type.
                                    string VTDegeri = GetVaryasyonValue(eslestirmeAraclari, eslestirme).Value;

                                    if (!string.IsNullOrEmpty(VTDegeri))
                                    {
                                        donecek.Sonuc = VTDegeri;
                                    }
                                }
                            }
                        }
                    }

                    // Last chance for any branch that left Sonuc empty. The default is used under
                    // the same rules: "[YOKSAY]" and marker defaults are skipped, and same-named
                    // category values are turned into an id or name.
                    if (string.IsNullOrEmpty(donecek.Sonuc))
                    {
                        //özel seçenekte olmayan ama üstteki kodlardan dolayı geçilebilecek değerler
                        //default veri varsa bunu ekle
                        if (!string.IsNullOrEmpty(eslestirme.DefaultDeger))
                        {
                            if (eslestirme.DefaultDeger != "[YOKSAY]")
                            {
                                if (!eslestirme.DefaultDeger.ToLower().StartsWith("#özel"))
                                {
                                    donecek.Sonuc = eslestirme.DefaultDeger;
                                    donecek.IsDefaultValue = true;

                                    var attributeCategory = eslestirmeAraclari.TrendyolKategoriOzellikler.categoryAttributes.FirstOrDefault(q => q.attribute.id.ToString() == eslestirme.OmniID);

                                    if (attributeCategory != null)
                                    {
                                        var attributeValue = attributeCategory.attributeValues.FirstOrDefault(q => q.name.ToLower() == eslestirme.DefaultDeger.ToLower());

                                        if (attributeValue != null)
                                        {
                                            donecek.Sonuc = eslestirme.AllowCustom ? attributeValue.name : attributeValue.id.ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    donecek.IsCustomValue = eslestirmeSecenek == null ? false : eslestirmeSecenek.AllowCustom;
                    var VTDegeri = GetVaryasyonValue(eslestirmeAraclari, eslestirmeSecenek).Value;

                    if (!string.IsNullOrEmpty(VTDegeri))
                    {
                        donecek.Sonuc = VTDegeri;
                    }
                }
            }
            catch
            {
                // Any exception, such as a null card list or a null DefaultDeger, marks the result
                // as an error. Work done before the exception is kept in Sonuc.
                donecek.IsError = true;
            }

            // A value produced before an exception still counts as success.
            if (!string.IsNullOrEmpty(donecek.Sonuc))
                donecek.IsError = false;

            return donecek;
        }

        /// <summary>
        /// Matches a variant property by normalized name. Both sides are lowercased and have spaces
        /// and hyphens removed, and "Spesifik" or "spesifik" is also dropped from the mapping's
        /// OmniAlanTipi. For example, "SpesifikAna Renk" becomes "anarenk" and matches a Tanim of
        /// "Ana-Renk". Returns the pair of variant Tanim and Deger, or two empty strings when there
        /// is no match or the property list is null.
        /// </summary>
        public static KeyValuePair<string, string> GetVaryasyonValue(EslestirmeAraclari eslestirmeAraclari, Eslestirmeler_Secenek eslestirme)
        {
            KeyValuePair<string, string> donecek = new KeyValuePair<string, string>("", "");
            var varyasyonAttr = eslestirmeAraclari.Varyant.Ozellikler != null ? eslestirmeAraclari.Varyant.Ozellikler.Where(q =>
                q.Tanim.ToLower().Replace(" ", "").Replace("-", "") == eslestirme.OmniAlanTipi.Replace("Spesifik", "").Replace("spesifik", "").ToLower().Replace(" ", "").Replace("-", "")).FirstOrDefault() : null;

            if (varyasyonAttr != null)
            {
                donecek = new KeyValuePair<string, string>(varyasyonAttr.Tanim, varyasyonAttr.Deger);
            }

            return donecek;
        }

        /// <summary>
        /// The url is chosen with productMainID first, then modificationDateStart, then size and
        /// page; size and page are used only in the last form. A WebException is logged and
        /// whatever productData holds is returned. That is an empty object if the first request
        /// failed, or a partly merged list if a later page failed. Other exceptions reach the
        /// caller.
        /// </summary>
        public ProductData GetProducts(long size = 0, long page = 0, string productMainID = "", string modificationDateStart = "")
        {
            var productData = new ProductData();

            try
            {
                string url = "";

                if (!string.IsNullOrEmpty(productMainID))
                {
                    url = "https://api.trendyol.com/sapigw/suppliers/" + SupplierID.ToString() + "/products?productMainId="+productMainID;
                }
                else if (!string.IsNullOrEmpty(modificationDateStart))
                {
                    url = "https://api.trendyol.com/sapigw/suppliers/" + SupplierID.ToString() + "/products?startDate=" + modificationDateStart;
                }
                else
                {
                    url = "https://api.trendyol.com/sapigw/suppliers/" + SupplierID.ToString() + "/products?size=" + size.ToString() + "&page=" + page.ToString();
                }

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "GET";
                request.Accept = "application/json";
                // Credentials are sent both as an explicit Basic header, so that the first request
                // already carries them, and as NetworkCredential.
                request.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(Username + ":" + Password)));
                request.Credentials = new NetworkCredential(Username, Password);

                HttpWebResponse httpResponse = (HttpWebResponse)request.GetResponse();
                var reader = new StreamReader(httpResponse.GetResponseStream());


                // This first response's content list is the one that later pages are appended to.
                productData = JsonConvert.DeserializeObject<ProductData>(reader.ReadToEnd());

                // With totalPages of 0 or 1, the first response is returned as it is.
                if (productData.totalPages > 1)
                {
                    int i = 1;
                    // Cuts "&page=" and everything after it. For example,
                    // ".../products?size=50&page=0" becomes ".../products?size=50". The
                    // productMainId and startDate urls have no page parameter and are kept whole.
                    url = url.Contains("&page=") ? url.Substring(0, url.IndexOf("&page=")) : url;

                    // Requests page numbers 1 through totalPages inclusive, using the count from
                    // the first response. For example, totalPages 3 requests pages 1, 2 and 3.
                    while (i <= productData.totalPages)
                    {
                        // Each page's url is built from the base url, which carries no page
                        // parameter, so every iteration requests exactly one page.
                        string sayfaUrl = url + "&page=" + i;

                        HttpWebRequest pageRequest = (HttpWebRequest)WebRequest.Create(sayfaUrl);
                        pageRequest.Method = "GET";
                        pageRequest.Accept = "application/json";
                        pageRequest.Headers.Add("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(Username + ":" + Password)));
                        pageRequest.Credentials = new NetworkCredential(Username, Password);

                        HttpWebResponse pageResponse = (HttpWebResponse)pageRequest.GetResponse();
                        var pageReader = new StreamReader(pageResponse.GetResponseStream());

                        var content = pageReader.ReadToEnd();

                        var receiveData2 = JsonConvert.DeserializeObject<ProductData>(content);

                        // A page that deserializes to null, or has null or empty content, adds
                        // nothing and the loop moves on.
                        if (receiveData2 != null)
                        {
                            if (receiveData2.content != null)
                            {
                                if (receiveData2.content.Count > 0)
                                {
                                    productData.content.AddRange(receiveData2.content);
                                }
                            }
                        }
                        i++;
                    }
                }
            }
            catch (WebException we)
            {
                string response = "";

                // When the server sent an error response, its body is read so the log shows the
                // API's message. Failures without a response log only we.Message.
                if (we.Response != null)
                {
                    using (var stream = we.Response.GetResponseStream())
                    {
                        response = new StreamReader(stream, System.Text.Encoding.UTF8).ReadToEnd();
                    }
                }

                // The entry is written as an error and tagged with the Trendyol marketplace value.
                Statik.LogKaydet(new Log()
                {
                    Code = "0ed530717db243bdb1c71c7bf03a43fd",
                    Message = "Trendyol Post Request [http.ReponseMessage]" + response + Environment.NewLine + we.Message,
                    IsError = true,
                    Pazaryeri = EntegrasyonTipi.Trendyol.GetStringValue2()
                });
            }

            return productData;
        }
    }
}
