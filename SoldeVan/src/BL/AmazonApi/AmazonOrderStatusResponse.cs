/*
 * Holds an order's status and order number as two plain strings, both null until set.
 */
namespace SoldeVan.BL.AmazonApi
{
    public class AmazonOrderStatusResponse
    {
        string _status;
        string _orderNo;
        public AmazonOrderStatusResponse() { }
        public string status { get => _status; set => _status = value; }
        public string orderNo { get => _orderNo; set => _orderNo = value; }
    }
}
