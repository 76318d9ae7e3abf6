/*
 * Wraps an Akakce SOAP order service for the marketplace layer, using credentials copied from the
 * stored settings when the object is built. Each SOAP call creates its own Authentication from the
 * current Username and Password, so changing them affects every later call. Cargo company names
 * are turned into the service's numeric status codes, carrier lists are mapped into
 * OmniKargoFirmaModel items, and two static helpers convert between DateTime and Unix
 * milliseconds.
 */
using MarketPlace.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SoldeVan.AkakceCanlıService;

namespace SoldeVan.BL
{
    public class Akakce : BLUrunAktarim
    {
        /// <summary>
        /// Field initializers run before this body, so blAyar has already been loaded from
        /// Statik.GetAyarlar when the credentials are copied from it.
        /// </summary>
        public Akakce()
        {
            Username = blAyar.AkakceUsername;
            Password = blAyar.AkakcePassword;
        }
        public class ResultModel
        {
            public bool Hatali { get; set; }
            public string HataMesaji { get; set; }
            public object Data { get; set; }
        }
        string username;
        string password;
        MarketPlace.Model.BLAyar blAyar = Statik.GetAyarlar();
        akakceOrderServicesSoapClient akakceOrderServicesSoap = new akakceOrderServicesSoapClient();
        public string Username { get => username; set => username = value; }
        public string Password { get => password; set => password = value; }

        /// <summary>
        /// Returns a new empty list whatever the request holds.
        /// </summary>
        public List<Package> SiparisGetir(SiparisListeRequestModel request)
        {
            List<Package> result = new List<Package>();

            return result;

        }





        /// <summary>
        /// Creates a fresh SOAP client on each call and returns the service's reply to
        /// setShipmentInfo unchanged.
        /// </summary>
        setStatusShipmentInfo getOperationResultMessage(string orderCode, int status, string trackingNo)
        {
            Authentication authentication = new Authentication() { password = Password, username = Username };
            akakceOrderServicesSoapClient service = new akakceOrderServicesSoapClient();
            return service.setShipmentInfo(authentication, orderCode, status, trackingNo);
        }

        public WebResponse SetKargoTakipNo(string OrderNumber, string trackingNumber, string CargoCompany)
        {
            WebResponse result = new WebResponse();
            int stat = 0; //PTT:5, SÜRAT:1 ,ARAS:2 MNG:3 YURTİÇİ:4 HEPSİJET.:6
            // Names are lowercased and matched by substring, and the first match in this order
            // wins, e.g. "Aras Kargo" gives 2.
            if (CargoCompany.ToLower().Contains("ptt"))
            {
                stat = 5;
            }
            else if (CargoCompany.ToLower().Contains("sürat"))
            {
                stat = 1;
            }
            else if (CargoCompany.ToLower().Contains("aras"))
            {
                stat = 2;
            }
            else if (CargoCompany.ToLower().Contains("mng"))
            {
                stat = 3;
            }
            else if (CargoCompany.ToLower().Contains("yurtiçi"))
            {
                stat = 4;
            }
            else if (CargoCompany.ToLower().Contains("hepsijet"))
            {
                stat = 6;
            }

            // stat is still 0 when no name matched, which is reported as an error naming the
            // company; otherwise the result is returned as constructed.
            if (stat <= 0)
            {
                result.Hatali = true;
                result.Mesaj = "Takip Numarası Güncelleme - Hata: ' " + CargoCompany + " ' adında bir firma bulunamadı. Lütfen bu kargo firmasını Akakce hesabınıza ekleyiniz.";
                return result;
            }

            return result;

        }

        public List<OmniKargoFirmaModel> getKargoFirma()
        {
            List<OmniKargoFirmaModel> result = new List<OmniKargoFirmaModel>();

            Authentication auth = new Authentication() { password = Password, username = Username };
            akakceOrderServicesSoapClient akakceOrderServices = new akakceOrderServicesSoapClient();
            carrierList carriers = akakceOrderServices.getCarrierList(auth);

            // When the service returns no carrier array, the caller gets an empty list rather than
            // null.
            if (carriers.carriers != null)
            {
                result.AddRange(carriers.carriers.Select(c => new OmniKargoFirmaModel { KargoFirmaID = c.carrierID.ToString(), KargoFirmaAdi = c.carrierName }).ToList());
            }
            return result;
        }

        public static DateTime UnixDateToDateTime(long unixDate)
        {
            DateTime dt1970, returndt;
            try
            {
                dt1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                // unixDate counts milliseconds from the UTC epoch, e.g. 86400000 gives 1970-01-02
                // 00:00 UTC before the local conversion.
                returndt = dt1970.AddMilliseconds(unixDate);
                returndt = returndt.ToLocalTime();
            }
            catch (Exception)
            {
                // An out-of-range value makes AddMilliseconds throw, so the current local time is
                // returned instead.
                returndt = DateTime.Now;
            }
            return returndt;
        }
        public static long DateTimeToUnixDate(DateTime dt)
        {
            DateTime dt1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            // The cast drops any fractional milliseconds, truncating toward zero.
            return (long)(dt - dt1970).TotalMilliseconds;
        }

    }


}
