/*
 * Sends order-line status changes, shipping details, package status changes and invoice files to
 * the marketplace's supplier endpoints. Each method returns WebResponse values in which Hatali
 * marks a failure and Mesaj holds the service message or the raw reply. Each method first reads
 * current data through SiparisSatirlariGetir or PaketleriGetir, builds a JSON body from it, and
 * posts it through IstekGonder, DurumGuncellemeGonder or IstekGonderBasariMetniyle. The first
 * three methods parse replies into StatusUpdateForSupplierIntegrationResult and read only the
 * first entry of its list. Every package request needs a package ID, which is taken from the
 * package's OzelAlan2.
 */
using MarketPlace.Model;
using MarketPlace.Calderel.CalderelSiparisServis;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.Net;
using WebResponse = MarketPlace.Model.WebResponse;
using SoldeVan.BL;

namespace A
{
    internal partial class CiceksepetiIstemci : BLUrunAktarim
    {
        /// <summary>
        /// Returns one WebResponse per distinct order ID found, in first-seen order. An order whose
        /// lines all need no change gets a default WebResponse, and no request is sent for it.
        /// </summary>
        public System.Collections.Generic.List<WebResponse> SiparisKalemDurumlariniGuncelle()
        {
            System.Collections.Generic.List<WebResponse> sonuclar = new System.Collections.Generic.List<WebResponse>();

            // The window runs from ten days ago to one day ahead of the local clock, so orders
            // dated later today are still included.
            SiparisListeRequestModel req = new SiparisListeRequestModel()
            {
                dtBaslangicTarih = DateTime.Now.AddDays(-10),
                dtBitisTarih = DateTime.Now.AddDays(1),
                Status = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2488),
                Saat = 240
            };

            // All order lines in the window come back in one list, and the loops below group them
            // by orderId.
            var siparisler = SiparisSatirlariGetir(req);

            // Distinct stops an order with several lines from being handled more than once. For
            // lines with orderIds 5, 5 and 7, the loop runs once for 5 and once for 7.
            foreach (int item in siparisler.Select(q => q.orderId).Distinct().ToList())
            {

                WebResponse rs = new WebResponse();

                OrderItemStatusRequest siparisStatus = new OrderItemStatusRequest
                {
                    orderItems = new System.Collections.Generic.List<OrderItemStatus>()

                };

                // The whole list is scanned again for each order, so the work grows with the
                // number of orders times the number of lines.
                foreach (var urun in siparisler.Where(q => q.orderId == item).ToList())
                {
                    // Only lines whose status number is below 2 are raised to 2, and lines at 2 or
                    // higher are left alone, so a second run sends nothing for an order already
                    // moved. For example, lines with statuses 1, 2 and 3 yield one entry, for the
                    // line at 1.
                    if (urun.orderItemStatusId < 2)
                    {
                        siparisStatus.orderItems.Add(new OrderItemStatus
                        {
                            orderItemId = urun.orderItemId,
                            orderItemStatusId = 2
                        });
                    }
                }

                // Skipping the request leaves rs at its defaults, so the order still appears in
                // the result list.
                if (siparisStatus.orderItems.Count > 0)
                {
                    string stringData = JsonConvert.SerializeObject(siparisStatus);
                    // The shipping and package-status requests below use the same endpoint, method
                    // string and 100000 argument.
                    string cevap = IstekGonder(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357592), stringData, c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(294343), 100000);
                    BLCiceksepetiAktarim.StatusUpdateForSupplierIntegrationResult statuscevap = JsonConvert.DeserializeObject<BLCiceksepetiAktarim.StatusUpdateForSupplierIntegrationResult>(cevap);
                    // Only the first result entry decides the outcome, even when several lines
                    // were sent. A null reply, a missing list or an empty list counts as a
                    // failure, and the raw reply text becomes the message.
                    if (statuscevap != null && statuscevap.statusUpdateForSupplierIntegrations != null && statuscevap.statusUpdateForSupplierIntegrations.Count > 0)
                    {
                        rs.Hatali = !statuscevap.statusUpdateForSupplierIntegrations[0].isSuccess;
                        rs.Mesaj = statuscevap.statusUpdateForSupplierIntegrations[0].message;
                    }
                    else
                    {
                        rs.Hatali = true;
                        rs.Mesaj = cevap;
                    }
                }

