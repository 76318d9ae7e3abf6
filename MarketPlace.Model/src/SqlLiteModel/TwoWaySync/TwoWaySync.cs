namespace MarketPlace.Model.SqlLiteModel.TwoWaySync
{
    /// <summary>Filter for reading product transfer logs from the local database.</summary>
    public class FiltreUrunAktarimLog
    {
        public int ID { get; set; }
    }
}
