/*
 * Calls the Emag marketplace REST endpoints and prepares the values sent to them: saving product
 * offers, reading VAT rates, paging through existing offers and creating or reusing a shipping
 * waybill (AWB) for an order. Each request is built against RequestAdress with an HTTP Basic
 * header made from EmagAyar.UserName and EmagAyar.Password, and a non-200 reply yields a
 * default-constructed model instead of parsed content. GetValueByIndex and GetPrice turn a product
 * card and its variation into an identifier string and a list/sale price pair expressed against
 * the TL currency entry. AwbCreated records the waybill id it gets back in the integration table
 * under the order id, so a later call for the same order reads that waybill instead of creating a
 * second one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using MarketPlace.Model.EmagModels;

namespace SoldeVan.BL
{
    public partial class Emag : BLUrunAktarim
    {
        /// <summary>
        /// Source of the API credentials, the identifier prefix and the commission settings used by
        /// the methods below.
        /// </summary>
        private readonly MarketPlace.Model.EmagAyar EmagAyar;
        /// <summary>
        /// Read only for KomisyonHesaplaTLSonrasi, which decides whether the exchange rate is
        /// applied inside the commission calculation or afterwards in GetPrice.
        /// </summary>
        private readonly MarketPlace.Model.BLAyar _blayar;
        /// <summary>
        /// Supplies the integration code used as a key in the integration table and the marketplace
        /// label shown in error messages.
        /// </summary>
        private readonly EntegrasyonTipi _entegrasyonTipi;

        #region Emag
        
        /// <summary>
        /// Sends the whole list in one POST to /product_offer/save and returns the parsed result;
        /// if the status is not 200 the caller gets an empty EmagResultModel, so it cannot tell a
        /// transport failure from an empty success by the return value alone.
        /// </summary>
        private EmagResultModel<object> NewProductCalderel(List<NewProductModel> data)
        {
            EmagResultModel<object> m = new EmagResultModel<object>();
            var deserializeObject = new EtsyShippingCarrierRespons();
            var client = new RestClient(RequestAdress + "/product_offer/save");
            client.Timeout = -1;
            var request = new RestRequest(Method.POST);
            request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(EmagAyar.UserName + ":" + EmagAyar.Password)));

            // Null properties are left out of the payload, so optional model fields the caller
            // never set are not sent as explicit nulls.
            var jsonSerializerSettings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                Formatting = Newtonsoft.Json.Formatting.Indented
            };          

            string jsonInput = JsonConvert.SerializeObject(data, jsonSerializerSettings);
            var json = jsonInput;

            request.AddHeader("Content-Type", "application/json");
            request.AddParameter("application/json", json, ParameterType.RequestBody);
            
            IRestResponse response = client.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                m = JsonConvert.DeserializeObject<EmagResultModel<object>>(response.Content);
            }
            return m;
        }
        /// <summary>
        /// Reads the VAT list with a GET to /vat/read; a non-200 reply returns an empty model whose
        /// results are not filled.
        /// </summary>
        private EmagResultModel<List<VatModel>> GetVatCalderelCategories()
        {
            EmagResultModel<List<VatModel>> m = new EmagResultModel<List<VatModel>>();
            var client = new RestClient(RequestAdress + "/vat/read"); client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(EmagAyar.UserName + ":" + EmagAyar.Password)));
            IRestResponse response = client.Execute(request);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                m = JsonConvert.DeserializeObject<EmagResultModel<List<VatModel>>>(response.Content);
            }
            return m;
        }

        /// <summary>
        /// Collects all offers by requesting pages of 100 from /product_offer/read, starting at
        /// page 1 and appending each non-empty page to one list.
        /// </summary>
        private List<GetProductResultModel> GetProductCalderelsCalderel()
        {
            List<GetProductResultModel> m = new List<GetProductResultModel>();
            int sayfaSayisi = 1;
            int sayfadakiSatir = 100;
            // The loop has no fixed page count; a non-200 status, a null body, an empty results
            // list or a null results list flagged isError ends it. A partial page does not: if the
            // service returns 100, 100 and 50 items and then an empty list, four requests are made
            // and 250 offers are returned.
            while (true)
            {
                JObject jsonData = new JObject();

                jsonData["currentPage"] = sayfaSayisi;
                jsonData["itemsPerPage"] = sayfadakiSatir;

                var client = new RestClient(RequestAdress + "/product_offer/read"); client.Timeout = -1;
                var request = new RestRequest(Method.POST);
                request.AddHeader("Content-Type", "application/json");


                request.AddParameter("application/json", jsonData.ToString(), ParameterType.RequestBody);
                request.AddHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(EmagAyar.UserName + ":" + EmagAyar.Password)));

                IRestResponse response = client.Execute(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    break;
                }

                var m1 = new EmagResultModel<List<GetProductResultModel>>();
                m1 = JsonConvert.DeserializeObject<EmagResultModel<List<GetProductResultModel>>>(response.Content);
                if (m1 != null)
                {
                    if (m1.results != null)
                    {
                        if (m1.results.Count > 0)
                        {
                            m.AddRange(m1.results);
                        }
                        else if (m1.results.Count < sayfadakiSatir)
                            break; //bu durumda job bitmiş oluyor
                    }
                    else
                    {
                        if (m1.isError == true)
                        {
                            // The first message from the service is shown with the marketplace
                            // label, and an empty string is used when there are no messages.
                            MessageHelper.CustomMessageBoxShow(new MessageHelper.CustomMessageBox { IsError = true, Code = Statik.Dil[tlKey.EmagHataKodu], Message = m1.messages?.FirstOrDefault()?.ToString() ?? "", Pazaryeri = _entegrasyonTipi.GetStringValue2() });
                            break; //bu durumda job bitmiş oluyor
                        }
                    }
                }
                else
                {
                    break;
                }
                sayfaSayisi++;
            }

            return m;

        }


     

        /// <summary>
        /// Maps a configured index to the value used as the product identifier: 0 is the variation
        /// stock code, 1 to 5 are the card's custom fields, 6 and 7 are EmagAyar.Prefix plus the
        /// card or variation ID (prefix "EM" and ID 42 give "EM42"), and 8 is the barcode. An empty
        /// source field, or any index outside 0 to 8, returns an empty string.
        /// </summary>
        private string GetValueByIndex(int index, UrunKarti urunKarti, Varyasyon varyasyon)
        {           
            if (index == 0)
            {
                if (!string.IsNullOrEmpty(varyasyon.StokKodu))
                {
                    return varyasyon.StokKodu.Trim();
                }
            }
            if (index == 1)
            {
                if (!string.IsNullOrEmpty(urunKarti.OzelAlan1))
                {
                    return urunKarti.OzelAlan1.Trim();
                }
            }
            if (index == 2)
            {
                if (!string.IsNullOrEmpty(urunKarti.OzelAlan2))
                {
                    return urunKarti.OzelAlan2.Trim();
                }
            }
            if (index == 3)
            {
                if (!string.IsNullOrEmpty(urunKarti.OzelAlan3))
                {
                    return urunKarti.OzelAlan3.Trim();
                }
            }
            if (index == 4)
            {
                if (!string.IsNullOrEmpty(urunKarti.OzelAlan4))
                {
                    return urunKarti.OzelAlan4.Trim();
                }
            }
            if (index == 5)
            {
                if (!string.IsNullOrEmpty(urunKarti.OzelAlan5))
                {
                    return urunKarti.OzelAlan5.Trim();
                }
            }
            if (index == 6)
            {
                return EmagAyar.Prefix + urunKarti.ID.ToString();
            }
            if (index == 7)
            {
                return EmagAyar.Prefix + varyasyon.ID.ToString();
            }
            if (index == 8)
            {
                // The barcode check also rejects whitespace-only values, while the fields above
                // accept them and return an empty string after trimming.
                if (!string.IsNullOrWhiteSpace(varyasyon.Barkod))
                {
                    return varyasyon.Barkod.Trim();
                }
            }
            return "";
        }

        /// <summary>
        /// Fills BaseMoneyListPrice and BaseMoneySalePrice through the ref parameters. It returns
        /// true only when no currency with code "TL" exists, in which case the ref values are left
        /// as passed in; every other path returns false.
        /// </summary>
        private bool GetPrice(Varyasyon varyasyon, List<ParaBirimi> paraBirimleri, string OBasedOnSpeciaPriceCurrency, string emagSatisFiyatiTipi, ref double BaseMoneyListPrice, ref double BaseMoneySalePrice)
        {
            var dovizKoduTL = "TL";

            if (paraBirimleri == null)
                paraBirimleri = Statik.GetParaBirimleri();

            //ilk başta "TL" varmı diye baakıyoruz
            ParaBirimi paraBirimiTL = new ParaBirimi();
            paraBirimiTL = paraBirimleri.FirstOrDefault(x => x.DovizKodu == dovizKoduTL);
            if (paraBirimiTL == null)
                return true;

            double enigsplit = 0;
            var tip = KomisyonTip.TutarlaFiyatGetir;
            // Resolves the commission type and amount for this variation into tip and enigsplit,
            // starting from an amount-based default and the settings' commission value.
            Helper.KomisyonTipDegerBul(varyasyon, EmagAyar.KomisyonMarketPlaceGrupdanAktar, EmagAyar.MarketPlaceAktif, EmagAyar.KomisyonTipi, EmagAyar.KomisyonDegeri.ToDouble(), ref tip, ref enigsplit);

            ParaBirimi para = null;
            if (!string.IsNullOrEmpty(varyasyon.ParaBirimi))
                para = paraBirimleri.FirstOrDefault(x => x.DovizKodu == varyasyon.ParaBirimi);

            // A variation with no currency code, or one not in the list, is priced with a rate of
            // 1, so its prices pass through unconverted.
            if (para == null)
            {
                para = new ParaBirimi { Tanim = "Varsayılan", Kur = 1 };
            }

            // A "|" in the price setting selects country-specific pricing: the helper returns list
            // and discounted prices plus the currency ID they are in, replacing the variation's
            // own currency ID.
            if (OBasedOnSpeciaPriceCurrency.Contains("|") == true)
            {

                var dovizKodu = varyasyon.ParaBirimiID;
                double fiyat_BaseMoney = 0;
                double fiyatIndirimli_BaseMoney = 0;

                BLUrunAktarim.UlkeFiyatBulHelper(varyasyon, OBasedOnSpeciaPriceCurrency, ref fiyat_BaseMoney, ref fiyatIndirimli_BaseMoney, ref dovizKodu);

                if (_blayar.KomisyonHesaplaTLSonrasi)
                {
                    BaseMoneySalePrice = Extends.KomisyonHesaplaTLSonrasi(para.Kur, fiyatIndirimli_BaseMoney, tip, enigsplit);
                    BaseMoneyListPrice = Extends.KomisyonHesaplaTLSonrasi(para.Kur, fiyat_BaseMoney, tip, enigsplit);
                }
                else
                {
                    BaseMoneySalePrice = Extends.KomisyonHesapla(fiyatIndirimli_BaseMoney, tip, enigsplit);
                    BaseMoneyListPrice = Extends.KomisyonHesapla(fiyat_BaseMoney, tip, enigsplit);

                }

                var paraBirimiDoviz = paraBirimleri.FirstOrDefault(x => x.ID == dovizKodu);
                if (paraBirimiDoviz != null)
                {
                    // Prices in a currency other than TL are divided by the TL entry's rate and
                    // rounded to two decimals; prices already in TL keep their commission-adjusted
                    // value. The comparison upper-cases only the found code.
                    if (paraBirimiDoviz.DovizKodu.ToUpper() != paraBirimiTL.DovizKodu)
                    {
                        paraBirimiDoviz = paraBirimleri.FirstOrDefault(x => x.DovizKodu == "TL");
                        BaseMoneySalePrice = Math.Round((BaseMoneySalePrice / paraBirimiDoviz.Kur), 2);
                        BaseMoneyListPrice = Math.Round((BaseMoneyListPrice / paraBirimiDoviz.Kur), 2);
                    }
                }


                // A zero sale price falls back to the list price, so a product without a discount
                // is still sent with a sale price.
                if (BaseMoneySalePrice == 0)
                {
                    BaseMoneySalePrice = BaseMoneyListPrice;
                    BaseMoneyListPrice = BaseMoneySalePrice;
                }

                return false;

            }
            else
            {
                // When the sale price type is the "do not use custom field" option, neither price
                // is calculated here and the incoming ref values go on to the conversion below.
                if (emagSatisFiyatiTipi != Statik.Dil[tlKey.OzelAlanKullanma])
                {
                    if (_blayar.KomisyonHesaplaTLSonrasi)
                    {
                        BaseMoneySalePrice = Extends.KomisyonHesaplaTLSonrasi(para.Kur, FiyatTuruHesapla(varyasyon, emagSatisFiyatiTipi), tip, enigsplit);
                        // The list price is read with the OBasedOnSpeciaPriceCurrency price type,
                        // while the sale price uses emagSatisFiyatiTipi.
                        BaseMoneyListPrice = Extends.KomisyonHesaplaTLSonrasi(para.Kur, FiyatTuruHesapla(varyasyon, OBasedOnSpeciaPriceCurrency), tip, enigsplit);
                    }
                    else
                    {
                        BaseMoneySalePrice = Extends.KomisyonHesapla(FiyatTuruHesapla(varyasyon, emagSatisFiyatiTipi), tip, enigsplit);
                        BaseMoneyListPrice = Extends.KomisyonHesapla(FiyatTuruHesapla(varyasyon, OBasedOnSpeciaPriceCurrency), tip, enigsplit);
                    }
                }

                // Without the after-TL mode the rate is applied here instead of inside the
                // commission call. Example: a commission-adjusted price of 10 with a variation
                // rate of 30 becomes 300.00, and a TL rate of 1 then leaves it at 300.00.
                if (_blayar.KomisyonHesaplaTLSonrasi == false)
                {
                    BaseMoneySalePrice = Math.Round((BaseMoneySalePrice * para.Kur), 2);
                    BaseMoneyListPrice = Math.Round((BaseMoneyListPrice * para.Kur), 2);
                }
                //değeri neye göre döviz olarak ayarlanacaksa onu yapıyorr
                BaseMoneySalePrice = (Math.Round((BaseMoneySalePrice / paraBirimiTL.Kur), 2));
                BaseMoneyListPrice = (Math.Round((BaseMoneyListPrice / paraBirimiTL.Kur), 2));

                if (BaseMoneySalePrice == 0)
                {
                    BaseMoneySalePrice = BaseMoneyListPrice;
                    BaseMoneyListPrice = BaseMoneySalePrice;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the waybill for an order: if an AWB id is already stored for it, that waybill is
        /// read back, otherwise a new one is created and its id stored. Any failure returns null,
        /// and creation failures are also shown to the user.
        /// </summary>
        public MarketPlace.Model.EmagModels.EmagAwbDetail AwbCreated(MarketPlace.Model.EmagModels.OrderModel order)
        {
            var ayarlar = Statik.GetAyarlar();
            var baEmag = new Emag();
            // Looks up the value stored under integration code, "OrderID", the order id and
            // "EmagAwbID", the same keys used when saving below.
            var enitegrasyon = CalderelServis.SelectEntegrasyonId(new MarketPlace.Calderel.Custom.Entegrasyon { EntegrasyonKodu = _entegrasyonTipi.GetStringValue(), TabloAlan = "OrderID", AlanDeger = order.id.ToString(), Tanim = "EmagAwbID" });

            if (string.IsNullOrEmpty(enitegrasyon) == false)
            {
                try
                {
                    // The stored value is parsed as a number; a non-numeric value or a failed read
                    // lands in the catch and yields null.
                    var statusAWBReaponse = GetAWB(Convert.ToInt64(enitegrasyon));
                    if (statusAWBReaponse.Hatali)
                    { return null; }
                    var emagAwbAll = JsonConvert.DeserializeObject<GetEmagAwb>(statusAWBReaponse.Model.ToString());
                    // Only the first barcode of the returned waybill is kept; with no waybills the
                    // barcode is null while emag_id is still set.
                    return new MarketPlace.Model.EmagModels.EmagAwbDetail { emag_id = Convert.ToInt64(enitegrasyon), awb_barcode = emagAwbAll.awb.FirstOrDefault()?.awb_barcode };
                }
                catch (Exception)
                {
                    return null;
                }

            }
            else
            {
                var awbRequest = new OrderAwbModel();
                awbRequest.order_id = order.id;
                // A new waybill always declares one parcel, no envelopes and no oversize, and uses
                // the pickup or courier account depending on the delivery mode.
                awbRequest.parcel_number = 1;
                awbRequest.envelope_number = 0;
                awbRequest.courier_account_id = order.delivery_mode == "pickup" ? ayarlar.EmagAyar.AwbSettings.PickupAccountId : ayarlar.EmagAyar.AwbSettings.CourierAccountId;

                awbRequest.is_oversize = 0;

                // Cash on delivery is charged only for payment mode 1. Example: two items at
                // 50.00, shipping 15.00, no voucher splits and a 3.00 fee give 118.00; missing
                // quantities, vouchers or fee count as 0.
                if (order.payment_mode_id.HasValue)
                {
                    if (order.payment_mode_id.Value == 1)
                    {
                        awbRequest.cod = Math.Round((order.products.Sum(x => (x.quantity ?? 0) * x.price) + order.shipping_tax + (order.shipping_tax_voucher_split?.Sum(x => x.voucher_value) ?? 0) + (order.cashondelivery_fee ?? 0)), 2);
                    }
                    else
                    {
                        awbRequest.cod = 0;
                    }
                }
                else
                {
                    awbRequest.cod = 0;
                }
                awbRequest.locker_id = order.details == null ? "" : order.details.locker_id;
                awbRequest.sender = new EmagAwbAddress();
                awbRequest.sender.name = ayarlar.EmagAyar.AwbSettings.CompanyName;
                awbRequest.sender.contact = ayarlar.EmagAyar.AwbSettings.CompanyContact;
                awbRequest.sender.phone1 = ayarlar.EmagAyar.AwbSettings.CompanyPhone;
                // CompanyLocationId must be set in the AWB settings; reading Value on an empty
                // nullable throws here.
                awbRequest.sender.locality_id = ayarlar.EmagAyar.AwbSettings.CompanyLocationId.Value;
                awbRequest.sender.street = ayarlar.EmagAyar.AwbSettings.CompanyStreet;

                awbRequest.receiver = new EmagAwbAddress();
                awbRequest.receiver.name = order.customer.name;
                awbRequest.receiver.contact = order.customer.name;
                awbRequest.receiver.phone1 = order.customer.phone_1;
                awbRequest.receiver.locality_id = Convert.ToInt64(order.customer.shipping_locality_id);
                // For pickup orders the locker id is sent as the receiver street, and it is an
                // empty string when the order has no details.
                awbRequest.receiver.street = order.delivery_mode == "pickup" ? awbRequest.locker_id : order.customer.shipping_street;
                // The waybill is created through a separately constructed Emag instance, not this
                // one.
                var responseOrderAwb = baEmag.SetAWB(awbRequest);
                if (responseOrderAwb.Hatali)
                {
                    MessageHelper.CustomMessageBoxShow(new MessageHelper.CustomMessageBox { Code = Statik.Dil[tlKey.EmagAWBCreated], IsError = true, Message = Statik.Dil[tlKey.EmagAwbCreateMessage] + responseOrderAwb.Mesaj, Pazaryeri = _entegrasyonTipi.GetStringValue2() });
                    return null;
                }
                // The response model is parsed again as AwbResponsModel and only its first waybill
                // is used; a missing one is reported with the raw model text.
                var responseOrderAwbDetail = JsonConvert.DeserializeObject<AwbResponsModel>(responseOrderAwb.Model.ToString())?.awb.FirstOrDefault();
                if (responseOrderAwbDetail == null)
                {
                    MessageHelper.CustomMessageBoxShow(new MessageHelper.CustomMessageBox { Code = Statik.Dil[tlKey.EmagAWBCreated], IsError = true, Message = $"{Statik.Dil[tlKey.EmagAwbCreateMessage]}{responseOrderAwb.Model?.ToString()}", Pazaryeri = _entegrasyonTipi.GetStringValue2() });
                    return null;
                }

                // The new emag_id is saved only after a successful creation, which is what makes
                // the lookup above find it on the next call for this order.
                CalderelServis.SaveEntegrasyonId(new MarketPlace.Calderel.Custom.Entegrasyon { TabloAlan = "OrderID", AlanDeger = order.id.ToString(), Tanim = "EmagAwbID", Deger = responseOrderAwbDetail.emag_id.ToString(), EklemeTarihi = DateTime.Now, EntegrasyonKodu = _entegrasyonTipi.GetStringValue() });

                return responseOrderAwbDetail;
            }
        }
        #endregion Emag
    }
}
