// Stand-in for the HTMLConverter sample library: HtmlToXamlConverter.ConvertHtmlToXaml only, written from its caller.
using System.Net;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace HTMLConverter
{
    /// <summary>
    /// Turns an HTML fragment (the error-solution text of the product log window) into XAML that
    /// XamlReader can load: block tags (p, div, br, li, h1-h6) start a new paragraph, a link with an
    /// href becomes a Hyperlink, every other tag is dropped and entities are decoded.
    /// </summary>
    public static class HtmlToXamlConverter
    {
        static readonly XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";

        static readonly Regex Parca = new Regex(@"<a\s[^>]*?href\s*=\s*[""']([^""']*)[""'][^>]*>(.*?)</a\s*>|<(/?)(p|div|br|li|h[1-6])\b[^>]*>|<[^>]*>|[^<]+", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        public static string ConvertHtmlToXaml(string html, bool asFlowDocument)
        {
            XElement kok = new XElement(Xaml + (asFlowDocument ? "FlowDocument" : "Section"));
            XElement paragraf = null;
            foreach (Match m in Parca.Matches(html ?? ""))
            {
                if (m.Groups[4].Success)
                {
                    paragraf = null;
                    continue;
                }
                if (!m.Groups[1].Success && m.Value.StartsWith("<"))
                    continue;
                if (paragraf == null)
                {
                    if (!m.Groups[1].Success && string.IsNullOrWhiteSpace(m.Value))
                        continue;
                    paragraf = new XElement(Xaml + "Paragraph");
                    kok.Add(paragraf);
                }
                if (m.Groups[1].Success)
                {
                    XElement baglanti = new XElement(Xaml + "Hyperlink", new XElement(Xaml + "Run", new XAttribute("Text", WebUtility.HtmlDecode(Regex.Replace(m.Groups[2].Value, "<[^>]*>", "")))));
                    if (System.Uri.IsWellFormedUriString(WebUtility.HtmlDecode(m.Groups[1].Value), System.UriKind.Absolute))
                        baglanti.Add(new XAttribute("NavigateUri", WebUtility.HtmlDecode(m.Groups[1].Value)));
                    paragraf.Add(baglanti);
                }
                else
                {
                    paragraf.Add(new XElement(Xaml + "Run", new XAttribute("Text", WebUtility.HtmlDecode(m.Value))));
                }
            }
            return kok.ToString(SaveOptions.DisableFormatting);
        }
    }
}
