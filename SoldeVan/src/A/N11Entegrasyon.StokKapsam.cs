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
        private sealed class StockCodeMatcher
        {
            public string stokKodu;

            public bool Matches(PlatformUrunModel platformUrun)
            {
                return platformUrun.PlatformStokKod == stokKodu;
            }
        }

        /// <summary>A batch's answer and the message every log of the batch gets.</summary>
        private sealed class BatchResult
        {
            public UpdateStockByStockSellerCodeResponse response;
            public string mesaj;

            public void ApplyTo(UrunAktarimLogModel log)
            {
                log.Durum = string.IsNullOrEmpty(mesaj) ? 0 : 1;
                log.Hata = mesaj;
            }
        }

        /// <summary>A batch call that threw: every log of the batch is marked failed with its message.</summary>
        private sealed class BatchFailure
        {
            public Exception exception;

            public void ApplyTo(UrunAktarimLogModel log)
            {
                log.Durum = 0;
                log.Hata = exception.Message;
            }
        }
    }
}
