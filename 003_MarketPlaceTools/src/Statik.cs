using System;
using MarketPlace.Model;

namespace MarketPlace.Tools
{
    /// <summary>
    /// Static forms of the enum text readers of MarketPlace.Model.EnumHelper.
    /// </summary>
    public static class Statik
    {
        public static string GetStringValue(Enum value)
        {
            return EnumHelper.GetStringValue(value);
        }

        public static string GetStringValue2(Enum value)
        {
            return EnumHelper.GetStringValue2(value);
        }
    }
}
