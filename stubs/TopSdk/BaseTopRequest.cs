// Stand-in for the AliExpress (TOP) SDK: the base of the request classes. The API name comes from the class
// name (AliexpressSolutionOrderGetRequest -> aliexpress.solution.order.get) and the parameters from the
// properties the caller set (ProductIds -> product_ids; a Param0_ object -> param0, sent as JSON).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Top.Api.Util;

namespace Top.Api
{
    /// <summary>
    /// Here the API name and parameters are worked out by reflection from the class and property
    /// names. In the TOP SDK, each request class returns its own fixed API name and builds its own
    /// parameter dictionary. It also checks its required parameters before the call is sent; this
    /// stub sends whatever is set, with no such check.
    /// </summary>
    public abstract class BaseTopRequest<T> : ITopRequest<T> where T : TopResponse
    {
        public string GetApiName()
        {
            string name = GetType().Name;
            if (name.EndsWith("Request", StringComparison.Ordinal)) name = name.Substring(0, name.Length - "Request".Length);
            return WireNames.Split(name, '.');
        }

        public IDictionary<string, string> GetParameters()
        {
            var parameters = new Dictionary<string, string>();
            foreach (var property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                object value = property.GetValue(this);
                if (value == null || value is FileItem) continue;
                string wireValue;
                if (value is string s) wireValue = s;
                else if (value is DateTime d) wireValue = d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                else if (value is bool b) wireValue = b ? "true" : "false";
                else if (value is IFormattable f && !(value is IEnumerable)) wireValue = f.ToString(null, CultureInfo.InvariantCulture);
                else wireValue = JToken.FromObject(value, WireNames.Serializer).ToString(Formatting.None);
                parameters[WireNames.Of(property.Name)] = wireValue;
            }
            return parameters;
        }

        public IDictionary<string, FileItem> GetFileParameters() =>
            GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.PropertyType == typeof(FileItem) && p.GetValue(this) != null)
                .ToDictionary(p => WireNames.Of(p.Name), p => (FileItem)p.GetValue(this));
    }

    /// <summary>Names on the wire: lower case, an underscore before each capital of the .NET name (Sku_Stock -> sku_stock).</summary>
    internal static class WireNames
    {
        public static readonly JsonSerializer Serializer = JsonSerializer.Create(new JsonSerializerSettings
        {
            ContractResolver = new Resolver(),
            NullValueHandling = NullValueHandling.Ignore,
        });

        public static string Of(string name) => Split(name.TrimEnd('_'), '_');

        public static string Split(string name, char separator)
        {
            var wireName = new StringBuilder();
            foreach (char c in name)
            {
                if (char.IsUpper(c) && wireName.Length > 0 && wireName[wireName.Length - 1] != '_') wireName.Append(separator);
                wireName.Append(char.ToLowerInvariant(c));
            }
            return wireName.ToString();
        }

        private class Resolver : DefaultContractResolver
        {
            protected override string ResolvePropertyName(string propertyName) => Of(propertyName);

            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                var property = base.CreateProperty(member, memberSerialization);
                if (property.PropertyType != typeof(string) && typeof(IList).IsAssignableFrom(property.PropertyType))
                    property.Converter = new ListConverter();
                return property;
            }
        }

        /// <summary>Answers wrap a list as {"list_name": {"item_name": [...]}}; requests send the plain array.</summary>
        private class ListConverter : JsonConverter
        {
            public override bool CanConvert(Type objectType) => true;

            public override bool CanWrite => false;

            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                var token = JToken.Load(reader);
                if (token is JObject wrapper && wrapper.Count == 1)
                    token = wrapper.Properties().First().Value;
                if (token.Type == JTokenType.Null) return null;
                if (!(token is JArray)) token = new JArray(token);
                return token.ToObject(objectType, serializer);
            }

            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) => throw new NotSupportedException();
        }
    }
}
