namespace MarketPlace.Model
{
    /// <summary>
    /// The matching state icon of an option or a category matching, stored as a number in the
    /// matching tables (1: matched, 2: error). StringValue is the icon name shown in the lists; an
    /// icon with "Check" in its name means nothing is left to match.
    /// </summary>
    public enum EslesmeDurumuIkon
    {
        [StringValue("FormatListBulleted")]
        secenek = 0,
        [StringValue("CheckCircle")]
        TamamGreen = 1,
        [StringValue("AlertCircle")]
        Uyari = 2,
        [StringValue("CheckDecagram")]
        mavitik = 3,
    }
}
