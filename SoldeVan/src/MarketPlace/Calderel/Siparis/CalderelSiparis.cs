using System.Collections.Generic;

namespace MarketPlace.Calderel.Siparis
{
    /// <summary>
    /// One page of the store's GetSupplierOrderList answer, as CalderelOrder reads it.
    /// </summary>
    public class CalderelOrderGetList
    {
        public int pageCount { get; set; }
        public List<CalderelSiparis> supplierOrderListWithBranch { get; set; }
    }

    /// <summary>
    /// One order line of the supplier order list; CalderelOrder turns each into a Package.
    /// </summary>
    public class CalderelSiparis
    {
        public long orderId { get; set; }
        public long orderItemId { get; set; }
        public long customerId { get; set; }
        public string orderCreateDate { get; set; }
        public string partialNumber { get; set; }
        public string senderName { get; set; }
        public string senderCompanyName { get; set; }
        public string senderCity { get; set; }
        public string senderDistrict { get; set; }
        public string receiverAddress { get; set; }
        public string receiverCity { get; set; }
        public string receiverDistrict { get; set; }
        public string cargoCompany { get; set; }
        public string cargoNumber { get; set; }
    }
}
