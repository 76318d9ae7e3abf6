namespace MarketPlace.Tools
{
    /// <summary>
    /// Outcome names written into Result.Kaynak/Mesaj.
    /// </summary>
    public enum ActionResults
    {
        Success,
        Error,
    }
}
