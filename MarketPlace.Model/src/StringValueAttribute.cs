using System;

namespace MarketPlace.Model
{
    /// <summary>
    /// Text attached to an enum member, read through EnumHelper: GetStringValue returns Value;
    /// GetStringValue2 returns Value2 when one is given, else Value, else the member's name.
    /// For EntegrasyonTipi, Value is the licensed application code of the marketplace.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class StringValueAttribute : Attribute
    {
        public StringValueAttribute(string value, string value2 = null)
        {
            Value = value;
            Value2 = value2;
        }

        public string Value { get; }
        public string Value2 { get; }
    }
}
