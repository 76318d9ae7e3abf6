namespace MarketPlace.Model
{
    /// <summary>
    /// The kind of value a marketplace attribute takes (Eslestirmeler_Secenek.OmniFieldAttributeType,
    /// stored as a number; 0, the column default, is a value list). The option fetch names a list
    /// Value and free text Text, the default value window List and String: one number each.
    /// </summary>
    public enum OmniFieldAttributeType
    {
        List = 0,
        Value = List,
        String = 1,
        Text = String,
        LinkedList = 4,
        Bool = 5,
        OrginDescription = 6,
    }
}
