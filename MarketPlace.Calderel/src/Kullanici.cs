/*
 * Performs an admin login against the member service and maps the reply into a Result. The
 * blocking GirisYap call runs on a thread-pool task that is awaited, and the reply's Basarili flag
 * then selects Kod 0 or Kod 1. Service exceptions are not caught here and reach the caller through
 * the returned task.
 */
using System;
using System.Threading.Tasks;
using MarketPlace.Tools;
namespace MarketPlace.Calderel
{
    public static class Kullanici
    {
        public static async System.Threading.Tasks.Task<Result> Giris_Yap(string Alan_Adi, string Kullanici_Adi, string Sifre, string OtpKodu, string Version)
        {
            Result result = new Result
            {
                Hatali = true,
                Kod = -1,
                Kaynak = "İşlem Başarısız",
                Mesaj = "Yetki alınamadı",
                Model = null
            };
            Uye.UyeServisClient uyeclient = CalderelClientHeaderHelper.AddUyeServisHeader(Alan_Adi, Version);
            // This local is never reassigned, so a failure message is the service text followed
            // only by a newline.
            string OtpZorunlu = "";
            Uye.UyeGirisiSonuc res = new Uye.UyeGirisiSonuc();
            await System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                res = uyeclient.GirisYap(new Uye.UyeGirisi
                {
                    Admin = true,
                    Mail = Kullanici_Adi,
                    Sifre = Sifre,
                    Otp=OtpKodu
                });
            });
            if (res.Basarili)
            {
                result = new Result
                {
                    Hatali = false,
                    Kod = 0,
                    Kaynak = "GirisYapBaşarılı",
                    Mesaj = "Başarılı",
                    Model = null
                };
                uyeclient.Close();
            }
            else
            {
                // The service's OtpZorunlu flag travels in RequiresOtp, not in the message text.
                result = new Result
                {
                    Hatali = true,
                    Kod = 1,
                    Kaynak = "GirisYapBaşarılı",
                    Mesaj = res.Mesaj + "\n" + OtpZorunlu,
                    Model = null,
                    RequiresOtp = res.OtpZorunlu
                };
            }
            return result;
        }
    }

}