                sonuclar.Add(rs);

            }

            return sonuclar;
        }

        /// <summary>
        /// Posts the tracking number and link for each package of order siparisNo, one request per
        /// package, and returns a single WebResponse that sums them up.
        /// </summary>
        public WebResponse SetKargoBilgisi(string siparisNo, MarketPlace.Calderel.CalderelSiparisServis.WebSiparis siparis)
        {
            // The window here runs from five days back to one day ahead, narrower than in the
            // line-status update, and is filtered to the given order number.
            SiparisListeRequestModel req = new SiparisListeRequestModel()
            {
                dtBaslangicTarih = DateTime.Now.AddDays(-5),
                dtBitisTarih = DateTime.Now.AddDays(1),
                Status = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2488),
                Saat = 240,
                SiparisNo = siparisNo
            };

            var packages = PaketleriGetir(req);

            WebResponse rs = new WebResponse();

            // A failure from an earlier package is kept, and a later success does not replace it.
            // With no packages, the fresh WebResponse is returned unchanged.
            foreach (var item in packages)
            {
                long cargoFirmaId = 0;
                cargoFirmaId = 0;
                JArray packagesN = new JArray();
                JObject package = new JObject();
                JObject statusN = new JObject();

                // The carrier name is lowercased and tested against fixed substrings in this
                // order. The first match sets the carrier code, so a name that matches two tests
                // gets the earlier code. A name that matches none leaves the code at 0, which is
                // still sent. KargoFirmaTanim must not be null, because ToLower is called on it.
                if (siparis.KargoFirmaTanim.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287677)))
                {
                    cargoFirmaId = 43;
                }
                else if (siparis.KargoFirmaTanim.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287594)))
                {
                    cargoFirmaId = 1;
                }
                else if (siparis.KargoFirmaTanim.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(347649)) || siparis.KargoFirmaTanim.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287608)))
                {
                    cargoFirmaId = 2;
                }
                else if (siparis.KargoFirmaTanim.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(347810)) || siparis.KargoFirmaTanim.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287772)))
                {
                    cargoFirmaId = 25;
                }
                else if (siparis.KargoFirmaTanim.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287670)))
                {
                    cargoFirmaId = 45;
                }
                else if (siparis.KargoFirmaTanim.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287695)))
                {
                    cargoFirmaId = 44;
                }
                else if (siparis.KargoFirmaTanim.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(347830)))
                {
                    cargoFirmaId = 46;
                }

                int packagePacketId = 0;
                // Convert.ToInt32 turns a null OzelAlan2 into 0, which leads to the error branch
                // below. An empty or non-numeric text throws instead of reaching that branch.
                packagePacketId = Convert.ToInt32(item.OzelAlan2);

                // Fields are set on a JObject created for this pass, so nothing carries over from
                // a previous package. The status sent here is always 7, and the last two fields
                // are sent as empty strings.
                if (packagePacketId > 0)
                {
                    package[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(344295)] = packagePacketId;
                    package[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357675)] = 7;
                    package[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357710)] = cargoFirmaId;
                    package[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357741)] = siparis.KargoTakipNo;
                    package[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357770)] = siparis.KargoTakipLink;
                    package[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357809)] = "";
                    package[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357834)] = "";
                    packagesN.Add(package);
                    // The body wraps a one-element array, so each package is posted on its own.
                    statusN[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357859)] = packagesN;

                    string stringData = statusN.ToString();

                    string cevap = IstekGonder(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357592), stringData, c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(294343), 100000);
                    BLCiceksepetiAktarim.StatusUpdateForSupplierIntegrationResult statuscevap = JsonConvert.DeserializeObject<BLCiceksepetiAktarim.StatusUpdateForSupplierIntegrationResult>(cevap);
                    if (statuscevap != null && statuscevap.statusUpdateForSupplierIntegrations != null && statuscevap.statusUpdateForSupplierIntegrations.Count > 0)
                    {
                        if (!rs.Hatali)
                        {
                            rs.Hatali = !statuscevap.statusUpdateForSupplierIntegrations[0].isSuccess;
                            rs.Mesaj = statuscevap.statusUpdateForSupplierIntegrations[0].message;
                        }
                    }
                    else
                    {
                        // A reply that cannot be read as a result marks failure even after earlier
                        // successes, and its text replaces any earlier message.
                        rs.Hatali = true;
                        rs.Mesaj = cevap;
                    }
                }
                else
                {
                    // A package without a positive ID marks the whole result as failed, but the
                    // loop goes on with the remaining packages.
                    rs.Hatali = true;
                    rs.Mesaj = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357880);
                }
            }


            return rs;
        }

        /// <summary>
        /// Moves every package of the order to durumId, or to 11 for carrier code 2, in one request
        /// and returns a single WebResponse.
        /// </summary>
        public WebResponse SetPaketDurumu(MarketPlace.Calderel.CalderelSiparisServis.WebSiparis siparis, System.Int32 durumId)
        {
            WebResponse rs = new WebResponse();

            long cargoFirmaId = 0;
            JArray packagesN = new JArray();
            JObject statusN = new JObject();

            // Uses the same substring mapping as SetKargoBilgisi. Carrier code 2 later changes
            // both the payload and the sending method.
            if (siparis.KargoFirmaTanim.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287677)))
            {
                cargoFirmaId = 43;
            }
            else if (siparis.KargoFirmaTanim.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287594)))
            {
                cargoFirmaId = 1;
            }
            else if (siparis.KargoFirmaTanim.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(347649)) || siparis.KargoFirmaTanim.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287608)))
            {
                cargoFirmaId = 2;
            }
            else if (siparis.KargoFirmaTanim.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(347810)) || siparis.KargoFirmaTanim.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287772)))
            {
                cargoFirmaId = 25;
            }
            else if (siparis.KargoFirmaTanim.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287670)))
            {
                cargoFirmaId = 45;
            }
            else if (siparis.KargoFirmaTanim.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(287695)))
            {
                cargoFirmaId = 44;
            }
            else if (siparis.KargoFirmaTanim.ToLower().Contains(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(347830)))
            {
                cargoFirmaId = 46;
            }

            int packagePacketId = 0;

            // Only the order number is set, with a fixed substring removed from it. The date
            // window and status filter are left unset.
            var packages = PaketleriGetir(new SiparisListeRequestModel()
            {
                SiparisNo = siparis.SiparisNo.Replace(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357927), "")
            });

            foreach (var item in packages)
            {
                // Packages with a null or empty OzelAlan2 are skipped without marking an error,
                // unlike in SetKargoBilgisi, where a null value fails.
                if (!String.IsNullOrEmpty(item.OzelAlan2))
                {
                    packagePacketId = Convert.ToInt32(item.OzelAlan2);

                    if (packagePacketId > 0)
                    {
                        JObject package = new JObject();
                        package[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(344295)] = packagePacketId;

                        // For carrier code 2, only the package ID and the fixed status 11 are
                        // sent, and durumId is ignored. Other carriers get durumId plus the
                        // carrier, tracking, recipient name and formatted edit date.
                        if (cargoFirmaId == 2)
                        {
                            package[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357675)] = 11;
                        }
                        else
                        {
                            package[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357675)] = durumId;
                            package[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357710)] = cargoFirmaId;
                            package[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357741)] = siparis.KargoTakipNo;
                            package[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357770)] = siparis.KargoTakipLink;
                            package[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357809)] = siparis.TeslimatAdresi.AliciAdi;
                            package[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357834)] = siparis.DuzenlemeTarihi.ToString(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(299860));
                        }

                        packagesN.Add(package);
                    }
                    else
                    {
                        // A non-positive ID does not stop the loop. However, the check below then
                        // skips the request for every package, so one bad package blocks all of
                        // them.
                        rs.Hatali = true;
                        rs.Mesaj = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357880);
                    }
                }
            }

            // If no package was added, for example when every package had an empty OzelAlan2, the
            // request still goes out with an empty array.
            if (!rs.Hatali)
            {
                if (cargoFirmaId != 2)
                {
                    statusN[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357859)] = packagesN;

                    string stringData = statusN.ToString();

                    string cevap = IstekGonder(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357592), stringData, c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(294343), 100000);
                    BLCiceksepetiAktarim.StatusUpdateForSupplierIntegrationResult statuscevap = JsonConvert.DeserializeObject<BLCiceksepetiAktarim.StatusUpdateForSupplierIntegrationResult>(cevap);
                    if (statuscevap != null && statuscevap.statusUpdateForSupplierIntegrations != null && statuscevap.statusUpdateForSupplierIntegrations.Count > 0)
                    {
                        rs.Hatali = !statuscevap.statusUpdateForSupplierIntegrations[0].isSuccess;
                        rs.Mesaj = statuscevap.statusUpdateForSupplierIntegrations[0].message;
                    }
                    else
                    {
                        rs.Hatali = true;
                        rs.Mesaj = cevap;
                    }
                }
                else
                {
                    // Carrier code 2 uses a different top-level key and DurumGuncellemeGonder,
                    // with no method string and no 100000 argument. The reply is still read the
                    // same way.
                    statusN[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357934)] = packagesN;
                    string stringData = statusN.ToString();
                    string cevap = DurumGuncellemeGonder(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357592), stringData);

                    BLCiceksepetiAktarim.StatusUpdateForSupplierIntegrationResult statuscevap = JsonConvert.DeserializeObject<BLCiceksepetiAktarim.StatusUpdateForSupplierIntegrationResult>(cevap);
                    if (statuscevap != null && statuscevap.statusUpdateForSupplierIntegrations != null && statuscevap.statusUpdateForSupplierIntegrations.Count > 0)
                    {
                        rs.Hatali = !statuscevap.statusUpdateForSupplierIntegrations[0].isSuccess;
                        rs.Mesaj = statuscevap.statusUpdateForSupplierIntegrations[0].message;
                    }
                    else
                    {
                        rs.Hatali = true;
                        rs.Mesaj = cevap;
                    }
                }
            }

            return rs;

        }

        /// <summary>
        /// Downloads the invoice from siparis.EFaturaUrl and posts it, base64-encoded, for each
        /// package of the order, one request per package.
        /// </summary>
        public WebResponse SetFaturaLink(WebSiparis siparis)
        {
            WebResponse rs = new WebResponse();
            JArray packagesN = new JArray();
            // package and packagesN are renewed on each loop pass, so each request carries only
            // its own entry.
            JObject package = new JObject();
            JObject statusN = new JObject();


            int packagePacketId = 0;

            var packages = PaketleriGetir(new SiparisListeRequestModel()
            {
                SiparisNo = siparis.SiparisNo.Replace(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357927), "")
            });

            foreach (var item in packages)
            {
                if (packages.Count > 0)
                {
                    if (!String.IsNullOrEmpty(item.OzelAlan2))
                    {
                        packagePacketId = Convert.ToInt32(item.OzelAlan2);
                    }
                }

                // When the order has no packages the loop never runs, and rs is returned at its
                // defaults.
                if (packagePacketId > 0)
                {
                    WebClient myWebClient = new WebClient();
                    // The download runs again for every package. A failing download throws out of
                    // the method, since no try block surrounds it.
                    byte[] pdfContent = myWebClient.DownloadData(siparis.EFaturaUrl);
                    package = new JObject();
                    packagesN = new JArray();

                    package[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(344295)] = packagePacketId;

                    // The file bytes go into the JSON as base64 text, so 3 bytes become 4
                    // characters.
                    string invoiceFileContent = Convert.ToBase64String(pdfContent);

                    package[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357955)] = invoiceFileContent;

                    packagesN.Add(package);
                    statusN[c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357972)] = packagesN;

                    string stringData = statusN.ToString();

                    // This call uses its own endpoint and method string. It returns text that is
                    // compared with a fixed success value, not a JSON result.
                    string cevap = IstekGonderBasariMetniyle(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357983), stringData, c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(294334), 100000);
                    // Only an exact match counts as success. Any other text, including an empty
                    // one, marks failure and becomes the message.
                    if (cevap == c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357438))
                    {
                        // A failure from an earlier package is kept.
                        if (!rs.Hatali)
                            rs.Mesaj = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(81561);
                    }
                    else
                    {
                        rs.Hatali = true;
                        rs.Mesaj = cevap;
                    }
                }
                else
                {
                    // A package whose ID is still 0 fails the result, but later packages are still
                    // tried.
                    rs.Hatali = true;
                    rs.Mesaj = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(357880);
                }
            }

            return rs;

        }
    }
}
