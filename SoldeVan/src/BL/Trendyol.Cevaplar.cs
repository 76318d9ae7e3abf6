using System.Collections.Generic;
using MarketPlace.Model;

namespace SoldeVan.BL
{
    public partial class Trendyol : BLUrunAktarim
    {
        // Answer pages as Trendyol.KategoriMarkaIade.cs reads them: the list under content and the paging totals.
        public class OrderListResponse
        {
            public class OrderResponse
            {
            }

            public List<OrderResponse> content { get; set; }
            public int totalPages { get; set; }
            public int totalElements { get; set; }
        }

        public class OrderClaimResponse
        {
        }

        public class OrderClaimPostBackResponse
        {
            public class ClaimResponse
            {
            }

            public List<ClaimResponse> content { get; set; }
            public int totalPages { get; set; }
            public int totalElements { get; set; }
        }

        // One supplier address as the Trendyol settings screen lists it.
        public class StoreAddressListResponse
        {
            public long id { get; set; }
            public string city { get; set; }
            public string district { get; set; }
            public bool shipmentAddress { get; set; }
            public bool returningAddress { get; set; }
        }

        public class DefaultInvoiceAddressResponse
        {
        }

        public class DefaultReturningAddressResponse
        {
        }

        public class DefaultShipmentAddressResponse
        {
        }

        public class StoreAddressListPageResponse
        {
            public List<StoreAddressListResponse> supplierAddresses { get; set; }
            public DefaultInvoiceAddressResponse defaultInvoiceAddress { get; set; }
            public DefaultReturningAddressResponse defaultReturningAddress { get; set; }
            public DefaultShipmentAddressResponse defaultShipmentAddress { get; set; }
        }

        // No file of the project shows the address or answer of these two Trendyol calls: they
        // answer as a failed call does, which their callers turn into empty lists.
        private string getCompanyListData() => "[]";

        private WebResponse GetStoreAddressListsData(string adres, string json, string method, int size) => new WebResponse { Hatali = true, Mesaj = DesteklenmeyenPazaryeri.Hata("Trendyol supplier address list").Message };
    }
}
