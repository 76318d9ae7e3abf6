/*
 * Sends one product category's items from the local catalog to the Hopi marketplace, either as new
 * listings or as updates to listings that are already mapped. UrunAktarimGonder gathers settings,
 * technical-detail data, option mappings and the filtered product list. It then walks each product
 * once and puts it in one of two request lists, depending on whether a stored Hopi mapping is
 * found for it. The update list is sent first and the new-item list second, each item in its own
 * request with a three-second pause after it. While items are built, a dictionary from merchant
 * SKU to variant ID is filled, and at send time it is the only link from a sent item back to its
 * log rows. The collected rows are returned and decide the category's transfer status.
 */
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Model.CampaignModels;
using MarketPlace.Model.Pazarama;
using MarketPlace.Tools;
using MarketPlace.Calderel.Urun;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows;

namespace SoldeVan.BL
{
    internal partial class BLHopi : BLUrunAktarim
    {
        /// <summary>
        /// Fetched once when the instance is created. Every call on this instance reads its
        /// commission, stock, naming, SKU prefix and marketplace-flag settings from this same
        /// object.
        /// </summary>
        private MarketPlace.Model.BLAyar ayar = SoldeVan.BL.Statik.GetAyarlar();
        /// <summary>
        /// Returns log rows only for items that were actually put into a request. Campaign-skipped
        /// products go through the log writer but never reach the returned list. A WebException
        /// anywhere in the try block stops all further sending, marks every row built so far as
        /// failed with the exception message, and returns what was already collected. Any other
        /// exception propagates to the caller.
        /// </summary>
        public List<UrunAktarimLogModel> UrunAktarimGonder(BLEslestirme calderelKategori, EslestirmeFiltreModel eslestirmeFiltre)
        {
            // Campaign products are loaded up front, so each product can be checked against them
            // by stock code before any request item is built for it.
            var campaignProducts = Helper.GetCampaignProducts();
            // One set ID is shared by every log row built in this run, so the rows of a single
            // call can be grouped later.
            var setId = Extends.GetNewGuid();
            List<UrunAktarimLogModel> result = new List<UrunAktarimLogModel>();
            // listLogs gets one row per variant while items are built. result only receives a row
            // once its item has been sent, picked out of listLogs through configAttributes.
            List<UrunAktarimLogModel> listLogs = new List<UrunAktarimLogModel>();
            var urunAktarimLog = new UrunAktarimLog.Yazici();
            try
            {
                // Both lists are handed to the mapping tool below, which uses them to resolve
                // technical-detail attribute values for each variant.
                List<TeknikDetayOzellik> teknikDetayOzellikList = new List<TeknikDetayOzellik>();
                var teknikDetayDegerList = new List<TeknikDetayDeger>();
                // Site versions from 8.11.359 up ask the service for this category's own
                // technical-detail properties and values, passing 0 as the first argument. Older
                // versions fall back to the lists held in Statik.
                if (Extends.WebSiteVersiyon >= new Version(8, 11, 359))
                {
                    teknikDetayOzellikList = CalderelServis.SelectTeknikDetayOzellik(0, calderelKategori.CalderelKategoriID);
                    teknikDetayDegerList = CalderelServis.SelectTeknikDetayDeger(0, calderelKategori.CalderelKategoriID);
                }
                else
                {
                    teknikDetayOzellikList = Statik.GetTeknikDetayOzellik();
                    teknikDetayDegerList = Statik.GetTeknikDetayDeger();
                }

                // Currency definitions are read once and searched per product by code to get the
                // exchange rate.
                var paraBirimleri = Statik.GetParaBirimleri();
                // The filter keeps active products that have images, in the category's catalog
                // category and the chosen brand. The optional date and stock ranges below narrow
                // it only when the caller supplied them.
                UrunFiltre urunFiltre = new UrunFiltre
                {
                    Aktif = 1,
                    Firsat = -1,
                    Indirimli = -1,
                    Vitrin = -1,
                    KategoriID = calderelKategori.CalderelKategoriID,
                    MarkaID = Convert.ToInt32(eslestirmeFiltre.MarkaID),
                    ResimDurumu = UrunResimDurumu.ResimliUrun,
                };

                // Each range bound is copied only when present, so the filter's own defaults stay
                // in place for missing bounds.
                if (eslestirmeFiltre.EklemeTarihBaslangic != null) urunFiltre.EklemeTarihiBaslangic = eslestirmeFiltre.EklemeTarihBaslangic.Value;
                if (eslestirmeFiltre.EklemeTarihBitis != null) urunFiltre.EklemeTarihiBitis = eslestirmeFiltre.EklemeTarihBitis;
                if (eslestirmeFiltre.GuncellemeTarihBaslangic != null) urunFiltre.DuzenlemeTarihiBaslangic = eslestirmeFiltre.GuncellemeTarihBaslangic;
                if (eslestirmeFiltre.GuncellemeTarihBitis != null) urunFiltre.DuzenlemeTarihiBitis = eslestirmeFiltre.GuncellemeTarihBitis;
                // The stock bounds are converted to double for the filter fields. The outer null
                // test already settles the inner one, so the conversion branch is the one that
                // runs.
                if (eslestirmeFiltre.ToplamStokAdediBaslangic != null) urunFiltre.ToplamStokAdediBas = eslestirmeFiltre.ToplamStokAdediBaslangic == null ? (double?)null : Convert.ToDouble(eslestirmeFiltre.ToplamStokAdediBaslangic.Value);
                if (eslestirmeFiltre.ToplamStokAdediBitis != null) urunFiltre.ToplamStokAdediSon = eslestirmeFiltre.ToplamStokAdediBitis == null ? (double?)null : Convert.ToDouble(eslestirmeFiltre.ToplamStokAdediBitis.Value);
                if (eslestirmeFiltre.YayinTarihBaslangic != null) urunFiltre.YayinTarihiBaslangic = eslestirmeFiltre.YayinTarihBaslangic.Value;
                if (eslestirmeFiltre.YayinTarihBitis != null) urunFiltre.YayinTarihiBitis = eslestirmeFiltre.YayinTarihBitis;
                // The stock-code list is copied as it is, null included, unlike the range fields
                // above.
                urunFiltre.StokKoduList = eslestirmeFiltre.StokKoduList;


                // Only values 1 to 5 set one of the five marketplace-active flags. Any other
                // setting leaves them all unset, so the selection is not narrowed by a marketplace
                // flag.
                switch (ayar.HopiMarketplaceAktif)
                {
                    case 1:
                        urunFiltre.MarketPlaceAktif = true;
                        break;
                    case 2:
                        urunFiltre.MarketPlaceAktif2 = true;
                        break;
                    case 3:
                        urunFiltre.MarketPlaceAktif3 = true;
                        break;
                    case 4:
                        urunFiltre.MarketPlaceAktif4 = true;
                        break;
                    case 5:
                        urunFiltre.MarketPlaceAktif5 = true;
                        break;
                }
                // Both values come from category-level variables parsed with Helper.ToInt. A
                // delivery time of 0 is later sent as 3 on every item and child.
                int cargoCompany = Helper.ToInt(DegiskenBul(Statik.DegiskenTipi.HopiYolveremeKodu, calderelKategori));
                int cargoDeliveryTime = Helper.ToInt(DegiskenBul(Statik.DegiskenTipi.HopiKargoSuresi, calderelKategori));

                // Everything below runs only when this query returns at least one product. With
                // none, the method returns an empty list without calling Hopi or touching the
                // transfer status.
                List<UrunKarti> urunList = CalderelServis.SelectUrun(urunFiltre);

                // The local brand table is read once here and searched per product to find the
                // Hopi manufacturer value.
                var tumOmniMarkalar = DBLocal.SelectCalderelMarka();
                if (urunList.Count > 0)
                {
                    // The stored Hopi product mappings decide, per product, whether its item goes
                    // into the new-item request or the update request.
                    var eslestirmeltr = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel
                    {
                        PlatformTipi = EntegrasyonTipi.Hopi,
                    });

                    // When no Hopi mappings are stored, SyncProducts is called and the query is
                    // repeated, and the rest of the method works with whatever that call leaves in
                    // the table. If the table is still empty, every product is treated as new.
                    if (eslestirmeltr.Count() == 0)
                    {
                        new A.HopiHelpers().SyncProducts();
                        eslestirmeltr = DBIslemleri.PlatformUrun.Sec(new DBIslemleri.PlatformUrunFiltreModel { PlatformTipi = EntegrasyonTipi.Hopi });
                    }


                    // The option mappings for this category are read once and reused for every
                    // product and variant to build the attribute key/value pairs.
                    var secenekVaryantEtiketler = DBLocal.SelectEslestirmeSecenek(EntegrasyonTipi.Hopi, "", calderelKategori.CalderelKategoriID, true, 0, "", 0, true);

                    // Holds items for products with no stored mapping. They are sent last, through
                    // UpdateUrun.
                    HopiShopUrunRequest hopishopupdaterequest = new HopiShopUrunRequest();
                    hopishopupdaterequest.items = new List<HopiShopUrunRequestItems>();

                    // Holds items for mapped products. They are sent first, through
                    // UpdateUrunBilgileri.
                    HopiShopUrunGuncellemeRequest hopiShopUrunGuncellemeRequest = new HopiShopUrunGuncellemeRequest();
                    hopishopupdaterequest.items = new List<HopiShopUrunRequestItems>();
                    hopiShopUrunGuncellemeRequest.items = new List<HopiShopUrunGuncellemeRequestItems>();

                    EslestirmeSonuc donenDeger;
                    // One mapping tool serves all products. The configurable branches set its Kart
                    // and Varyant for each variant before resolving attribute values.
                    EslestirmeAraclari degistir = new EslestirmeAraclari();
                    degistir.Eslestirmeler = secenekVaryantEtiketler;
                    degistir.CalderelTeknikDetayDeger = teknikDetayDegerList;
                    degistir.CalderelTeknikDetayOzellik = teknikDetayOzellikList;
                    // The Hopi attribute definitions come from a cached source, so they are read
                    // once per run rather than once per product.
                    degistir.HopiOzellikler = new Hopi().GetCachedHopiOzellik();

                    // Maps each merchant SKU built below to a variant ID. A SKU that is never
                    // added here leaves its item's rows out of the result. ContainsKey guards
                    // every Add because Dictionary.Add throws on a repeated key, and the same SKU
                    // could come up again across products.
                    var configAttributes = new Dictionary<string, int>();

                    foreach (var urun in urunList)
                    {

                        //Bu arada kampanya içerisindeyse lütfen girilmemesine dair girilmemesine dair bir uyarı sunalım. 
                        if (campaignProducts.Count() > 0)
                        {
                            // Only the first variant's stock code is compared with the campaign
                            // list, so a product is skipped whenever that one variant is in a
                            // campaign, whatever its other variants are. The skip row is written
                            // through the log writer only.
                            if (campaignProducts.Where(s => s.StockCode == urun.Varyasyonlar.FirstOrDefault().StokKodu).Count() > 0)
                            {
                                urunAktarimLog.Ekle(new UrunAktarimLogModel
                                {
                                    UrunID = urun.Varyasyonlar.FirstOrDefault().ID,
                                    UrunKartiID = urun.ID,
                                    StokKod = urun.Varyasyonlar.FirstOrDefault().StokKodu,
                                    Barkod = urun.Varyasyonlar.FirstOrDefault().Barkod,
                                    ListeFiyat = 0,
                                    IndirimliFiyat = 0,
                                    StokAdet = 0,
                                    AktarimTip = AktarimTip.Kampanya,
                                    Platform = "Hopi",
                                    PlatformTip = EntegrasyonTipi.Hopi,
                                    IslemTarih = DateTime.Now,
                                    Mesaj = "Kampanya ürünü hopi aktarımına dahil edilmediği için atlandı.",
                                    Basarili = false
                                });
                                continue;
                            }
                        }

                        // Every product reaching this point needs at least one variant, since the
                        // first variant's ID is read without a null check.
                        var varyant = urun.Varyasyonlar.FirstOrDefault();
                        // The mapping is first looked up by the first variant's ID, compared as
                        // text because CalderelID is stored as a string.
                        var eslestirme = eslestirmeltr.FirstOrDefault(s => s.CalderelID == varyant.ID.ToString());

                        // Fallback match by barcode. Each variant's Hopi barcode is built, but
                        // only variants with no barcode of their own are compared against the
                        // stored mapping barcodes, and the first hit ends the search. A variant
                        // that has its own barcode never matches on this path.
                        if (eslestirme == null)
                        {
                            foreach (var b in urun.Varyasyonlar)
                            {
                                var barkod = CreateBarcode(ayar, b, EntegrasyonTipi.Hopi);
                                if (string.IsNullOrEmpty(b.Barkod))
                                {
                                    eslestirme = eslestirmeltr.FirstOrDefault(s => s.Barkod == barkod);

                                    if (eslestirme != null)
                                    {
                                        break;
                                    }
                                }
                            }
                        }

                        string guncellenecekUrunAdi;
                        // The name is stripped of HTML and cut to 250 characters before it is used
                        // anywhere.
                        string urunAdi = Statik.CropLetter(Statik.HtmlElementTemizle(urun.UrunAdi), 250);

                        // With name setting 6, a non-empty OnYazi replaces the product name after
                        // the same clean-up and crop. If the cleaned text comes out empty, the
                        // original name is kept.
                        if (ayar.UrunAdiEslestir == 6)
                        {
                            if (!string.IsNullOrEmpty(urun.OnYazi))
                            {
                                guncellenecekUrunAdi = Statik.CropLetter(Statik.HtmlElementTemizle(urun.OnYazi), 250);
                                urunAdi = string.IsNullOrEmpty(guncellenecekUrunAdi) ? urunAdi : guncellenecekUrunAdi;
                            }
                        }


                        // Looks up the brand by the product's brand ID. A missing brand, or one
                        // with an empty HopiValue, gives manufacturer 0 further down.
                        var urunOmniMarkasi = tumOmniMarkalar.Where(s => s.CalderelID == urun.MarkaID).FirstOrDefault();


                        string urunAciklama = Statik.GetUrunAciklamasi(urun, ayar);

                        // Span and p tags that carry the site-specific id, with and without
                        // "baslik" removed from AlanAdi, are reduced to bare tags first. Then
                        // every bare span is given the AlanAdi id. This order means the final step
                        // tags both the rewritten spans and the ones that were already bare.
                        if (!string.IsNullOrEmpty(urunAciklama))
                        {
                            urunAciklama = urunAciklama.Replace("<span id=\"" + Statik.AlanAdi.Replace("baslik", "") + "_trn\">", "<span>");
                            urunAciklama = urunAciklama.Replace("<span id=\"" + Statik.AlanAdi + "_trn\">", "<span>");
                            urunAciklama = urunAciklama.Replace("<p id=\"" + Statik.AlanAdi.Replace("baslik", "") + "_trn\">", "<p>");
                            urunAciklama = urunAciklama.Replace("<p id=\"" + Statik.AlanAdi + "_trn\">", "<p>");
                            urunAciklama = urunAciklama.Replace("<span>", string.Format("<span id=\"{0}\">", Statik.AlanAdi));
                        }
                        else
                        {
                            // A product with no description sends its raw name as the description,
                            // before the clean-up below.
                            urunAciklama = urun.UrunAdi;
                        }
                        // After HTML clean-up and trimming, repeated passes collapse spacing and
                        // line breaks. The " . " pass runs twice because Replace does not revisit
                        // overlapping matches: " . . " becomes ". . " after the first pass and "..
                        // " after the second. Five "<br />" become "<br/>" followed by two spaced
                        // tags, which the two-tag pass turns into "<br/><br/>". Paragraph breaks
                        // joined by a space or a bare newline become CRLF.
                        urunAciklama = Statik.HtmlElementTemizle(urunAciklama).Trim()
                        .Replace(" . ", ". ")
                        .Replace(" . ", ". ")
                        .Replace("<br /><br /><br />", "<br/>")
                        .Replace("<br /><br /><br />", "<br/>")
                        .Replace("<br /><br />", "<br/>")
                        .Replace("</p> <p", "</p>\r\n<p")
                        .Replace("</p>\n<p", "</p>\r\n<p");

                        
                        // With no stored mapping, the product is built as a new Hopi item with
                        // computed price, quantity and attributes. The else branch builds an
                        // update item that carries Hopi's own SKU instead.
                        if (eslestirme == null)
                        {
                            HopiShopUrunRequestItems hopishopupdaterequestitem = new HopiShopUrunRequestItems();


                            hopishopupdaterequestitem.active = urun.Aktif;
                            hopishopupdaterequestitem.name = urunAdi;
                            hopishopupdaterequestitem.category_id = Convert.ToInt32(calderelKategori.OmniKategori);
                            // HopiValue must be empty or integer text. Anything else makes
                            // Convert.ToInt32 throw, and the WebException handler does not catch
                            // that.
                            hopishopupdaterequestitem.manufacturer = urunOmniMarkasi == null ? 0 : urunOmniMarkasi.HopiValue == "" ? 0 : Convert.ToInt32(urunOmniMarkasi.HopiValue);
                            // KdvOrani is truncated to an int before the tax class is looked up,
                            // so 18.0 becomes 18.
                            hopishopupdaterequestitem.tax_class_id = UrunVeKategoriOmniVatOranBul((int)varyant.KdvOrani);

                            #region Resimler
                            // The parent's images come from the first variant only. The list is
                            // always created, so an item with no images is sent with an empty list
                            // rather than leaving the field out.
                            hopishopupdaterequestitem.images = new List<HopiShopUrunResim>();
                            if (varyant.Resimler != null)
                            {
                                if (varyant.Resimler.Count > 0)
                                {
                                    foreach (var resim in varyant.Resimler)
                                    {
                                        hopishopupdaterequestitem.images.Add(new HopiShopUrunResim { url = resim.Trim() });
                                    }
                                }
                            }

                            
                            #endregion Resimler

                            #region Fiyatlandırma

                            // An empty or unknown currency code falls back to rate 1 with "TL", so
                            // the price is sent unconverted.
                            ParaBirimi urunParaBirimi = null;

                            if (!string.IsNullOrEmpty(varyant.ParaBirimi))
                            {
                                urunParaBirimi = paraBirimleri.Where(s => s.Tanim == varyant.ParaBirimi).FirstOrDefault();
                            }

                            if (urunParaBirimi == null)
                            {
                                urunParaBirimi = new ParaBirimi { Kur = 1, Tanim = "TL" };
                            }


                            //Komisyon hesaplanması
                            double komisyonoran = 0;
                            // This is the default commission type, used if KomisyonTipDegerBul
                            // leaves it unchanged. That call fills both the type and the rate by
                            // ref, from the variant, the group setting and the Hopi commission
                            // settings.
                            var komisyonTipi = KomisyonTip.Vat_Dahil_Olmayan_Yuzde;
                            Helper.KomisyonTipDegerBul(varyant, ayar.HopiKomisyonMarketPlaceGrupdanAktar, ayar.HopiMarketplaceAktif, ayar.HopiKomisyonTipi, ayar.HopiKomisyonDegeri.ToDouble(), ref komisyonTipi, ref komisyonoran);
                            double satisfiyati = 0;
                            double indirimliFiyat = 0;
                            // With KomisyonHesaplaTLSonrasi set, the rate's own helper combines
                            // currency conversion and commission. Otherwise commission is applied
                            // to the raw price and the result is multiplied by the rate. Both
                            // paths round to two decimals.
                            if (ayar.KomisyonHesaplaTLSonrasi == true)
                            {

                                // satisfiyati is read with the Hopi discounted-price type setting
                                // and indirimliFiyat with the sale-price type setting. Below,
                                // indirimliFiyat is sent as price and satisfiyati as the
                                // discounted price.
                                satisfiyati = urunParaBirimi.Kur.KomisyonHesaplaTLSonrasi(FiyatTuruHesapla(varyant, ayar.HopiIndirimliFiyatTuru), komisyonTipi, komisyonoran);
                                indirimliFiyat = urunParaBirimi.Kur.KomisyonHesaplaTLSonrasi(FiyatTuruHesapla(varyant, ayar.HopiSatisFiyatiTuru), komisyonTipi, komisyonoran);
                                satisfiyati = Math.Round(satisfiyati, 2);
                                indirimliFiyat = Math.Round(indirimliFiyat, 2);
                            }
                            else
                            {
                                satisfiyati = FiyatTuruHesapla(varyant, ayar.HopiIndirimliFiyatTuru).KomisyonHesapla(komisyonTipi, komisyonoran);
                                indirimliFiyat = FiyatTuruHesapla(varyant, ayar.HopiSatisFiyatiTuru).KomisyonHesapla(komisyonTipi, komisyonoran);
                                // Conversion happens after commission here. For example, 50 after
                                // commission at rate 2 gives 100.00.
                                satisfiyati = Math.Round(satisfiyati * urunParaBirimi.Kur, 2);
                                indirimliFiyat = Math.Round(indirimliFiyat * urunParaBirimi.Kur, 2);
                            }

                            // A zero discounted value is replaced by the list value. Both end up
                            // equal, so no discounted price is sent.
                            if (satisfiyati == 0)
                            {
                                satisfiyati = indirimliFiyat;
                                indirimliFiyat = satisfiyati;
                            }
                            #endregion

                            #region varyantçeşidi
                            // More than one variant makes a configurable parent with one simple
                            // child per variant. A single variant makes a simple item.
                            if (urun.Varyasyonlar.Count > 1)
                            {
                                hopishopupdaterequestitem.type = "configurable"; //"type": "[simple|configurable]"
                                // The parent SKU is prefix#productID#firstVariantID. It is not
                                // added to configAttributes, so at send time this item's log rows
                                // are found through its children's SKUs.
                                hopishopupdaterequestitem.merchant_sku = ayar.HopiStokKoduOnEk + "#" + urun.ID.ToString() + "#" + varyant.ID.ToString();

                                hopishopupdaterequestitem.children = new List<HopiShopUrunRequestChildren>();

                                #region Varyasyonları ekleme
                                foreach (var b in urun.Varyasyonlar)
                                {
                                    degistir.Kart = urun;
                                    degistir.Varyant = b;

                                    HopiShopUrunRequestChildren children = new HopiShopUrunRequestChildren();
                                    // The child SKU is prefix#variantID. It is registered with its
                                    // variant ID so the child's log row can be found after
                                    // sending.
                                    children.merchant_sku = ayar.HopiStokKoduOnEk + "#" + b.ID.ToString();
                                    if (!configAttributes.ContainsKey(children.merchant_sku))
                                    {
                                        configAttributes.Add(children.merchant_sku, b.ID);
                                    }

                                    children.active = b.Aktif;
                                    children.type = "simple";

                                    children.name = hopishopupdaterequestitem.name;

                                    // Every child gets the product-level prices computed from the
                                    // first variant. A discounted price is set only when it is
                                    // strictly below the list price: list 120 with discounted 100
                                    // sends price 120 and discounted_price 100, while 100 and 100
                                    // sends price 100 only.
                                    if (satisfiyati < indirimliFiyat)
                                    {
                                        children.price = indirimliFiyat;
                                        children.discounted_price = satisfiyati;
                                    }
                                    else
                                    {
                                        children.price = indirimliFiyat;
                                    }

                                    children.barcode = CreateBarcode(ayar, b, EntegrasyonTipi.Hopi);
                                    // Stock comes from Helper.StokAdediBul with the Hopi reserve
                                    // settings. Inactive variants and negative results are forced
                                    // to 0.
                                    var stokAdedi = Convert.ToInt32(Helper.StokAdediBul(b, ayar.HopiEksiStokAdediMarketPlaceGrupdanAktar, ayar.HopiMarketplaceAktif, ayar.HopiEksiStokAdedi));
                                    if (b.Aktif == false)
                                    {
                                        stokAdedi = 0;
                                    }
                                    if (stokAdedi < 0)
                                    {
                                        stokAdedi = 0;
                                    }
                                    children.qty = stokAdedi;
                                    // in_stock follows from the final clamped quantity, so an
                                    // inactive variant is always sent as out of stock.
                                    children.in_stock = children.qty > 0;

                                    children.cargo_company = cargoCompany;
                                    // A configured delivery time of 0 is sent as 3.
                                    children.cargo_delivery_time = cargoDeliveryTime == 0 ? 3 : cargoDeliveryTime;

                                    // Child images prefer the variant's own list, then the
                                    // product's. When neither has any, images stays null and the
                                    // serializer's null handling leaves it out of the JSON.
                                    if (b.Resimler != null)
                                    {
                                        if (b.Resimler.Count > 0)
                                        {
                                            children.images = new List<HopiShopUrunResim>();
                                            foreach (var resim in b.Resimler)
                                            {
                                                children.images.Add(new HopiShopUrunResim { url = resim.Trim() });
                                            }
                                        }
                                        else
                                        {
                                            if (urun.Resimler != null)
                                            {
                                                if (urun.Resimler.Count > 0)
                                                {
                                                    children.images = new List<HopiShopUrunResim>();
                                                    foreach (var resim in urun.Resimler)
                                                    {
                                                        children.images.Add(new HopiShopUrunResim { url = resim.Trim() });
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (urun.Resimler != null)
                                        {
                                            if (urun.Resimler.Count > 0)
                                            {
                                                children.images = new List<HopiShopUrunResim>();
                                                foreach (var resim in urun.Resimler)
                                                {
                                                    children.images.Add(new HopiShopUrunResim { url = resim.Trim() });
                                                }
                                            }
                                        }
                                    }


                                    #region ek alanlar
                                    // configurable_attributes is created again on each child's
                                    // pass. The list sent on the parent is the one built during
                                    // the last variant's pass, and a key is added once for each
                                    // matching mapping in that pass.
                                    children.attribute_mapping = new List<HopiShopUrunAttributes>();
                                    hopishopupdaterequestitem.configurable_attributes= new List<string>();
                                    // Mappings whose OmniID is "-1" are skipped, and so are those
                                    // with no catalog field and no default. Each remaining mapping
                                    // is resolved against the current variant. Only error-free,
                                    // non-empty results become attribute pairs, and the result
                                    // must be integer text because Convert.ToInt32 parses it.
                                    foreach (var esler in secenekVaryantEtiketler)
                                    {
                                        if (esler.OmniID != "-1")
                                        {
                                            if (esler.CalderelID > 0 || esler.DefaultDegerAtanmis || !string.IsNullOrEmpty(esler.DefaultDeger))
                                            {
                                                donenDeger = EslestirmeDegeriBelirle(degistir, esler.CalderelAlanTipi, "", esler);

                                                if (donenDeger.IsError == false)
                                                {
                                                    if (!string.IsNullOrEmpty(donenDeger.Sonuc))
                                                    {
                                                        HopiShopUrunAttributes hopiShopUrunAttributes = new HopiShopUrunAttributes();
                                                        hopishopupdaterequestitem.configurable_attributes.Add(esler.OmniID);

                                                        hopiShopUrunAttributes.key = esler.OmniID;
                                                        hopiShopUrunAttributes.value = Convert.ToInt32(donenDeger.Sonuc);
                                                        children.attribute_mapping.Add(hopiShopUrunAttributes);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    #endregion

                                    hopishopupdaterequestitem.children.Add(children);

                                    // The row records the computed prices and the clamped stock
                                    // that were put on the child. It is keyed by the variant ID
                                    // that configAttributes points to.
                                    listLogs.Add(new UrunAktarimLogModel
                                    {
                                        UrunKartiID = urun.ID,
                                        UrunID = b.ID,
                                        ListeFiyat = indirimliFiyat,
                                        IndirimliFiyat = satisfiyati,
                                        Barkod = b.Barkod,
                                        StokKod = b.StokKodu,
                                        StokAdet = stokAdedi,
                                        AktarimTip = AktarimTip.Aktarim,
                                        Platform = "Hopi",
                                        PlatformTip = EntegrasyonTipi.Hopi,
                                        EslestirmeAdi = calderelKategori.Tanim,
                                        EslestirmeID = calderelKategori.ID,
                                        SetID = setId
                                    });
                                }
                                #endregion
                            }
                            else
                            {
                                // On a simple item the barcode, quantity and price sit on the item
                                // itself instead of on a child.
                                hopishopupdaterequestitem.type = "simple";

                                hopishopupdaterequestitem.barcode = CreateBarcode(ayar, varyant, EntegrasyonTipi.Hopi);
                                hopishopupdaterequestitem.merchant_sku = ayar.HopiStokKoduOnEk + "#" + urun.ID.ToString() + "#" + varyant.ID.ToString(); //Hopi'de gözükmeyen ama bizim update ederken kullanacağımız şey. Sabit gidecek
                                // The SKU is registered with the first variant's ID, so the row
                                // added below is picked up when this item is sent.
                                if (!configAttributes.ContainsKey(hopishopupdaterequestitem.merchant_sku))
                                {
                                    configAttributes.Add(hopishopupdaterequestitem.merchant_sku, varyant.ID);
                                }
                                // Same stock rule as for children: reserve-adjusted, then forced
                                // to 0 when the variant is inactive or the value is negative.
                                var stokAdedi = Convert.ToInt32(Helper.StokAdediBul(varyant, ayar.HopiEksiStokAdediMarketPlaceGrupdanAktar, ayar.HopiMarketplaceAktif, ayar.HopiEksiStokAdedi));
                                if (varyant.Aktif == false)
                                {
                                    stokAdedi = 0;
                                }
                                if (stokAdedi < 0)
                                {
                                    stokAdedi = 0;
                                }

                                hopishopupdaterequestitem.qty = stokAdedi;
                                hopishopupdaterequestitem.in_stock = hopishopupdaterequestitem.qty > 0;



                                // Same price rule as for children: discountedPrice is set only
                                // when it is strictly below the list price.
                                if (satisfiyati < indirimliFiyat)
                                {
                                    hopishopupdaterequestitem.price = indirimliFiyat;
                                    hopishopupdaterequestitem.discountedPrice = satisfiyati;
                                }
                                else
                                {
                                    hopishopupdaterequestitem.price = indirimliFiyat;
                                }

                                #region Resimler
                                hopishopupdaterequestitem.images = new List<HopiShopUrunResim>();
                                if (varyant.Resimler != null)
                                {
                                    if (varyant.Resimler.Count > 0)
                                    {
                                        foreach (var resim in varyant.Resimler)
                                        {
                                            hopishopupdaterequestitem.images.Add(new HopiShopUrunResim { url = resim.Trim() });
                                        }

                                    }
                                }
                                #endregion Resimler

                                #region ek alanlar
                                foreach (var esler in secenekVaryantEtiketler)
                                {
                                    if (esler.OmniID != "-1")
                                    {
                                        if (esler.CalderelID > 0 || esler.DefaultDegerAtanmis || !string.IsNullOrEmpty(esler.DefaultDeger))
                                        {
                                            donenDeger = EslestirmeDegeriBelirle(degistir, esler.CalderelAlanTipi, "", esler);

                                            if (donenDeger.IsError == false)
                                            {
                                                if (!string.IsNullOrEmpty(donenDeger.Sonuc))
                                                {
                                                    // attribute_mapping is created only when the first
                                                    // attribute resolves. A simple item with no resolved
                                                    // attributes keeps it null, and the serializer
                                                    // leaves it out.
                                                    hopishopupdaterequestitem.attribute_mapping = hopishopupdaterequestitem.attribute_mapping ?? new List<HopiShopUrunAttributes>();
                                                    HopiShopUrunAttributes hopiShopUrunAttributes = new HopiShopUrunAttributes();
                                                    hopiShopUrunAttributes.key = esler.OmniID;
                                                    hopiShopUrunAttributes.value = Convert.ToInt32(donenDeger.Sonuc);
                                                    hopishopupdaterequestitem.attribute_mapping.Add(hopiShopUrunAttributes);
                                                }
                                            }
                                        }
                                    }
                                }
                                #endregion

                                // Logged under the first variant's ID, which matches the SKU
                                // registration above.
                                listLogs.Add(new UrunAktarimLogModel
                                {
                                    UrunKartiID = urun.ID,
                                    UrunID = varyant.ID,
                                    ListeFiyat = indirimliFiyat,
                                    IndirimliFiyat = satisfiyati,
                                    Barkod = varyant.Barkod,
                                    StokKod = varyant.StokKodu,
                                    StokAdet = stokAdedi,
                                    AktarimTip = AktarimTip.Aktarim,
                                    Platform = "Hopi",
                                    PlatformTip = EntegrasyonTipi.Hopi,
                                    EslestirmeAdi = calderelKategori.Tanim,
                                    EslestirmeID = calderelKategori.ID,
                                    SetID = setId
                                });
                            }
                            // Cargo company, delivery time and the cleaned description are set
                            // after the branch for both simple and configurable items. Then the
                            // item joins the new-item request.
                            hopishopupdaterequestitem.cargo_company = cargoCompany;
                            hopishopupdaterequestitem.cargo_delivery_time = cargoDeliveryTime == 0 ? 3 : cargoDeliveryTime;
                            hopishopupdaterequestitem.description = urunAciklama;

                            hopishopupdaterequest.items.Add(hopishopupdaterequestitem);
                            #endregion varyant çeşidi
                        }
                        else
                        {
                            // Builds the update item for a mapped product. Like a new item it
                            // carries name, category, brand, tax class and first-variant images,
                            // but no price or quantity is set on it or on its children here.
                            HopiShopUrunGuncellemeRequestItems hopishopupdaterequestitem = new HopiShopUrunGuncellemeRequestItems();


                            hopishopupdaterequestitem.active = urun.Aktif;
                            hopishopupdaterequestitem.name = urunAdi;
                            hopishopupdaterequestitem.category_id = Convert.ToInt32(calderelKategori.OmniKategori);
                            hopishopupdaterequestitem.manufacturer = urunOmniMarkasi == null ? 0 : urunOmniMarkasi.HopiValue == "" ? 0 : Convert.ToInt32(urunOmniMarkasi.HopiValue);
                            hopishopupdaterequestitem.tax_class_id = UrunVeKategoriOmniVatOranBul((int)varyant.KdvOrani);



                            #region Resimler
                            hopishopupdaterequestitem.images = new List<HopiShopUrunResim>();
                            if (varyant.Resimler != null)
                            {
                                if (varyant.Resimler.Count > 0)
                                {
                                    foreach (var resim in varyant.Resimler)
                                    {
                                        hopishopupdaterequestitem.images.Add(new HopiShopUrunResim { url = resim.Trim() });
                                    }
                                }
                            }
                            #endregion Resimler

                            #region varyantçeşidi
                            if (urun.Varyasyonlar.Count > 1)
                            {
                                hopishopupdaterequestitem.type = "configurable"; //"type": "[simple|configurable]"
                                // The mapped parent keeps Hopi's stored identifiers: merchant_sku
                                // is the stored platform product ID and hopi_sku the stored unique
                                // ID. That merchant_sku is not registered in configAttributes, so
                                // its rows are reached through the children at send time, unless
                                // the stored ID happens to equal a registered SKU.
                                hopishopupdaterequestitem.merchant_sku = eslestirme.PlatformUrunID;
                                hopishopupdaterequestitem.hopi_sku = eslestirme.PlatformUniqId;


                                hopishopupdaterequestitem.children = new List<HopiShopUrunGuncellemeRequestChildren>();
                                // Created once before the loop, unlike the new-item branch, so
                                // keys gathered from every variant stay on the parent.
                                hopishopupdaterequestitem.configurable_attributes = new List<string>();
                                #region Varyasyonları ekleme
                                foreach (var b in urun.Varyasyonlar)
                                {
                                    // Each variant looks for its own mapping by ID.
                                    var eslestirmeSub = eslestirmeltr.FirstOrDefault(s => s.CalderelID == b.ID.ToString());


                                    degistir.Kart = urun;
                                    degistir.Varyant = b;

                                    // The parent's in_stock is overwritten on every pass from the
                                    // raw StokAdedi, so after the loop it reflects the last
                                    // variant only.
                                    hopishopupdaterequestitem.in_stock = b.StokAdedi > 0 ? true : false;

                                    HopiShopUrunGuncellemeRequestChildren children = new HopiShopUrunGuncellemeRequestChildren();
                                    children.merchant_sku = ayar.HopiStokKoduOnEk + "#" + b.ID.ToString();
                                    // Without a per-variant mapping, hopi_sku falls back to the
                                    // same prefix#variantID text as the child's merchant_sku.
                                    children.hopi_sku = eslestirmeSub == null ? ayar.HopiStokKoduOnEk + "#" + b.ID.ToString() : eslestirmeSub.PlatformUniqId;

                                    if (!configAttributes.ContainsKey(children.merchant_sku))
                                    {
                                        configAttributes.Add(children.merchant_sku, b.ID);
                                    }

                                    children.active = b.Aktif;
                                    children.type = "simple";
                                    children.name = hopishopupdaterequestitem.name;
                                    children.barcode = CreateBarcode(ayar, b, EntegrasyonTipi.Hopi);
                                    // Children here use the raw StokAdedi, not the
                                    // reserve-adjusted, clamped quantity of the new-item path.
                                    children.in_stock = b.StokAdedi > 0 ? true : false;
                                    children.cargo_company = cargoCompany;
                                    children.cargo_delivery_time = cargoDeliveryTime == 0 ? 3 : cargoDeliveryTime;
                                    if (b.Resimler != null)
                                    {
                                        if (b.Resimler.Count > 0)
                                        {
                                            children.images = new List<HopiShopUrunResim>();
                                            foreach (var resim in b.Resimler)
                                            {
                                                children.images.Add(new HopiShopUrunResim { url = resim.Trim() });
                                            }
                                        }
                                        else
                                        {
                                            if (urun.Resimler != null)
                                            {
                                                if (urun.Resimler.Count > 0)
                                                {
                                                    children.images = new List<HopiShopUrunResim>();
                                                    foreach (var resim in urun.Resimler)
                                                    {
                                                        children.images.Add(new HopiShopUrunResim { url = resim.Trim() });
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (urun.Resimler != null)
                                        {
                                            if (urun.Resimler.Count > 0)
                                            {
                                                children.images = new List<HopiShopUrunResim>();
                                                foreach (var resim in urun.Resimler)
                                                {
                                                    children.images.Add(new HopiShopUrunResim { url = resim.Trim() });
                                                }
                                            }
                                        }
                                    }


                                    #region ek alanlar
                                    children.attribute_mapping = new List<HopiShopUrunAttributes>();
                                    foreach (var esler in secenekVaryantEtiketler)
                                    {
                                        if (esler.OmniID != "-1")
                                        {
                                            if (esler.CalderelID > 0 || esler.DefaultDegerAtanmis || !string.IsNullOrEmpty(esler.DefaultDeger))
                                            {
                                                donenDeger = EslestirmeDegeriBelirle(degistir, esler.CalderelAlanTipi, "", esler);

                                                if (donenDeger.IsError == false)
                                                {
                                                    if (!string.IsNullOrEmpty(donenDeger.Sonuc))
                                                    {
                                                        HopiShopUrunAttributes hopiShopUrunAttributes = new HopiShopUrunAttributes();
                                                        hopiShopUrunAttributes.key = esler.OmniID;
                                                        hopiShopUrunAttributes.value = Convert.ToInt32(donenDeger.Sonuc);
                                                        children.attribute_mapping.Add(hopiShopUrunAttributes);

                                                        // Each attribute key is added to the parent once,
                                                        // however many variants resolve it.
                                                        if (!hopishopupdaterequestitem.configurable_attributes.Any(s => s == esler.OmniID))
                                                        {
                                                            hopishopupdaterequestitem.configurable_attributes.Add(esler.OmniID);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    #endregion

                                    hopishopupdaterequestitem.children.Add(children);


                                    // Update rows record the catalog's raw list price, discounted
                                    // price and stock, with stock truncated to int. They do not
                                    // hold commission-adjusted values.
                                    listLogs.Add(new UrunAktarimLogModel
                                    {
                                        UrunKartiID = urun.ID,
                                        UrunID = b.ID,
                                        ListeFiyat = b.SatisFiyati,
                                        IndirimliFiyat = b.IndirimliFiyati,
                                        Barkod = b.Barkod,
                                        StokKod = b.StokKodu,
                                        StokAdet = (int)b.StokAdedi,
                                        AktarimTip = AktarimTip.Aktarim,
                                        Platform = "Hopi",
                                        PlatformTip = EntegrasyonTipi.Hopi,
                                        EslestirmeAdi = calderelKategori.Tanim,
                                        EslestirmeID = calderelKategori.ID,
                                        SetID = setId
                                    });
                                }
                                #endregion
                            }
                            else
                            {
                                hopishopupdaterequestitem.type = "simple";

                                hopishopupdaterequestitem.barcode = CreateBarcode(ayar, varyant, EntegrasyonTipi.Hopi);
                                // in_stock reflects the first variant's raw stock.
                                hopishopupdaterequestitem.in_stock = urun.Varyasyonlar.First().StokAdedi > 0 ? true : false;

                                hopishopupdaterequestitem.merchant_sku = ayar.HopiStokKoduOnEk + "#" + urun.ID.ToString() + "#" + varyant.ID.ToString(); //Hopi'de gözükmeyen ama bizim update ederken kullanacağımız şey. Sabit gidecek
                                if (!configAttributes.ContainsKey(hopishopupdaterequestitem.merchant_sku))
                                {
                                    // Registered with the first variant's ID, which is the same
                                    // variant as varyant above.
                                    configAttributes.Add(hopishopupdaterequestitem.merchant_sku, urun.Varyasyonlar.First().ID);
                                }

                                // hopi_sku comes from the stored mapping, while merchant_sku is
                                // rebuilt from the prefix and the IDs.
                                hopishopupdaterequestitem.hopi_sku = eslestirme.PlatformUniqId;

                                #region Resimler
                                hopishopupdaterequestitem.images = new List<HopiShopUrunResim>();
                                if (varyant.Resimler != null)
                                {
                                    if (varyant.Resimler.Count > 0)
                                    {
                                        foreach (var resim in varyant.Resimler)
                                        {
                                            hopishopupdaterequestitem.images.Add(new HopiShopUrunResim { url = resim.Trim() });
                                        }

                                    }
                                }
                                #endregion Resimler

                                #region ek alanlar
                                foreach (var esler in secenekVaryantEtiketler)
                                {
                                    if (esler.OmniID != "-1")
                                    {
                                        if (esler.CalderelID > 0 || esler.DefaultDegerAtanmis || !string.IsNullOrEmpty(esler.DefaultDeger))
                                        {
                                            donenDeger = EslestirmeDegeriBelirle(degistir, esler.CalderelAlanTipi, "", esler);

                                            if (donenDeger.IsError == false)
                                            {
                                                if (!string.IsNullOrEmpty(donenDeger.Sonuc))
                                                {
                                                    hopishopupdaterequestitem.attribute_mapping = hopishopupdaterequestitem.attribute_mapping ?? new List<HopiShopUrunAttributes>();
                                                    HopiShopUrunAttributes hopiShopUrunAttributes = new HopiShopUrunAttributes();
                                                    hopiShopUrunAttributes.key = esler.OmniID;
                                                    hopiShopUrunAttributes.value = Convert.ToInt32(donenDeger.Sonuc);
                                                    hopishopupdaterequestitem.attribute_mapping.Add(hopiShopUrunAttributes);
                                                }
                                            }
                                        }
                                    }
                                }
                                #endregion

                                // Logged with the first variant's raw values, matching the
                                // update-row rule above.
                                listLogs.Add(new UrunAktarimLogModel
                                {
                                    UrunKartiID = urun.ID,
                                    UrunID = urun.Varyasyonlar.First().ID,
                                    ListeFiyat = urun.Varyasyonlar.First().SatisFiyati,
                                    IndirimliFiyat = urun.Varyasyonlar.First().IndirimliFiyati,
                                    Barkod = urun.Varyasyonlar.First().Barkod,
                                    StokKod = urun.Varyasyonlar.First().StokKodu,
                                    StokAdet = (int)urun.Varyasyonlar.First().StokAdedi,
                                    AktarimTip = AktarimTip.Aktarim,
                                    Platform = "Hopi",
                                    PlatformTip = EntegrasyonTipi.Hopi,
                                    EslestirmeAdi = calderelKategori.Tanim,
                                    EslestirmeID = calderelKategori.ID,
                                    SetID = setId
                                });
                            }
                            // After the branch, cargo, delivery time and description are set, and
                            // the item joins the update request.
                            hopishopupdaterequestitem.cargo_company = cargoCompany;
                            hopishopupdaterequestitem.cargo_delivery_time = cargoDeliveryTime == 0 ? 3 : cargoDeliveryTime;
                            hopishopupdaterequestitem.description = urunAciklama;


                            hopiShopUrunGuncellemeRequest.items.Add(hopishopupdaterequestitem);
                            #endregion varyant çeşidi
                        }
                    }



                    #region oluşturma


                    // Update items are sent first. slice is 1, so k equals the item count and each
                    // request carries one item. For example, 7 update items give 7 requests and at
                    // least 21 seconds of pauses. With zero items, k is 0 and nothing is sent.
                    int urunSayisi = hopiShopUrunGuncellemeRequest.items.Count;


                    double recordCount = 0;
                    double percentage = (100f / urunSayisi);
                    int i = 1;
                    int slice = i;

                    int k = urunSayisi / slice;
                    if ((urunSayisi % slice) != 0)
                    {
                        k = k + 1;
                    }

                    int l = 0, q = 0;

                    for (int j = 0; j < k; j++)
                    {
                        // When fewer items remain than slice, the last batch is cut to the
                        // remainder. With slice 1 every batch already holds one item.
                        if (urunSayisi - l < slice)
                        {
                            slice = urunSayisi - l;
                        }

                        HopiShopUrunGuncellemeRequest sendToTrendyol = new HopiShopUrunGuncellemeRequest();
                        sendToTrendyol.items = new List<HopiShopUrunGuncellemeRequestItems>();
                        List<UrunAktarimLogModel> resultLog = new List<UrunAktarimLogModel>();
                        for (int s = 0; s < slice; s++)
                        {
                            // q = j * i + s gives the item index, and with i and slice both 1 it
                            // is simply j.
                            q = j * i + s;
                            l++;
                            recordCount += percentage;
                            var gonderilecek = hopiShopUrunGuncellemeRequest.items[q];
                            sendToTrendyol.items.Add(gonderilecek);

                            // A registered item SKU finds its rows directly, as for simple items.
                            // Otherwise each child SKU is looked up, which is how configurable
                            // parents find theirs.
                            if (configAttributes.ContainsKey(gonderilecek.merchant_sku))
                            {
                                // listLogs is filtered by variant ID, so every row built for that
                                // variant ID in this run is added.
                                resultLog.AddRange(listLogs.Where(x => x.UrunID == configAttributes[gonderilecek.merchant_sku]).ToList());
                            }
                            else
                            {
                                foreach (var child in gonderilecek.children)
                                {
                                    if (configAttributes.ContainsKey(child.merchant_sku))
                                    {
                                        resultLog.AddRange(listLogs.Where(x => x.UrunID == configAttributes[child.merchant_sku]).ToList());
                                    }
                                }
                            }
                        }


                        // Null properties are left out of the JSON, so unset lists and optional
                        // fields are not sent.
                        string jsontest = JsonConvert.SerializeObject(sendToTrendyol, Formatting.None,
                                new JsonSerializerSettings
                                {
                                    NullValueHandling = NullValueHandling.Ignore
                                });

                        // Sends the one-item update batch. The response is read below as a batch
                        // ID on success, or as error text otherwise.
                        var apim_cevap = new A.HopiHelpers().UpdateUrunBilgileri(jsontest);

                        if (apim_cevap != null)
                        {
                            // A batch ID is stored on each row as its operation ID. Without one,
                            // ErrorMessage is parsed as a Hopi error response and its batch ID and
                            // message are copied to the rows. In that case ErrorMessage must be
                            // JSON with an errors object, or reading it throws.
                            if (!string.IsNullOrEmpty(apim_cevap.batch_id))
                            {
                                resultLog.ForEach(e => e.IslemID = apim_cevap.batch_id);
                            }
                            else
                            {
                                var resultLogs = JsonConvert.DeserializeObject<HopiShopUrunEklemeErrorResponse>(apim_cevap.ErrorMessage);
                                resultLog.ForEach(e => e.IslemID = resultLogs.errors.batch_id);
                                resultLog.ForEach(e => e.Mesaj = resultLogs.errors.message);
                            }
                        }
                        else
                        {
                            // No response at all marks the batch's rows as failed. A response,
                            // even an error one, leaves Basarili as it was.
                            resultLog.ForEach(e => e.Basarili = false);
                        }

                        // Rows are written and added to the result after each request. A
                        // WebException on a later request still leaves the earlier rows in the
                        // returned list.
                        urunAktarimLog.Yaz(resultLog);
                        result.AddRange(resultLog);
                        // Pauses three seconds after every request, blocking the calling thread.
                        Thread.Sleep(3000);
                    }
                    #endregion


                    #region aktarma
                    // New items are sent second, with the same one-item batching through
                    // UpdateUrun. The counters are reset so this loop starts from the first item.
                    urunSayisi = hopishopupdaterequest.items.Count;


                    recordCount = 0;
                    percentage = (100f / urunSayisi);
                    i = 1;
                    slice = i;

                    k = urunSayisi / slice;
                    if ((urunSayisi % slice) != 0)
                    {
                        k = k + 1;
                    }

                    l = 0;
                    q = 0;

                    for (int j = 0; j < k; j++)
                    {
                        if (urunSayisi - l < slice)
                        {
                            slice = urunSayisi - l;
                        }

                        HopiShopUrunRequest sendToTrendyol = new HopiShopUrunRequest();
                        sendToTrendyol.items = new List<HopiShopUrunRequestItems>();
                        List<UrunAktarimLogModel> resultLog = new List<UrunAktarimLogModel>();
                        for (int s = 0; s < slice; s++)
                        {
                            q = j * i + s;
                            l++;
                            recordCount += percentage;
                            var gonderilecek = hopishopupdaterequest.items[q];
                            sendToTrendyol.items.Add(gonderilecek);

                            // A new configurable parent's SKU is never registered, so its rows
                            // come from the SKUs of its children.
                            if (configAttributes.ContainsKey(gonderilecek.merchant_sku))
                            {
                                resultLog.AddRange(listLogs.Where(x => x.UrunID == configAttributes[gonderilecek.merchant_sku]).ToList());
                            }
                            else
                            {
                                foreach (var child in gonderilecek.children)
                                {
                                    if (configAttributes.ContainsKey(child.merchant_sku))
                                    {
                                        resultLog.AddRange(listLogs.Where(x => x.UrunID == configAttributes[child.merchant_sku]).ToList());
                                    }
                                }
                            }
                        }


                        string jsontest = JsonConvert.SerializeObject(sendToTrendyol, Formatting.None,
                                new JsonSerializerSettings
                                {
                                    NullValueHandling = NullValueHandling.Ignore
                                });

                        // Sends the one-item batch of new items.
                        var apim_cevap = new A.HopiHelpers().UpdateUrun(jsontest);

                        if (apim_cevap != null)
                        {
                            if (!string.IsNullOrEmpty(apim_cevap.batch_id))
                            {
                                resultLog.ForEach(e => e.IslemID = apim_cevap.batch_id);
                            }
                            else
                            {
                                // As in the update loop, an error response must carry JSON with an
                                // errors object to be copied onto the rows.
                                var resultLogs = JsonConvert.DeserializeObject<HopiShopUrunEklemeErrorResponse>(apim_cevap.ErrorMessage);
                                resultLog.ForEach(e => e.IslemID = resultLogs.errors.batch_id);
                                resultLog.ForEach(e => e.Mesaj = resultLogs.errors.message);
                            }
                        }
                        else
                        {
                            resultLog.ForEach(e => e.Basarili = false);
                        }

                        urunAktarimLog.Yaz(resultLog);
                        result.AddRange(resultLog);
                        Thread.Sleep(3000);
                    }
                    #endregion

                    // The status is set only when some rows were sent: 1 when no row has Basarili
                    // false, otherwise 0. For example, five rows with one marked failed after a
                    // null response give 0.
                    if (result.Count > 0)
                    {
                        DBIslemleri.SetEslestirmeAktarimDurum(result.Where(x => x.Basarili == false).Count() == 0 && result.Count() > 0 ? 1 : 0, calderelKategori.ID);
                    }
                }
            }
            catch (WebException ex)
            {
                // On a WebException, every row built so far, sent or not, is marked failed with
                // the exception message and written through the log writer.
                listLogs.ForEach(e =>
                {
                    e.Basarili = false;
                    e.Mesaj = ex.Message;
                });

                urunAktarimLog.Yaz(listLogs);
            }
            // Returns only the rows gathered from completed requests. Products skipped for
            // campaigns, and items not yet sent when an exception hit, are absent.
            return result;
        }
    }
}
