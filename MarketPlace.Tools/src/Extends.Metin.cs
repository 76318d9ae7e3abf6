using System;
using System.Linq;
using System.Xml.Linq;
using MarketPlace.Model;
using Newtonsoft.Json;

namespace MarketPlace.Tools
{
    /// <summary>
    /// Values the marketplace callers hand to Extends.ToApi.
    /// </summary>
    public static class StaticValues
    {
        public enum CurrencyEnum
        {
            TL
        }
    }

    public static partial class Extends
    {
        /// <summary>
        /// Raised by AddLogOperation; the program writes each entry to its own log.
        /// </summary>
        public static event Action<WebResponse> LogOperationAdded;

        /// <summary>
        /// A currency as the marketplace APIs write it (the member's name).
        /// </summary>
        public static string ToApi(StaticValues.CurrencyEnum currency)
        {
            return currency.ToString();
        }

        /// <summary>
        /// Hands a web call's outcome to the program's log.
        /// </summary>
        public static void AddLogOperation(WebResponse response)
        {
            LogOperationAdded?.Invoke(response);
        }
    }

    /// <summary>
    /// String extensions used by the marketplace code.
    /// </summary>
    public static class MetinUzantilari
    {
        /// <summary>
        /// Replaces only the first occurrence of search.
        /// </summary>
        public static string ReplaceFirst(this string text, string search, string replace)
        {
            int index = text.IndexOf(search, StringComparison.Ordinal);
            if (index < 0)
            {
                return text;
            }
            return text.Substring(0, index) + replace + text.Substring(index + search.Length);
        }

        /// <summary>
        /// Turns an XML (SOAP) answer into JSON with element names stripped of their namespace
        /// prefixes and without xmlns attributes, so that it maps onto the plain-named models.
        /// </summary>
        public static string XmlToJson(this string xml)
        {
            XDocument document = XDocument.Parse(xml);
            foreach (XElement element in document.Root.DescendantsAndSelf())
            {
                element.Name = element.Name.LocalName;
                element.Attributes().Where(a => a.IsNamespaceDeclaration || a.Name.Namespace != XNamespace.None).Remove();
            }
            return JsonConvert.SerializeXNode(document.Root);
        }

        public static string HtmlElementTemizle(this string source)
        {
            return Extends.HtmlElementTemizle(source);
        }

        /// <summary>
        /// The texts joined one after another, comma separated (a marketplace's failure reasons).
        /// </summary>
        public static string ToStr(this System.Collections.Generic.IEnumerable<string> texts)
        {
            return texts == null ? null : string.Join(", ", texts);
        }
    }
}
