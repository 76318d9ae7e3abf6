using System;

namespace MarketPlace.Model
{
    /// <summary>
    /// Mail settings, kept as JSON in the settings table (MailAyar column).
    /// </summary>
    public class BLMailAyar
    {
        /// <summary>
        /// Mail providers. The settings screen stores the number (ServisSaglayici) and its
        /// provider presets switch on it: 0 shows the manual server rows.
        /// </summary>
        public enum Mail
        {
            Guzel = 0,
            Calderel = 1,
            Zoho = 2,
            Gmail = 3,
            Turkticaret = 4,
            Yandex = 5,
            Outlook = 6,
            Ihosting = 7,
            Ishosting = 8,
            Yahoo = 9,
        }

        public string GidecekMailAdres { get; set; }
        public string MailServer { get; set; }
        public string MailServerPort { get; set; }
        public bool SslAktif { get; set; }
        public string MailKullaniciAdi { get; set; }
        public string MailSifre { get; set; }
        public int MailGonderimSuresi { get; set; }
        public bool MailBilgilendirmeAktif { get; set; }
        public bool MailBilgilendirmeAktifStokFiyat { get; set; }
        public int ServisSaglayici { get; set; }
        public DateTime SonStokFiyatMailGonderim { get; set; }
    }
}
