using System.Collections.Generic;

namespace MarketPlace.Model
{
    /// <summary>
    /// The outcome of one automatic order transfer run (BackgroundWorkers.TimerSiparisleriAktar):
    /// what started it and the result of each order sent to the store.
    /// </summary>
    public class TimerOrderTransferResultModel
    {
        public TransferType transferType { get; set; }
        public List<OrderResultModel> orderResultModels { get; set; }
    }
}
