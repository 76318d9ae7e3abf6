/*
 * Compares marketplace payment detail rows with stored order data and builds one update request
 * per order whose stored values differ from the newly derived ones. For each order,
 * GetUpdateMarketPlaceAreasRequests picks the rows that belong to it. From those rows it derives a
 * payment due date, a payment-received mark, a commission amount, three invoice-number lists, a
 * payment amount and a return-charge tax amount. Each value carries its own update flag, and a
 * request is kept only if at least one flag is set. A failure on one order is logged and skipped,
 * so the remaining orders are still processed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MarketPlace.Model;
using MarketPlace.Calderel.Custom;
using MarketPlace.Calderel.CalderelSiparisServis;
using MarketPlace.Tools;
using SoldeVan;
using BL = SoldeVan.BL;
using static SoldeVan.BL.CalderelOrder;

namespace A
{
	internal partial class SiparisMarketplaceAktarim : BL.BLUrunAktarim
	{
		/// <summary>
		/// Walks siparisBilgileri in order, so the returned list keeps that order but leaves out
		/// orders with no matching rows, no changes, or an exception.
		/// </summary>
		public List<UpdateMarketPlaceAreasRequest> GetUpdateMarketPlaceAreasRequests(SiparisMarketplaceAktarim.OdemeDetayResponse response, List<SiparisMarketplaceBilgi> siparisBilgileri)
		{
			List<UpdateMarketPlaceAreasRequest> result = new List<UpdateMarketPlaceAreasRequest>();
			foreach (SiparisMarketplaceBilgi bilgi in siparisBilgileri)
			{
				try
				{
					// This is a substring match, so rows whose orderItemNumber only contains the
					// marketplace order number also count. A null response.content or a null order
					// number throws here and is caught below.
					List<SiparisMarketplaceAktarim.OdemeDetayResponse.OdemeDetay> detaylar = (from st in response.content
					where st.orderItemNumber.Contains(bilgi.MarketplaceSiparisNo)
					select st).ToList<SiparisMarketplaceAktarim.OdemeDetayResponse.OdemeDetay>();
					if (detaylar != null && detaylar.Count > 0)
					{
						// The request is built before it is known whether anything changed; it is
						// simply dropped at the end if no flag is set.
						UpdateMarketPlaceAreasRequest updateMarketPlaceAreasRequest = new UpdateMarketPlaceAreasRequest();
						// Only rows with a positive paymentDate are considered, and the latest one
						// wins.
						SiparisMarketplaceAktarim.OdemeDetayResponse.OdemeDetay sonOdeme = (from st in detaylar
						where st.paymentDate > 0.0
						orderby st.paymentDate descending
						select st).FirstOrDefault<SiparisMarketplaceAktarim.OdemeDetayResponse.OdemeDetay>();
						if (sonOdeme != null)
						{
							DateTime odemeTarihi = UnixTimeStampToDateTime(Convert.ToInt64(sonOdeme.paymentDate));
							DateTime yerelOdemeTarihi = odemeTarihi.ToLocalTime();
							// MinValue counts as "no date stored", and any difference down to the
							// tick counts as a change.
							if (bilgi.OdemeVadeTarihi == DateTime.MinValue || bilgi.OdemeVadeTarihi != yerelOdemeTarihi)
							{
								updateMarketPlaceAreasRequest.OdemeVadeTarihi = new DateTime?(yerelOdemeTarihi);
								updateMarketPlaceAreasRequest.VadeTarihiGuncelle = new bool?(true);
							}
							else
							{
								updateMarketPlaceAreasRequest.VadeTarihiGuncelle = new bool?(false);
							}
							// This only ever turns the received mark on, and only once the due
							// date is not in the future; an order already marked received is never
							// reset.
							if (!bilgi.MarketPlaceOdemeAlindi && yerelOdemeTarihi <= DateTime.Now)
							{
								updateMarketPlaceAreasRequest.MarketPlaceOdemeAlindi = true;
								updateMarketPlaceAreasRequest.MarketPlaceOdemeAlindiGuncelle = new bool?(true);
							}
							else
							{
								updateMarketPlaceAreasRequest.MarketPlaceOdemeAlindiGuncelle = new bool?(false);
							}
						}
						else
						{
							// Without a dated row, neither the date nor the received mark changes,
							// and the stored due date is restored further down.
							updateMarketPlaceAreasRequest.VadeTarihiGuncelle = new bool?(false);
							updateMarketPlaceAreasRequest.MarketPlaceOdemeAlindiGuncelle = new bool?(false);
						}
						// Worked example: commission rows 12.50 + 3.20 and return commission rows
						// 3.20 give 12.50; other return rows are not subtracted. Both sums use the
						// tax-included amount.
						double komisyonToplami = detaylar.Where((SiparisMarketplaceAktarim.OdemeDetayResponse.OdemeDetay st) => string.Compare(st.orderAreasValueName, "KOMISYON", StringComparison.OrdinalIgnoreCase) == 0).Sum((SiparisMarketplaceAktarim.OdemeDetayResponse.OdemeDetay st) => st.orderAreasValueTaxIncluded);
						// Return commission rows are already inside komisyonToplami, so
						// subtracting them leaves only non-return commission.
						double iadeToplami = detaylar.Where((SiparisMarketplaceAktarim.OdemeDetayResponse.OdemeDetay st) => string.Compare(st.orderTransactionType, "RETURN", StringComparison.OrdinalIgnoreCase) == 0 && string.Compare(st.orderAreasValueName, "KOMISYON", StringComparison.OrdinalIgnoreCase) == 0).Sum((SiparisMarketplaceAktarim.OdemeDetayResponse.OdemeDetay st) => st.orderAreasValueTaxIncluded);
						double komisyonTutari = Math.Round(komisyonToplami - iadeToplami, 2);
						// A stored amount of 0 always triggers an update, even when the new amount
						// is also 0.
						if (bilgi.PazaryeriKomisyonTutari == 0.0 || bilgi.PazaryeriKomisyonTutari != komisyonTutari)
						{
							updateMarketPlaceAreasRequest.PazaryeriKomisyonTutari = komisyonTutari;
							updateMarketPlaceAreasRequest.PazaryeriKomisyonTutariGuncelle = new bool?(true);
						}
						else
						{
							updateMarketPlaceAreasRequest.PazaryeriKomisyonTutari = bilgi.PazaryeriKomisyonTutari;
							updateMarketPlaceAreasRequest.PazaryeriKomisyonTutariGuncelle = new bool?(false);
						}
						// Distinct values are joined with newlines, so no matching rows gives an
						// empty string. TrimEnd only strips commas that end the last value.
						string digerFaturaNo = string.Join("\n", detaylar.Where((SiparisMarketplaceAktarim.OdemeDetayResponse.OdemeDetay st) => string.Compare(st.orderAreasValueName, "BELGE_NO", StringComparison.OrdinalIgnoreCase) == 0).Select((SiparisMarketplaceAktarim.OdemeDetayResponse.OdemeDetay st) => st.orderAreasValueValue).Distinct<string>().ToList<string>());
						if (string.IsNullOrEmpty(bilgi.DigerFaturaNo) || bilgi.DigerFaturaNo != digerFaturaNo)
						{
							updateMarketPlaceAreasRequest.DigerFaturaNo = digerFaturaNo.TrimEnd(new char[]
							{
								','
							});
							updateMarketPlaceAreasRequest.DigerFaturaNoGuncelle = new bool?(true);
						}
						else
						{
							updateMarketPlaceAreasRequest.DigerFaturaNoGuncelle = new bool?(false);
						}
						string iadeKomisyonFaturaNo = string.Join("\n", detaylar.Where((SiparisMarketplaceAktarim.OdemeDetayResponse.OdemeDetay st) => string.Compare(st.orderAreasValueName, "ISKONTO_FATURANO", StringComparison.OrdinalIgnoreCase) == 0).Select((SiparisMarketplaceAktarim.OdemeDetayResponse.OdemeDetay st) => st.orderAreasValueValue).Distinct<string>().ToList<string>());
						if (string.IsNullOrEmpty(bilgi.IadeKomisyonFaturaNo) || bilgi.IadeKomisyonFaturaNo != iadeKomisyonFaturaNo)
						{
							updateMarketPlaceAreasRequest.IadeKomisyonFaturaNo = iadeKomisyonFaturaNo.TrimEnd(new char[]
							{
								','
							});
							updateMarketPlaceAreasRequest.IadeKomisyonFaturaNoGuncelle = new bool?(true);
						}
						else
						{
							updateMarketPlaceAreasRequest.IadeKomisyonFaturaNoGuncelle = new bool?(false);
						}
						string komisyonFaturaNo = string.Join("\n", detaylar.Where((SiparisMarketplaceAktarim.OdemeDetayResponse.OdemeDetay st) => string.Compare(st.orderAreasValueName, "KOMISYON_FATURANO", StringComparison.OrdinalIgnoreCase) == 0).Select((SiparisMarketplaceAktarim.OdemeDetayResponse.OdemeDetay st) => st.orderAreasValueValue).Distinct<string>().ToList<string>());
						if (string.IsNullOrEmpty(bilgi.KomisyonFaturaNo) || bilgi.KomisyonFaturaNo != komisyonFaturaNo)
						{
							updateMarketPlaceAreasRequest.KomisyonFaturaNo = komisyonFaturaNo.TrimEnd(new char[]
							{
								','
							});
							updateMarketPlaceAreasRequest.KomisyonFaturaNoGuncelle = new bool?(true);
						}
						else
						{
							updateMarketPlaceAreasRequest.KomisyonFaturaNoGuncelle = new bool?(false);
						}
						// These three lines replace the flags set above. Each invoice flag now
						// ends up true exactly when a non-empty value was written into the request
						// in this run.
						updateMarketPlaceAreasRequest.KomisyonFaturaNoGuncelle = new bool?(!string.IsNullOrEmpty(updateMarketPlaceAreasRequest.KomisyonFaturaNo));
						updateMarketPlaceAreasRequest.IadeKomisyonFaturaNoGuncelle = new bool?(!string.IsNullOrEmpty(updateMarketPlaceAreasRequest.IadeKomisyonFaturaNo));
						updateMarketPlaceAreasRequest.DigerFaturaNoGuncelle = new bool?(!string.IsNullOrEmpty(updateMarketPlaceAreasRequest.DigerFaturaNo));
						// Where no new invoice number was written, the stored one is copied in so
						// the request still carries a full value.
						updateMarketPlaceAreasRequest.KomisyonFaturaNo = (string.IsNullOrEmpty(updateMarketPlaceAreasRequest.KomisyonFaturaNo) ? bilgi.KomisyonFaturaNo : updateMarketPlaceAreasRequest.KomisyonFaturaNo);
						updateMarketPlaceAreasRequest.IadeKomisyonFaturaNo = (string.IsNullOrEmpty(updateMarketPlaceAreasRequest.IadeKomisyonFaturaNo) ? bilgi.IadeKomisyonFaturaNo : updateMarketPlaceAreasRequest.IadeKomisyonFaturaNo);
						updateMarketPlaceAreasRequest.DigerFaturaNo = (string.IsNullOrEmpty(updateMarketPlaceAreasRequest.DigerFaturaNo) ? bilgi.DigerFaturaNo : updateMarketPlaceAreasRequest.DigerFaturaNo);
						// This falls back to the stored due date when none was set above,
						// including the case where no row had a payment date.
						updateMarketPlaceAreasRequest.OdemeVadeTarihi = (!updateMarketPlaceAreasRequest.OdemeVadeTarihi.HasValue ? bilgi.OdemeVadeTarihi : updateMarketPlaceAreasRequest.OdemeVadeTarihi);
						double satisToplami = detaylar.Where((SiparisMarketplaceAktarim.OdemeDetayResponse.OdemeDetay st) => string.Compare(st.orderTransactionType, "SALE", StringComparison.OrdinalIgnoreCase) == 0).Sum((SiparisMarketplaceAktarim.OdemeDetayResponse.OdemeDetay st) => st.totalAmount);
						double indirimToplami = detaylar.Where((SiparisMarketplaceAktarim.OdemeDetayResponse.OdemeDetay st) => string.Compare(st.orderTransactionType, "DISCOUNT", StringComparison.OrdinalIgnoreCase) == 0).Sum((SiparisMarketplaceAktarim.OdemeDetayResponse.OdemeDetay st) => st.totalAmount);
						// Example: SALE rows of 100 and 50 with a DISCOUNT row of 20 give 130.00.
						// Only these two transaction types affect this value.
						double odemeTutari = Math.Round(satisToplami - indirimToplami, 2);
						// The same zero rule as for commission applies. In the else branch the
						// amount field is left unset.
						if (bilgi.PazaryeriOdemeTutari == 0.0 || bilgi.PazaryeriOdemeTutari != odemeTutari)
						{
							updateMarketPlaceAreasRequest.PazaryeriOdemeTutari = odemeTutari;
							updateMarketPlaceAreasRequest.PazaryeriOdemeTutariGuncelle = new bool?(true);
						}
						else
						{
							updateMarketPlaceAreasRequest.PazaryeriOdemeTutariGuncelle = new bool?(false);
						}
						List<SiparisMarketplaceAktarim.OdemeDetayResponse.OdemeDetay> iadeKargoDetaylari = (from st in detaylar
						where string.Compare(st.orderAreasValueName, "RETURN_CHARGE", StringComparison.OrdinalIgnoreCase) == 0
						select st).ToList<SiparisMarketplaceAktarim.OdemeDetayResponse.OdemeDetay>();
						if (iadeKargoDetaylari.Count > 0)
						{
							double kdvDahil = iadeKargoDetaylari.Sum((SiparisMarketplaceAktarim.OdemeDetayResponse.OdemeDetay st) => st.orderAreasValueTaxIncluded);
							// The filter here is the same one used for iadeKargoDetaylari, so both
							// sums come from the same rows.
							double kdvHaric = detaylar.Where((SiparisMarketplaceAktarim.OdemeDetayResponse.OdemeDetay st) => string.Compare(st.orderAreasValueName, "RETURN_CHARGE", StringComparison.OrdinalIgnoreCase) == 0).Sum((SiparisMarketplaceAktarim.OdemeDetayResponse.OdemeDetay st) => st.orderAreasValueTaxExcluded);
							// The tax-included total minus the tax-excluded total gives the tax
							// part. Example: 120 and 100 give 20.00.
							double iadeKomisyonTutari = Math.Round(kdvDahil - kdvHaric, 2);
							// A zero or negative result is not sent.
							if (iadeKomisyonTutari > 0.0)
							{
								updateMarketPlaceAreasRequest.IadeKomisyonTutari = iadeKomisyonTutari;
								updateMarketPlaceAreasRequest.IadeKomisyonTutariGuncelle = new bool?(true);
							}
							else
							{
								updateMarketPlaceAreasRequest.IadeKomisyonTutariGuncelle = new bool?(false);
							}
						}
						else
						{
							updateMarketPlaceAreasRequest.IadeKomisyonTutariGuncelle = new bool?(false);
						}
						// The customer delivery date is never changed by this method, which is why
						// it is missing from the check below.
						updateMarketPlaceAreasRequest.MusteriKargoTeslimTarihiGuncelle = new bool?(false);
						// The request is kept only if at least one of the eight updatable values
						// is flagged.
						if (updateMarketPlaceAreasRequest.DigerFaturaNoGuncelle.GetValueOrDefault() || updateMarketPlaceAreasRequest.KomisyonFaturaNoGuncelle.GetValueOrDefault() || updateMarketPlaceAreasRequest.IadeKomisyonFaturaNoGuncelle.GetValueOrDefault() || updateMarketPlaceAreasRequest.IadeKomisyonTutariGuncelle.GetValueOrDefault() || updateMarketPlaceAreasRequest.VadeTarihiGuncelle.GetValueOrDefault() || updateMarketPlaceAreasRequest.MarketPlaceOdemeAlindiGuncelle.GetValueOrDefault() || updateMarketPlaceAreasRequest.PazaryeriOdemeTutariGuncelle.GetValueOrDefault() || updateMarketPlaceAreasRequest.PazaryeriKomisyonTutariGuncelle.GetValueOrDefault())
						{
							updateMarketPlaceAreasRequest.SiparisId = bilgi.SiparisID;
							result.Add(updateMarketPlaceAreasRequest);
						}
					}
				}
				catch (Exception ex)
				{
					// The error is logged with the order number, and the loop moves on to the next
					// order with no request for this one.
					Log4NetBase.LogEkle(new Log4NetBase.LogModel
					{
						Code = "Calderel -> Sipariş Marketplace Bilgi",
						ErrorException = ex,
						IsError = true,
						LogDate = DateTime.Now,
						Message = bilgi.SiparisNo + " => bulunamadı!!\n" + ex.Message,
						Pazaryeri = SoldeVan.BL.Statik.GetStringValue2(EntegrasyonTipi.Calderel_V2)
					});
				}
			}
			// The list may be empty but is never null.
			return result;
		}
	}
}
