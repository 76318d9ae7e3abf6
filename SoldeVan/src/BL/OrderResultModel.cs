namespace MarketPlace.Model
{
    /// <summary>
    /// The outcome of sending one marketplace order to the store (Statik.SiparisleriAktar):
    /// OrderNumber is the package number sent, CalderelSiparisID the store's order id when saved.
    /// </summary>
    public class OrderResultModel
    {
        public string OrderNumber { get; set; }
        public int CalderelSiparisID { get; set; }
        public bool IsError { get; set; }
        public string ErrorMessage { get; set; }
    }
}
