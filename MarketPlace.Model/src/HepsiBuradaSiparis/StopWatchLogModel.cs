namespace MarketPlace.Model.HepsiBuradaSiparis
{
    /// <summary>A timing log entry: what ran and how many seconds it took.</summary>
    public class StopWatchLogModel
    {
        public string Code { get; set; }
        public string Message { get; set; }
        public int SureSaniye { get; set; }
    }
}
