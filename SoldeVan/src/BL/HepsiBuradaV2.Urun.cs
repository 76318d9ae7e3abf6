using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SoldeVan.BL
{
    public partial class HepsiBuradaV2
    {
        /// <summary>
        /// Posts a batch of new products (a JSON array) to the upload address.
        /// </summary>
        public respons ImportProduct(string json)
        {
            return JsonConvert.DeserializeObject<respons>(CreateWebRequest(UploadLink, json, "POST", "application/json"));
        }

        /// <summary>
        /// Posts a product update envelope ({"skus": [...]}) to the update address.
        /// </summary>
        public respons UpdateProduct(string json)
        {
            return JsonConvert.DeserializeObject<respons>(CreateWebRequest(UpdateProductLink, json, "POST", "application/json"));
        }

        // The category attribute calls: no file of the project shows their address or answer.
        public Data GetAttributeListOfLeaf(int kategoriId) => throw DesteklenmeyenPazaryeri.Hata("HepsiBurada category attribute");

        public List<Datumx> GetEnumValuesOfAttribute(int kategoriId, string ozellikId) => throw DesteklenmeyenPazaryeri.Hata("HepsiBurada attribute value");
    }

    /// <summary>
    /// One value of a Hepsiburada enum attribute.
    /// </summary>
    public class Datumx
    {
        public string value { get; set; }
    }
}
