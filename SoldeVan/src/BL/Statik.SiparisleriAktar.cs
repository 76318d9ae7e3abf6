/*
 * Imports a batch of marketplace packages into the remote order service one package at a time, and
 * returns one or more result entries per package. For each package it first checks the local
 * status table and the remote integration-id store for an earlier transfer. If none is found it
 * builds a save request with billing and delivery addresses, a matched cargo company and product
 * lines resolved to remote variations, then sends it with retries on connection errors. After a
 * successful save it records local status, saves the package-to-order mapping and runs follow-up
 * steps for some platforms. A static busy flag skips the batch while another one is running,
 * settings are read once per batch, and all log rows are written together at the end.
 */
using MarketPlace.Calderel.Urun;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using BarcodeStandard;
using System.Windows.Forms;
using System.Diagnostics;
using Newtonsoft.Json;
using MarketPlace.Calderel;
using MarketPlace.Model;
using System.Globalization;
using System.Windows.Controls;
using System.Windows;
using MarketPlace.Calderel.Uye;
using MarketPlace.Calderel.Custom;
using RestSharp;
using System.Threading;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Amazon;
using MarketPlace.Tools;
using System.ServiceModel;
using System.Net.Configuration;
using System.Web.Services.Description;
using Confluent.Kafka;
using MarketPlace.Model.Pazarama;
using System.Drawing.Imaging;
using Microsoft.Win32;

using JsonException = System.Text.Json.JsonException;

