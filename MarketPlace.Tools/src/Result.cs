using MarketPlace.Model;
using Newtonsoft.Json;
using MarketPlace.Tools;

namespace MarketPlace.Tools
{
    public class Result
    {
        public bool Hatali { get; set; }
        public int Kod { get; set; }
        public string Kaynak { get; set; }
        public string Mesaj { get; set; }
        public object Model { get; set; }
        public string MesajDetay { get; set; }
        public bool SadeceBilgiAmacli { get; set; }
        public bool RequiresOtp { get; set; }
        /// <summary>
        /// The defaults describe a failure (Hatali true, Kod -1), so a success must pass Hatali:
        /// false. The named argument OtpZorunlu sets RequiresOtp.
        /// </summary>
        public Result(bool Hatali = true, int Kod = -1, string Kaynak = "Tools.Result", string Mesaj = "Not set result", object Model = null, bool OtpZorunlu = false)
        {
            this.Hatali = Hatali;
            this.Kod = Kod;
            this.Kaynak = Kaynak;
            this.Mesaj = Mesaj;
            this.Model = Model;
            this.RequiresOtp = OtpZorunlu;
        }
    }
}
