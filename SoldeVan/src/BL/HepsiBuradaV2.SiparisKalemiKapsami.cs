/*
 * Builds a marketplace order item from one order line, and tests JSON tokens for one property
 * value. CreateOrderItem copies the line's fields into an SSItem, turns the line total into a unit
 * price and adds the package and line identifiers used for omnichannel orders. KeyValueMatcher
 * compares one property of a token with a value that must be set on its field before either method
 * is called.
 */
using MarketPlace.Model;
using MarketPlace.Model.Models;
using MarketPlace.Calderel;
using MarketPlace.Tools;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using SoldeVan.BL;
using A;
using MarketPlace.Model.Enums;
using MarketPlace.Amazon;
using ProductInfo = MarketPlace.Model.Models.ProductInfo;


namespace SoldeVan.BL
{
    public partial class HepsiBuradaV2
    {
        private sealed partial class SiparisKalemiKapsami
        {
            public SiparisKalemiKapsami()
            {
            }

            internal MarketPlace.Model.SSItem CreateOrderItem(SoldeVan.BL.Item item)
            {
                MarketPlace.Model.SSItem orderItem = new MarketPlace.Model.SSItem
                {
                    price = new MarketPlace.Model.SSPrice
                    {
                        amount = item.totalPrice.amount / item.quantity
                    },
                    lineItemId = item.barcode,
                    quantity = item.quantity,
                    merchantSku = item.merchantSKU,
                    productName = item.name,
                    vat = item.vat,
                    barkodaGore = this.hepsiBurada.ayarlar.HBBarkodaGoreAktar,
                    omnLineId = item.id.ToString(),
                    storeId = ((this.magazaEslestirme != null) ? this.magazaEslestirme.CalderelMagazaID : 0),
                    OmniChannel = new MarketPlace.Model.OmniChannelOrderProduct
                    {
                        PackageNumber = item.packageNumber.ToString(),
                        MarketplaceProductId = item.id.ToString()
                    }
                };
                return orderItem;
            }
        }

        private sealed class KeyValueMatcher
        {
            public KeyValueMatcher()
            {
            }

            /// <summary>
            /// Reads one fixed property; a missing property becomes null, so the token matches only
            /// when expectedValue is also null.
            /// </summary>
            internal bool Matches(JToken token)
            {
                object obj = token[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(340829)];
                return ((obj != null) ? obj.ToString() : null) == this.expectedValue;
            }

            internal bool MatchesToken(JToken token)
            {
                JToken jtoken = token[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(340829)];
                return ((jtoken != null) ? jtoken.ToString() : null) == this.expectedValue;
            }

            /// <summary>
            /// Must be set before Matches or MatchesToken is used; the == comparison is an ordinal,
            /// case-sensitive string match.
            /// </summary>
            public string expectedValue;
        }

    }
}
