using System.Collections.Generic;

namespace MarketPlace.Model
{
    /// <summary>Pazarama's answer envelope: whether the call succeeded, and its data.</summary>
    public class PazaramaBaseResponse<T>
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public T Data { get; set; }
    }

    /// <summary>Approves or refuses (Status) the listed refund requests of orders.</summary>
    public class OrderCancelUpdateRequest
    {
        public int Status { get; set; }
        public List<OrderCancelUpdateRequestItem> List { get; set; }
    }

    public class OrderCancelUpdateRequestItem
    {
        public string RefundId { get; set; }
    }

    /// <summary>The result of an OrderCancelUpdateRequest, one item a refund.</summary>
    public class OrderCancelUpdateResponseData
    {
        public List<OrderCancelUpdateResponseItem> Items { get; set; }
    }

    public class OrderCancelUpdateResponseItem
    {
        public bool Success { get; set; }
        public string ErrorMessage { get; set; }
    }

    /// <summary>One order's refund (cancel) request with its refunded products.</summary>
    public class Refundlist
    {
        public long OrderNumber { get; set; }
        public string RefundDate { get; set; }
        public string CustomerName { get; set; }
        public List<OrderCancelDetailItem> OrderCancelDetailItems { get; set; }
    }

    public class OrderCancelDetailItem
    {
        public string RefundId { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public double Quantity { get; set; }
        public double? RefundAmount { get; set; }
        public string RefundTypeName { get; set; }
        public string RefundStatusName { get; set; }
    }
}
