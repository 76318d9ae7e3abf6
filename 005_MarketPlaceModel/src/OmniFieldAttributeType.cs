namespace MarketPlace.Model
{
    /// <summary>
    /// The kind of value a marketplace attribute takes (Eslestirmeler_Secenek.OmniFieldAttributeType,
    /// stored as a number; 0, the column default, is a value list).
    /// </summary>
    public enum OmniFieldAttributeType
    {
        Value = 0,
        Text = 1,
        String = 2,
        List = 3,
        LinkedList = 4,
        Bool = 5,
        OrginDescription = 6,
    }
}
