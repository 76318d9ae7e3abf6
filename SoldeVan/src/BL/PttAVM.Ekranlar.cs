namespace SoldeVan.BL
{
    // The batch check screen's transaction query. PttAVM is reached only through its SOAP service
    // here, and no file shows the transactions address, so the call fails like the other
    // unsupported members and sends nothing.
    public partial class PttAVM
    {
        public TransactionsResponse GetTransactions(string transactionId) => throw DesteklenmeyenPazaryeri.Hata(nameof(PttAVM) + "." + nameof(GetTransactions));
    }
}
