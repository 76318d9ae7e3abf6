namespace MarketPlace.Model
{
    /// <summary>
    /// What started an order transfer run (TimerOrderTransferResultModel.transferType).
    /// </summary>
    public enum TransferType
    {
        TimerWorker = 0,
    }
}
