/*
 * Builds one WMS order status change in code, then chooses a marketplace call from its status and
 * packaging state. It sends that call through the Trendyol, Amazon or Hepsiburada tools and keeps
 * a WebResponse. It then records the outcome in the transferred-orders table. The local
 * entegrasyonTipi links the dispatch to the logging: a branch that leaves it null produces no
 * final log row.
 */
using MarketPlace.Model;
using MarketPlace.Model.WmsModel;
using MarketPlace.Tools;
using MaterialDesignThemes.Wpf;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using SoldeVan.BL;
using MessageBox = System.Windows.MessageBox;
using ComboBox = System.Windows.Controls.ComboBox;
using Button = System.Windows.Controls.Button;
using WebResponse = MarketPlace.Model.WebResponse;
using MarketPlace.Amazon.MWS.Tools;
using System.Text.Json;

namespace SoldeVan.Views.Shared
{
	/// <summary>
	/// MainWindow.xaml etkileşim mantığı
	/// </summary>
	public partial class MainWindow : Window
	{
		/// <summary>
		/// With the values set below, the status is 6 and the packaging state is "Acceptance".
		/// Neither dispatch branch runs, so entegrasyonTipi stays null and nothing is sent or
		/// logged.
		/// </summary>
		void BilgilendirCalderel()
		{
			MarketPlace.Model.WmsModel.WmsOrderStatusChangeModel orderStatusChangeModel = new MarketPlace.Model.WmsModel.WmsOrderStatusChangeModel();

			// OrderNo's format matters later: Trendyol splits it on '_' and Amazon splits it on
			// '-'.
			orderStatusChangeModel.OrderNo = "T_33313";
			orderStatusChangeModel.OrderID = 37;
			orderStatusChangeModel.OrderSource = "Hepsiburada";
			orderStatusChangeModel.OrderStatus = 6;
			orderStatusChangeModel.PackagingStatusDefinition = "Acceptance";
			orderStatusChangeModel.OrderProducts = new List<Orderproduct>();
			orderStatusChangeModel.SpecialAreas = new List<OrderSpecialAreas>();
			// SpecialAreas are read by ID: ID 1 is passed as the logistics provider and ID 2 as
			// the package number.
			orderStatusChangeModel.SpecialAreas.Add(new OrderSpecialAreas { ID = 1, Value = "DASPIFY89CRM20" });
			orderStatusChangeModel.SpecialAreas.Add(new OrderSpecialAreas { ID = 2, Value = "MTBRY20240613022037251" });
			
			// The first product's StoreID becomes the store key for the Amazon store mapping.
			orderStatusChangeModel.OrderProducts.Add(new Orderproduct
			{
				ProductID = 15078,
				ProductCardID = 1714,
				ProductVariationID = 15078,
				Amount = 1.00,
				StoreID = 1,
				Piece = 1.00,
				StockCode = "wpro178-siyah",
				ProductBarcode = "8683120925029"
			});
			
			var OrderNo = orderStatusChangeModel.OrderNo;
			var OrderSource = orderStatusChangeModel.OrderSource;
			var OrderStatus = orderStatusChangeModel.OrderStatus;
			// The response starts non-null, so the final null check passes whenever a branch set
			// entegrasyonTipi.
			var response = new WebResponse();
			EntegrasyonTipi? entegrasyonTipi = null;

			// Status 4 sends a picked or scan notice. Any other status falls through to the
			// packaging-state test.
			if (OrderStatus == 4)
			{
				// Trendyol is matched by substring, while Amazon and Hepsiburada need an exact
				// lowercase match.
				if (OrderSource.ToLower().Contains("trendyol"))
				{
					entegrasyonTipi = EntegrasyonTipi.TrendyolAPIv2;
					TrendyolGOV2 trendyolAPIv2 = new TrendyolGOV2();
					// The platform order number is the part before the first '_' with "trendyol"
					// removed. For example, "trendyol123_4" gives "123".
					response = trendyolAPIv2.UpdatePicked(OrderNo.Split('_')[0].Replace("trendyol", ""));
				}
				else if (OrderSource.ToLower() == "amazon")
				{
					// FirstOrDefault returns null on an empty product list, so this line throws in
					// that case.
					int storeID = orderStatusChangeModel.OrderProducts.FirstOrDefault().StoreID;
					entegrasyonTipi = EntegrasyonTipi.AmazonAPI;
					List<BLMagazaEslestirme> MagazaEslestirmeList = BL.DBIslemleri.MagazaEslestirmeSec(new BLMagazaEslestirmeFiltre
					{
						EntegrasyonTipi = EntegrasyonTipi.AmazonAPI,
						CalderelMagazaID = storeID
					});
					BLMagazaEslestirme magazaEslestirme = MagazaEslestirmeList.FirstOrDefault();
					// A missing mapping or an empty OmniMagazaID returns a BadRequest error
					// response instead of calling Amazon.
					if (magazaEslestirme == null || string.IsNullOrEmpty(magazaEslestirme.OmniMagazaID))
					{
						response.Status = HttpStatusCode.BadRequest;
						response.Hatali = true;
						response.Mesaj = $"Eþleþtirme ekranýnda omni market id'si eksik! Calderel Mađaza ID : {storeID}";
					}
					else
					{
						AmazonTools amazonTool = new AmazonTools();
						// The second '-'-separated part is the Amazon order number. For example,
						// "A-123-4" gives "123". An OrderNo with no '-' throws here.
						response = amazonTool.AmazonPicked(OrderNo.Split('-')[1], magazaEslestirme.OmniMagazaID);
					}
				}
				else if (OrderSource.ToLower() == "hepsiburada")
				{
					HepsiburadaApiTool hepsiburadaApiTool = new HepsiburadaApiTool();
					// If no area with ID 1 or 2 exists, this line throws. This branch leaves
					// entegrasyonTipi null, so its result is not logged below.
					string SpecialAreaLogisticsProvider = orderStatusChangeModel.SpecialAreas.FirstOrDefault(x => x.ID == 1).Value;
					string SpecialAreaPackageNumber = orderStatusChangeModel.SpecialAreas.FirstOrDefault(x => x.ID == 2).Value;
					response = hepsiburadaApiTool.ScanPackageForPreperation(SpecialAreaPackageNumber, SpecialAreaLogisticsProvider);
				}
			}
			else if (orderStatusChangeModel.PackagingStatusDefinition.ToLower() == "inlogisticswarehouse")
			{
				if (OrderSource.ToLower().Contains("trendyol"))
				{
					entegrasyonTipi = EntegrasyonTipi.TrendyolAPIv2;
					TrendyolGOV2 trendyolAPIv2 = new TrendyolGOV2();
					// If any product has DeliveredActionStatus 4, the order's products are changed
					// instead of invoicing it.
					if (orderStatusChangeModel.OrderProducts.Any(x => x.DeliveredActionStatus == 4))
					{
						response = trendyolAPIv2.SiparisUrunDegistir(orderStatusChangeModel);
					}
					else
					{
						response = trendyolAPIv2.UpdateInvoiced(OrderNo.Split('_')[0].Replace("trendyol", ""), orderStatusChangeModel.TotalAmount);
					}
				}
				else if (OrderSource.ToLower() == "amazon")
				{
					entegrasyonTipi = EntegrasyonTipi.AmazonAPI;
					AmazonTools amazonTool = new AmazonTools();
					response = amazonTool.AmazonPicking(orderStatusChangeModel);
					// An invoice is sent only when the picking call did not report an error.
					if (!response.Hatali)
					{
						response = amazonTool.AmazonInvoice(orderStatusChangeModel);
					}
				}
				else if (OrderSource.ToLower() == "hepsiburada")
				{
					entegrasyonTipi = EntegrasyonTipi.HepsiburadaApi;
					HepsiburadaApiTool hepsiburadaApiTool = new HepsiburadaApiTool();
					string SpecialAreaLogisticsProvider = orderStatusChangeModel.SpecialAreas.FirstOrDefault(x => x.ID == 1).Value;
					string SpecialAreaPackageNumber = orderStatusChangeModel.SpecialAreas.FirstOrDefault(x => x.ID == 2).Value;
					response = hepsiburadaApiTool.SetLogisticsInformationWithOrderLineIdAuto(SpecialAreaPackageNumber, SpecialAreaLogisticsProvider);
					// Blocks the calling thread for 60 seconds.
					Thread.Sleep(60 * 1000);//Paket oluþturma isteði ile, sipariþ yazdýrma isteði arasýnda 60 sn bekliyoruz
					WebResponse printResponse = hepsiburadaApiTool.PrintPackageForPartialDelivery(SpecialAreaPackageNumber, SpecialAreaLogisticsProvider); //kontrol için siparisi yazdýrýyoruz, gerekli kodlarý api logundan kontrol ediyoruz
					// The print result goes into its own log row, keyed by platform, order number
					// and a "check" operation text. A separate key keeps it from colliding with
					// the status row written below.
					List<DLAktarilanSiparisler> _PlatformLogResults = DBIslemleri.AktarilanSiparisler.Sec(new DLAktarilanSiparisler { PlatformTipi = entegrasyonTipi.Value, SiparisNo = OrderNo, IslemTipi = $"sipariþ no kontrol - sipariþ durum StatusCode:{OrderStatus}" });
					DLAktarilanSiparisler _PlatformLogResult = _PlatformLogResults.FirstOrDefault();
					// A row is added when none matches; otherwise the existing row's description,
					// status and time are overwritten. AktarimDurum is 1 only for HTTP OK.
					if (_PlatformLogResult == null)
					{
						DBIslemleri.AktarilanSiparisler.Ekle(new DLAktarilanSiparisler
						{
							IslemTipi = $"sipariþ no kontrol - sipariþ durum StatusCode:{OrderStatus}",
							SiparisNo = OrderNo,
							CalderelSiparisID = 0,
							PaketNo = "",
							PlatformRequest = "",
							PlatformResponse = printResponse.Mesaj,
							PlatformTipi = entegrasyonTipi.Value,
							RabbitData = "",
							Aciklama = printResponse.Mesaj,
							AktarimDurum = (printResponse.Status == HttpStatusCode.OK) ? 1 : 0,
							IslemTarih = DateTime.Now,
							PlatformTanim = Statik.GetStringValue2(entegrasyonTipi),
						});
					}
					else
					{
						_PlatformLogResult.Aciklama = printResponse.Mesaj;
						_PlatformLogResult.AktarimDurum = (printResponse.Status == HttpStatusCode.OK) ? 1 : 0;
						_PlatformLogResult.IslemTarih = DateTime.Now;
						DBIslemleri.AktarilanSiparisler.Guncelle(_PlatformLogResult);
					}
				}
			}
			// Runs only when a branch set entegrasyonTipi, so the status-4 Hepsiburada branch and
			// unmatched sources are skipped.
			if (entegrasyonTipi != null && response != null)
			{
				// The lookup uses the same key shape as above but a different operation text that
				// carries the status code.
				List<DLAktarilanSiparisler> _PlatformLogResults = DBIslemleri.AktarilanSiparisler.Sec(new DLAktarilanSiparisler { PlatformTipi = entegrasyonTipi.Value, SiparisNo = OrderNo, IslemTipi = $"sipariþ durum StatusCode:{OrderStatus}" });
				DLAktarilanSiparisler _PlatformLogResult = _PlatformLogResults.FirstOrDefault();
				// A new row is inserted only when none exists; an existing row for this order and
				// status is left unchanged.
				if (_PlatformLogResult == null)
				{
					DBIslemleri.AktarilanSiparisler.Ekle(new DLAktarilanSiparisler
					{
						IslemTipi = $"sipariþ durum StatusCode:{OrderStatus}",
						SiparisNo = OrderNo,
						CalderelSiparisID = 0,
						PaketNo = "",
						PlatformRequest = "",
						PlatformResponse = response.Mesaj,
						PlatformTipi = entegrasyonTipi.Value,
						RabbitData = "",
						Aciklama = "Açıklama",
						AktarimDurum = (response.Status == HttpStatusCode.OK) ? 1 : 0,
						IslemTarih = DateTime.Now,
						PlatformTanim = Statik.GetStringValue2(entegrasyonTipi),
					});
				}
			}
		}
	}
}
