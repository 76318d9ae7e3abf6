/*
 * Sends cargo tracking numbers and delivery statuses of web orders to each marketplace's API, then
 * records the outcome per order. The DoWork handler takes its order list from the worker argument
 * or fetches one from CalderelServis. For each order it branches on SiparisKaynagi and reads the
 * stored platform record through DBIslemleri.SiparisDurumBilgisi to decide whether to call and
 * which status to send. Each outcome is written back with SetSiparisPlatformTakipNo and appended
 * to a log text that becomes the worker's Result. The completed handler stamps the Pttavm update
 * time and refreshes the main window, logging any error it hits.
 */
using MarketPlace.Model;
using MarketPlace.Tools;
using MarketPlace.Calderel.CalderelSiparisServis;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using SoldeVan.Views.Shared;

namespace SoldeVan.BL
{
    public partial class BackgroundWorkers
    {
		/// <summary>
		/// A non-null e.Argument is cast to List&lt;WebSiparis&gt;, so any other argument type
		/// throws InvalidCastException before any order is processed.
		/// </summary>
		private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
		{
			// The settings supply the TYOmniChannel switch and the KargoTakipNoListeSuresi window
			// used in the query below.
			BLAyar ayarlar = Statik.GetAyarlar();
			string logYazisi = "";
			// One client per platform is created per run and reused for every order in the loop.
			Trendyol tyApi = new Trendyol();
			HepsiBuradaV2 hbApi = new HepsiBuradaV2();
			N11 n11Api = new N11();
			PttAVM pttApi = new PttAVM();
			AmazonApi.AmazonApi azApi = new AmazonApi.AmazonApi(EntegrasyonTipi.Amazon);
			Pazarama p = new Pazarama();
			Dordador o = new Dordador();
			Vodafone v = new Vodafone();
			Dalrolor dalrolor = new Dalrolor();
			LcWaikiki lc = new LcWaikiki();
			Fruugo f = new Fruugo();
			Idefix idf = new Idefix();
			Beymen bym = new Beymen();
			List<WebSiparis> webSiparisler = null;
			if (e.Argument != null)
			{
				webSiparisler = (List<WebSiparis>)e.Argument;
			}
			else
			{
				// The query takes the distinct tracking-number platforms, the settings window, and
				// a comma-joined list of web order statuses taken from the first Pazaryerleri
				// entry whose AktarimTip is "KargoTakipNoAktar". DuzenlemeTarihineGoreFiltrele is
				// set to true.
				webSiparisler = CalderelServis.GetWebSiparis(new SiparisListeRequestModel()
				{
					SiparisNo = "",
					Platformlar = MarketPlace.Tools.StaticVariables.cargoTrackingNumberPlatforms.Distinct().ToList(),
					Saat = ayarlar.KargoTakipNoListeSuresi,
					Status = string.Join(",", MarketPlace.Tools.StaticVariables.Pazaryerleri.FirstOrDefault(x => x.AktarimTip == "KargoTakipNoAktar").WebSiparisDurumlari),
					DuzenlemeTarihineGoreFiltrele = true
				});
			}
			// Each order adds at most one line to logYazisi. Orders for which no call is made
			// leave webResp null and add nothing.
			foreach (WebSiparis siparis in webSiparisler)
			{
				// This is passed as the last argument of SetSiparisPlatformTakipNo on success.
				// Only the LC Waikiki, ÇİÇEKSEPETİ and Beymen branches set it, and they set it to
				// 1 only when a delivered status went out without error.
				int takipNoHataliMi = 0;
				if (!string.IsNullOrEmpty(siparis.KargoTakipNo))
				{
					// The prefix-stripped number is used both for the stored-record lookups and
					// for the platform calls.
					string pazarYeriSiparisNo = Extends.OrderNumberPrefixRemoveChar(siparis.SiparisNo);
					MarketPlace.Model.WebResponse webResp = null;
					try
					{
						if (siparis.SiparisKaynagi == "TRENDYOLCOM")
						{
							// Trendyol is called only while the stored record has no tracking
							// number, so an order is sent at most once until that record is
							// cleared.
							if (string.IsNullOrEmpty(DBIslemleri.SiparisDurumBilgisi(pazarYeriSiparisNo, siparis.SiparisKaynagi).KargoTakipNo))
							{
								if (ayarlar.TYOmniChannel)
								{
									List<WebKargoPaket> webPaketListesi = CalderelServis.SelectSiparisKargoPaket(new WebSiparisKargoPaketFiltre() { SiparisID = siparis.ID, KargoTakipNoDurum = -1, SiparisKargoPaketID = -1 });
									List<WebKargoPaket> kargoPaketler = webPaketListesi;
									// Omni-channel sends one call per product group, using that
									// group's package number. webResp keeps the first failed
									// response, so a failure in any group is recorded.
									foreach (var product in siparis.Urunler.GroupBy(s => s.ID).ToList())
									{
										// The package whose product id list holds this order
										// line. If no package matches, paket is null.
										var Pakets = kargoPaketler.Where(x => x.Urunler.Contains(product.FirstOrDefault().UrunSiparisID));
										var paket = Pakets.FirstOrDefault();
										// The group's first line carries JSON in MarketplaceParams
										// whose PackageNumber identifies the Trendyol package.
										OmniChannelOrderProduct model = JsonConvert.DeserializeObject<OmniChannelOrderProduct>(product.FirstOrDefault().MarketplaceParams);
										var grupSonuc = tyApi.SetKargoTakipNo(model.PackageNumber, paket.KargoTakipNumarasi);
										if (webResp == null || !webResp.Hatali)
										{
											webResp = grupSonuc;
										}
									}
								}
								else
								{
									// Only the text before the first underscore is sent, e.g.
									// "12345_2" becomes "12345"; a number without an underscore is
									// sent unchanged.
									string[] pazarYeriSiparisNoSplit = pazarYeriSiparisNo.Split('_');
									webResp = tyApi.SetKargoTakipNo(pazarYeriSiparisNoSplit[0], siparis.KargoTakipNo);
								}
							}
						}
						else if (siparis.SiparisKaynagi == "N11.COM")
						{
							if (string.IsNullOrEmpty(DBIslemleri.SiparisDurumBilgisi(pazarYeriSiparisNo, siparis.SiparisKaynagi).KargoTakipNo))
							{
								// N11 also receives the cargo company name along with the tracking
								// number.
								webResp = n11Api.SetKargoTakipNo(pazarYeriSiparisNo, siparis.KargoTakipNo, siparis.KargoFirmaTanim);
							}
						}
                        else if (siparis.SiparisKaynagi == "PTTAVM")
                        {
                            if (string.IsNullOrEmpty(DBIslemleri.SiparisDurumBilgisi(pazarYeriSiparisNo, siparis.SiparisKaynagi).KargoTakipNo))
                            {
                                // Status 5 is sent only the first time, while the stored record
                                // has no tracking number yet.
                                webResp = pttApi.SetKargoTakipNo(siparis, 5);
                            }
                            // A delivered order (Durum 7) sends a second call with status 7. It
                            // runs only when the first call, if made in the same pass, did not
                            // fail.
                            if (siparis.Durum == (int)WebSiparisDurumlari.TeslimEdildi && (webResp == null || !webResp.Hatali))
                            {
                                webResp = pttApi.SetKargoTakipNo(siparis, 7);
                            }
                        }
                        else if (siparis.SiparisKaynagi.ToLower() == "Hepsiburada".ToLower() || siparis.SiparisKaynagi.ToLower() == "Hepsiburada V2".ToLower())
						{
							if (string.IsNullOrEmpty(DBIslemleri.SiparisDurumBilgisi(pazarYeriSiparisNo, siparis.SiparisKaynagi).KargoTakipNo))
							{
								if (siparis.SiparisDurumu == "Created")
								{
									webResp = hbApi.SetOrderStatusIntransit(siparis);
								}
							}
							else if (siparis.SiparisDurumu == "Packaged")
							{
								webResp = hbApi.SetOrderStatusDeliver(siparis);
							}
							else if (siparis.SiparisDurumu == "Delivered" || siparis.SiparisDurumu == "Delivering"
								|| siparis.SiparisDurumu == "IntransitToDistributionCenter" || siparis.SiparisDurumu == "AtWarehouse"
								|| siparis.SiparisDurumu == "AtDistributionCenter")
							{
								webResp = hbApi.SetOrderStatusUndelivered(siparis);
							}
						}
						else if (siparis.SiparisKaynagi == "PAZARAMACOM")
						{
							// A delivered order sends "Teslim Edildi" even if a tracking number is
							// already stored. Otherwise "Yolda" is sent only while the stored
							// record is empty.
							var platformOrder = DBIslemleri.SiparisDurumBilgisi(pazarYeriSiparisNo, siparis.SiparisKaynagi);
							if (siparis.Durum == (int)WebSiparisDurumlari.TeslimEdildi)
							{
								webResp = p.SetKargoTakipNo(pazarYeriSiparisNo, siparis.KargoFirmaID, siparis.KargoTakipNo, siparis.KargoTakipLink, siparis.KargoFirmaTanim, "Teslim Edildi");
							}
							else if(string.IsNullOrEmpty(platformOrder.KargoTakipNo))
							{
								webResp = p.SetKargoTakipNo(pazarYeriSiparisNo, siparis.KargoFirmaID, siparis.KargoTakipNo, siparis.KargoTakipLink, siparis.KargoFirmaTanim, "Yolda");
							}

						}
						else if (siparis.SiparisKaynagi == "AMAZONCOM")
						{
							if (string.IsNullOrEmpty(DBIslemleri.SiparisDurumBilgisi(pazarYeriSiparisNo, siparis.SiparisKaynagi).KargoTakipNo))
							{
								// The Amazon result is copied into a WebResponse so it is recorded
								// like the other platforms.
								webResp = new MarketPlace.Model.WebResponse();
								AmazonClasses.AZResult amazonResponse = azApi.SiparisKargola(new AmazonClasses.AmazonSiparisKargola()
								{
									AmazonOrderID = pazarYeriSiparisNo,
									KargoFirmaAdi = siparis.KargoFirmaTanim,
									KargoTakipNo = siparis.KargoTakipNo,
									MerchantOrderID = pazarYeriSiparisNo,
									SiparisTarih = siparis.SiparisTarihi
								});
								webResp.Hatali = amazonResponse.IsError;
								webResp.Mesaj = amazonResponse.Message;
							}
						}
						else if (siparis.SiparisKaynagi == "KOCTASCOM")
						{
							// "KL_" is stripped here before the lookup and the call, and the
							// stripped number is also the key written by SetSiparisPlatformTakipNo
							// below.
							pazarYeriSiparisNo = pazarYeriSiparisNo.Replace("KL_", "");
							if (string.IsNullOrEmpty(DBIslemleri.SiparisDurumBilgisi(pazarYeriSiparisNo, siparis.SiparisKaynagi).KargoTakipNo))
							{
								var eslestirmeSonuclari = DBIslemleri.KargoFirmaEslestirmeSec(new BLKargoEslestirmeFiltre()
								{
									EntegrasyonTipi = EntegrasyonTipi.Dordador,
									CalderelKargoFirmaID = siparis.KargoFirmaID
								});
								// Without a cargo company mapping for Dordador, the order is
								// recorded as failed instead of sent.
								if (eslestirmeSonuclari != null && eslestirmeSonuclari.Count > 0)
								{
									// When several mappings exist, only the first one's company ID
									// and name are sent.
									var eslestirilmisKargoFirma = eslestirmeSonuclari.FirstOrDefault();
									webResp = o.SetTrackingNumber(pazarYeriSiparisNo, eslestirilmisKargoFirma.OmniKargoFirmaID, eslestirilmisKargoFirma.OmniKargoFrimaTanim, siparis.KargoTakipLink, siparis.KargoTakipNo);
								}
								else
								{
									webResp = new MarketPlace.Model.WebResponse()
									{
										Hatali = true,
										Mesaj = "Kargo firma eşleştirilmesi yapılmadığı için takip numarası gönderilmedi."
									};
								}
							}
						}
						else if (siparis.SiparisKaynagi == "VODAFONE")
						{
							// Delivered or undelivered orders send their final status text
							// whenever they reach here. Otherwise "Onaylandı" is sent only while
							// no tracking number is stored.
							var platformOrder = DBIslemleri.SiparisDurumBilgisi(pazarYeriSiparisNo, siparis.SiparisKaynagi);
							if (siparis.Durum == (int)WebSiparisDurumlari.TeslimEdildi || siparis.Durum == (int)WebSiparisDurumlari.TeslimEdilemedi)
							{
								webResp = v.SetTrackingInfo(pazarYeriSiparisNo, siparis.KargoTakipNo, siparis.KargoTakipLink, siparis.Durum == (int)WebSiparisDurumlari.TeslimEdildi ? "Teslim Edildi" : "İptal Edildi");
							}
							else if(string.IsNullOrEmpty(platformOrder.KargoTakipNo))
							{
								webResp = v.SetTrackingInfo(pazarYeriSiparisNo, siparis.KargoTakipNo, siparis.KargoTakipLink, "Onaylandı");
							}
						}
						else if (siparis.SiparisKaynagi == "LCWAIKIKI")
						{
							// The lookup uses the upper-cased source, which for this branch equals
							// the literal "LCWAIKIKI".
							var platformOrder = DBIslemleri.SiparisDurumBilgisi(pazarYeriSiparisNo, siparis.SiparisKaynagi.ToUpper());
							var eslestirmeSonuclari = DBIslemleri.KargoFirmaEslestirmeSec(new BLKargoEslestirmeFiltre()
							{
								EntegrasyonTipi = EntegrasyonTipi.LCWAIKIKI,
								CalderelKargoFirmaID = siparis.KargoFirmaID
							});
							if (eslestirmeSonuclari != null && eslestirmeSonuclari.Count > 0)
							{
								var eslestirilmisKargoFirma = eslestirmeSonuclari.FirstOrDefault();
								// With no tracking link, the tracking number itself is sent as the
								// link.
								if (string.IsNullOrEmpty(siparis.KargoTakipLink))
								{
									siparis.KargoTakipLink = siparis.KargoTakipNo;
								}
								// A final status is sent only while the stored record is not
								// marked delivered: code 6 for delivered and 24 for undelivered.
								// Otherwise code 19 is sent once. OzelAlan1, when present, is sent
								// in place of the tracking number.
								if (platformOrder.TeslimEdildi == 0 && (siparis.Durum == (int)WebSiparisDurumlari.TeslimEdildi || siparis.Durum == (int)WebSiparisDurumlari.TeslimEdilemedi))
								{
									webResp = lc.SetTrackingNumber(siparis.OzelAlan2, !string.IsNullOrEmpty(siparis.OzelAlan1) ? siparis.OzelAlan1 : siparis.KargoTakipNo, siparis.Durum == (int)WebSiparisDurumlari.TeslimEdildi ? 6 : 24, siparis.KargoTakipLink, Convert.ToInt32(eslestirilmisKargoFirma.OmniKargoFirmaID));
									// For example, a delivered order whose call succeeds gives 1,
									// while an undelivered order always gives 0.
									takipNoHataliMi = webResp.Hatali != true && siparis.Durum == (int)WebSiparisDurumlari.TeslimEdildi ? 1 : 0;
								}
								else if (string.IsNullOrEmpty(platformOrder.KargoTakipNo))
								{
									webResp = lc.SetTrackingNumber(siparis.OzelAlan2, !string.IsNullOrEmpty(siparis.OzelAlan1) ? siparis.OzelAlan1 : siparis.KargoTakipNo, 19, siparis.KargoTakipLink, Convert.ToInt32(eslestirilmisKargoFirma.OmniKargoFirmaID));
								}
							}
							else
							{
								webResp = new MarketPlace.Model.WebResponse()
								{
									Hatali = true,
									Mesaj = "Kargo firma eşleştirilmesi yapılmadığı için takip numarası gönderilmedi."
								};
							}
						}
						else if (siparis.SiparisKaynagi == "FRUUGO")
						{
							if (string.IsNullOrEmpty(DBIslemleri.SiparisDurumBilgisi(pazarYeriSiparisNo, siparis.SiparisKaynagi).KargoTakipNo))
							{
								// When the order cannot be fetched, the continue below skips both
								// the database write and the log line for this order.
								Fruugo.OrderRespons.Order order = f.GetOrderById(pazarYeriSiparisNo);
								if (order == null)
								{
									continue;
								}
								// results is preset before the optional confirm step. When no line
								// is still "pending", this preset value alone decides whether the
								// shipped step runs.
								MarketPlace.Tools.Result results = new MarketPlace.Tools.Result(false, -1, "DATA_INVALID", "Invalid Data Received", null);
								if (order.orderLines.Any(x => x.offerStatus == "pending"))
								{
									results = f.UpdateOrderConfirm(pazarYeriSiparisNo, order);
								}
								if (!results.Hatali)
								{
									results = f.UpdateOrderShipped(pazarYeriSiparisNo, null);
									if (!results.Hatali)
									{
										// Confirm, shipped and tracking run in order, and each
										// runs only if the previous one did not fail. The fetched
										// order is passed only when it already has shipments.
										results = f.UpdateTracking(pazarYeriSiparisNo, order.shipments.Any() ? order : null, siparis.KargoTakipNo, siparis.KargoTakipLink);
										if (!results.Hatali)
										{
											webResp = new MarketPlace.Model.WebResponse()
											{
												Hatali = false,
												Mesaj = ""
											};
										}
										else
										{
											webResp = new MarketPlace.Model.WebResponse()
											{
												Hatali = true,
												Mesaj = "Kargonun takibi yapılırken şu hata oluştu. " + results.Mesaj
											};
										}
									}
									else
									{
										webResp = new MarketPlace.Model.WebResponse()
										{
											Hatali = true,
											Mesaj = "Siparişin durumu spapılırken şu hata oluştu. " + results.Mesaj
										};
									}
								}
								else
								{
									webResp = new MarketPlace.Model.WebResponse()
									{
										Hatali = true,
										Mesaj = "Siparişinizi gönderiminiz planlanırken şu hata oluştur. " + results.Mesaj
									};
								}
							}
						}
						else if (siparis.SiparisKaynagi == "ÇİÇEKSEPETİ.COM")
						{
							var platformOrder = DBIslemleri.SiparisDurumBilgisi(pazarYeriSiparisNo, siparis.SiparisKaynagi);
							// The ÇİÇEKSEPETİ branch makes the same Idefix call in both cases. The
							// first case covers a delivered order not yet marked delivered and
							// also sets the flag; the second sends only while no tracking number
							// is stored.
							if (platformOrder.TeslimEdildi == 0 && siparis.Durum == (int)WebSiparisDurumlari.TeslimEdildi)
							{
								webResp = idf.SetTrackingNumber(siparis.KargoTakipLink, siparis.KargoTakipNo, siparis.OzelAlan2);
								takipNoHataliMi = webResp.Hatali != true && siparis.Durum == (int)WebSiparisDurumlari.TeslimEdildi ? 1 : 0;
							}
							else if (string.IsNullOrEmpty(platformOrder.KargoTakipNo))
							{
								webResp = idf.SetTrackingNumber(siparis.KargoTakipLink, siparis.KargoTakipNo, siparis.OzelAlan2);
							}
						}
						else if (siparis.SiparisKaynagi == "BEYMEN")
						{
							var platformOrder = DBIslemleri.SiparisDurumBilgisi(pazarYeriSiparisNo, siparis.SiparisKaynagi);
							if (platformOrder.TeslimEdildi == 0 && (siparis.Durum == (int)WebSiparisDurumlari.TeslimEdildi || siparis.Durum == (int)WebSiparisDurumlari.TeslimEdilemedi))
							{
								// Beymen sends KargoEntegrasyonTakipNo rather than KargoTakipNo.
								// It uses step S4 for delivered, S5 for undelivered and D1 for the
								// first send.
								webResp = bym.UploadCargoTrackingStatus(siparis.OzelAlan2, siparis.KargoEntegrasyonTakipNo, siparis.KargoTakipLink, siparis.KargoFirmaTanim, siparis.Durum == (int)WebSiparisDurumlari.TeslimEdildi ? OperasyonAdimKodu.S4 : OperasyonAdimKodu.S5);
								takipNoHataliMi = webResp.Hatali != true && siparis.Durum == (int)WebSiparisDurumlari.TeslimEdildi ? 1 : 0;
							}
							else if (string.IsNullOrEmpty(platformOrder.KargoTakipNo))
							{
								webResp = bym.UploadCargoTrackingStatus(siparis.OzelAlan2, siparis.KargoEntegrasyonTakipNo, siparis.KargoTakipLink, siparis.KargoFirmaTanim, OperasyonAdimKodu.D1);
							}
						}
					}
					catch (Exception ex)
					{
						// Any exception from the branches, including one from a lookup or a JSON
						// parse, becomes a failed response carrying the full exception text.
						webResp = new MarketPlace.Model.WebResponse();
						webResp.Hatali = true;
						webResp.Mesaj = ex.ToString();
					}
					if (webResp != null)
					{
						if (webResp.Hatali)
						{
							// On failure, an empty tracking number is stored with the error
							// message and a flag of 0. The message is then prefixed with the order
							// ID for the log.
							DBIslemleri.SetSiparisPlatformTakipNo(pazarYeriSiparisNo, siparis.SiparisKaynagi.ToUpper(), "", webResp.Mesaj, 0);
							webResp.Mesaj = string.Format("{0} ID numaralı sipariş için gönderimi tamalanamadı. ", siparis.ID) + webResp.Mesaj;
							logYazisi += webResp.Mesaj + " " + Environment.NewLine;
						}
						else
						{
							// On success, the sent tracking number is stored with "WEB_APP" and
							// the flag chosen by the branch.
							DBIslemleri.SetSiparisPlatformTakipNo(pazarYeriSiparisNo, siparis.SiparisKaynagi.ToUpper(), siparis.KargoTakipNo, "WEB_APP", takipNoHataliMi);
							logYazisi += string.Format("{0} ID numaralı platformun {1} sipariş için  takip numarası aktarımı tamamlandı. {2}", siparis.ID, siparis.SiparisKaynagi.ToUpper(), Environment.NewLine);
						}
					}
				}
				else if (siparis.SiparisKaynagi == "KOCTASCOM")
				{
					MarketPlace.Model.WebResponse webResp = null;
					// For Koçtaş orders without a tracking number, the prefix is stripped but
					// "KL_" is not removed, unlike the branch above.
					string pazarYeriSiparisNo = Extends.OrderNumberPrefixRemoveChar(siparis.SiparisNo);
					if (string.IsNullOrEmpty(DBIslemleri.SiparisDurumBilgisi(pazarYeriSiparisNo, siparis.SiparisKaynagi).KargoTakipNo))
					{
						var eslestirmeSonuclari = DBIslemleri.KargoFirmaEslestirmeSec(new BLKargoEslestirmeFiltre()
						{
							EntegrasyonTipi = EntegrasyonTipi.Dordador,
							CalderelKargoFirmaID = siparis.KargoFirmaID
						});
						// Only a mapping whose company name upper-cases to "MNG KARGO" is used.
						// With none, webResp stays null and nothing is recorded or logged.
						var eslestirilmisKargoFirma = eslestirmeSonuclari?.Where(x => x != null && x.OmniKargoFrimaTanim?.ToUpper() == "MNG KARGO").FirstOrDefault();
						if (eslestirilmisKargoFirma != null)
						{
							// The order number itself is sent as the tracking number, with an
							// empty link.
							webResp = o.SetTrackingNumberV2(pazarYeriSiparisNo, eslestirilmisKargoFirma.OmniKargoFirmaID, eslestirilmisKargoFirma.OmniKargoFrimaTanim, "", pazarYeriSiparisNo);
						}
					}

					if (webResp != null)
					{
						if (webResp.Hatali)
						{
							DBIslemleri.SetSiparisPlatformTakipNo(pazarYeriSiparisNo, siparis.SiparisKaynagi.ToUpper(), "", webResp.Mesaj, 0);
							webResp.Mesaj = string.Format("{0} ID numaralı sipariş için gönderimi tamalanamadı. ", siparis.ID) + webResp.Mesaj;
							logYazisi += webResp.Mesaj + " " + Environment.NewLine;
						}
						else
						{
							// On success, the order number is stored as the tracking number, and
							// the flag is always 0.
							DBIslemleri.SetSiparisPlatformTakipNo(pazarYeriSiparisNo, siparis.SiparisKaynagi.ToUpper(), pazarYeriSiparisNo, "WEB_APP", 0);
							logYazisi += string.Format("{0} ID numaralı platformun {1} sipariş için  takip numarası aktarımı tamamlandı. {2}", siparis.ID, siparis.SiparisKaynagi.ToUpper(), Environment.NewLine);
						}
					}
				}
				else
				{
					// Orders from other sources with no tracking number are only logged as
					// failures; nothing is written to the database.
					MarketPlace.Model.WebResponse webResp = new MarketPlace.Model.WebResponse();
					webResp.Hatali = true;
					webResp.Mesaj = string.Format("Kargo takip numarası olmadığından {0} ID numaralı sipariş aktarılamadı.", siparis.ID);
					logYazisi += webResp.Mesaj + " " + Environment.NewLine;
				}
			}
			// The accumulated log text becomes the worker's Result.
			e.Result = logYazisi;
		}

		/// <summary>
		/// Regardless of which platforms were processed, this handler stamps the Pttavm last-update
		/// time and then refreshes the main window's Pttavm data. An exception from either step is
		/// logged with code ERROR_5004.
		/// </summary>
		private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				DBIslemleri.SonGuncellemeTarihiDuzenle(DateTime.Now, EntegrasyonTipi.Pttavm);
				MainWindow.main.RefreshDataByPazaryeri(EntegrasyonTipi.Pttavm, "Kargo takip numarası okunuyor.");
			}
			catch (Exception ex)
			{
				ErrorLogger.CreateErrorLog(new ErrorModel
				{
					Code = "ERROR_5004",
					IsError = true,
					ErrorException = ex,
					Message = "Sipariş listesi güncellenirken hata oluştu",
					Pazaryeri = Statik.GetStringValue2(EntegrasyonTipi.Pttavm)
				});
			}
		}
	}
}
