using System;
using MarketPlace.Model;
using SoldeVan.N11StokServis;

namespace A
{
    // The state the stock transfer (StokAktar) keeps per variant, per sent batch and per failed
    // call, with the members it uses.
    internal partial class N11Entegrasyon
    {
        /// <summary>The seller stock code sent for one variant, matched against the stored listing.</summary>
        private sealed class c5dfce761bb7bbf8cefaafe285a701a64
        {
            public string cacc6d6aac0735dddca4ef443be823f0d;

            public bool cf5bd8a727f48dfed408181bcaef5edf1(PlatformUrunModel platformUrun)
            {
                return platformUrun.PlatformStokKod == cacc6d6aac0735dddca4ef443be823f0d;
            }
        }

        /// <summary>A batch's answer and the message every log of the batch gets.</summary>
        private sealed class c94591fdf3033b4b67997fdf3c0963e5d
        {
            public UpdateStockByStockSellerCodeResponse cf6a77374a01931e1b363b8ce45877287;
            public string c3c5de784185b6707a17727bb60576c25;

            public void c6e0a93013a00c9b21d5efb233de2f253(UrunAktarimLogModel log)
            {
                log.Durum = string.IsNullOrEmpty(c3c5de784185b6707a17727bb60576c25) ? 0 : 1;
                log.Hata = c3c5de784185b6707a17727bb60576c25;
            }
        }

        /// <summary>A batch call that threw: every log of the batch is marked failed with its message.</summary>
        private sealed class c534ea3862a3801715efa38390aa85635
        {
            public Exception ccdff1d28f716fd86fd1d8b2fe1a23280;

            public void ca704b0b8c104b624499469c0f2e6f09a(UrunAktarimLogModel log)
            {
                log.Durum = 0;
                log.Hata = ccdff1d28f716fd86fd1d8b2fe1a23280.Message;
            }
        }
    }
}
