/*
 * Gathers orders from a paged REST endpoint for each status in a decoded, comma-split list, over
 * the window from startDate to endDate, and turns them into update requests. Every page request
 * carries an authorization value built from the Base64 of Username, a separator and Password.
 * Pages for all statuses go into one shared list, which is passed with existingOrders to
 * c9e91f87e102ca1e8019c9ec7b5930db5 only when it holds orders.
 */
using MarketPlace.Calderel.CalderelSiparisServis;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SoldeVan.BL;
using MarketPlace.Calderel.Custom;

namespace A
{
	internal partial class TrendyolAPIConnector : BLUrunAktarim
	{
		public List<UpdateMarketPlaceAreasRequest> GetOrderUpdates(DateTime endDate, DateTime startDate, string value, List<SiparisMarketplaceBilgi> existingOrders)
		{
			Trendyol.orders.Response allOrders = new Trendyol.orders.Response();
			allOrders.content = new List<Trendyol.orders.Content>();
			int page = 0;
			int pageSize = 1000;
			long startTime = cd496968a89dd4385fca7e9bf72f60e0e(startDate);
			long endTime = cd496968a89dd4385fca7e9bf72f60e0e(endDate);
			string[] statuses = c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(741122).Split(',');
			foreach (string status in statuses)
			{
				// Paging restarts at zero for each status, because page keeps its value from the
				// previous status.
				page = 0;
				while (true)
				{
					RestClient restClient = new RestClient(string.Format(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(741338), SupplierID, startTime, endTime, status, page, pageSize));
					IRestResponse restResponse = restClient.Execute(new RestRequest().AddHeader(c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80720), c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80747) + Convert.ToBase64String(Encoding.UTF8.GetBytes(Username + c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(80760) + Password))));
					// A timed-out request retries the same page without advancing.
					if (restResponse.ResponseStatus == ResponseStatus.TimedOut)
					{
						continue;
					}
					// Any other transport failure or non-2xx status throws, discarding all pages
					// gathered so far.
					if (restResponse.ResponseStatus != ResponseStatus.Completed || (int)restResponse.StatusCode < 200 || (int)restResponse.StatusCode > 299)
					{
						throw new InvalidOperationException("Order page request failed: " + restResponse.ResponseStatus + " " + restResponse.StatusCode, restResponse.ErrorException);
					}
					Trendyol.orders.Response orderPage = JsonConvert.DeserializeObject<Trendyol.orders.Response>(restResponse.Content);
					if (orderPage != null && orderPage.content != null)
					{
						allOrders.content.AddRange(orderPage.content);
					}
					// A missing body or content list ends paging for this status.
					if (orderPage == null || orderPage.content == null)
					{
						break;
					}
					// For example, with totalPages 2 this loop fetches pages 0, 1 and 2 before
					// stopping.
					if (orderPage.totalPages == page)
					{
						break;
					}
					// Stops early when one page holds every element, such as 40 of 40 on page 0.
					if (orderPage.totalElements == orderPage.content.Count)
					{
						break;
					}
					page++;
				}
			}
			if (allOrders.content.Any())
			{
				return c9e91f87e102ca1e8019c9ec7b5930db5(allOrders, existingOrders);
			}
			return new List<UpdateMarketPlaceAreasRequest>();
		}
	}
}
