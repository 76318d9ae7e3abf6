using System.Collections.Generic;
using System.Linq;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    public partial class TrendyolGOV2
    {
        /// <summary>
        /// The Trendyol Go order that the order queue delivers, as a package for
        /// Statik.SiparisleriAktar: one item a line, its quantity the line's unit items, the line
        /// campaigns in the notes. The package number is the package id and the order number
        /// joined by "-", as for Trendyol.
        /// </summary>
        public Package ToPackage(MarketPlace.Model.TrendyolGOModels.Response.Order siparis)
        {
            Package paket = new Package();
            paket.packageNumber = siparis.id + "-" + siparis.orderNumber.Trim();
            paket.orderNumber = siparis.orderNumber;
            paket.orderDate = UnixDateToDateTime(siparis.orderDate);
            paket.omniMame = Statik.GetStringValue2(EntegrasyonTipi.TrendyolGoV2);
            paket.omniPlatform = EntegrasyonTipi.TrendyolGoV2;
            paket.status = "";
            paket.email = siparis.customer.email;
            // With mail sending off the address is changed, so shop mails do not reach the buyer.
            if (!SiteAyar.MailGonderilsin && !string.IsNullOrEmpty(paket.email))
                paket.email = paket.email.Replace("@", "_") + "@trendyoll.com";

            paket.recipientName = (siparis.address.firstName + " " + siparis.address.lastName).Trim();
            paket.shippingAddressDetail = siparis.address.fullAddress;
            paket.shippingCity = siparis.address.city;
            paket.shippingDistrict = siparis.address.district;
            paket.shippingPostalCode = siparis.address.postalCode;
            paket.phoneNumber = siparis.address.phone;

            // An order with no invoice address is billed to the delivery address.
            var fatura = siparis.invoiceAddress ?? siparis.address;
            paket.billingAddress = fatura.fullAddress;
            paket.billingCity = fatura.city;
            paket.billingDistrict = fatura.district;
            paket.billingPostalCode = fatura.postalCode;
            paket.billingCompanyName = !string.IsNullOrEmpty(fatura.company) ? fatura.company : (fatura.firstName + " " + fatura.lastName).Trim();
            paket.companyName = paket.billingCompanyName;
            paket.taxNumber = fatura.taxNumber;
            paket.taxOffice = fatura.taxOffice;
            paket.isCorporate = !string.IsNullOrEmpty(fatura.taxNumber) && fatura.taxNumber.Length == 10;

            paket.shippingPrice = 0;
            paket.barcode = "";
            paket.notes = paket.packageNumber + " " + KampanyaleriGetir(siparis.lines);
            paket.items = siparis.lines.Select(l => new SSItem
            {
                lineItemId = l.barcode,
                barcode = l.barcode,
                merchantSku = l.merchantSku,
                productName = l.productName,
                orderLineItemId = l.id.ToString(),
                quantity = l.items.Count,
                price = new SSPrice { amount = l.price, currency = "TRY" }
            }).ToList();
            return paket;
        }
    }
}
