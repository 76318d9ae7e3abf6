/*
 * Pushes product, offering-lookup and stock/price requests to the Vodafone marketplace REST API as
 * part of the partial Vodafone class. Each request method first calls GetVodafoneToken when Token
 * is empty, sends JSON with a bearer header built from Token, deserializes the response body, and
 * logs the error body of a WebException. StokGuncelle drives the update run: for each variant it
 * computes list and sale prices and a stock count, finds the offering id through
 * GetProductFromBarcode, and sends a one-item batch through UpdateStockPriceVodafone. Each outcome
 * is recorded in a log list that is persisted and returned, while progress is reported through
 * Statik.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using MarketPlace.Tools;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Threading;

namespace SoldeVan.BL
{
    public partial class Vodafone : BLUrunAktarim
    {
        /// <summary>
        /// Settings are read once when the instance is created, so StokGuncelle uses the
        /// commission, price-type and stock options as they stood at that moment.
        /// </summary>
        private MarketPlace.Model.BLAyar Ayarlar = SoldeVan.BL.Statik.GetAyarlar();
        public VodafoneProductResponse CreateVodafoneProduct(string Postdata)
        {
            VodafoneProductResponse vodafoneProductResponse =  new VodafoneProductResponse();
            try
            {
                if (string.IsNullOrEmpty(Token))
                {
                    // The returned token object is not kept; the Authorization header below is
                    // built from the Token member as it stands after this call.
                    VodafoneToken vodafonetoken = GetVodafoneToken();
                }
             
                RestClient clent = new RestClient(ApiLink + "/channel/products");
                var request = new RestRequest(Method.POST);
                request.AddHeader("accept", "application/json");
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Authorization", "Bearer " + Token);
                request.AddParameter("application/json", Postdata, ParameterType.RequestBody);
                IRestResponse response = clent.Execute(request);
                // The body is deserialized whatever the status code, so an empty body gives null
                // and the method returns null instead of the pre-built empty response.
                vodafoneProductResponse = JsonConvert.DeserializeObject<VodafoneProductResponse>(response.Content);
            }
            catch (WebException ex)
            {
                string html = "";
                using (var stream = ex.Response.GetResponseStream())
                {
                    html = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                }
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { Code = "800", Message = "Ürün Aktarımında Hata Oluştu (" + html + ") Platform Cevap : "  + ex.Message, IsError = true, Pazaryeri = Statik.GetStringValue2(MarketPlace.Model.EntegrasyonTipi.Vodafone) });
            }
            return vodafoneProductResponse;
        }
        public VodafoneProductList GetProductFromBarcode(string Barcode)
        {
            VodafoneProductList vodafoneProductResponse = new VodafoneProductList();
            try
            {
                if (string.IsNullOrEmpty(Token))
                {
                    GetVodafoneToken();
                }
              
                // The barcode is appended to the query string as given, with no encoding.
                RestClient clent = new RestClient(ApiLink + "/channel/offerings?identifier=" + Barcode);
                var request = new RestRequest(Method.GET);
                request.AddHeader("accept", "application/json");
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Authorization", "Bearer " + Token);
                IRestResponse response = clent.Execute(request);
                // StokGuncelle uses only the first entry of offerings from this result, and skips
                // the product when the result or its offerings is null or empty.
                vodafoneProductResponse = JsonConvert.DeserializeObject<VodafoneProductList>(response.Content);              
            }
            catch (WebException ex)
            {
                string html = "";
                using (var stream = ex.Response.GetResponseStream())
                {
                    html = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                }
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { Code = "800", Message = "Ürün Gettirmede Hata Oluştu (" + html + ") Platform Cevap : " + ex.Message, IsError = true, Pazaryeri = Statik.GetStringValue2(MarketPlace.Model.EntegrasyonTipi.Vodafone) });
            }
            return vodafoneProductResponse;
        }
        public VodafoneUpdateProductResponse UpdateVodafoneProduct(string Postdata)
        {
            VodafoneUpdateProductResponse vodafoneProductResponse = new VodafoneUpdateProductResponse();
            try
            {
                if (string.IsNullOrEmpty(Token))
                {
                    VodafoneToken vodafonetoken = GetVodafoneToken();
                }

                RestClient clent = new RestClient(ApiLink + "/channel/offerings");
                var request = new RestRequest(Method.POST);
                request.AddHeader("accept", "application/json");
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Authorization", "Bearer " + Token);
                request.AddParameter("application/json", Postdata, ParameterType.RequestBody);
                IRestResponse response = clent.Execute(request);
                // Only a 200 status is deserialized; any other status is reported through an empty
                // result code with the raw body in resultDesc.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    vodafoneProductResponse = JsonConvert.DeserializeObject<VodafoneUpdateProductResponse>(response.Content);

                }
                else
                {
                    vodafoneProductResponse.result.result = "";
                    vodafoneProductResponse.result.resultDesc = response.Content;
                }
            }
            catch (WebException ex)
            {
                string html = "";
                using (var stream = ex.Response.GetResponseStream())
                {
                    html = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                }
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { Code = "800", Message = "Ürün Güncellemede Hata Oluştu (" + html + ") Platform Cevap : " + ex.Message, IsError = true, Pazaryeri = Statik.GetStringValue2(MarketPlace.Model.EntegrasyonTipi.Vodafone) });
                // Callers see the same shape as a non-200 reply: an empty result code, with the
                // error body read from the exception as the description.
                vodafoneProductResponse.result.result = "";
                vodafoneProductResponse.result.resultDesc = html;
            }
            return vodafoneProductResponse;

        }

        /// <summary>
        /// Returns one log entry per variant that reached the update request; variants skipped by
        /// the campaign check or lacking an offering are not in the returned list. If an exception
        /// stops the loop, the entries gathered so far are returned without being persisted.
        /// </summary>
        public  List<UrunAktarimLogModel> StokGuncelle(List<MarketPlace.Calderel.Urun.Varyasyon> urunler, List<ParaBirimi> doviz = null, bool isCampaign = false)
        {
            List<UrunAktarimLogModel> guncellemeLog = new List<UrunAktarimLogModel>();
            // Loaded outside the try block, so a failure here leaves the method instead of being
            // logged.
            var campaignproducts = Helper.GetCampaignProducts();
            try
            {
                if (string.IsNullOrEmpty(Token))
                {
                    VodafoneToken vodafonetoken = GetVodafoneToken();
                }
                 
                // One id is shared by every entry this run adds to guncellemeLog, grouping them as
                // a single batch in the stored log.
                string setID = MarketPlace.Tools.Extends.GetNewGuid();
                Statik.SetDurumOtoUrunDurum(MarketPlace.Model.EntegrasyonTipi.Vodafone, "Guncelleme");
                LogHelper.UrunAktarimLog urunAktarimLog = new LogHelper.UrunAktarimLog();
                var islemsayisi = 0;
                foreach (var varyasyon in urunler)
                {                    
                    islemsayisi = islemsayisi + 1;
                    if (doviz == null)
                    {
                        // Loaded only on the first iteration when no rates were passed in; the
                        // assignment reuses them for the rest of the loop.
                        doviz = Statik.GetParaBirimleri(false);
                    }
                    // The percentage uses integer division on the next count: with 4 variants the
                    // first pass reports 100*2/4 = 50. An empty list never enters the loop, so
                    // there is no division by zero.
                    Statik.SetProductTransferStatus(new MarketPlace.Model.ProductStatusReport() { Platform = EntegrasyonTipi.Vodafone, DoProccess = "Güncelleme İşlemi Yapılan Ürün/ " + urunler.Count.ToString() + "/" + islemsayisi.ToString(), DoTotalCount = urunler.Count.ToString() + "/" + islemsayisi.ToString(), DoPercent = Convert.ToInt32((100 * (islemsayisi + 1) / urunler.Count)) });
                    if (campaignproducts.Count() > 0)
                    {
                        // A variant matching a campaign entry on both stock code and barcode is
                        // left untouched unless this is a campaign run.
                        if (campaignproducts.Where(x => x.StokKodu == varyasyon.StokKodu && x.Barkod == varyasyon.Barkod).Count() > 0 && !isCampaign)
                        {
                            // The skip note goes to urunAktarimLog directly, not into
                            // guncellemeLog, so it has no SetID and is absent from the returned
                            // list.
                            urunAktarimLog.Add(new MarketPlace.Model.UrunAktarimLogModel
                            {
                                UrunID = varyasyon.ID,
                                UrunKartiID = varyasyon.UrunKartiID,
                                StokKod = varyasyon.StokKodu,
                                Barkod = varyasyon.Barkod,
                                ListeFiyat = 0,
                                IndirimliFiyat = 0,
                                StokAdet = 0,
                                AktarimTip = MarketPlace.Model.AktarimTip.Güncelleme,
                                Platform = "Vodafone",
                                PlatformTip = MarketPlace.Model.EntegrasyonTipi.Vodafone,
                                IslemTarih = DateTime.Now,
                                HataMesaj = "Ürün Kampanya Listesinde Güncelleme İşlemi Yapılmamıştır",
                                Basarili = false
                            });
                            continue;
                        }
                    }
                    ParaBirimi parabirimi = null;
                    if (!string.IsNullOrEmpty(varyasyon.ParaBirimi))
                    {
                        // A currency code with no match in doviz gives null and falls through to
                        // the TL fallback below.
                        parabirimi = doviz.FirstOrDefault(x => x.Tanim == varyasyon.ParaBirimi);
                    }
                    if (parabirimi == null)
                    {
                        // Missing or unknown currency is treated as TL at rate 1, so prices pass
                        // through unconverted.
                        parabirimi = new ParaBirimi { Tanim = "TL", Kur = 1 };
                    }

                    double komisyonOran = 0;
                    MarketPlace.Model.KomisyonTip komisyonTip = MarketPlace.Model.KomisyonTip.Yok;
                    // Fills komisyonTip and komisyonOran by reference; if it sets neither, the
                    // defaults of Yok and 0 stay in force.
                    Helper.KomisyonTipDegerBul(varyasyon, Ayarlar.VodafoneKomisyonMarketPlaceGrupdanAktar, Ayarlar.VodafoneMarketplaceAktif, Ayarlar.VodafoneKomisyonTipi, Ayarlar.VodafoneKomisyonDegeri.ToDouble(), ref komisyonTip, ref komisyonOran);
                    double komisyonHesaplanalisFiyat = 0;
                    double komisyonHesaplanverisFiyat = 0;
                    double komisyonHesaplanindirimliverisFiyat = 0;
                    if (Ayarlar.KomisyonHesaplaTLSonrasi)
                    {
                        // In this branch the alis and veris prices come from the same price type
                        // with the same inputs, so both hold the same value.
                        komisyonHesaplanalisFiyat = MarketPlace.Tools.Extends.KomisyonHesaplaTLSonrasi(parabirimi.Kur, FiyatTuruHesapla(varyasyon, Ayarlar.VodafoneSatisFiyatiTuru), komisyonTip, komisyonOran);
                        komisyonHesaplanverisFiyat = MarketPlace.Tools.Extends.KomisyonHesaplaTLSonrasi(parabirimi.Kur, FiyatTuruHesapla(varyasyon, Ayarlar.VodafoneSatisFiyatiTuru), komisyonTip, komisyonOran);
                        komisyonHesaplanindirimliverisFiyat = MarketPlace.Tools.Extends.KomisyonHesaplaTLSonrasi(parabirimi.Kur, FiyatTuruHesapla(varyasyon, Ayarlar.VodafoneIndirimliFiyatTuru), komisyonTip, komisyonOran);

                    }
                    else
                    {
                        // In this branch commission is applied first and the rate afterwards, with
                        // rounding to 2 decimals. The "alis" price is always based on the
                        // undiscounted price and is converted by the same rate.
                        komisyonHesaplanalisFiyat = MarketPlace.Tools.Extends.KomisyonHesapla(FiyatTuruHesapla(varyasyon, "IndirimsizFiyat"), komisyonTip, komisyonOran);
                        komisyonHesaplanverisFiyat = MarketPlace.Tools.Extends.KomisyonHesapla(FiyatTuruHesapla(varyasyon, Ayarlar.VodafoneSatisFiyatiTuru), komisyonTip, komisyonOran);
                        komisyonHesaplanindirimliverisFiyat = MarketPlace.Tools.Extends.KomisyonHesapla(FiyatTuruHesapla(varyasyon, Ayarlar.VodafoneIndirimliFiyatTuru), komisyonTip, komisyonOran);
                        komisyonHesaplanverisFiyat = Math.Round(komisyonHesaplanverisFiyat * parabirimi.Kur, 2);
                        komisyonHesaplanindirimliverisFiyat = Math.Round(komisyonHesaplanindirimliverisFiyat * parabirimi.Kur, 2);
                        komisyonHesaplanalisFiyat = Math.Round(komisyonHesaplanalisFiyat * parabirimi.Kur, 2);
                    }
                    double listFiyat = 0;
                    double salePrice = 0;
                    // When the sale price type is IndirimsizFiyat, the discounted price wins only
                    // if it is positive and lower: veris 120 and discounted 100 give sale 100 and
                    // list 120, while discounted 0 gives sale 120.
                    if (Ayarlar.VodafoneSatisFiyatiTuru == "IndirimsizFiyat" || Ayarlar.VodafoneSatisFiyatiTuru == "IndirimsizFiyat")
                    {
                        salePrice = komisyonHesaplanindirimliverisFiyat > 0 && komisyonHesaplanindirimliverisFiyat < komisyonHesaplanverisFiyat ? komisyonHesaplanindirimliverisFiyat : komisyonHesaplanverisFiyat;
                        listFiyat = komisyonHesaplanverisFiyat;
                    }
                    else
                    {
                        // Otherwise the list price is the higher of alis and veris: alis 150 and
                        // veris 120 give list 150 and sale 120.
                        listFiyat = komisyonHesaplanalisFiyat > komisyonHesaplanverisFiyat ? komisyonHesaplanalisFiyat : komisyonHesaplanverisFiyat;
                        salePrice = komisyonHesaplanverisFiyat;
                    }
                    if (salePrice == 0)
                    {
                        // A zero sale price falls back to the list price, so both fields carry the
                        // same value.
                        salePrice = listFiyat;
                        listFiyat = salePrice;
                    }
                    var stokAdet = Convert.ToInt32(Helper.StokAdediBul(varyasyon, Ayarlar.VodafoneEksiStokAdediMarketPlaceGrupdanAktar, Ayarlar.VodafoneMarketplaceAktif, Ayarlar.VodafoneEksiStokAdedi));
                    if (!varyasyon.Aktif || !varyasyon.UrunKartiAktif)
                    {
                        // An inactive variant or product card is sent with zero stock instead of
                        // being skipped, so its offering stays listed with nothing to sell.
                        stokAdet = 0;
                    }

                    // One lookup request per variant; the offering id is needed because the
                    // stock/price endpoint addresses offerings, not barcodes.
                    var productresponse = GetProductFromBarcode(varyasyon.Barkod);
                    VodafoneStockPrice vodafonestockprice = new VodafoneStockPrice();
                    vodafonestockprice.offerings = new List<VodafoneStockPriceList>();
                    if (productresponse != null && productresponse.offerings != null)
                    {
                        if (productresponse.offerings.Count > 0)
                        {
                            VodafoneStockPriceList vodafonelist = new VodafoneStockPriceList();
                            vodafonelist.id = productresponse.offerings.FirstOrDefault().offeringId;
                            // Prices and quantity are sent as strings made by ToString, which uses
                            // the current culture's number format.
                            vodafonelist.listPrice = listFiyat.ToString();
                            vodafonelist.quantity = stokAdet.ToString();
                            vodafonelist.salePrice = salePrice.ToString();
                            vodafonestockprice.offerings.Add(vodafonelist);
                            // The entry is added before the request so that the lines below can
                            // mark its outcome by indexing the last element.
                            guncellemeLog.Add(new MarketPlace.Model.UrunAktarimLogModel
                            {
                                UrunKartiID = varyasyon.UrunKartiID,
                                UrunID = varyasyon.ID,
                                StokAdet = stokAdet,
                                StokKod = varyasyon.StokKodu,
                                Barkod = varyasyon.Barkod,
                                Platform = "Vodafone",
                                PlatformTip = MarketPlace.Model.EntegrasyonTipi.Vodafone,
                                AktarimTip = MarketPlace.Model.AktarimTip.Güncelleme,
                                IndirimliFiyat = salePrice,
                                ListeFiyat = listFiyat,
                                IslemTarih = DateTime.Now,
                                SetID = setID
                            });
                            // Null members are left out of the JSON, and the indented layout only
                            // affects whitespace in the body.
                            var settings = new JsonSerializerSettings
                            {
                                NullValueHandling = NullValueHandling.Ignore,
                                Formatting = Formatting.Indented
                            };
                            string data = JsonConvert.SerializeObject(vodafonestockprice, settings);
                            string Data = data;
                            // Each variant goes out as its own batch holding a single offering.
                            VodafoneStokPriceResponse updateresponse = UpdateStockPriceVodafone(Data);
                            if (updateresponse != null && updateresponse.result != null && updateresponse.result.result == "SUCCESS")
                            {
                                // Success needs both a SUCCESS result and a batch request id; the
                                // continue skips the failure marking below.
                                if (!string.IsNullOrEmpty(updateresponse.batchRequestId))
                                {
                                    guncellemeLog[guncellemeLog.Count - 1].Basarili = true;
                                    continue;
                                }
                            }
                            // Reached when the call fails, returns null, lacks a result, reports
                            // anything other than SUCCESS, or returns SUCCESS without a batch id.
                            guncellemeLog[guncellemeLog.Count - 1].Basarili = false;
                        }
                    }
                }

                // Persisted only when the loop finishes; an exception skips this and the final 100
                // percent status.
                urunAktarimLog.UrunAktarimLogTut(guncellemeLog);
                Statik.SetProductTransferStatus(new MarketPlace.Model.ProductStatusReport() { Platform = MarketPlace.Model.EntegrasyonTipi.Vodafone, DoProccess = "Güncelleme İşlemi Tamamlandı/Son Kontrol : " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"), DoPercent = 100 });
               
            }
            catch (Exception avm)
            {
                // The message records only the exception text, not which variant was being handled
                // when the run stopped.
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { Code = "800", Message = "Ürün Aktarımı İşlemi Sırasında Hata Oluştu: (" + avm.Message + ")", IsError = true, Pazaryeri = Statik.GetStringValue2(MarketPlace.Model.EntegrasyonTipi.Vodafone) });
            }
            return guncellemeLog;
        }
        /// <summary>
        /// Returns whatever the body deserializes to. The value can be null or lack a result
        /// member, so callers check both before reading result.result.
        /// </summary>
        public VodafoneStokPriceResponse UpdateStockPriceVodafone(string Postdata)
        {
            VodafoneStokPriceResponse vodafoneProductResponse = new VodafoneStokPriceResponse();
            try
            {
                if (string.IsNullOrEmpty(Token))
                {
                    VodafoneToken vodafonetoken = GetVodafoneToken();
                }

                // Stock and price go to a batch endpoint; the reply carries a batch request id,
                // and StokGuncelle counts a missing id as failure.
                RestClient clent = new RestClient(ApiLink + "/vf-assortment-offering-catalog-stock-and-price-update-delta/stock-and-price/batches");
                var request = new RestRequest(Method.POST);
                request.AddHeader("accept", "application/json");
                request.AddHeader("Content-Type", "application/json");
                request.AddHeader("Authorization", "Bearer " + Token);
                request.AddParameter("application/json", Postdata, ParameterType.RequestBody);
                IRestResponse response = clent.Execute(request);
                // As in the other request methods, the body is deserialized without checking the
                // status code.
                vodafoneProductResponse = JsonConvert.DeserializeObject<VodafoneStokPriceResponse>(response.Content);
            }
            catch (WebException ex)
            {
                string html = "";
                using (var stream = ex.Response.GetResponseStream())
                {
                    html = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                }
                // Unlike UpdateVodafoneProduct, no failure description is written into the
                // returned object here; the caller only sees its unset or default result.
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log { Code = "800", Message = "Ürün Fiyat Stok Gunellemede Hata Oluştu (" + html + ") Platform Cevap : " + ex.Message, IsError = true, Pazaryeri = Statik.GetStringValue2(MarketPlace.Model.EntegrasyonTipi.Vodafone) });
            }
            return vodafoneProductResponse;
        }

    }
}
