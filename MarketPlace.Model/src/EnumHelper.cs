using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace MarketPlace.Model
{
    /// <summary>
    /// Reads the StringValue attribute of enum members. Names that share a value (other spellings
    /// of one member) read the attribute of the one that carries it; the name shown for a value is
    /// the first one declared for it.
    /// </summary>
    public static class EnumHelper
    {
        /// <summary>
        /// The member's StringValue, or null when it has none.
        /// </summary>
        public static string GetStringValue(this Enum value)
        {
            return Find(value, out _)?.Value;
        }

        /// <summary>
        /// The member's second StringValue, else its StringValue, else its name.
        /// </summary>
        public static string GetStringValue2(this Enum value)
        {
            var attribute = Find(value, out string name);
            return attribute?.Value2 ?? attribute?.Value ?? name;
        }

        /// <summary>
        /// The licensed application code of the member (its StringValue), or null.
        /// </summary>
        public static string GetApplicationCodeValue(this Enum value)
        {
            return GetStringValue(value);
        }

        /// <summary>
        /// The text a platform list shows for the member: its display name when it carries a
        /// StringValue, else null, so that members without one stay out of the lists.
        /// </summary>
        public static string GetComboboxValue(this Enum value)
        {
            return Find(value, out _) == null ? null : GetStringValue2(value);
        }

        /// <summary>
        /// Every value of T, once each, with its number and its application code (StringValue).
        /// </summary>
        public static List<KeyValuePair<int, string>> GetAllV2<T>() where T : struct, Enum
        {
            return Values<T>().Select(v => new KeyValuePair<int, string>(Convert.ToInt32(v), GetStringValue(v))).ToList();
        }

        /// <summary>
        /// Every value of T, once each, with its number and its list text (GetComboboxValue).
        /// </summary>
        public static List<KeyValuePair<int, string>> GetAllCombobox<T>() where T : struct, Enum
        {
            return Values<T>().Select(v => new KeyValuePair<int, string>(Convert.ToInt32(v), GetComboboxValue(v))).ToList();
        }

        static IEnumerable<Enum> Values<T>() where T : struct, Enum
        {
            return Enum.GetValues(typeof(T)).Cast<Enum>().Distinct();
        }

        static StringValueAttribute Find(Enum value, out string name)
        {
            name = value?.ToString();
            if (value == null)
                return null;
            StringValueAttribute found = null;
            bool first = true;
            foreach (FieldInfo field in value.GetType().GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (!Equals(field.GetValue(null), value))
                    continue;
                if (first)
                {
                    name = field.Name;
                    first = false;
                }
                found = found ?? field.GetCustomAttribute<StringValueAttribute>(false);
            }
            return found;
        }
    }
}