namespace SoldeVan.BL
{
    public static partial class Statik
    {
        /// <summary>
        /// Returns the result entries in package order. One package can collect several error
        /// entries when more than one check fails. When a batch is already running, or the list is
        /// empty, the method returns an empty list at once and touches neither the flag nor the
        /// database. A null list throws at the Count check before the flag is set.
        /// </summary>
        public static List<OrderResultModel> SiparisleriAktar(List<MarketPlace.Model.Package> siparisler)
        {
            // Log rows are gathered for every package, successes as well as errors. They are
            // written in a single call after the loop, so rows are stored only when the loop
            // finishes and that call is reached.
            List<SiparisLog> siparisLog = new List<SiparisLog>();
            List<OrderResultModel> orderResults = new List<OrderResultModel>();

           
            // SiparisAktariliyor is the shared busy flag. It is set before any work and cleared
            // after the outer try/catch, so a call that arrives while a batch runs skips the whole
            // body and returns an empty list.
            if (!SiparisAktariliyor)
            {
                if (siparisler.Count > 0)
                {
                    // The flag is set only when there is work, so an empty list never changes it.
                    // It is cleared at the end whether the batch finished or the outer catch
                    // handled an exception.
                    SiparisAktariliyor = true;

                    try
                    {
                        // Both service clients are created once and reused for every package. They
                        // are closed only after the log rows and the timing record have been
                        // written.
                        CustomServisClient customServis = CalderelClientHeaderHelper.AddCustomServisHeader(AlanAdi, Helper.GetVersion());
                        MarketPlace.Calderel.CalderelSiparisServis.SiparisServisClient siparisServis = CalderelClientHeaderHelper.AddSiparisServisHeader(AlanAdi, Helper.GetVersion());

                        // Settings are read once per batch, so a change made during a transfer
                        // takes effect on the next call. This one object decides duplicate
                        // checking, cargo defaults, phone handling, product lookup modes and the
                        // choice of order note below.
                        BLAyar _Ayar = GetAyarlar();

                        // The stopwatch times the whole batch, including lookups, retries and
                        // their waits. The elapsed whole seconds go into the completion record.
                        Stopwatch stopwatch = new Stopwatch();
                        stopwatch.Start();

                        int toplam = siparisler.Count;

                        int sayac = 0;
                        // Each package runs inside its own try. An exception in one order is
                        // logged against that order's packageNumber, and the loop moves on to the
                        // next package.
                        foreach (var siparis in siparisler)
                        {
                            sayac++;

                            try
                            {
                                // With Trendyol omnichannel on, Trendyol and HBRetail packages use
                                // orderNumber as their package number; the Hepsiburada setting
                                // below does the same for Hepsiburada and HBRetail2. This
                                // replacement happens before anything else reads packageNumber.
                                // The duplicate lookup, the integration mapping, the order number
                                // prefix and every log and result row therefore use the order
                                // number instead.
                                if (_Ayar.TYOmniChannel)
                                {
                                    if (siparis.omniPlatform == EntegrasyonTipi.Trendyol || siparis.omniPlatform == EntegrasyonTipi.HBRetail)
                                    {
                                        siparis.packageNumber = siparis.orderNumber;
                                    }
                                }

                                if (_Ayar.HBOmniChannel)
                                {
                                    if (siparis.omniPlatform == EntegrasyonTipi.Hepsiburada || siparis.omniPlatform == EntegrasyonTipi.HBRetail2)
                                    {
                                        siparis.packageNumber = siparis.orderNumber;
                                    }
                                }

                                // The counter is one-based for the progress text. For example, the
                                // third of ten packages shows 3/10 on the status label.
                                SetDurumLabel(string.Format("Siparis aktarımı devam ediyor {0}/{1}", sayac, toplam));

                                // siparisID stays empty unless a lookup below finds an earlier
                                // transfer. An empty value later means the order is built and
                                // sent; a non-empty one means it is only marked as transferred and
                                // reported as a success.
                                string siparisID = "";
                                // UyeSiparisBilgisi holds whatever the last local lookup returned,
                                // or a fresh object when no lookup ran. After a save the method
                                // fills in its fields and writes it back, so the update applies to
                                // the record that lookup returned.
                                SiparisDurum UyeSiparisBilgisi = new SiparisDurum();
                                MarketPlace.Calderel.Custom.Entegrasyon entegrasyon = new MarketPlace.Calderel.Custom.Entegrasyon();
                                // entegrasyon links the platform package number to the remote
                                // order id. The platform code is upper-cased with the invariant
                                // culture, so the key does not depend on the machine's culture.
                                // The table field and definition are fixed, and Deger is filled
                                // with the new remote order id after a successful save.
                                entegrasyon.EntegrasyonKodu = siparis.omniMame.ToUpper(CultureInfo.InvariantCulture);
                                entegrasyon.TabloAlan = "Siparis";
                                entegrasyon.AlanDeger = siparis.packageNumber;
                                entegrasyon.Tanim = "PlatformSiparisID";
                                // The duplicate lookup runs only when this setting is on. With it
                                // off, siparisID stays empty, so every package is built and sent
                                // even if it was transferred before. Packages with an empty
                                // packageNumber also skip the lookup.
                                if (_Ayar.LocalDBSiparisKontrolEt)
                                {

                                    if (!string.IsNullOrEmpty(siparis.packageNumber))
                                    {
                                        // When the package carries an earlier number, that number
                                        // is checked first: in the local status table and then, if
                                        // that finds nothing, in the remote mapping store. The
                                        // fields set here stay on entegrasyon for the rest of this
                                        // package. The mapping saved after a successful transfer,
                                        // and the PackageNumber written to local status, therefore
                                        // use packageNumberOld rather than packageNumber.
                                        if (!string.IsNullOrEmpty(siparis.packageNumberOld))
                                        {
                                            entegrasyon.EntegrasyonKodu = siparis.omniMame.ToUpper(CultureInfo.InvariantCulture);
                                            entegrasyon.TabloAlan = "Siparis";
                                            entegrasyon.AlanDeger = siparis.packageNumberOld;
                                            entegrasyon.Tanim = "PlatformSiparisID";

                                            UyeSiparisBilgisi = DBIslemleri.SiparisDurumBilgisi(siparis.packageNumberOld, entegrasyon.EntegrasyonKodu);
                                            // A local row counts only when it is flagged as
                                            // transferred and also holds a stored package number;
                                            // that stored number becomes siparisID. A row flagged
                                            // as transferred but with an empty PackageNumber is
                                            // treated as not found.
                                            if (UyeSiparisBilgisi.SiparisAktarildi == 1)
                                            {
                                                if (!string.IsNullOrEmpty(UyeSiparisBilgisi.PackageNumber))
                                                {
                                                    siparisID = UyeSiparisBilgisi.PackageNumber;
                                                }
                                            }

                                            if (string.IsNullOrEmpty(siparisID))
                                            {
                                                // Asks the remote store for an id saved under the
                                                // old package number. An empty answer leaves the
                                                // order unfound, so the current number is tried
                                                // next.
                                                siparisID = CalderelServis.SelectEntegrasyonId(entegrasyon);
                                            }
                                        }

                                        // The current packageNumber is checked only in the local
                                        // table, never in the remote store. It is checked only
                                        // when the earlier number gave no match or when there is
                                        // no earlier number.
                                        if (string.IsNullOrEmpty(siparisID))
                                        {
                                            if (!string.IsNullOrEmpty(siparis.packageNumber))
                                            {
                                                UyeSiparisBilgisi = DBIslemleri.SiparisDurumBilgisi(siparis.packageNumber, entegrasyon.EntegrasyonKodu);
                                                if (UyeSiparisBilgisi.SiparisAktarildi == 1)
                                                {
                                                    if (!string.IsNullOrEmpty(UyeSiparisBilgisi.PackageNumber))
                                                    {
                                                        siparisID = UyeSiparisBilgisi.PackageNumber;
                                                    }
                                                }

                                                if (string.IsNullOrEmpty(siparisID))
                                                {
                                                    // PTT packages are also looked up under two fixed
                                                    // platform codes, PTTAVM and then PAZARAVM, so a
                                                    // transferred row stored under either code counts as
                                                    // an earlier transfer. Each lookup replaces
                                                    // UyeSiparisBilgisi, so after a miss on all three
                                                    // the object holds the PAZARAVM result.
                                                    if (siparis.omniPlatform == EntegrasyonTipi.PTT)
                                                    {
                                                        UyeSiparisBilgisi = DBIslemleri.SiparisDurumBilgisi(siparis.packageNumber, "PTTAVM");
                                                        if (UyeSiparisBilgisi.SiparisAktarildi == 1)
                                                        {
                                                            if (!string.IsNullOrEmpty(UyeSiparisBilgisi.PackageNumber))
                                                            {
                                                                siparisID = UyeSiparisBilgisi.PackageNumber;
                                                            }
                                                        }

                                                        if (string.IsNullOrEmpty(siparisID))
                                                        {
                                                            UyeSiparisBilgisi = DBIslemleri.SiparisDurumBilgisi(siparis.packageNumber, "PAZARAVM");
                                                            if (UyeSiparisBilgisi.SiparisAktarildi == 1)
                                                            {
                                                                if (!string.IsNullOrEmpty(UyeSiparisBilgisi.PackageNumber))
                                                                {
                                                                    siparisID = UyeSiparisBilgisi.PackageNumber;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                #region Siparisi SoldeVanOpen e ekle
                                // This try covers building and sending the order. An exception
                                // here is logged with the serialized exception and the loop
                                // continues, so the per-package catch further out sees only
                                // exceptions from the omnichannel step and the lookup stage.
                                try
                                {
                                    bool SiparisVarmi = !string.IsNullOrEmpty(siparisID);
                                    bool siparisHatali = false;

                                    if (!SiparisVarmi)
                                    {

                                        #region Sipariş Objesi
                                        MarketPlace.Calderel.CalderelSiparisServis.WebSiparisSaveRequest siparisObj = new MarketPlace.Calderel.CalderelSiparisServis.WebSiparisSaveRequest();
                                        // The member name comes from the customer's full name when
                                        // present, otherwise from the recipient's name; the chosen
                                        // value is trimmed.
                                        string uyeAd = !string.IsNullOrEmpty(siparis.customerFirstLastName) ? siparis.customerFirstLastName.Trim() : siparis.recipientName.Trim();

                                        UyeAdres FaturaAdres = new UyeAdres();
                                        UyeAdres TeslimatAdres = new UyeAdres();

                                        // Empty districts are replaced with Merkez, and the change
                                        // is written back onto the package object. The district
                                        // normalisation below therefore gets a non-empty value
                                        // when no town is given.
                                        if (string.IsNullOrEmpty(siparis.billingDistrict))
                                        {
                                            siparis.billingDistrict = "Merkez";
                                        }

                                        if (string.IsNullOrEmpty(siparis.shippingDistrict))
                                        {
                                            siparis.shippingDistrict = "Merkez";
                                        }

                                        // The billing phone prefers the customer's number and
                                        // falls back to the recipient's. If both are empty and the
                                        // settings hold a phone, that number is normalised
                                        // instead. FaturaNumara keeps the raw value, which Bol
                                        // orders use unchanged.
                                        string FaturaNumara = !string.IsNullOrEmpty(siparis.phoneNumber) ? siparis.phoneNumber : siparis.recipientPhoneNumber;
                                        string FaturaTelNo = TelNoDuzelt(string.IsNullOrEmpty(FaturaNumara) && !string.IsNullOrEmpty(_Ayar.TelefonNo) ? _Ayar.TelefonNo : FaturaNumara, FaturaAdres.Ulke);
                                        FaturaAdres.Adres = CropLetter(siparis.billingAddress, 500);
                                        FaturaAdres.Aktif = true;
                                        FaturaAdres.AliciAdi = !string.IsNullOrEmpty(siparis.companyName) ? siparis.companyName.Trim() : "";
                                        // Corporate customers, and individuals without an identity
                                        // number, get the tax number; everyone else gets the
                                        // identity number. For example, an individual with
                                        // identityNo set and isCorporate false gets identityNo,
                                        // while the same customer marked as corporate gets
                                        // taxNumber.
                                        FaturaAdres.VergiNo = siparis.isCorporate || string.IsNullOrEmpty(siparis.identityNo) ? siparis.taxNumber : siparis.identityNo;
                                        FaturaAdres.VergiDairesi = siparis.taxOffice;
                                        // The billing company name prefers billingCompanyName and
                                        // falls back to companyName; both are trimmed.
                                        FaturaAdres.FirmaAdi = !string.IsNullOrEmpty(siparis.billingCompanyName) ? siparis.billingCompanyName.Trim() : siparis.companyName.Trim();
                                        FaturaAdres.Sehir = StrIlDuzelt(siparis.billingCity);
                                        // The town is preferred over the district. The name is
                                        // normalised together with the already normalised city, so
                                        // Sehir must be set before this line.
                                        FaturaAdres.Ilce = StrIlceDuzelt(!string.IsNullOrEmpty(siparis.billingTown) ? siparis.billingTown : siparis.billingDistrict, FaturaAdres.Sehir);
                                        FaturaAdres.Tanim = siparis.omniMame + "Adresi";
                                        // The country defaults to Türkiye when the billing country
                                        // is empty; the delivery address below follows the same
                                        // rule.
                                        FaturaAdres.Ulke = !string.IsNullOrEmpty(siparis.billingCountry) ? siparis.billingCountry : "Türkiye";
                                        // Bol orders keep the raw phone. For other platforms, the
                                        // normalised number is used as it is when the raw number
                                        // is empty or SMS sending is on; otherwise it is passed
                                        // through PhoneNumberRemoveLength. For example, with SMS
                                        // on, a non-empty customer number is used in its
                                        // normalised form.
                                        FaturaAdres.AliciTelefon = siparis.omniPlatform == EntegrasyonTipi.Bol ? FaturaNumara : (string.IsNullOrEmpty(FaturaNumara) || _Ayar.SmsGonderilsin ? FaturaTelNo : PhoneNumberRemoveLength(FaturaTelNo));
                                        FaturaAdres.IsKurumsal = siparis.isCorporate;
                                        FaturaAdres.PostaKodu = siparis.billingPostalCode;

                                        // A separate delivery address is built when the billing
                                        // address text differs from the shipping detail, or when
                                        // the recipient name differs from the company name
                                        // (compared in upper case). When both match, the delivery
                                        // address is the same object as the billing one. Its
                                        // recipient name is then the company name, and its tax
                                        // fields are the billing ones.
                                        if (siparis.billingAddress != siparis.shippingAddressDetail || siparis.recipientName.ToUpper() != siparis.companyName.ToUpper())
                                        {
                                            // The delivery phone prefers the recipient's number
                                            // and falls back to the customer's, the reverse of the
                                            // billing order.
                                            string NumaraTeslimat = !string.IsNullOrEmpty(siparis.recipientPhoneNumber) ? siparis.recipientPhoneNumber : siparis.phoneNumber;
                                            string TeslimatTelNo = TelNoDuzelt(string.IsNullOrEmpty(NumaraTeslimat) && !string.IsNullOrEmpty(_Ayar.TelefonNo) ? _Ayar.TelefonNo : NumaraTeslimat, TeslimatAdres.Ulke);

                                            TeslimatAdres.Adres = CropLetter(siparis.shippingAddressDetail, 500);
                                            TeslimatAdres.Aktif = true;
                                            TeslimatAdres.AliciAdi = siparis.recipientName.Trim();
                                            // The delivery address carries only an individual's
                                            // identity number. Corporate customers, and those
                                            // without an identity number, get an empty value, and
                                            // the tax office and company name are always cleared.
                                            TeslimatAdres.VergiNo = siparis.isCorporate || string.IsNullOrEmpty(siparis.identityNo) ? string.Empty : siparis.identityNo;
                                            TeslimatAdres.VergiDairesi = string.Empty;
                                            TeslimatAdres.FirmaAdi = string.Empty;
                                            TeslimatAdres.Sehir = StrIlDuzelt(siparis.shippingCity);
                                            TeslimatAdres.Ilce = StrIlceDuzelt(!string.IsNullOrEmpty(siparis.shippingTown) ? siparis.shippingTown : siparis.shippingDistrict, TeslimatAdres.Sehir);
                                            TeslimatAdres.Tanim = siparis.omniMame + "Adresi";
                                            TeslimatAdres.Ulke = !string.IsNullOrEmpty(siparis.shippingCountry) ? siparis.shippingCountry : "Türkiye";
                                            // As for billing, Bol keeps the raw number. For other
                                            // platforms, the same test on FaturaNumara and the SMS
                                            // setting decides between the normalised number and
                                            // the shortened one.
                                            TeslimatAdres.AliciTelefon = siparis.omniPlatform == EntegrasyonTipi.Bol ? NumaraTeslimat : (string.IsNullOrEmpty(FaturaNumara) || _Ayar.SmsGonderilsin ? TeslimatTelNo : PhoneNumberRemoveLength(TeslimatTelNo));
                                            TeslimatAdres.PostaKodu = siparis.shippingPostalCode;
                                        }
                                        else
                                        {
                                            TeslimatAdres = FaturaAdres;
                                        }

                                        // The request's billing address is copied from the local
                                        // address object. Semt and AdresTarifi are always empty,
                                        // and the neighbourhood is read straight from the package.
                                        siparisObj.FaturaAdres = new MarketPlace.Calderel.CalderelSiparisServis.WebFaturaAdres()
                                        {
                                            FirmaAdi = FaturaAdres.FirmaAdi,
                                            Semt = "",
                                            Adres = FaturaAdres.Adres,
                                            AdresTarifi = "",
                                            AliciTelefon = FaturaAdres.AliciTelefon,
                                            Il = FaturaAdres.Sehir,
                                            Ilce = FaturaAdres.Ilce,
                                            isKurumsal = FaturaAdres.IsKurumsal,
                                            Mahalle = siparis.billingNeighbourhood,
                                            PostaKodu = FaturaAdres.PostaKodu,
                                            Ulke = FaturaAdres.Ulke,
                                            VergiDairesi = FaturaAdres.VergiDairesi,
                                            VergiNo = FaturaAdres.VergiNo
                                        };

                                        // When the delivery address reuses the billing object,
                                        // these values equal the billing ones, except the
                                        // neighbourhood, which is still read from the shipping
                                        // neighbourhood field.
                                        siparisObj.TeslimatAdres = new MarketPlace.Calderel.CalderelSiparisServis.WebTeslimatAdres()
                                        {
                                            AdresTarifi = "",
                                            Semt = "",
                                            Adres = TeslimatAdres.Adres,
                                            AliciAdi = TeslimatAdres.AliciAdi,
                                            AliciTelefon = TeslimatAdres.AliciTelefon,
                                            Il = TeslimatAdres.Sehir,
                                            Ilce = TeslimatAdres.Ilce,
                                            Mahalle = siparis.shippingNeighbourhood,
                                            PostaKodu = TeslimatAdres.PostaKodu,
                                            Ulke = TeslimatAdres.Ulke
                                        };
                                        // The member's mobile number is the billing phone chosen
                                        // above, including Bol's raw value.
                                        siparisObj.UyeAdi = uyeAd;
                                        siparisObj.UyeMail = siparis.email;
                                        siparisObj.UyeCep = FaturaAdres.AliciTelefon;
                                        // Any value other than false gives 1; if the property is
                                        // nullable, a null value also gives 1.
                                        siparisObj.PazaryeriIhracat = siparis.IsMarketplaceExport != false ? 1 : 0;

                                        #endregion

                                        if (!siparisHatali)
                                        {
                                            // The cargo company starts as the default from
                                            // settings and is replaced only by a mapped id greater
                                            // than zero. The mapping lookup uses the platform's
                                            // cargo code, or default when the package has none. It
                                            // matches by desi, except for Trendyol, HBRetail and
                                            // CicekSepeti, which match by barcode.
                                            siparisObj.KargoFirmaId = _Ayar.KargoFirmaID;
                                            BLKargoEslestirmeFiltre FilterKargoFirmaEslestirme = new BLKargoEslestirmeFiltre();
                                            FilterKargoFirmaEslestirme.EntegrasyonTipi = siparis.omniPlatform;
                                            FilterKargoFirmaEslestirme.OmniKargoFirmaID = !string.IsNullOrEmpty(siparis.cargoCompany) ? siparis.cargoCompany : "default";

                                            FilterKargoFirmaEslestirme.FiltreTipi = FiltreTipi.Desi;
                                            if (FilterKargoFirmaEslestirme.EntegrasyonTipi == EntegrasyonTipi.Trendyol || FilterKargoFirmaEslestirme.EntegrasyonTipi == EntegrasyonTipi.HBRetail || FilterKargoFirmaEslestirme.EntegrasyonTipi == EntegrasyonTipi.CicekSepeti)
                                            {
                                                FilterKargoFirmaEslestirme.FiltreTipi = FiltreTipi.Barcode;
                                            }

                                            // The lookup falls back in up to three steps: by cargo
                                            // code, then by cargo name with the code cleared, then
                                            // by default. For example, cargoCompany X with no
                                            // mapping tries code X, then name X, then default.
                                            // With an empty cargoCompany the first query already
                                            // uses default, and neither fallback runs.
                                            var kargoFirmaEslestirmeList = DBIslemleri.KargoFirmaEslestirmeSec(FilterKargoFirmaEslestirme);
                                            if (kargoFirmaEslestirmeList.Count == 0)
                                            {
                                                if (!string.IsNullOrEmpty(siparis.cargoCompany))
                                                {
                                                    FilterKargoFirmaEslestirme.OmniKargoFirmaTanim = siparis.cargoCompany;
                                                    FilterKargoFirmaEslestirme.OmniKargoFirmaID = "";
                                                    kargoFirmaEslestirmeList = DBIslemleri.KargoFirmaEslestirmeSec(FilterKargoFirmaEslestirme);
                                                }

                                                if (kargoFirmaEslestirmeList.Count == 0)
                                                {
                                                    if (FilterKargoFirmaEslestirme.OmniKargoFirmaID != "default")
                                                    {
                                                        FilterKargoFirmaEslestirme.OmniKargoFirmaTanim = "";
                                                        FilterKargoFirmaEslestirme.OmniKargoFirmaID = "default";
                                                        kargoFirmaEslestirmeList = DBIslemleri.KargoFirmaEslestirmeSec(FilterKargoFirmaEslestirme);
                                                    }
                                                }
                                            }

                                            if (kargoFirmaEslestirmeList.Count > 0)
                                            {
                                                // Only the first match is used, and a non-positive
                                                // id in it keeps the default from settings.
                                                if (kargoFirmaEslestirmeList[0].CalderelKargoFirmaID > 0)
                                                {
                                                    siparisObj.KargoFirmaId = kargoFirmaEslestirmeList[0].CalderelKargoFirmaID;
                                                }
                                            }

                                            // Without a positive cargo company id the order is not
                                            // built further. The matching else branch records a
                                            // cargo mapping error for the package.
                                            if (siparisObj.KargoFirmaId > 0)
                                            {
                                                // The note defaults to the package's notes, or to
                                                // the package number when there are none. For
                                                // Hepsiburada, the HBSiparisNotu setting replaces
                                                // it: 0 uses packageNumberOld, 1 uses the first
                                                // item's orderNumber, 2 uses the barcode, and any
                                                // other value keeps the default. Setting 1 with an
                                                // empty item list throws, because FirstOrDefault
                                                // then gives null.
                                                siparisObj.SiparisNotu = string.IsNullOrEmpty(siparis.notes) ? siparis.packageNumber : siparis.notes;

                                                if (siparis.omniMame == EntegrasyonKodlari.Hepsiburada)
                                                {
                                                    if (_Ayar.HBSiparisNotu == 0)
                                                    {
                                                        siparisObj.SiparisNotu = siparis.packageNumberOld;
                                                    }
                                                }

                                                if (siparis.omniMame == EntegrasyonKodlari.Hepsiburada)
                                                {
                                                    if (_Ayar.HBSiparisNotu == 1)
                                                    {
                                                        siparisObj.SiparisNotu = siparis.items.FirstOrDefault().orderNumber;
                                                    }
                                                }

                                                if (siparis.omniMame == EntegrasyonKodlari.Hepsiburada && _Ayar.HBSiparisNotu == 2)
                                                {
                                                    siparisObj.SiparisNotu = siparis.barcode;
                                                }

                                                // SiparisKaynagi is the platform name, and it later
                                                // chooses the order number prefix, so it must be set
                                                // before the switch below.
                                                siparisObj.SiparisKaynagi = siparis.omniMame;
                                                siparisObj.TeslimatTarihi = siparis.deliveryDate;
                                                siparisObj.TeslimatSaati = siparis.deliveryTime;

                                                // With either omnichannel setting on, the package's
                                                // OmniChannel data is serialized to JSON and sent.
                                                // For Bol, the package's own MarketplaceParams
                                                // string replaces it.
                                                if (_Ayar.TYOmniChannel || _Ayar.HBOmniChannel)
                                                {
                                                    siparisObj.MarketplaceParams = JsonConvert.SerializeObject(siparis.OmniChannel);
                                                }

                                                if (siparis.omniPlatform == EntegrasyonTipi.Bol)
                                                {
                                                    siparisObj.MarketplaceParams = siparis.MarketplaceParams;
                                                }

                                                #region urunleri siparise ekle
                                                // Lines are built from scratch for each package, and
                                                // each item resolves to one remote variation. An
                                                // item that cannot be resolved records an error and
                                                // ends the item loop. A flagged order is not sent,
                                                // even if some of its lines were resolved.
                                                siparisObj.Urunler = new List<MarketPlace.Calderel.CalderelSiparisServis.WebSiparisSaveUrun>();
                                                foreach (var urun in siparis.items)
                                                {
                                                    // An infinite price amount sends the item to the
                                                    // else branch at the end of this loop. That branch
                                                    // records an error and stops processing the
                                                    // remaining items.
                                                    if (!double.IsInfinity(urun.price.amount))
                                                    {
                                                        MarketPlace.Calderel.Urun.VaryasyonFiltre vf = new MarketPlace.Calderel.Urun.VaryasyonFiltre();
                                                        // vf holds the lookup keys for the variation query.
                                                        // Aktif follows the setting on whether active
                                                        // products are transferred with orders. The platform
                                                        // branches below fill one or more of UrunID,
                                                        // UrunKartiID, StokKodu and Barkod.
                                                        vf.Aktif = _Ayar.SiparisAktifUrunAktarilsin ? 1 : -1;

                                                        MarketPlace.Calderel.Urun.Varyasyon varyasyon = null;

                                                        // These platforms resolve the variation through
                                                        // VaryasyonSec, which returns an error flag, a
                                                        // message and the model. A failure records error
                                                        // entries here but does not leave the loop. Because
                                                        // vf then has no key, the null check further down
                                                        // adds a second entry and ends the item loop.
                                                        if (siparis.omniPlatform == EntegrasyonTipi.Trendyol ||
                                                            siparis.omniPlatform == EntegrasyonTipi.HBRetail ||
                                                            siparis.omniPlatform == EntegrasyonTipi.EUrun ||
                                                            siparis.omniPlatform == EntegrasyonTipi.Kidivar ||
                                                            siparis.omniPlatform == EntegrasyonTipi.ModaTesettur ||
                                                            siparis.omniPlatform == EntegrasyonTipi.N11 ||
                                                            siparis.omniPlatform == EntegrasyonTipi.Instagram ||
                                                            siparis.omniPlatform == EntegrasyonTipi.Modanisa ||
                                                            siparis.omniPlatform == EntegrasyonTipi.Morhipocom ||
                                                            siparis.omniPlatform == EntegrasyonTipi.Pazarama ||
                                                            siparis.omniPlatform == EntegrasyonTipi.TrendyolGO ||
                                                            siparis.omniPlatform == EntegrasyonTipi.Bol ||
                                                            siparis.omniPlatform == EntegrasyonTipi.Ozon ||
                                                            siparis.omniPlatform == EntegrasyonTipi.Birex ||
                                                            siparis.omniPlatform == EntegrasyonTipi.Teknosa ||
                                                            siparis.omniPlatform == EntegrasyonTipi.EMAG)
                                                        {
                                                            var result = VaryasyonSec(urun, _Ayar, siparis.omniPlatform);
                                                            if (result.Hatali || result.Model == null)
                                                            {
                                                                siparisHatali = true;
                                                                siparisLog.Add(new SiparisLog()
                                                                {
                                                                    SiparisNo = siparis.packageNumber,
                                                                    Platform = siparis.omniMame,
                                                                    HataMesaji = result.Mesaj,
                                                                    Tarih = DateTime.Now
                                                                });

                                                                orderResults.Add(new OrderResultModel()
                                                                {
                                                                    OrderNumber = siparis.packageNumber,
                                                                    IsError = true,
                                                                    ErrorMessage = result.Mesaj
                                                                });
                                                            }
                                                            else
                                                            {
                                                                varyasyon = result.Model as MarketPlace.Calderel.Urun.Varyasyon;
                                                            }
                                                        }
                                                        else
                                                        if (siparis.omniPlatform == EntegrasyonTipi.CicekSepeti)
                                                        {
                                                            // CicekSepeti items are matched with their
                                                            // lineItemId as the barcode, and the product id is
                                                            // cleared. When nothing is found the barcode stays
                                                            // on vf, so the general lookup below runs the same
                                                            // query again before the final null check records
                                                            // its own entry.
                                                            vf.Barkod = urun.lineItemId;
                                                            vf.UrunID = 0;
                                                            varyasyon = CalderelServis.SelectVaryasyon(vf).FirstOrDefault();
                                                            if (varyasyon == null)
                                                            {
                                                                siparisHatali = true;
                                                                Ekle(ref siparisLog, new SiparisLog()
                                                                {
                                                                    SiparisNo = siparis.packageNumber,
                                                                    Platform = siparis.omniMame,
                                                                    HataMesaji = "Calderel üzerinde ilgili ürün bulunamadı.. Ürün barkodu:" + urun.lineItemId,
                                                                    Tarih = DateTime.Now
                                                                });

                                                                Ekle(ref orderResults, new OrderResultModel()
                                                                {
                                                                    OrderNumber = siparis.packageNumber,
                                                                    IsError = true,
                                                                    ErrorMessage = "Calderel üzerinde ilgili ürün bulunamadı.. Ürün barkodu:" + urun.lineItemId
                                                                });
                                                            }
                                                        }
                                                        else
                                                        if (siparis.omniMame == EntegrasyonKodlari.Amazon)
                                                        {
                                                            // Amazon items parse merchantSku as a product id by
                                                            // default. The AZBarkodaGoreAktar value, read here
                                                            // from Ayarlar and not from the batch settings,
                                                            // switches matching to barcode (1) or stock code
                                                            // (2). In those two modes UrunID is set to 1 only so
                                                            // that the check below passes. For example, in id
                                                            // mode a SKU of ABC parses to 0 and is reported as
                                                            // not found.
                                                            int UrunID = 0;
                                                            int.TryParse(urun.merchantSku, out UrunID);
                                                            vf.UrunID = UrunID;

                                                            if (Ayarlar.AZBarkodaGoreAktar == 1)
                                                            {
                                                                vf.UrunID = 0;
                                                                vf.Barkod = urun.merchantSku;
                                                                UrunID = 1;
                                                            }
                                                            else
                                                            if (Ayarlar.AZBarkodaGoreAktar == 2)
                                                            {
                                                                vf.UrunID = 0;
                                                                vf.StokKodu = urun.merchantSku;
                                                                UrunID = 1;
                                                            }

                                                            if (UrunID <= 0)
                                                            {
                                                                siparisHatali = true;
                                                                Ekle(ref siparisLog, new SiparisLog()
                                                                {
                                                                    SiparisNo = siparis.packageNumber,
                                                                    Platform = siparis.omniMame,
                                                                    HataMesaji = "Calderel üzerinde ilgili ürün bulunamadı.. Ürün barkodu:" + urun.merchantSku,
                                                                    Tarih = DateTime.Now
                                                                });

                                                                Ekle(ref orderResults, new OrderResultModel()
                                                                {
                                                                    OrderNumber = siparis.packageNumber,
                                                                    IsError = true,
                                                                    ErrorMessage = "Calderel üzerinde ilgili ürün bulunamadı.. Ürün barkodu:" + urun.merchantSku
                                                                });
                                                            }
                                                        }
                                                        else
                                                        if (siparis.omniMame == "PTTAVM")
                                                        {
                                                            // For this platform name the SKU is read as a
                                                            // product id. A SKU that is not a number gives 0, so
                                                            // no lookup runs and the item is reported as
                                                            // missing.
                                                            int UrunID = 0;
                                                            int.TryParse(urun.merchantSku, out UrunID);
                                                            vf.UrunID = UrunID;
                                                        }
                                                        else
                                                        if (siparis.omniMame == EntegrasyonKodlari.Hepsiburada)
                                                        {
                                                            // Hepsiburada matches by stock code when
                                                            // HBStokKodunaGoreAktar is 1, and otherwise by the
                                                            // SKU parsed as a product id.
                                                            if (_Ayar.HBStokKodunaGoreAktar == 1)
                                                            {
                                                                vf.StokKodu = urun.merchantSku;
                                                            }
                                                            else
                                                            {
                                                                int UrunID = 0;
                                                                int.TryParse(urun.merchantSku, out UrunID);
                                                                vf.UrunID = UrunID;
                                                            }

                                                        }
                                                        else if (siparis.omniMame == EntegrasyonKodlari.PTTAVM)
                                                        {
                                                            int UrunID = 0;
                                                            // The PTTAVM setting chooses the key. StokKodu and
                                                            // Barkod use the SKU directly, and any other value
                                                            // goes through the id parse in the default case.
                                                            var code = _Ayar.PttAVMAyar.UrunKoduBuradanAktar;
                                                            switch (code)
                                                            {
                                                                case "StokKodu":
                                                                    vf.StokKodu = urun.merchantSku;
                                                                    break;
                                                                case "Barkod":
                                                                    vf.Barkod = urun.merchantSku;
                                                                    break;
                                                                default:
                                                                    // The default option strips the "mh-" prefix the
                                                                    // product send gives and reads the rest as a
                                                                    // product id; for example "mh-1234" gives 1234, and
                                                                    // a SKU that does not parse gives 0.
                                                                    int.TryParse(urun.merchantSku.Replace("mh-", ""), out UrunID);
                                                                    vf.UrunID = UrunID;
                                                                    break;
                                                            }

                                                            // When the item is flagged to match by product card,
                                                            // the parsed number moves to UrunKartiID and the
                                                            // product id is cleared. With the StokKodu and
                                                            // Barkod options UrunID is still 0, so the card id
                                                            // becomes 0 as well.
                                                            if (urun.urunKartIdyeGore)
                                                            {
                                                                vf.UrunKartiID = vf.UrunID;
                                                                vf.UrunID = 0;
                                                            }
                                                        }
                                                        else if (siparis.omniPlatform == EntegrasyonTipi.Dordador)
                                                        {
                                                            int UrunID = 0;
                                                            // The Dordador setting 1 matches by stock code and 2
                                                            // by barcode. Any other value reads the id after the
                                                            // first underscore, or the whole SKU when there is
                                                            // no underscore. For example, A_1234 gives 1234 and
                                                            // 1234 gives 1234, while A_B parses to 0 and leaves
                                                            // vf without a key.
                                                            var code = _Ayar.DordadorAyar.UrunKodunuBuradanAktar;
                                                            switch (code)
                                                            {
                                                                case 1:
                                                                    vf.StokKodu = urun.merchantSku;
                                                                    break;
                                                                case 2:
                                                                    vf.Barkod = urun.merchantSku;
                                                                    break;
                                                                default:
                                                                    int.TryParse((urun.merchantSku.Split('_').Length > 1) ? urun.merchantSku.Split('_')[1] : urun.merchantSku, out UrunID);
                                                                    if (UrunID == 0) break;
                                                                    vf.UrunID = UrunID;
                                                                    break;
                                                            }
                                                        }
                                                        else if (siparis.omniPlatform == EntegrasyonTipi.Vodafone)
                                                        {
                                                            // Vodafone matches by stock code when
                                                            // VodafoneStokKoduAktarimTuru is 1, and otherwise by
                                                            // the SKU parsed as a product id.
                                                            if (_Ayar.VodafoneStokKoduAktarimTuru == 1)
                                                            {
                                                                vf.StokKodu = urun.merchantSku;
                                                            }
                                                            else
                                                            {
                                                                int UrunID = 0;
                                                                int.TryParse(urun.merchantSku, out UrunID);

                                                                vf.UrunID = UrunID;
                                                            }
                                                        }
                                                        else if (siparis.omniPlatform == EntegrasyonTipi.Amazon_DE)
                                                        {
                                                            // Amazon_DE matches by barcode for setting 1 and by
                                                            // stock code for setting 2. Otherwise, a SKU
                                                            // containing UKLU--_ is split on underscores: the
                                                            // first part is read as a product card id when the
                                                            // item is flagged for that, and the second part as a
                                                            // product id otherwise. Other SKUs are parsed whole
                                                            // as a product id.
                                                            if (_Ayar.AmazonDEAyar.BarkodaGoreAktar == 1)
                                                            {
                                                                vf.Barkod = urun.merchantSku;
                                                            }
                                                            else if (_Ayar.AmazonDEAyar.BarkodaGoreAktar == 2)
                                                            {
                                                                vf.StokKodu = urun.merchantSku;
                                                            }
                                                            else
                                                            {
                                                                if (urun.merchantSku.Contains("UKLU--_"))
                                                                {
                                                                    int UrunID = 0;
                                                                    if (urun.urunKartIdyeGore)
                                                                    {
                                                                        int.TryParse(urun.merchantSku.Split('_')[0], out UrunID);
                                                                        vf.UrunKartiID = UrunID;
                                                                        vf.UrunID = 0;

                                                                    }
                                                                    else
                                                                    {
                                                                        int.TryParse(urun.merchantSku.Split('_')[1], out UrunID);
                                                                        vf.UrunID = UrunID;
                                                                        vf.UrunKartiID = 0;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    int UrunID = 0;
                                                                    int.TryParse(urun.merchantSku, out UrunID);
                                                                    vf.UrunID = UrunID;
                                                                }
                                                            }

                                                        }
                                                        else
                                                        {
                                                            // All remaining platforms parse the SKU as a product
                                                            // id, unless the package is N11 with
                                                            // N11StokKodunaGoreAktar set to 1, which matches by
                                                            // stock code instead. For Flo the configured prefix
                                                            // is removed first; for example, with prefix FL the
                                                            // SKU FL123 gives 123. A result of 0 records an
                                                            // error and leaves the id key empty.
                                                            int UrunID = 0;
                                                            if (siparis.omniMame != EntegrasyonKodlari.N11 || _Ayar.N11StokKodunaGoreAktar != 1)
                                                            {
                                                                // Flo's product send gives the prefix and the id.
                                                                int.TryParse(siparis.omniPlatform == EntegrasyonTipi.Flo && urun.merchantSku.StartsWith(_Ayar.FLPrefix) ? urun.merchantSku.Substring(_Ayar.FLPrefix.Length) : urun.merchantSku, out UrunID);

                                                                if (UrunID == 0)
                                                                {
                                                                    siparisHatali = true;
                                                                    siparisLog.Add(new SiparisLog()
                                                                    {
                                                                        SiparisNo = siparis.packageNumber,
                                                                        Platform = siparis.omniMame,
                                                                        HataMesaji = "Urun Id geçerli değil. Girilen Urun Id:" + urun.merchantSku + ". Urun girilmiyor!",
                                                                        Tarih = DateTime.Now
                                                                    });

                                                                    orderResults.Add(new OrderResultModel()
                                                                    {
                                                                        OrderNumber = siparis.packageNumber,
                                                                        IsError = true,
                                                                        ErrorMessage = "Urun Id geçerli değil. Girilen Urun Id:" + urun.merchantSku + ". Urun girilmiyor!"
                                                                    });
                                                                }
                                                            }

                                                            // The parsed number goes to UrunKartiID or to UrunID
                                                            // according to the item's flag. The other field is
                                                            // zeroed, so only one id key is sent.
                                                            if (urun.urunKartIdyeGore)
                                                            {
                                                                vf.UrunKartiID = UrunID;
                                                                vf.UrunID = 0;
                                                            }
                                                            else
                                                            {
                                                                vf.UrunID = UrunID;
                                                                vf.UrunKartiID = 0;
                                                            }
                                                            // StokKodu is overwritten on every path through this
                                                            // branch: it gets the SKU for N11 in stock code mode
                                                            // and is empty otherwise.
                                                            vf.StokKodu = siparis.omniMame == EntegrasyonKodlari.N11 && _Ayar.N11StokKodunaGoreAktar == 1 ? urun.merchantSku : "";
                                                        }

                                                        if (varyasyon == null)
                                                        {
                                                            // The general lookup runs only when no earlier
                                                            // branch found the variation and vf carries at least
                                                            // one key. With no key the query is skipped and the
                                                            // item counts as not found. Of several matches, the
                                                            // first is taken.
                                                            if (vf.UrunID > 0 || ((!string.IsNullOrEmpty(vf.StokKodu)) || (!string.IsNullOrEmpty(vf.Barkod)) || vf.UrunKartiID > 0))
                                                            {
                                                                varyasyon = CalderelServis.SelectVaryasyon(vf).FirstOrDefault();
                                                            }
                                                        }

                                                        if (varyasyon == null)
                                                        {

                                                            // In Amazon barcode mode, a missed lookup gets one
                                                            // more try with the UKLU--_ text removed from the
                                                            // barcode.
                                                            if (siparis.omniMame == EntegrasyonKodlari.Amazon)
                                                            {
                                                                if (Ayarlar.AZBarkodaGoreAktar == 1)
                                                                {
                                                                    if (!string.IsNullOrEmpty(vf.Barkod))
                                                                    {
                                                                        vf.Barkod = vf.Barkod.IndexOf("UKLU--_") > -1 ? vf.Barkod.Replace("UKLU--_", "") : vf.Barkod;
                                                                        varyasyon = CalderelServis.SelectVaryasyon(vf).FirstOrDefault();
                                                                    }

                                                                }
                                                            }
                                                        }

                                                        // An unresolved item records an error that names
                                                        // lineItemId for Amazon, N11 and Bol, and
                                                        // merchantSku for other platforms. It then leaves
                                                        // the item loop, so later items are not resolved,
                                                        // and the order is not sent because siparisHatali is
                                                        // set.
                                                        if (varyasyon == null)
                                                        {
                                                            siparisHatali = true;
                                                            Ekle(ref siparisLog, new SiparisLog()
                                                            {
                                                                SiparisNo = siparis.packageNumber,
                                                                Platform = siparis.omniMame,
                                                                HataMesaji = "Calderel üzerinde ilgili ürün/varyasyon bulunamadı. Ürün/Varyasyon Id:" + (siparis.omniMame == EntegrasyonKodlari.Amazon || siparis.omniMame == EntegrasyonKodlari.N11 || siparis.omniMame == EntegrasyonKodlari.Bol ? urun.lineItemId : urun.merchantSku) + ". Urun girilmiyor!",
                                                                Tarih = DateTime.Now
                                                            });

                                                            Ekle(ref orderResults, new OrderResultModel()
                                                            {
                                                                OrderNumber = siparis.packageNumber,
                                                                IsError = true,
                                                                ErrorMessage = "Calderel üzerinde ilgili ürün/varyasyon bulunamadı. Ürün/Varyasyon Id:" + (siparis.omniMame == EntegrasyonKodlari.Amazon || siparis.omniMame == EntegrasyonKodlari.N11 || siparis.omniMame == EntegrasyonKodlari.Bol ? urun.lineItemId : urun.merchantSku) + ". Urun girilmiyor!"
                                                            });
                                                            break;
                                                        }


                                                        #region Urun Bilgileri
                                                        // N11 and Bol report a line total, so the price is
                                                        // divided by the quantity to get a unit price; for
                                                        // example, 300 for three units gives 100. The
                                                        // division is floating point, so a quantity of zero
                                                        // gives infinity or NaN rather than an exception.
                                                        // For other platforms the amount is used as the unit
                                                        // price.
                                                        var UrunBilgisi = new
                                                        {
                                                            urunAdet = urun.quantity,
                                                            urunFiyat = (siparis.omniMame == EntegrasyonKodlari.N11 || siparis.omniMame == EntegrasyonKodlari.Bol) ? (urun.price.amount / urun.quantity) : urun.price.amount
                                                        };
                                                        double fiyat = UrunBilgisi.urunFiyat;
                                                        double toplamTutar = 0;
                                                        double toplamTutarKdv = 0;
                                                        var wsur = new MarketPlace.Calderel.CalderelSiparisServis.WebSiparisSaveUrun();
                                                        // The VAT rate defaults to the variation's rate. For
                                                        // Trendyol, the item's own rate is used and
                                                        // KdvOraniniSiparisUrundenAl is set on the order.
                                                        // The cast to int truncates, so the computation uses
                                                        // the whole-number part while the line keeps the
                                                        // item's exact value.
                                                        double kdvOrani = varyasyon.KdvOrani;

                                                        if (siparis.omniPlatform == EntegrasyonTipi.Trendyol)
                                                        {
                                                            kdvOrani = (int)urun.vat;
                                                            wsur.KdvOrani = urun.vat;
                                                            siparisObj.KdvOraniniSiparisUrundenAl = true;
                                                        }

                                                        // KDVHesapla fills toplamTutar and toplamTutarKdv
                                                        // from the rate and the unit price. These per-unit
                                                        // values go on the line and are multiplied by the
                                                        // quantity only when the order totals are summed.
                                                        KDVHesapla(kdvOrani, fiyat, ref toplamTutar, ref toplamTutarKdv);

                                                        wsur.Adet = UrunBilgisi.urunAdet;
                                                        wsur.KdvTutari = toplamTutarKdv;
                                                        wsur.Tutar = toplamTutar;
                                                        // The line points to the variation's ID, its cost is
                                                        // the variation's purchase price, and the store id
                                                        // comes from the item.
                                                        wsur.UrunID = varyasyon.ID;
                                                        wsur.Maliyet = varyasyon.AlisFiyati;
                                                        wsur.MagazaId = urun.storeId;

                                                        if (_Ayar.TYOmniChannel || _Ayar.HBOmniChannel)
                                                        {
                                                            wsur.MarketplaceParams = JsonConvert.SerializeObject(urun.OmniChannel);
                                                        }

                                                        // N11 and N11Pro lines are sent gross: the VAT
                                                        // amount is folded into Tutar, and both the rate and
                                                        // the VAT amount are zeroed. For example, if the
                                                        // computation gives 100 and 20, the line carries 120
                                                        // with no VAT.
                                                        if (siparis.omniPlatform == EntegrasyonTipi.N11 || siparis.omniPlatform == EntegrasyonTipi.N11Pro)
                                                        {
                                                            wsur.KdvOrani = 0;
                                                            wsur.Tutar = toplamTutar + toplamTutarKdv;
                                                            wsur.KdvTutari = 0;
                                                            siparisObj.KdvOraniniSiparisUrundenAl = true;
                                                        }

                                                        #endregion
                                                        // Except for Modanisa, items that resolve to the
                                                        // same variation are merged by adding their
                                                        // quantities, and the merged line keeps the first
                                                        // item's amounts. Modanisa keeps each item as its
                                                        // own line, which matches the per-item records
                                                        // written after a save.
                                                        if (siparis.omniPlatform != EntegrasyonTipi.Modanisa)
                                                        {
                                                            MarketPlace.Calderel.CalderelSiparisServis.WebSiparisSaveUrun ExistingProduct = siparisObj.Urunler.Where(p => p.UrunID == wsur.UrunID).FirstOrDefault();

                                                            if (ExistingProduct != null)
                                                            {
                                                                ExistingProduct.Adet += wsur.Adet;
                                                            }
                                                            else
                                                            {
                                                                siparisObj.Urunler.Add(wsur);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            siparisObj.Urunler.Add(wsur);
                                                        }
                                                        
                                                    }
                                                    else
                                                    {
                                                        siparisHatali = true;
                                                        Ekle(ref siparisLog, new SiparisLog()
                                                        {
                                                            SiparisNo = siparis.packageNumber,
                                                            Platform = siparis.omniMame,
                                                            HataMesaji = "Calderel üzerinde ilgili ürün/varyasyon -COST-JsonTime değeri- bulunamadı. Ürün/Varyasyon Id:" + (siparis.omniMame == EntegrasyonKodlari.Amazon || siparis.omniMame == EntegrasyonKodlari.N11 || siparis.omniMame == EntegrasyonKodlari.Bol ? urun.lineItemId : urun.merchantSku) + ". Urun girilmiyor!",
                                                            Tarih = DateTime.Now
                                                        });

                                                        Ekle(ref orderResults, new OrderResultModel()
                                                        {
                                                            OrderNumber = siparis.packageNumber,
                                                            IsError = true,
                                                            ErrorMessage = "Calderel üzerinde ilgili ürün/varyasyon -COST-JsonTime değeri- bulunamadı. Ürün/Varyasyon Id:" + (siparis.omniMame == EntegrasyonKodlari.Amazon || siparis.omniMame == EntegrasyonKodlari.N11 || siparis.omniMame == EntegrasyonKodlari.Bol ? urun.lineItemId : urun.merchantSku) + ". Urun girilmiyor!"
                                                        });
                                                        break;
                                                    }
                                                }

                                                // An order with no lines, for example because the
                                                // first item already failed, gets a generic error
                                                // instead of being sent. An order with some lines
                                                // but with siparisHatali set skips the send below
                                                // without a further entry.
                                                if (siparisObj.Urunler.Count > 0)
                                                #endregion urun bilgi ataması
                                                {
                                                    // The currency is set only when the package gives
                                                    // one; otherwise the request keeps its own default.
                                                    if (!string.IsNullOrEmpty(siparis.currencyCode))
                                                    {
                                                        siparisObj.ParaBirimi = siparis.currencyCode;
                                                    }

                                                    // The totals are taken from the lines; each line
                                                    // holds unit amounts, so they are multiplied by
                                                    // the line quantity, merged lines included.
                                                    siparisObj.UrunTutari = siparisObj.Urunler.Sum(p => p.Tutar * p.Adet);

                                                    // For example, two lines at 100 net and 20 VAT, with
                                                    // quantities 2 and 1, give a net total of 300 and a
                                                    // VAT total of 60.
                                                    siparisObj.UrunTutariKdv = siparisObj.Urunler.Sum(p => p.KdvTutari * p.Adet);

                                                    siparisObj.KargoTutari = siparis.shippingPrice;

                                                    // The payment status and type are fixed values, and
                                                    // the payment is dated with the order date. The paid
                                                    // amount is net plus VAT plus shipping plus bank
                                                    // commission, for example 300 + 60 + 15 + 5 = 380.
                                                    // The discount is stored separately and is not part
                                                    // of this sum.
                                                    siparisObj.Odeme = new MarketPlace.Calderel.CalderelSiparisServis.WebSiparisSaveOdeme();
                                                    siparisObj.Odeme.OdemeDurumu = 1;
                                                    siparisObj.Odeme.OdemeTipi = 10;
                                                    siparisObj.Odeme.Tarih = siparis.orderDate;
                                                    siparisObj.IndirimTutari = siparis.discountPrice;
                                                    siparisObj.Odeme.BankaKomisyonu = siparis.bankCommissionPrice;
                                                    siparisObj.Odeme.Tutar = siparisObj.UrunTutari + siparisObj.UrunTutariKdv + siparisObj.KargoTutari + siparisObj.Odeme.BankaKomisyonu;
                                                    // The package barcode goes into the campaign code
                                                    // field, and both custom fields are copied as they
                                                    // are. For Amazon, OzelAlan1 is also saved to the
                                                    // mapping store after a successful save.
                                                    siparisObj.MarketplaceKampanyaKodu = siparis.barcode;
                                                    siparisObj.OzelAlan1 = siparis.OzelAlan1;
                                                    siparisObj.OzelAlan2 = siparis.OzelAlan2;

                                                    // The remote order number is the package number with
                                                    // a prefix chosen from the lower-cased source name.
                                                    // For example, Trendyol package 123 becomes TY_123
                                                    // and N11 becomes N11_123, while emag gives EMG123
                                                    // with no underscore, and an unlisted source such as
                                                    // abc gives abc123.
                                                    switch (siparisObj.SiparisKaynagi.ToLower())
                                                    {
                                                        case "n11":
                                                            siparisObj.SiparisNo = "N11" + "_" + siparis.packageNumber;
                                                            break;
                                                        case "amazon":
                                                            siparisObj.SiparisNo = "AZ" + "_" + siparis.packageNumber;
                                                            break;
                                                        case "idefix":
                                                            siparisObj.SiparisNo = "IDFX_" + siparis.packageNumber;
                                                            break;
                                                        case "trendyol":
                                                            siparisObj.SiparisNo = "TY_" + siparis.packageNumber;
                                                            break;
                                                        case "hepsiburada":
                                                            siparisObj.SiparisNo = "HB_" + siparis.packageNumber;
                                                            break;
                                                        case "ciceksepeti":
                                                            siparisObj.SiparisNo = "CS_" + siparis.packageNumber;
                                                            break;
                                                        case "modatesettur":
                                                            siparisObj.SiparisNo = "GT_" + siparis.packageNumber;
                                                            break;
                                                        case "pttavm":
                                                            siparisObj.SiparisNo = "PTT" + "_" + siparis.packageNumber;
                                                            break;
                                                        case "hbretail":
                                                            siparisObj.SiparisNo = "HBR_" + siparis.packageNumber;
                                                            break;
                                                        case "isithistir":
                                                            siparisObj.SiparisNo = "ISTHSTR_" + siparis.packageNumber;
                                                            break;
                                                        case "pazarama":
                                                            siparisObj.SiparisNo = "PZRMA_" + siparis.packageNumber;
                                                            break;
                                                        case "dordador":
                                                            siparisObj.SiparisNo = "KCTAS_" + siparis.packageNumber;
                                                            break;
                                                        case "vodafone":
                                                            siparisObj.SiparisNo = "VDFN_" + siparis.packageNumber;
                                                            break;
                                                        case "medihome":
                                                            siparisObj.SiparisNo = "HMDH_" + siparis.packageNumber;
                                                            break;
                                                        case "trendyolgo":
                                                            siparisObj.SiparisNo = "TrGO_" + siparis.packageNumber;
                                                            break;
                                                        case "emag":
                                                            siparisObj.SiparisNo = "EMG" + siparis.packageNumber;
                                                            break;
                                                        case "hepsiexpress":
                                                            siparisObj.SiparisNo = "HEX_" + siparis.packageNumber;
                                                            break;
                                                        default:
                                                            siparisObj.SiparisNo = siparisObj.SiparisKaynagi.ToLower() + siparis.packageNumber;
                                                            break;
                                                    }

                                                    // Without a package number, the order number is sent
                                                    // empty rather than as a bare prefix.
                                                    siparisObj.SiparisNo = string.IsNullOrEmpty(siparis.packageNumber) ? string.Empty : siparisObj.SiparisNo;

                                                    siparisObj.IsMarketplace = true;

                                                    // sayacDeneme counts send attempts. Only connection
                                                    // errors recognised by their message are retried,
                                                    // each after a 10 second wait, and the fourth such
                                                    // failure ends the loop, so there are at most four
                                                    // attempts. Every other outcome, whether a success,
                                                    // an error response or any other exception, leaves
                                                    // the loop after one pass.
                                                    int sayacDeneme = 0;
                                                    if (!siparisHatali)
                                                    {
                                                        while (true)
                                                        {
                                                            sayacDeneme++;
                                                            try
                                                            {
                                                                MarketPlace.Calderel.CalderelSiparisServis.WebSiparisSaveResponse saveResponse = siparisServis.SaveSiparis(YetkiKodu, siparisObj);

                                                                // A successful save writes local status and the
                                                                // mapping only when the package has a number. The
                                                                // platform follow-ups below run either way.
                                                                if (!saveResponse.IsError)
                                                                {
                                                                    if (!string.IsNullOrEmpty(siparis.packageNumber))
                                                                    {
                                                                        // Deger receives the new remote order id, stored
                                                                        // under the package number key that was set on
                                                                        // entegrasyon during the lookup.
                                                                        entegrasyon.Deger = saveResponse.SiparisDetayi.ID.ToString();

                                                                        try
                                                                        {
                                                                            // The local status row is marked as transferred,
                                                                            // with the new remote id and as not delivered. A
                                                                            // positive id returned by the update is kept, so the
                                                                            // later update after the mapping save targets the
                                                                            // same row. The package's saved address rows are
                                                                            // then deleted and success entries are added.
                                                                            UyeSiparisBilgisi.SiparisAktarildi = 1;
                                                                            UyeSiparisBilgisi.PackageNumber = entegrasyon.AlanDeger;
                                                                            UyeSiparisBilgisi.Platform = entegrasyon.EntegrasyonKodu;
                                                                            UyeSiparisBilgisi.CalderelSiparisId = saveResponse.SiparisDetayi.ID;
                                                                            UyeSiparisBilgisi.TeslimEdildi = 0;
                                                                            var UyeSiparisId = DBIslemleri.SiparisDurumGuncelle(UyeSiparisBilgisi);
                                                                            if (UyeSiparisId > 0)
                                                                            {
                                                                                UyeSiparisBilgisi.Id = UyeSiparisId;
                                                                            }

                                                                            DBIslemleri.SiparisAdresSil(siparis.packageNumber, siparis.omniMame);

                                                                            Ekle(ref siparisLog, new SiparisLog()
                                                                            {
                                                                                SiparisNo = siparis.packageNumber,
                                                                                Platform = siparis.omniMame,
                                                                                HataMesaji = saveResponse.ErrorMessage,
                                                                                Tarih = DateTime.Now,
                                                                                Aktarildi = 1
                                                                            });

                                                                            Ekle(ref orderResults, new OrderResultModel()
                                                                            {
                                                                                OrderNumber = siparis.packageNumber,
                                                                                IsError = false,
                                                                                CalderelSiparisID = saveResponse.SiparisDetayi.ID
                                                                            });
                                                                        }
                                                                        catch (Exception ex)
                                                                        {
                                                                            // If the local bookkeeping throws, an error entry is
                                                                            // added even though the order was already saved
                                                                            // remotely. The mapping save below still runs.
                                                                            var Hata = JsonConvert.SerializeObject(ex);
                                                                            Ekle(ref siparisLog, new SiparisLog()
                                                                            {
                                                                                SiparisNo = siparis.packageNumber,
                                                                                Platform = siparis.omniMame,
                                                                                HataMesaji = "Siparis Aktarım Hatası=" + Hata,
                                                                                Tarih = DateTime.Now
                                                                            });

                                                                            Ekle(ref orderResults, new OrderResultModel()
                                                                            {
                                                                                OrderNumber = siparis.packageNumber,
                                                                                IsError = true,
                                                                                ErrorMessage = "Siparis Aktarım Hatası=" + Hata
                                                                            });
                                                                        }

                                                                        // The mapping save is retried without limit, waiting
                                                                        // 20 seconds after each failure, and only the first
                                                                        // failure goes to the error log. The loop ends only
                                                                        // when the call succeeds, so the batch waits here
                                                                        // for as long as the store is unreachable. After
                                                                        // success, the local row, if it has an id, is marked
                                                                        // as having its mapping saved.
                                                                        bool entegrasyonIlklemiYapildi = false;
                                                                        while (true)
                                                                        {
                                                                            try
                                                                            {
                                                                                customServis.SaveEntegrasyonId(YetkiKodu, entegrasyon);
                                                                                if (UyeSiparisBilgisi.Id > 0)
                                                                                {
                                                                                    UyeSiparisBilgisi.EntegrasyonKaydedildi = 1;
                                                                                    UyeSiparisBilgisi.TeslimEdildi = 0;
                                                                                    var UyeSiparisId = DBIslemleri.SiparisDurumGuncelle(UyeSiparisBilgisi);
                                                                                }

                                                                                break;
                                                                            }
                                                                            catch (Exception ex)
                                                                            {
                                                                                if (!entegrasyonIlklemiYapildi)
                                                                                {
                                                                                    ErrorLogger.CreateErrorLog(new ErrorModel()
                                                                                    {
                                                                                        Code = "siparis_alanlari",
                                                                                        IsError = true,
                                                                                        ErrorException = ex,
                                                                                        Message = siparisObj.SiparisNotu + "- Platformid alanı şiparis alanlarına UyeSiparisBilgisi eklenemedi!"
                                                                                    });

                                                                                    entegrasyonIlklemiYapildi = true;
                                                                                }

                                                                                // platform id alanı üye siparisi ye aktarılamadı!
                                                                                System.Threading.Thread.Sleep(20000);
                                                                            }
                                                                        }
                                                                    }

                                                                    // Amazon orders also save OzelAlan1 under the new
                                                                    // order id. This is tried three times with two 20
                                                                    // second waits in between, and a third failure is
                                                                    // dropped without a log entry.
                                                                    if (siparis.omniMame.ToUpper() == EntegrasyonKodlari.Amazon)
                                                                    {
                                                                        int s2 = 0;
                                                                        while (true)
                                                                        {
                                                                            s2++;
                                                                            try
                                                                            {
                                                                                customServis.SaveEntegrasyonId(YetkiKodu, new MarketPlace.Calderel.Custom.Entegrasyon()
                                                                                {
                                                                                    TabloAlan = "PlatformSiparisID",
                                                                                    AlanDeger = saveResponse.SiparisDetayi.ID.ToString(),
                                                                                    Tanim = "AzOzelAlan1",
                                                                                    Deger = siparis.OzelAlan1,
                                                                                    EklemeTarihi = DateTime.Now,
                                                                                    EntegrasyonKodu = siparis.omniMame
                                                                                });
                                                                                break;
                                                                            }
                                                                            catch
                                                                            {
                                                                                if (s2 < 3)
                                                                                {
                                                                                    Thread.Sleep(20000);
                                                                                    continue;
                                                                                }
                                                                                else break;
                                                                            }
                                                                        }
                                                                    }

                                                                    // Hepsiburada orders that have an order number also
                                                                    // save a ParentHepsiburadaId mapping from that
                                                                    // number to the new id, with the same three tries
                                                                    // and two waits.
                                                                    if (siparis.omniPlatform == EntegrasyonTipi.Hepsiburada)
                                                                    {
                                                                        if (!string.IsNullOrEmpty(siparis.orderNumber))
                                                                        {
                                                                            int s2 = 0;
                                                                            while (true)
                                                                            {
                                                                                s2++;
                                                                                try
                                                                                {
                                                                                    customServis.SaveEntegrasyonId(YetkiKodu, new MarketPlace.Calderel.Custom.Entegrasyon()
                                                                                    {
                                                                                        TabloAlan = "PlatformSiparisID",
                                                                                        AlanDeger = siparis.orderNumber,
                                                                                        Tanim = "ParentHepsiburadaId",
                                                                                        Deger = saveResponse.SiparisDetayi.ID.ToString(),
                                                                                        EklemeTarihi = DateTime.Now,
                                                                                        EntegrasyonKodu = siparis.omniMame.ToUpper(CultureInfo.InvariantCulture)
                                                                                    });
                                                                                    break;
                                                                                }
                                                                                catch
                                                                                {
                                                                                    if (s2 < 3)
                                                                                    {
                                                                                        Thread.Sleep(20000);
                                                                                        continue;
                                                                                    }
                                                                                    else break;

                                                                                }
                                                                            }
                                                                        }
                                                                    }

                                                                    if (siparis.omniMame == EntegrasyonKodlari.Amazon)
                                                                    {
                                                                        // For Amazon the package is also marked as
                                                                        // transferred in the local Amazon table.
                                                                        DBLocal.AmazonSiparis_Aktarildi(siparis.packageNumber);
                                                                    }

                                                                    if (siparis.omniPlatform == EntegrasyonTipi.PTT)
                                                                    {
                                                                        // PTT orders are reported through KidivarModule with
                                                                        // the order number converted to int. A number that
                                                                        // does not convert throws, and the catch below then
                                                                        // records an error entry for an order that was
                                                                        // already saved.
                                                                        KidivarModule module = new KidivarModule();
                                                                        module.CiceksepetiSiparisAktarildi(Convert.ToInt32(siparis.orderNumber), saveResponse.SiparisDetayi.ID);
                                                                    }

                                                                    if (siparis.omniPlatform == EntegrasyonTipi.Modanisa)
                                                                    {
                                                                        // Modanisa gets one local record per item, tied to
                                                                        // the new remote order id and number. This matches
                                                                        // the unmerged lines sent for that platform.
                                                                        foreach (var urun in siparis.items)
                                                                        {
                                                                            DBIslemleri.ModanisaSiparisEkle(new BLModanisaSiparis()
                                                                            {
                                                                                ModanisaSiparisId = urun.omnLineId,
                                                                                CalderelSiparisID = saveResponse.SiparisDetayi.ID,
                                                                                CalderelSiparisNo = saveResponse.SiparisDetayi.SiparisNo,
                                                                                IslemTarih = DateTime.Now,
                                                                                ModanisaProductId = urun.lineItemId,
                                                                                ModanisaUrunKodu = urun.merchantSku,
                                                                                UrunAdedi = urun.quantity,
                                                                                ModanisaUrunDurum = "Onaylandi"
                                                                            });
                                                                        }

                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // A failed response is logged, returned as an error
                                                                    // and ends the send loop, unless its message is null
                                                                    // or contains the replication firewall text. Those
                                                                    // two cases fall through and are handled as an
                                                                    // already transferred order.
                                                                    if (saveResponse.ErrorMessage != null)
                                                                    {
                                                                        if (!saveResponse.ErrorMessage.Contains("Replication Firewall Error"))
                                                                        {
                                                                            // Messages containing a specific marker text get a
                                                                            // prefix asking for urgent attention; other messages
                                                                            // are logged as they are.
                                                                            siparisLog.Add(new SiparisLog()
                                                                            {
                                                                                SiparisNo = siparis.packageNumber,
                                                                                Platform = siparis.omniMame,
                                                                                HataMesaji = saveResponse.ErrorMessage.Contains("Mert'in Loglari") ? "Calderel üzerinden kaynaklanan bir hata, acil müdahale talep edin. =>" + saveResponse.ErrorMessage : saveResponse.ErrorMessage,
                                                                                Tarih = DateTime.Now
                                                                            });

                                                                            orderResults.Add(new OrderResultModel()
                                                                            {
                                                                                OrderNumber = siparis.packageNumber,
                                                                                IsError = true,
                                                                                ErrorMessage = saveResponse.ErrorMessage.Contains("Mert'in Loglari") ? "Calderel üzerinden kaynaklanan bir hata, acil müdahale talep edin. =>" + saveResponse.ErrorMessage : saveResponse.ErrorMessage
                                                                            });
                                                                            break;
                                                                        }

                                                                    }

                                                                    // In the fall-through case the package is marked as
                                                                    // transferred locally and reported as a success,
                                                                    // with no remote id in the result. For Trendyol,
                                                                    // Hepsiburada, HBRetail and HBRetail2, the remote id
                                                                    // is read back from the mapping store; an empty or
                                                                    // non-numeric answer gives 0.
                                                                    if (!string.IsNullOrEmpty(siparis.packageNumber))
                                                                    {
                                                                        UyeSiparisBilgisi.SiparisAktarildi = 1;
                                                                        UyeSiparisBilgisi.PackageNumber = entegrasyon.AlanDeger;
                                                                        UyeSiparisBilgisi.Platform = entegrasyon.EntegrasyonKodu;
                                                                        UyeSiparisBilgisi.TeslimEdildi = 0;
                                                                        if (siparis.omniPlatform == EntegrasyonTipi.Trendyol || siparis.omniPlatform == EntegrasyonTipi.Hepsiburada || siparis.omniPlatform == EntegrasyonTipi.HBRetail || siparis.omniPlatform == EntegrasyonTipi.HBRetail2)
                                                                        {
                                                                            entegrasyon.Tanim = "PlatformSiparisID";
                                                                            string siparisIdStr = CalderelServis.SelectEntegrasyonId(entegrasyon);
                                                                            int siparisId = 0;
                                                                            int.TryParse(siparisIdStr, out siparisId);
                                                                            UyeSiparisBilgisi.CalderelSiparisId = siparisId;
                                                                        }
                                                                        var UyeSiparisId = DBIslemleri.SiparisDurumGuncelle(UyeSiparisBilgisi);
                                                                        if (UyeSiparisId > 0)
                                                                        {
                                                                            UyeSiparisBilgisi.Id = UyeSiparisId;
                                                                        }
                                                                        // Marks the package's stored log rows as transferred
                                                                        // and deletes its saved address rows, as the success
                                                                        // path also does with the address rows.
                                                                        DBIslemleri.SiparisLogAktarildiyap(siparis.packageNumber, siparis.omniMame);
                                                                        DBIslemleri.SiparisAdresSil(siparis.packageNumber, siparis.omniMame);
                                                                        Ekle(ref orderResults, new OrderResultModel()
                                                                        {
                                                                            OrderNumber = siparis.packageNumber,
                                                                            IsError = false
                                                                        });
                                                                    }
                                                                }

                                                                break;
                                                            }
                                                            catch (Exception ex)
                                                            {
                                                                // Connection errors are recognised by their message
                                                                // text. Once the fourth attempt fails, the loop ends
                                                                // without adding a result entry for this package.
                                                                if (ex.Message.Contains("Socket timed out") ||
                                                                    ex.Message.Contains("The socket has been shut down") ||
                                                                    ex.Message.Contains("Connection failed. IO Exception from send/recv system call") ||
                                                                    ex.Message.Contains("The connection with the server was terminated abnormally"))
                                                                {
                                                                    if (sayacDeneme > 3)
                                                                    {
                                                                        break;
                                                                    }

                                                                    System.Threading.Thread.Sleep(10000);
                                                                    continue;
                                                                }

                                                                // Other exceptions are logged with the serialized
                                                                // exception and an urgent-attention prefix, but only
                                                                // for packages that have a number. In either case
                                                                // the send loop ends.
                                                                if (!string.IsNullOrEmpty(siparis.packageNumber))
                                                                {
                                                                    var Hata = JsonConvert.SerializeObject(ex);

                                                                    Ekle(ref siparisLog, new SiparisLog()
                                                                    {
                                                                        SiparisNo = siparis.packageNumber,
                                                                        Platform = siparis.omniMame,
                                                                        HataMesaji = Hata.Contains("Mert'in Loglari") ? "Calderel üzerinden kaynaklanan bir hata, acil müdahale talep edin. =>" + Hata : "Calderel üzerinden kaynaklanan bir hata, acil müdahale talep edin. =>" + Hata,
                                                                        Tarih = DateTime.Now
                                                                    });

                                                                    Ekle(ref orderResults, new OrderResultModel()
                                                                    {
                                                                        OrderNumber = siparis.packageNumber,
                                                                        IsError = true,
                                                                        ErrorMessage = Hata.Contains("Mert'in Loglari") ? "Calderel üzerinden kaynaklanan bir hata, acil müdahale talep edin. =>" + Hata : "Calderel üzerinden kaynaklanan bir hata, acil müdahale talep edin. =>" + Hata
                                                                    });
                                                                }

                                                                break;
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // Reached when no line was added to the order.
                                                    Ekle(ref siparisLog, new SiparisLog()
                                                    {
                                                        SiparisNo = siparis.packageNumber,
                                                        Platform = siparis.omniMame,
                                                        HataMesaji = "Siparis oluşturulamadı. Siparis alanlarında sorun olmadığını kontrol edin.",
                                                        Tarih = DateTime.Now
                                                    });

                                                    Ekle(ref orderResults, new OrderResultModel()
                                                    {
                                                        OrderNumber = siparis.packageNumber,
                                                        IsError = true,
                                                        ErrorMessage = "Siparis oluşturulamadı. Siparis alanlarında sorun olmadığını kontrol edin."
                                                    });
                                                }
                                            }
                                            else
                                            {
                                                // Reached when neither the mapping nor the settings
                                                // gave a positive cargo company id.
                                                Ekle(ref siparisLog, new SiparisLog()
                                                {
                                                    SiparisNo = siparis.packageNumber,
                                                    Platform = siparis.omniMame,
                                                    HataMesaji = "Kargo firması eşleştirmeden kargo kodu bulunamadı - Eşleştirme hatası -",
                                                    Tarih = DateTime.Now
                                                });

                                                Ekle(ref orderResults, new OrderResultModel()
                                                {
                                                    OrderNumber = siparis.packageNumber,
                                                    IsError = true,
                                                    ErrorMessage = "Kargo firması eşleştirmeden kargo kodu bulunamadı - Eşleştirme hatası -"
                                                });
                                            }


                                        }
                                    }
                                    else
                                    {
                                        // An order found by the lookup is not sent again. Its log
                                        // rows are marked as transferred, and a success result
                                        // without a remote id is returned.
                                        DBIslemleri.SiparisLogAktarildiyap(siparis.packageNumber, siparis.omniMame);

                                        Ekle(ref orderResults, new OrderResultModel()
                                        {
                                            OrderNumber = siparis.packageNumber,
                                            IsError = false
                                        });
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Exceptions from building or sending the order are serialized
                                    // with Newtonsoft.Json, and the result becomes both the log
                                    // message and the result message.
                                    var Hata = JsonConvert.SerializeObject(ex);

                                    Ekle(ref siparisLog, new SiparisLog()
                                    {
                                        SiparisNo = siparis.packageNumber,
                                        Platform = siparis.omniMame,
                                        HataMesaji = Hata,
                                        Tarih = DateTime.Now
                                    });

                                    Ekle(ref orderResults, new OrderResultModel()
                                    {
                                        OrderNumber = siparis.packageNumber,
                                        IsError = true,
                                        ErrorMessage = Hata
                                    });
                                }
                                #endregion
                            }
                            catch (Exception ex)
                            {
                                // Catches exceptions from the omnichannel step and the duplicate
                                // lookup and logs them the same way, so one failing package does
                                // not stop the batch.
                                var Hata = JsonConvert.SerializeObject(ex);

                                Ekle(ref siparisLog, new SiparisLog()
                                {
                                    SiparisNo = siparis.packageNumber,
                                    Platform = siparis.omniMame,
                                    HataMesaji = Hata,
                                    Tarih = DateTime.Now
                                });

                                Ekle(ref orderResults, new OrderResultModel()
                                {
                                    OrderNumber = siparis.packageNumber,
                                    IsError = true,
                                    ErrorMessage = Hata
                                });
                            }
                        }

                        // All log rows of the batch, successes included, are written in one call
                        // after the loop.
                        DBIslemleri.SiparisLogKaydet(siparisLog);


                        stopwatch.Stop();

                        // The completion record gives the package count and the batch time in
                        // whole seconds; the cast drops the fraction.
                        var aktarimBitti = new IslemKaydiModel()
                        {
                            Code = "Siparis_Aktarim_Bitti",
                            Message = string.Format("Siparis Aktarımı bitti. Toplam {0} sipariş var..", siparisler.Count),
                            SureSaniye = (long)stopwatch.Elapsed.TotalSeconds
                        };

                        SqlKayitEkle(aktarimBitti);

                     

                        // The clients are closed only when the batch reaches this point; failures
                        // before it go to the catch below.
                        customServis.Close();
                        siparisServis.Close();

                        SetDurumLabel("Siparisler aktarıldı");
                    }
                    catch (Exception ex)
                    {
                        // Any exception that escapes the loop, for example from creating the
                        // clients or reading the settings, is logged here and not rethrown, so the
                        // flag below is cleared even after such a failure.
                        ErrorLogger.CreateErrorLog(new ErrorModel()
                        {
                            Code = "OnAyrSiparisAktarimServiceBirlestir",
                            Message = "Siparişi Aktarılırken bir hata meydana geldi! Calderel üzerinden kaynaklanan bir hata, acil müdahale talep edin.",
                            IsError = true,
                            ErrorException = ex
                        });
                    }

                    // Clearing the flag lets the next call run its batch.
                    SiparisAktariliyor = false;
                }
            }

            // The results list is returned even after an outer failure, holding whatever entries
            // were added before it.
            return orderResults;
        }

       
    }
}
