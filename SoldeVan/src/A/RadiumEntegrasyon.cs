/*
 * Sends marketplace orders and returns to a remote sales API as JSON, and pulls package states
 * from a separate order-management API back into the local order service. SiparisleriGonder maps
 * each WebSiparis into the nested Satis graph of customer, shipping, billing and items, wraps it
 * in SatisIstegi, serializes it with Json.NET and posts it through SiparisGonder. IadeleriGonder
 * asks IadeKontrol whether an order has packages before it posts return bodies through IadeGonder.
 * SiparisDurumlariniGuncelle pages through in-transit packages with KargodakiPaketleriGetir and
 * writes changed statuses and tracking data through CalderelServis. Every HTTP call uses Basic
 * authentication built from the static Username and Password, which the constructor loads from the
 * settings.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using SoldeVan.BL;
using MarketPlace.Tools;
using MarketPlace.Model;
using MarketPlace.Calderel.CalderelSiparisServis;

namespace A
{
    /// <summary>
    /// Holds the sale, address, line and package types as nested classes next to the methods that
    /// fill, send or read them. An instance must be constructed before any call, because the
    /// constructor is what puts the credentials into the shared static pair.
    /// </summary>
    class RadiumEntegrasyon
    {
        /// <summary>
        /// _username and _password are static, so all instances share one pair of credentials, and
        /// the most recently constructed instance decides what every call sends.
        /// </summary>
        static string _username;
        static string _password;
        /// <summary>
        /// A field initializer runs before the constructor body, so the settings are already loaded
        /// when the constructor copies the credentials out of them. The source filter, the
        /// tracking-number switch and the sku switch in SiparisleriGonder all read this same
        /// snapshot.
        /// </summary>
        private BLAyar ayarlar = Statik.GetAyarlar();

        /// <summary>
        /// Copies the configured user name and password into the static properties. Building a
        /// second instance reloads them, which is what SiparisleriGonder does before it starts
        /// posting.
        /// </summary>
        public RadiumEntegrasyon()
        {
            Username = ayarlar.RadiumUserName;
            Password = ayarlar.RadiumPassword;
        }

        public static string Username
        {
            get
            {
                return _username;
            }

            set
            {
                _username = value;
            }
        }

        public static string Password
        {
            get
            {
                return _password;
            }

            set
            {
                _password = value;
            }
        }

        /// <summary>
        /// Outer envelope for one sale. Serializing it gives a JSON object whose only key is sale,
        /// and that key holds the Satis graph.
        /// </summary>
        public class SatisIstegi
        {
            private RadiumEntegrasyon.Satis _sale;

            public SatisIstegi()
            {
            }

            public RadiumEntegrasyon.Satis sale
            {
                get
                {
                    return this._sale;
                }
                set
                {
                    this._sale = value;
                }
            }
        }

        /// <summary>
        /// Json.NET writes each public property under its own name, so these names are the JSON
        /// keys the sale API receives, including the snake_case ones cargo_fee and grand_total.
        /// Under default serializer settings, properties that SiparisleriGonder never assigns still
        /// go out as null or 0.
        /// </summary>
        public class Satis
        {
            private string _importCode;
            private double _subtotal;
            private double _cargoFee;
            private string _cargo;
            private string _trackingNumber;
            private string _platform;
            private double _grandTotal;
            private RadiumEntegrasyon.Musteri _customer;
            private RadiumEntegrasyon.Teslimat _shipping;
            private RadiumEntegrasyon.Fatura _billing;
            /// <summary>
            /// Stays null when the order has no products, and is then serialized as null rather
            /// than as an empty array.
            /// </summary>
            private List<RadiumEntegrasyon.SatisKalemi> _items;

            public Satis()
            {
            }

            public string importCode
            {
                get
                {
                    return this._importCode;
                }
                set
                {
                    this._importCode = value;
                }
            }

            public double subtotal
            {
                get
                {
                    return this._subtotal;
                }
                set
                {
                    this._subtotal = value;
                }
            }

            public double cargo_fee
            {
                get
                {
                    return this._cargoFee;
                }
                set
                {
                    this._cargoFee = value;
                }
            }

            public string cargo
            {
                get
                {
                    return this._cargo;
                }
                set
                {
                    this._cargo = value;
                }
            }

            public string trackingNumber
            {
                get
                {
                    return this._trackingNumber;
                }
                set
                {
                    this._trackingNumber = value;
                }
            }

            public string platform
            {
                get
                {
                    return this._platform;
                }
                set
                {
                    this._platform = value;
                }
            }

            public double grand_total
            {
                get
                {
                    return this._grandTotal;
                }
                set
                {
                    this._grandTotal = value;
                }
            }

            public RadiumEntegrasyon.Musteri customer
            {
                get
                {
                    return this._customer;
                }
                set
                {
                    this._customer = value;
                }
            }

            public RadiumEntegrasyon.Teslimat shipping
            {
                get
                {
                    return this._shipping;
                }
                set
                {
                    this._shipping = value;
                }
            }

            public RadiumEntegrasyon.Fatura billing
            {
                get
                {
                    return this._billing;
                }
                set
                {
                    this._billing = value;
                }
            }

            public List<RadiumEntegrasyon.SatisKalemi> items
            {
                get
                {
                    return this._items;
                }
                set
                {
                    this._items = value;
                }
            }
        }

        /// <summary>
        /// Customer block of a sale. birthday is never assigned by SiparisleriGonder, so it is sent
        /// as null.
        /// </summary>
        public class Musteri
        {
            private string _importCode;
            private string _email;
            private string _birthday;
            private string _firstname;
            private string _lastname;

            public Musteri()
            {
            }

            public string importCode
            {
                get
                {
                    return this._importCode;
                }
                set
                {
                    this._importCode = value;
                }
            }

            public string email
            {
                get
                {
                    return this._email;
                }
                set
                {
                    this._email = value;
                }
            }

            public string birthday
            {
                get
                {
                    return this._birthday;
                }
                set
                {
                    this._birthday = value;
                }
            }

            public string firstname
            {
                get
                {
                    return this._firstname;
                }
                set
                {
                    this._firstname = value;
                }
            }

            public string lastname
            {
                get
                {
                    return this._lastname;
                }
                set
                {
                    this._lastname = value;
                }
            }
        }

        /// <summary>
        /// Delivery address block, with the same shape as Fatura. SiparisleriGonder fills it only
        /// when the order has a delivery address; otherwise shipping is sent as null.
        /// </summary>
        public class Teslimat
        {
            private string _importCode;
            private string _firstname;
            private string _lastname;
            private string _city;
            private string _district;
            private string _countryCode;
            private string _email;
            private string _phone;
            private string _address;

            public Teslimat()
            {
            }

            public string importCode
            {
                get
                {
                    return this._importCode;
                }
                set
                {
                    this._importCode = value;
                }
            }

            public string firstname
            {
                get
                {
                    return this._firstname;
                }
                set
                {
                    this._firstname = value;
                }
            }

            public string lastname
            {
                get
                {
                    return this._lastname;
                }
                set
                {
                    this._lastname = value;
                }
            }

            public string city
            {
                get
                {
                    return this._city;
                }
                set
                {
                    this._city = value;
                }
            }

            public string district
            {
                get
                {
                    return this._district;
                }
                set
                {
                    this._district = value;
                }
            }

            public string country_code
            {
                get
                {
                    return this._countryCode;
                }
                set
                {
                    this._countryCode = value;
                }
            }

            public string email
            {
                get
                {
                    return this._email;
                }
                set
                {
                    this._email = value;
                }
            }

            public string phone
            {
                get
                {
                    return this._phone;
                }
                set
                {
                    this._phone = value;
                }
            }

            public string address
            {
                get
                {
                    return this._address;
                }
                set
                {
                    this._address = value;
                }
            }
        }

        /// <summary>
        /// Billing address block. Its name fields are filled only when the billing address has a
        /// company name, so an invoice to a private person carries null first and last names.
        /// </summary>
        public class Fatura
        {
            private string _importCode;
            private string _firstname;
            private string _lastname;
            private string _city;
            private string _district;
            private string _countryCode;
            private string _email;
            private string _phone;
            private string _address;

            public Fatura()
            {
            }

            public string importCode
            {
                get
                {
                    return this._importCode;
                }
                set
                {
                    this._importCode = value;
                }
            }

            public string firstname
            {
                get
                {
                    return this._firstname;
                }
                set
                {
                    this._firstname = value;
                }
            }

            public string lastname
            {
                get
                {
                    return this._lastname;
                }
                set
                {
                    this._lastname = value;
                }
            }

            public string city
            {
                get
                {
                    return this._city;
                }
                set
                {
                    this._city = value;
                }
            }

            public string district
            {
                get
                {
                    return this._district;
                }
                set
                {
                    this._district = value;
                }
            }

            public string country_code
            {
                get
                {
                    return this._countryCode;
                }
                set
                {
                    this._countryCode = value;
                }
            }

            public string email
            {
                get
                {
                    return this._email;
                }
                set
                {
                    this._email = value;
                }
            }

            public string phone
            {
                get
                {
                    return this._phone;
                }
                set
                {
                    this._phone = value;
                }
            }

            public string address
            {
                get
                {
                    return this._address;
                }
                set
                {
                    this._address = value;
                }
            }
        }

        /// <summary>
        /// One sale line. SiparisleriGonder merges lines with the same sku into one. It never
        /// assigns lineId, qty_refunded, skuFifoMinDate, skuFifoMaxDate or lineNote, so these are
        /// sent as null or 0.
        /// </summary>
        public class SatisKalemi
        {
            private string _importCode;
            private string _sku;
            private string _hbSku;
            private string _lineId;
            private double _qty;
            private double _qtyRefunded;
            private double _price;
            private int _packageNumber;
            private string _barcode;
            private string _skuFifoMinDate;
            private string _skuFifoMaxDate;
            private string _lineNote;

            public SatisKalemi()
            {
            }

            public string importCode
            {
                get
                {
                    return this._importCode;
                }
                set
                {
                    this._importCode = value;
                }
            }

            public string sku
            {
                get
                {
                    return this._sku;
                }
                set
                {
                    this._sku = value;
                }
            }

            public string hbSku
            {
                get
                {
                    return this._hbSku;
                }
                set
                {
                    this._hbSku = value;
                }
            }

            public string lineId
            {
                get
                {
                    return this._lineId;
                }
                set
                {
                    this._lineId = value;
                }
            }

            public double qty
            {
                get
                {
                    return this._qty;
                }
                set
                {
                    this._qty = value;
                }
            }

            public double qty_refunded
            {
                get
                {
                    return this._qtyRefunded;
                }
                set
                {
                    this._qtyRefunded = value;
                }
            }

            public double price
            {
                get
                {
                    return this._price;
                }
                set
                {
                    this._price = value;
                }
            }

            public int packageNumber
            {
                get
                {
                    return this._packageNumber;
                }
                set
                {
                    this._packageNumber = value;
                }
            }

            public string barcode
            {
                get
                {
                    return this._barcode;
                }
                set
                {
                    this._barcode = value;
                }
            }

            public string skuFifoMinDate
            {
                get
                {
                    return this._skuFifoMinDate;
                }
                set
                {
                    this._skuFifoMinDate = value;
                }
            }

            public string skuFifoMaxDate
            {
                get
                {
                    return this._skuFifoMaxDate;
                }
                set
                {
                    this._skuFifoMaxDate = value;
                }
            }

            public string lineNote
            {
                get
                {
                    return this._lineNote;
                }
                set
                {
                    this._lineNote = value;
                }
            }
        }

        /// <summary>
        /// Only totalElements is bound from the package query reply, and Json.NET ignores the
        /// reply's other keys by default. IadeleriGonder treats a value above zero as the sign that
        /// the order has packages and may be returned.
        /// </summary>
        public class PaketSorgu
        {
            private int _totalElements;

            public PaketSorgu()
            {
            }

            public int totalElements
            {
                get
                {
                    return this._totalElements;
                }
                set
                {
                    this._totalElements = value;
                }
            }
        }

        /// <summary>
        /// One element of the data array in the in-transit package list. Json.NET binds the keys to
        /// these properties without regard to case. orderNumber is the key used to look up the
        /// local order, and status is compared against the literals CANCELED, SHIPPED and
        /// DELIVERED.
        /// </summary>
        public class PaketDurum
        {
            private string _orderNumber;
            private string _deliveryNumber;
            private string _status;
            private string _description;
            private string _shipmentTrackingNumber;
            private string _shipmentTrackingLink;

            public PaketDurum()
            {
            }

            public string orderNumber
            {
                get
                {
                    return this._orderNumber;
                }
                set
                {
                    this._orderNumber = value;
                }
            }

            public string deliveryNumber
            {
                get
                {
                    return this._deliveryNumber;
                }
                set
                {
                    this._deliveryNumber = value;
                }
            }

            public string status
            {
                get
                {
                    return this._status;
                }
                set
                {
                    this._status = value;
                }
            }

            public string description
            {
                get
                {
                    return this._description;
                }
                set
                {
                    this._description = value;
                }
            }

            public string shipmentTrackingNumber
            {
                get
                {
                    return this._shipmentTrackingNumber;
                }
                set
                {
                    this._shipmentTrackingNumber = value;
                }
            }

            public string shipmentTrackingLink
            {
                get
                {
                    return this._shipmentTrackingLink;
                }
                set
                {
                    this._shipmentTrackingLink = value;
                }
            }
        }

        /// <summary>
        /// Maps and posts the orders in list order. It returns a text built only from the skip
        /// notices of the source filter, one per line, so an empty string means that no order was
        /// filtered out. A WebException is logged and ends the loop, while other exceptions reach
        /// the caller.
        /// </summary>
        public String SiparisleriGonder(List<WebSiparis> siparisler)
        {
            string e = "";
            try
            {
                // This second instance carries the posts, and its constructor reloads the static
                // credentials from the settings before the first send.
                RadiumEntegrasyon servis = new RadiumEntegrasyon();
                // One envelope serves every order. Its sale is replaced before each serialization,
                // so each JSON body holds only the current order.
                RadiumEntegrasyon.SatisIstegi fe = new RadiumEntegrasyon.SatisIstegi();
                for (int i = 0; i < siparisler.Count; i++)
                {
                    WebSiparis se = siparisler[i];
                    // An empty RAOrderSource disables the filter. Otherwise the order is sent only
                    // when its source is one of the comma-separated names in the setting. For example, with the setting
                    // "trendyol,n11", a source of "n11" passes and "amazon" is reported and
                    // skipped.
                    if (this.ayarlar.RAOrderSource != "" && ((!(this.ayarlar.RAOrderSource.Split(',').Select(k => k.Trim()).Contains(se.SiparisKaynagi)))))
                    {
                        e += se.SiparisNo + "   Siparişi kendi kaynagı olmadıgı için gönderilmedi. \r\n";
                        continue;
                    }
                    fe.sale = new RadiumEntegrasyon.Satis();
                    RadiumEntegrasyon.Satis ff = new RadiumEntegrasyon.Satis();
                    // The order number doubles as the sale's importCode.
                    ff.importCode = se.SiparisNo.ToString();
                    // Uses only the first payment. For an order paid in two parts, subtotal holds
                    // the first part only, while grand_total holds the full order total. An order
                    // without payments gets 0.
                    ff.subtotal = se.Odemeler.FirstOrDefault()?.Tutar ?? 0;
                    ff.cargo_fee = se.KargoTutari;
                    // grand_total is the whole order total, independent of how the payments are
                    // split.
                    ff.grand_total = se.SiparisToplamTutari;
                    // When RAMarketplaceKampanyaKoduAktar is true, the marketplace campaign code
                    // goes out in trackingNumber in place of the carrier tracking number.
                    ff.trackingNumber = this.ayarlar.RAMarketplaceKampanyaKoduAktar == true ? se.MarketplaceKampanyaKodu : se.KargoTakipNo;
                    // Carrier names are matched by lowercase substring and the first match wins,
                    // so the order of the checks matters. For example, "Aras Kargo" becomes aras
                    // and "MNGKargoWS" becomes Mng. A name that matches none of the checks, or an
                    // empty one, leaves cargo null.
                    if (!string.IsNullOrEmpty(se.KargoFirmaTanim) && se.KargoFirmaTanim.ToLower().Contains("yurtici"))
                    {
                        ff.cargo = "yurtici";
                    }
                    else if (!string.IsNullOrEmpty(se.KargoFirmaTanim) && se.KargoFirmaTanim.ToLower().Contains("ptt"))
                    {
                        ff.cargo = "ptt";
                    }
                    else if (!string.IsNullOrEmpty(se.KargoFirmaTanim) && se.KargoFirmaTanim.ToLower().Contains("mngkargows"))
                    {
                        ff.cargo = "Mng";
                    }
                    else if (!string.IsNullOrEmpty(se.KargoFirmaTanim) && se.KargoFirmaTanim.ToLower().Contains("ups"))
                    {
                        ff.cargo = "ups";
                    }
                    else if (!string.IsNullOrEmpty(se.KargoFirmaTanim) && se.KargoFirmaTanim.ToLower().Contains("aras"))
                    {
                        ff.cargo = "aras";
                    }
                    else if (!string.IsNullOrEmpty(se.KargoFirmaTanim) && se.KargoFirmaTanim.ToLower().Contains("surat"))
                    {
                        ff.cargo = "Surat";
                    }
                    else if (!string.IsNullOrEmpty(se.KargoFirmaTanim) && se.KargoFirmaTanim.ToLower().Contains("trendyol"))
                    {
                        ff.cargo = "trendyol";
                    }
                    else if (!string.IsNullOrEmpty(se.KargoFirmaTanim) && se.KargoFirmaTanim.ToLower().Contains("onsite"))
                    {
                        ff.cargo = "onsite";
                    }
                    else if (!string.IsNullOrEmpty(se.KargoFirmaTanim) && se.KargoFirmaTanim.ToLower().Contains("sendeo"))
                    {
                        ff.cargo = "Sendeo";
                    }
                    else if (!string.IsNullOrEmpty(se.KargoFirmaTanim) && se.KargoFirmaTanim.ToLower().Contains("acexpress"))
                    {
                        ff.cargo = "acexpress";
                    }
                    // Order sources are matched by exact lowercase name. pazarama and yolvar both
                    // map to Pzr, a few names get a fixed spelling, and any other non-empty source
                    // is sent lowercased, so "MySource" becomes "mysource". An empty or null
                    // source leaves platform null.
                    if (!string.IsNullOrEmpty(se.SiparisKaynagi) && (se.SiparisKaynagi.ToLower() == "pazarama" || se.SiparisKaynagi.ToLower() == "yolvar"))
                    {
                        ff.platform = "Pzr";
                    }
                    else if (!string.IsNullOrEmpty(se.SiparisKaynagi) && se.SiparisKaynagi.ToLower() == "trendyol")
                    {
                        ff.platform = "trendyol";
                    }
                    else if (!string.IsNullOrEmpty(se.SiparisKaynagi) && se.SiparisKaynagi.ToLower() == "hepsiburada")
                    {
                        ff.platform = "hepsiburada";
                    }
                    else if (!string.IsNullOrEmpty(se.SiparisKaynagi) && se.SiparisKaynagi.ToLower() == "hepsiburadaultra")
                    {
                        ff.platform = "hepsiburadaultra";
                    }
                    else if (!string.IsNullOrEmpty(se.SiparisKaynagi) && se.SiparisKaynagi.ToLower() == "çiçeksepeti")
                    {
                        ff.platform = "çiçeksepeti";
                    }
                    else if (!string.IsNullOrEmpty(se.SiparisKaynagi) && se.SiparisKaynagi.ToLower() == "amazon")
                    {
                        ff.platform = "amazon";
                    }
                    else if (!string.IsNullOrEmpty(se.SiparisKaynagi) && se.SiparisKaynagi.ToLower() == "pttavm")
                    {
                        ff.platform = "PttAvm";
                    }
                    else if (!string.IsNullOrEmpty(se.SiparisKaynagi) && se.SiparisKaynagi.ToLower() == "n11")
                    {
                        ff.platform = "n11";
                    }
                    else if (!string.IsNullOrEmpty(se.SiparisKaynagi))
                    {
                        ff.platform = se.SiparisKaynagi.ToLower();
                    }
                    ff.customer = new RadiumEntegrasyon.Musteri();
                    RadiumEntegrasyon.Musteri fz = new RadiumEntegrasyon.Musteri();
                    // Members are keyed by their member ID. Guests are keyed by the order ID with
                    // a leading 0, so order ID 123 with UyeID 0 gives "0123".
                    fz.importCode = se.UyeID != 0 ? se.UyeID.ToString() : "0" + se.ID.ToString();
                    fz.email = se.Mail;
                    fz.firstname = se.UyeAdi;
                    fz.lastname = se.UyeSoyadi;
                    ff.customer = fz;
                    string json;
                    // shipping is sent only when a delivery address exists; otherwise it remains
                    // null in the JSON.
                    if (se.TeslimatAdresi != null)
                    {
                        ff.shipping = new RadiumEntegrasyon.Teslimat();
                        RadiumEntegrasyon.Teslimat di = new RadiumEntegrasyon.Teslimat();
                        // Uses the same keying as the customer: the address ID when it is
                        // non-zero, otherwise "0" followed by the order ID.
                        di.importCode = se.TeslimatAdresi.ID != 0 ? se.TeslimatAdresi.ID.ToString() : "0" + se.ID.ToString();
                        string cnt = se.TeslimatAdresi.AliciAdi.Trim();
                        // The recipient name is split on single spaces and its last word becomes
                        // lastname. ReplaceFirst then takes that word out of the full name to give
                        // firstname. So "alpha beta gamma" gives lastname gamma and firstname
                        // alpha beta, and a one-word name gets lastname ".".
                        di.lastname = cnt.Split(' ').Length > 1 ? cnt.Split(' ')[cnt.Split(' ').Length - 1].Trim() : ".";
                        di.firstname = cnt.ReplaceFirst(di.lastname, "").Trim();
                        di.city = se.TeslimatAdresi.Il;
                        di.district = se.TeslimatAdresi.Ilce;
                        // The country is sent as its two-letter Alpha2Code taken from the
                        // address's Ulke.
                        di.country_code = se.TeslimatAdresi.Ulke.Alpha2Code;
                        // Shipping and billing both reuse the order's mail address, as the
                        // customer block does.
                        di.email = se.Mail;
                        di.phone = se.TeslimatAdresi.AliciTelefon;
                        di.address = se.TeslimatAdresi.Adres;
                        ff.shipping = di;
                    }
                    if (se.FaturaAdresi != null)
                    {
                        ff.billing = new RadiumEntegrasyon.Fatura();
                        RadiumEntegrasyon.Fatura dt = new RadiumEntegrasyon.Fatura();
                        // The key comes from the order's FaturaAdresID rather than from the
                        // address object, and falls back to "0" plus the order ID when that ID is
                        // 0.
                        dt.importCode = se.FaturaAdresID != 0 ? se.FaturaAdresID.ToString() : "0" + se.ID.ToString();
                        // Billing names come only from the company name, split the same way as the
                        // recipient name, so "alpha beta" gives firstname alpha and lastname beta.
                        if (!string.IsNullOrEmpty(se.FaturaAdresi.FirmaAdi))
                        {
                            string isvc = se.FaturaAdresi.FirmaAdi.Trim();
                            dt.lastname = isvc.Split(' ').Length > 1 ? isvc.Split(' ')[isvc.Split(' ').Length - 1].Trim() : ".";
                            dt.firstname = isvc.ReplaceFirst(dt.lastname, "").Trim();
                        }
                        dt.city = se.FaturaAdresi.Il;
                        dt.district = se.FaturaAdresi.Ilce;
                        dt.country_code = se.FaturaAdresi.Ulke.Alpha2Code;
                        dt.email = se.Mail;
                        dt.phone = se.FaturaAdresi.AliciTelefon;
                        dt.address = se.FaturaAdresi.Adres;
                        ff.billing = dt;
                    }
                    // With a null or empty product list, items stays null and the sale is still
                    // posted.
                    if (se.Urunler != null)
                    {
                        if (se.Urunler.Count > 0)
                        {
                            ff.items = new List<RadiumEntegrasyon.SatisKalemi>();
                            foreach (WebSiparisUrun im in se.Urunler)
                            {
                                RadiumEntegrasyon.SatisKalemi kalem = new RadiumEntegrasyon.SatisKalemi();
                                // importCode always carries the product ID, whichever value is
                                // chosen for sku below.
                                kalem.importCode = im.UrunID.ToString();
                                // When RAStokKodunaGoreAktar equals 1, the trimmed stock code is
                                // sent as sku; any other value sends the product ID. hbSku always
                                // carries the product ID.
                                kalem.sku = this.ayarlar.RAStokKodunaGoreAktar == 1 ? im.StokKodu.Trim() : im.UrunID.ToString();
                                kalem.hbSku = im.UrunID.ToString();
                                kalem.qty = im.Adet;
                                kalem.packageNumber = im.KargoPaketID;
                                kalem.barcode = im.Barkod;
                                kalem.price = im.Tutar;
                                // Lines with the same sku are merged. Their quantities add, and
                                // their prices add with rounding to two decimals, so two lines of
                                // one sku priced 12.5 and 7.25 become one line priced 19.75 with
                                // the summed quantity. The merged line keeps the first line's
                                // importCode, barcode and packageNumber.
                                RadiumEntegrasyon.SatisKalemi mevcut = ff.items.Where(x => x.sku == kalem.sku).FirstOrDefault();
                                if (mevcut == null)
                                {
                                    ff.items.Add(kalem);
                                }
                                else
                                {
                                    mevcut.qty += kalem.qty;
                                    mevcut.price = System.Math.Round(mevcut.price + kalem.price, 2);
                                }
                            }
                        }
                    }
                    fe.sale = ff;
                    // The body has the shape {"sale": {...}}, with keys taken from the property
                    // names of the nested types.
                    json = JsonConvert.SerializeObject(fe);
                    // SiparisGonder catches its own exceptions and reports them in its Result, so
                    // a rejected order does not stop the loop.
                    servis.SiparisGonder(json);
                }
            }
            catch (WebException ex)
            {
                // Reads the error body from the HTTP response when there is one, so that the log
                // shows the server's message next to ex.Message.
                string hata = "";
                if (ex.Response != null)
                {
                    using (Stream stream = ex.Response.GetResponseStream())
                        hata = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                }
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                        Code = "============bil===============",
                        Message = $"Siparişler listelenirken hata oluştu: {hata} \n {ex.Message}",
                        IsError = true,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Bil)
                    }
                );
            }
            return e;
        }

        /// <summary>
        /// Posts returns only for orders that the package query reports as having at least one
        /// package. Each product whose Durum equals 2 gets its own request; when an order has no
        /// such product, a single request carrying just saleCode is posted. A WebException is
        /// logged and ends the loop.
        /// </summary>
        public void IadeleriGonder(List<WebSiparis> siparisler)
        {
            try
            {
                for (int i = 0; i < siparisler.Count; i++)
                {
                    WebSiparis siparis = siparisler[i];
                    // IadeKontrol returns a fresh PaketSorgu when its call fails, and its
                    // totalElements of 0 makes this check skip the order.
                    if (this.IadeKontrol(siparis.SiparisNo).totalElements > 0)
                    {
                        // A single JObject is built per order, and saleCode is its only fixed key.
                        JObject jo = new JObject();
                        jo["saleCode"] = siparis.SiparisNo;
                        List<WebSiparisUrun> ur = siparis.Urunler.Where(u => u.Durum == 2).ToList();
                        if (ur.Count > 0)
                        {
                            // The same JObject is reused, so importCode and quantity are
                            // overwritten on each pass. For an order with products 10 and 11, the
                            // first body carries importCode 10 and the second carries importCode
                            // 11, and both carry the same saleCode.
                            foreach (WebSiparisUrun item in ur)
                            {
                                jo["importCode"] = item.UrunID;
                                jo["quantity"] = item.Adet;
                                string jdata = jo.ToString();
                                Result result = this.IadeGonder(jdata);
                            }
                        }
                        else
                        {
                            // With no product at Durum 2, the body holds saleCode only.
                            string jdata = jo.ToString();
                            Result result = this.IadeGonder(jdata);
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                string hata = "";
                if (ex.Response != null)
                {
                    using (Stream stream = ex.Response.GetResponseStream())
                        hata = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                }
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                        Code = "============bil===============",
                        Message = $"İade bilgileri gönderilirken hata oluştu: {hata} \n {ex.Message}",
                        IsError = true,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Bil)
                    }
                );
            }
        }

        /// <summary>
        /// Queries the packages of one order number with Basic authentication and binds the JSON
        /// reply to PaketSorgu. On a WebException, which includes non-success status codes thrown
        /// by GetResponse, it logs the server's body and returns the PaketSorgu created above,
        /// whose totalElements is 0.
        /// </summary>
        public RadiumEntegrasyon.PaketSorgu IadeKontrol(String siparisNo)
        {
            RadiumEntegrasyon.PaketSorgu sonuc = new RadiumEntegrasyon.PaketSorgu();
            try
            {
                Uri url = new Uri("https://oms-external.hepsiburada.com/packages?orderNumber=" + siparisNo);
                // Encoding.Default is the platform's default code page, so any non-ASCII
                // characters in the credentials are encoded with that code page before Base64.
                string fromBase64String = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Username + ":" + Password));
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                httpWebRequest.Method = "GET";
                httpWebRequest.UserAgent = "Calderel Servis";
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Headers["Authorization"] = "Basic " + fromBase64String;
                using (HttpWebResponse yanit = (HttpWebResponse)httpWebRequest.GetResponse())
                using (StreamReader okuyucu = new StreamReader(yanit.GetResponseStream()))
                {
                    // The whole reply is read and bound in one step, and only totalElements is
                    // taken from it.
                    sonuc = Newtonsoft.Json.JsonConvert.DeserializeObject<RadiumEntegrasyon.PaketSorgu>(okuyucu.ReadToEnd());
                }
            }
            catch (WebException ex)
            {
                string hata = "";
                if (ex.Response != null)
                {
                    using (Stream stream = ex.Response.GetResponseStream())
                        hata = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                }
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                        Code = "============bil===============",
                        Message = $"İade kontol edilirken hata oluştu: {hata} \n {ex.Message}",
                        IsError = true,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Bil)
                    }
                );
            }
            return sonuc;
        }

        /// <summary>
        /// Compares every in-transit package with the local order of the same number and sends a
        /// status request only when something differs. If the package list could not be fetched,
        /// the loop simply sees fewer or no packages.
        /// </summary>
        public void SiparisDurumlariniGuncelle()
        {
            foreach (RadiumEntegrasyon.PaketDurum paket in this.KargodakiPaketleriGetir())
            {
                SelectSiparisDurumResponse durum = CalderelServis.SelectSiparisDurum(
                    new SelectSiparisDurumRequest()
                    {
                        SiparisNo = paket.orderNumber
                    }
                );
                // Orders for which the local service reports IsError are skipped without an
                // update.
                if (!durum.IsError)
                {
                    // An update is sent in four cases: the package is CANCELED but the local order
                    // is not Iptal; it is SHIPPED or DELIVERED with a tracking number but the
                    // local order is not Kargoda; a non-empty tracking number differs from the
                    // stored one; or a non-empty tracking link differs from the stored one. For
                    // example, a local Kargoda order whose package gains link L while its number
                    // stays the same is updated for the link alone.
                    if ((durum.Durum != WebSiparisDurumlari.Iptal && paket.status == "CANCELED")
                        || (durum.Durum != WebSiparisDurumlari.Kargoda && (paket.status == "SHIPPED" || paket.status == "DELIVERED") && !string.IsNullOrEmpty(paket.shipmentTrackingNumber))
                        || (durum.KargoTakipNo != paket.shipmentTrackingNumber && !string.IsNullOrEmpty(paket.shipmentTrackingNumber))
                        || (durum.KargoTakipLink != paket.shipmentTrackingLink && !string.IsNullOrEmpty(paket.shipmentTrackingLink)))
                    {
                        SetSiparisDurumRequest istek = new SetSiparisDurumRequest();
                        istek.SiparisNo = paket.orderNumber;
                        // Both tracking fields are copied from the package on every update,
                        // including when one of them is empty.
                        istek.KargoTakipNo = paket.shipmentTrackingNumber;
                        istek.KargoTakipLink = paket.shipmentTrackingLink;
                        // Durum is assigned only for CANCELED, SHIPPED and DELIVERED. For any
                        // other status it is left unassigned here, and the request carries only
                        // the tracking fields.
                        if (paket.status == "CANCELED")
                        {
                            istek.Durum = WebSiparisDurumlari.Iptal;
                        }
                        else if (paket.status == "SHIPPED" || paket.status == "DELIVERED")
                        {
                            istek.Durum = WebSiparisDurumlari.Kargoda;
                        }
                        CalderelServis.SetSiparisDurum(istek);
                    }
                }
            }
        }

        /// <summary>
        /// Pages through the in-transit package list from a begin date 30 days before the current
        /// local date and appends each page to one list. Paging stops when a page is empty, when
        /// the data key is missing, when a non-OK status arrives or when an exception is thrown. In
        /// every case the packages gathered so far are returned, and the failures are logged.
        /// </summary>
        public List<RadiumEntegrasyon.PaketDurum> KargodakiPaketleriGetir()
        {
            // The authorization value is computed once and reused for every page.
            string fromBase64String = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Username + ":" + Password));
            List<RadiumEntegrasyon.PaketDurum> ListSiparis = new List<RadiumEntegrasyon.PaketDurum>();
            try
            {
                while (true)
                {
                    // A new client is created for each page, with the same fixed address.
                    RestClient client = new RestClient("https://oms-external.hepsiburada.com/packages/merchantid/MERCHANT_ID/status/intransit");
                    client.Timeout = -1;
                    var request = new RestRequest(Method.GET);
                    // beginDate is formatted as yyyy-MM-dd from the local clock and is recomputed
                    // on each pass.
                    request.AddParameter("beginDate", DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd"));
                    // offset is the number of records collected so far, so it counts records
                    // rather than pages.
                    request.AddParameter("offset", ListSiparis.Count);
                    request.AddHeader("Authorization", "Basic " + fromBase64String);
                    // RestSharp's Execute returns the response instead of throwing on an HTTP
                    // error, so the status check below decides which branch runs.
                    IRestResponse response = client.Execute(request);
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        JObject jObject = JObject.Parse(response.Content);
                        if (jObject["data"] != null)
                        {
                            // Only the data array is deserialized; other keys in the reply are
                            // ignored.
                            List<RadiumEntegrasyon.PaketDurum> answer = Newtonsoft.Json.JsonConvert.DeserializeObject<List<RadiumEntegrasyon.PaketDurum>>(jObject["data"].ToString());
                            // An empty data array is the normal end of paging.
                            if (answer.Count == 0)
                            {
                                break;
                            }

                            // Pages of 50, 50 and 0 packages send offsets 0, 50 and 100 and return
                            // 100 packages.
                            ListSiparis.AddRange(answer);
                        }
                        else
                        {
                            // A response without a data key ends paging too, as the same offset
                            // would be requested again.
                            break;
                        }
                    }
                    else
                    {
                        string hata = "";
                        // When the error body is not JSON, JObject.Parse throws and the outer
                        // handler logs it instead, and paging still ends.
                        if (response.Content != null)
                        {
                            JObject hataler = JObject.Parse(response.Content);
                            if (hataler["message"] != null)
                            {
                                hata = hataler["message"].ToString();
                            }
                        }

                        SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                                Code = "============bil==============",
                                Message = $"İade kontol edilirken hata oluştu: {hata}",
                                IsError = true,
                                Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Bil)
                            }
                        );
                        // Stops after the first failed page, so the packages already collected are
                        // still returned.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a parse failure, is logged with its inner exception,
                // and the list collected up to that point is returned.
                SoldeVan.BL.Statik.LogKaydet(new MarketPlace.Model.Log {
                        Code = "============bil==============",
                        Message = $"İade kontol edilirken hata oluştu: {ex.Message} \n {ex.InnerException?.ToString()}",
                        IsError = true,
                        Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Bil)
                    }
                );
            }

            return ListSiparis;
        }

        /// <summary>
        /// Posts one sale JSON with Basic authentication and reports the outcome as a Result. On
        /// success the Result carries the status field of the JSON reply as text. Any exception,
        /// whether an HTTP error thrown by GetResponse, a reply that is not JSON or a reply without
        /// status, yields a Result whose message ends with the exception text.
        /// </summary>
        public Result SiparisGonder(String json)
        {
            Result result = new Result(true, -1, "bil", "Bil siparis gönderilmedi.", null);
            try
            {
                JObject objRes = new JObject();
                Uri url = new Uri("https://marketplace-api.bilbenimdukkanim.com/api/sale");
                string fromBase64String = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Username + ":" + Password));
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                httpWebRequest.Method = "POST";
                httpWebRequest.UserAgent = "Calderel Servis";
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Headers["Authorization"] = "Basic " + fromBase64String;
                // The StreamWriter writes the body as UTF-8 and is closed before GetResponse,
                // which completes the request body before the reply is read.
                StreamWriter streamWriter = new StreamWriter(httpWebRequest.GetRequestStream());
                streamWriter.Write(json);
                streamWriter.Flush();
                streamWriter.Close();
                using (HttpWebResponse yanit = (HttpWebResponse)httpWebRequest.GetResponse())
                using (StreamReader okuyucu = new StreamReader(yanit.GetResponseStream()))
                {
                    objRes = JObject.Parse(okuyucu.ReadToEnd());
                }
                // objRes["status"] is null when the reply lacks that key, and ToString then
                // throws, which sends control to the catch below.
                result = new Result(false, 1, "bil", "Bil siparis gönderildi.", objRes["status"].ToString());
            }
            catch (Exception ex)
            {
                result = new Result(true, 1, "bil", "Bil siparis gönderilmedi. " + ex.Message, "");
            }
            return result;
        }

        /// <summary>
        /// Handles the request and the Result in the same way as SiparisGonder, but posts to the
        /// return endpoint; the Result messages reuse the order wording. Each call carries either
        /// one product's return or an order-level return built by IadeleriGonder.
        /// </summary>
        public Result IadeGonder(String json)
        {
            Result result = new Result(true, -1, "bil", "Bil siparis gönderilmedi.", null);
            try
            {
                JObject objRes = new JObject();
                Uri url = new Uri("https://marketplace-api.bilbenimdukkanim.com/api/return");
                string fromBase64String = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Username + ":" + Password));
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                httpWebRequest.Method = "POST";
                httpWebRequest.UserAgent = "Calderel Servis";
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Headers["Authorization"] = "Basic " + fromBase64String;
                StreamWriter streamWriter = new StreamWriter(httpWebRequest.GetRequestStream());
                streamWriter.Write(json);
                streamWriter.Flush();
                streamWriter.Close();
                using (HttpWebResponse yanit = (HttpWebResponse)httpWebRequest.GetResponse())
                using (StreamReader okuyucu = new StreamReader(yanit.GetResponseStream()))
                {
                    objRes = JObject.Parse(okuyucu.ReadToEnd());
                }
                // A reply without a status key throws here, and the catch below turns that into a
                // failure Result.
                result = new Result(false, 1, "bil", "Bil siparis gönderildi.", objRes["status"].ToString());
            }
            catch (Exception ex)
            {
                result = new Result(true, 1, "bil", "Bil siparis gönderilmedi. " + ex.Message, "");
            }
            return result;
        }
    }
}
