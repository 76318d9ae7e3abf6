/*
 * Helpers for moving AliExpress data: they pick a variant property that matches a mapping filter,
 * download an image into bytes, and turn an AliExpress order product into an SSItem. The saved
 * settings are read once when the object is built and give each converted line its barcode flag.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Top.Api.Response;

namespace SoldeVan.BL
{
    public partial class BLUrunAktarimAliexpress : BLUrunAktarim
    {
        /// <summary>
        /// The saved settings an order line reads its barcode choice from.
        /// </summary>
        private readonly BLAyar baslangicAyar = Statik.GetAyarlar();

        /// <summary>
        /// Returns the first variant property whose type id and id both equal the mapping's filter
        /// ids, as (Tanim, Deger). If Ozellikler is null or nothing matches, it returns two empty
        /// strings, never null.
        /// </summary>
        public static KeyValuePair<string, string> GetVaryantOzellik(EslestirmeAraclari prm, Eslestirmeler_Secenek eslestirilmisKarsilik)
        {
            // The ?. makes the whole chain null when Ozellikler is null, which the check below
            // handles.
            var ozellik = prm.Varyant.Ozellikler?
                         .Where(z => z.OzellikTipiID == eslestirilmisKarsilik.FilterOzellikTipiId && z.OzellikID == eslestirilmisKarsilik.FilterOzellikId)
                         .FirstOrDefault();
            var kv = new KeyValuePair<string, string>("", "");
            if (ozellik != null)
                kv = new KeyValuePair<string, string>(ozellik.Tanim, ozellik.Deger);
            return kv;
        }
        public byte[] GetImageAsByteArray(string imageUrl)
        {
            // Any download failure is swallowed and returns null, so callers must check for null.
            try
            {
                byte[] imageData = null;
                using (var webClient = new WebClient())
                {
                    imageData = webClient.DownloadData(imageUrl);
                }
                return imageData;
            }
            catch (Exception)
            {
            }
            return null;
        }

        private SSItem ConvertResponseToOrderItemsModel(AliexpressSolutionOrderGetResponse.OrderProductDtoDomain orderProduct)
        {
            // The price is the product's total amount, not a unit price.
            SSItem item = new SSItem() { price = new SSPrice() { amount = Convert.ToDouble(orderProduct.TotalProductAmount.Amount) } };
            item.lineItemId = orderProduct.ProductId.ToString();
            item.quantity = Convert.ToInt32(orderProduct.ProductCount);
            item.merchantSku = orderProduct.SkuCode;
            item.productName = orderProduct.ProductName;
            // The flag comes from the settings read at construction and is not reread for each
            // call.
            item.barkodaGore = baslangicAyar.ALBarkodaGoreAktar;
            // ProductId fills both lineItemId and omnLineId.
            item.omnLineId = orderProduct.ProductId.ToString();
            return item;
        }

        public class BarkodAdet
        {
            public int Adet { get; set; }
            public string Barkod { get; set; }
        }
    }
}
