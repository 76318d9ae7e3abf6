/*
 * Nested helpers of N11Entegrasyon that match a platform product against one product variation and
 * turn n11 order details into Package objects. VariationMatcher compares a platform product's ID
 * and stock code with the product ID and with the stock code and ID of the variation at its held
 * index. OrderPackageLoader fetches an order's detail through the owner in its PackageListContext,
 * maps buyer, billing, shipping, cargo and line-item data into a Package, and adds it to the
 * shared packages list only when at least one item has a SKU. listContext, with owner and packages
 * set, must be assigned before AddPackage runs.
 */
using MarketPlace.Model;
using MarketPlace.Model.Enums;
using MarketPlace.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using SoldeVan.BL;
using SoldeVan.N11SiparisServis;

namespace A
{
    internal partial class N11Entegrasyon : SoldeVan.BL.BLUrunAktarim, System.IDisposable
    {
        private sealed partial class VariationMatcher
        {
            /// <summary>
            /// Returns true when any of four tests holds, checked in order: trimmed PlatformUrunID
            /// equals the trimmed variation stock code; PlatformUrunID equals the product ID text;
            /// trimmed PlatformStokKod equals the trimmed variation stock code; PlatformStokKod
            /// equals the variation ID text. For example, PlatformUrunID " ABC " against stock code
            /// "ABC" matches at the first test. PlatformUrunID and PlatformStokKod must be
            /// non-null, because Trim is called on both.
            /// </summary>
            internal bool Matches(MarketPlace.Model.PlatformUrunModel platformUrun)
            {
                bool result;
                if (!(platformUrun.PlatformUrunID.Trim() == this.ca8474eb3ca7ed9e23323e70122907a24.c6131aeeb1f842b779725b6daf6f87f4d.c6b51498396c53dad25a50f637c12bc45.Varyasyonlar[this.c2d03248556d23bb9440803d55632d4ee].StokKodu.Trim()))
                {
                    if (!(platformUrun.PlatformUrunID == this.ca8474eb3ca7ed9e23323e70122907a24.c6131aeeb1f842b779725b6daf6f87f4d.c6b51498396c53dad25a50f637c12bc45.ID.ToString()))
                    {
                        if (!(platformUrun.PlatformStokKod.Trim() == this.ca8474eb3ca7ed9e23323e70122907a24.c6131aeeb1f842b779725b6daf6f87f4d.c6b51498396c53dad25a50f637c12bc45.Varyasyonlar[this.c2d03248556d23bb9440803d55632d4ee].StokKodu.Trim()))
                        {
                            return platformUrun.PlatformStokKod == this.ca8474eb3ca7ed9e23323e70122907a24.c6131aeeb1f842b779725b6daf6f87f4d.c6b51498396c53dad25a50f637c12bc45.Varyasyonlar[this.c2d03248556d23bb9440803d55632d4ee].ID.ToString();
                        }
                    }
                }
                // Reached when one of the first three tests succeeds; only the fourth test's
                // result is returned directly.
                result = true;
                return result;
            }

            /// <summary>
            /// Applies only the fourth test of Matches, with no trimming, so " 42" does not match
            /// variation ID 42.
            /// </summary>
            internal bool MatchesVariationId(MarketPlace.Model.PlatformUrunModel platformUrun)
            {
                return platformUrun.PlatformStokKod == this.ca8474eb3ca7ed9e23323e70122907a24.c6131aeeb1f842b779725b6daf6f87f4d.c6b51498396c53dad25a50f637c12bc45.Varyasyonlar[this.c2d03248556d23bb9440803d55632d4ee].ID.ToString();
            }
        }
        /// <summary>
        /// Shared state for order loading: owner supplies GetOrderDetail and the ayarlar settings,
        /// and packages collects each built Package.
        /// </summary>
        private sealed class PackageListContext
        {
            public N11Entegrasyon owner;

            public System.Collections.Generic.List<MarketPlace.Model.Package> packages;

            public PackageListContext()
            {
            }
        }
        /// <summary>
        /// Per-loader state used by AddPackage; response is overwritten on every call and keeps the
        /// last fetched detail.
        /// </summary>
        private sealed class OrderPackageLoader
        {
            public OrderDetailResponse response;

            /// <summary>
            /// When null, every item gets storeId 0; otherwise it gets CalderelMagazaID.
            /// </summary>
            public MarketPlace.Model.BLMagazaEslestirme magazaEslestirme;

            public N11Entegrasyon.PackageListContext listContext;

