using System;
using System.ComponentModel;
using System.Reflection;

namespace MarketPlace.Model
{
    /// <summary>
    /// Trendyol Go order statuses that the settings screen offers for order fetching. The
    /// description is the text stored in TYGOSiparisDurumlari and sent with the order request.
    /// </summary>
    public enum TrendyolGOOrderStatus
    {
        [Description("CREATED")] CREATED,
        [Description("PICKING")] PICKING,
        [Description("INVOICED")] INVOICED,
        [Description("PACKED")] PACKED,
        [Description("SHIPPED")] SHIPPED,
        [Description("DELIVERED")] DELIVERED,
        [Description("CANCELLED")] CANCELLED,
        [Description("UNSUPPLIED")] UNSUPPLIED,
        [Description("RETURNED")] RETURNED
    }

    public static class EnumDescriptionExtensions
    {
        /// <summary>The member's Description attribute, else its name.</summary>
        public static string GetDescription(this Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            DescriptionAttribute attribute = field?.GetCustomAttribute<DescriptionAttribute>(false);
            return attribute?.Description ?? value.ToString();
        }

        /// <summary>The member's name.</summary>
        public static string GetText(this Enum value)
        {
            return value.ToString();
        }
    }
}
