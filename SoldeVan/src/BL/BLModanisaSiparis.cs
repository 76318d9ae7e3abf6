/*
 * Carries one order line from a platform order. It holds the platform's order id, product code and
 * product id as strings, together with the matching Calderel order number and id. It also holds
 * the quantity, whether and when the line was cancelled on the site, a text field for why it could
 * not be cancelled, and the product's status string. All members are plain get/set properties over
 * private fields with no validation.
 */
using System;

namespace SoldeVan.BL
{
    public class BLModanisaSiparis
    {
        private string _modanisaSiparisId;
        private string _calderelSiparisNo;
        private int _calderelSiparisID;
        private DateTime _islemTarih;
        private string _modanisaUrunKodu;
        private string _modanisaProductId;
        /// <summary>
        /// UrunAdedi is a double, so fractional quantities are stored as given.
        /// </summary>
        private double _urunAdedi;
        private bool _siteIptalEdildi;
        /// <summary>
        /// This field starts at the fixed date in its initializer, not DateTime.MinValue, so a read
        /// before any set returns that date; IslemTarih has no initializer and starts at
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _siteIptalIslemTarih = new DateTime(2000, 1, 1);
        private string _iptalEdilememeNedeni;
        private string _modanisaUrunDurum;

        public BLModanisaSiparis() { }

        public string ModanisaSiparisId { get => _modanisaSiparisId; set => _modanisaSiparisId = value; }
        public string CalderelSiparisNo { get => _calderelSiparisNo; set => _calderelSiparisNo = value; }
        public int CalderelSiparisID { get => _calderelSiparisID; set => _calderelSiparisID = value; }
        public DateTime IslemTarih { get => _islemTarih; set => _islemTarih = value; }
        public string ModanisaUrunKodu { get => _modanisaUrunKodu; set => _modanisaUrunKodu = value; }
        public string ModanisaProductId { get => _modanisaProductId; set => _modanisaProductId = value; }
        public double UrunAdedi { get => _urunAdedi; set => _urunAdedi = value; }
        public bool SitedeIptalEdildi { get => _siteIptalEdildi; set => _siteIptalEdildi = value; }
        public DateTime SiteIptalIslemTarih { get => _siteIptalIslemTarih; set => _siteIptalIslemTarih = value; }
        public string IptalEdilememeNedeni { get => _iptalEdilememeNedeni; set => _iptalEdilememeNedeni = value; }
        public string ModanisaUrunDurum { get => _modanisaUrunDurum; set => _modanisaUrunDurum = value; }
    }
}