            public System.Func<OrderSearchData, MarketPlace.Model.SSItem> itemSelector;

            public OrderPackageLoader()
            {
            }

            /// <summary>
            /// Builds at most one Package for the given order ID and appends it to
            /// listContext.packages; nothing is returned.
            /// </summary>
            internal void AddPackage(long siparisId)
            {
                // Any exception thrown while fetching or mapping is caught and discarded. A null
                // nested field or an empty itemList therefore adds no package, and no error
                // reaches the caller.
                try
                {
                    this.response = this.listContext.owner.GetOrderDetail(siparisId);
                    if (this.response != null)
                    {
                        // The status is compared as text with a fixed value; any other status
                        // leaves the order out.
                        if (this.response.result.status.ToString().Equals(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(78070)))
                        {
                            OrderDetailData orderDetail = this.response.orderDetail;
                            // The invoice type picks the company name and tax number. For one type
                            // value, a non-empty buyer fullName wins over the billing fullName.
                            // For another type value, citizenshipId replaces the buyer taxId.
                            // email and emailEski both start as the buyer email.
                            MarketPlace.Model.Package package = new MarketPlace.Model.Package
                            {
                                billingAddress = orderDetail.billingAddress.address,
                                billingCity = orderDetail.billingAddress.city,
                                billingDistrict = orderDetail.billingAddress.district,
                                billingCompanyName = ((orderDetail.invoiceType.Trim() == A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31809)) && (!string.IsNullOrEmpty(orderDetail.buyer.fullName))) ? orderDetail.buyer.fullName : orderDetail.billingAddress.fullName,
                                taxNumber = ((orderDetail.invoiceType.Trim() == A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2488)) ? orderDetail.citizenshipId : orderDetail.buyer.taxId),
                                taxOffice = orderDetail.buyer.taxOffice,
                                emailEski = orderDetail.buyer.email,
                                email = orderDetail.buyer.email,
                                identityNo = orderDetail.citizenshipId
                            };
                            if (!this.listContext.owner.ayarlar.MailGonderilsin)
                            {
                                // When MailGonderilsin is false, the buyer email is rewritten by a
                                // fixed Replace plus a fixed suffix. Both email fields get the
                                // rewritten value, so the unchanged address is kept in neither.
                                string email = orderDetail.buyer.email.Replace(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(133638), A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2176)) + A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(720426);
                                package.email = email;
                                package.emailEski = email;
                            }
                            package.isCorporate = (orderDetail.invoiceType.Trim() == A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(31809));
                            package.packageNumber = orderDetail.orderNumber;
                            package.orderNumber = orderDetail.orderNumber;
                            package.recipientName = orderDetail.shippingAddress.fullName;
                            package.phoneNumber = ((string.IsNullOrWhiteSpace(orderDetail?.shippingAddress?.gsm) || orderDetail.shippingAddress.gsm == A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(804427)) ? "" : orderDetail.shippingAddress.gsm);
                            package.omniMame = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(77626);
                            package.omniPlatform = MarketPlace.Model.EntegrasyonTipi.n11;
                            package.status = orderDetail.status;
                            package.companyName = package.billingCompanyName;
                            package.orderDate = orderDetail.createDate.ToDateTime();
                            package.shippingAddressDetail = orderDetail.shippingAddress.address;
                            package.shippingCity = orderDetail.shippingAddress.city;
                            package.shippingDistrict = orderDetail.shippingAddress.district;
                            // shippingPrice is the sum of feeWithVAT over the service items, for
                            // example 9.99 + 5.01 = 15.0. A null or empty list leaves
                            // shippingPrice at its default.
                            if (orderDetail.serviceItemList != null)
                            {
                                if (orderDetail.serviceItemList.Length > 0)
                                {
                                    package.shippingPrice = Convert.ToDouble(((System.Collections.Generic.IEnumerable<ServiceOrderItemData>)orderDetail.serviceItemList).Sum((ServiceOrderItemData hizmet) => hizmet.feeWithVAT));
                                }
                            }
                            package.bankCommissionPrice = Convert.ToDouble(orderDetail.billingTemplate.installmentChargeWithVat);
                            package.shippingPostalCode = orderDetail.shippingAddress.postalCode;
                            package.billingPostalCode = orderDetail.billingAddress.postalCode;
                            // The barcode comes only from the first item's shipmentInfo. An empty
                            // campaignNumber gives "", and a null shipmentInfo leaves barcode
                            // unset.
                            if (((System.Collections.Generic.IEnumerable<OrderSearchData>)orderDetail.itemList).FirstOrDefault().shipmentInfo != null)
                            {
                                if (!string.IsNullOrEmpty(((System.Collections.Generic.IEnumerable<OrderSearchData>)orderDetail.itemList).FirstOrDefault().shipmentInfo.campaignNumber))
                                {
                                    package.barcode = ((System.Collections.Generic.IEnumerable<OrderSearchData>)orderDetail.itemList).FirstOrDefault().shipmentInfo.campaignNumber;
                                }
                                else
                                {
                                    package.barcode = "";
                                }
                            }
                            // cargoCompany is the first item's shipment company id as text. It is
                            // "" when there is no company and unset when shipmentInfo is null.
                            if (((System.Collections.Generic.IEnumerable<OrderSearchData>)orderDetail.itemList).FirstOrDefault().shipmentInfo != null)
                            {
                                if (((System.Collections.Generic.IEnumerable<OrderSearchData>)orderDetail.itemList).FirstOrDefault().shipmentInfo.shipmentCompany != null)
                                {
                                    package.cargoCompany = ((System.Collections.Generic.IEnumerable<OrderSearchData>)orderDetail.itemList).FirstOrDefault().shipmentInfo.shipmentCompany.id.ToString();
                                }
                                else
                                {
                                    package.cargoCompany = "";
                                }
                            }
                            package.items = ((System.Collections.Generic.IEnumerable<MarketPlace.Model.SSItem>)((System.Collections.Generic.IEnumerable<OrderSearchData>)orderDetail.itemList).Select((OrderSearchData siparisKalem) => new MarketPlace.Model.SSItem
                            {
                                price = new MarketPlace.Model.SSPrice
                                {
                                    amount = ((siparisKalem.sellerInvoiceAmount > decimal.Zero) ? Convert.ToDouble(siparisKalem.sellerInvoiceAmount - siparisKalem.installmentChargeWithVAT) : Convert.ToDouble(siparisKalem.sellerCouponDiscount))
                                },
                                lineItemId = siparisKalem.id.ToString(),
                                merchantSku = (string.IsNullOrEmpty(siparisKalem.sellerStockCode) ? siparisKalem.productSellerCode : siparisKalem.sellerStockCode),
                                quantity = (double)Convert.ToInt32(siparisKalem.quantity),
                                urunKartIdyeGore = string.IsNullOrEmpty(siparisKalem.sellerStockCode),
                                storeId = this.magazaEslestirme != null ? this.magazaEslestirme.CalderelMagazaID : 0
                            })).Where((MarketPlace.Model.SSItem kalem) => !string.IsNullOrEmpty(kalem.merchantSku)).ToList<MarketPlace.Model.SSItem>();
                            // Items whose SKU is still empty after the productSellerCode fallback
                            // were dropped by the Where above. A package with no items left is
                            // discarded instead of added.
                            if (package.items.Count > 0)
                            {
                                this.listContext.packages.Add(package);
                            }
                        }
                    }
                }
                catch
                {
                }
            }

            /// <summary>
            /// Uses the same per-item mapping as the inline Select in AddPackage. A positive
            /// sellerInvoiceAmount minus installmentChargeWithVAT gives the price, so 120 and 20
            /// give 100. Otherwise sellerCouponDiscount is used.
            /// </summary>
            internal MarketPlace.Model.SSItem ToSSItem(OrderSearchData siparisKalem)
            {
                // urunKartIdyeGore is true exactly when merchantSku fell back to productSellerCode
                // because sellerStockCode was empty.
                return new MarketPlace.Model.SSItem
                {
                    price = new MarketPlace.Model.SSPrice
                    {
                        amount = ((siparisKalem.sellerInvoiceAmount > decimal.Zero) ? Convert.ToDouble(siparisKalem.sellerInvoiceAmount - siparisKalem.installmentChargeWithVAT) : Convert.ToDouble(siparisKalem.sellerCouponDiscount))
                    },
                    lineItemId = siparisKalem.id.ToString(),
                    merchantSku = ((!string.IsNullOrEmpty(siparisKalem.sellerStockCode)) ? (siparisKalem.sellerStockCode) : siparisKalem.productSellerCode),
                    quantity = ((double)Convert.ToInt32(siparisKalem.quantity)),
                    urunKartIdyeGore = string.IsNullOrEmpty(siparisKalem.sellerStockCode),
                    storeId = ((this.magazaEslestirme != null) ? this.magazaEslestirme.CalderelMagazaID : 0)
                };
            }
        }
    }
}
