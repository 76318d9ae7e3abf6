using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Xml.Serialization;
using System.Xml.Linq;
using SoldeVan.N11StokServis;
using Xunit;

namespace SoldeVan.Tests
{
    public class SoapClientTests
    {
        static string AppConfigPath([CallerFilePath] string here = "") =>
            Path.Combine(Path.GetDirectoryName(here), "..", "..", "004_SoldeVan", "App.config");

        [Fact]
        public void N11StockUpdateIsSerializedWithTheServiceElementNames()
        {
            // The endpoint the program's default constructor picks: the one whose contract is
            // the port's ConfigurationName.
            var contractName = typeof(ProductStockServicePort).GetCustomAttributes(typeof(ServiceContractAttribute), false)
                .Cast<ServiceContractAttribute>().Single().ConfigurationName;
            var endpoint = XDocument.Load(AppConfigPath()).Descendants("endpoint").Single(e => (string)e.Attribute("contract") == contractName);
            var address = new EndpointAddress((string)endpoint.Attribute("address"));
            Assert.Equal("https", address.Uri.Scheme);

            var client = new ProductStockServicePortClient(new BasicHttpBinding(BasicHttpSecurityMode.Transport), address);
            OperationDescription operation = client.Endpoint.Contract.Operations.Find("UpdateStockByStockSellerCode");
            var request = new UpdateStockByStockSellerCodeRequest1
            {
                UpdateStockByStockSellerCodeRequest = new UpdateStockByStockSellerCodeRequest
                {
                    auth = new Authentication { appKey = "key", appSecret = "secret" },
                    stockItems = new[] { new StockItemForUpdateStockWithSellerStockCode { sellerStockCode = "SKU-1", quantity = "7" } }
                }
            };

            // The body as WCF's XmlSerializer format writes it: the message contract's single
            // unwrapped part, under the part's element name and namespace.
            MessagePartDescription part = operation.Messages[0].Body.Parts.Single();
            var serializer = new XmlSerializer(part.Type, new XmlRootAttribute(part.Name) { Namespace = part.Namespace });
            var xml = new StringWriter();
            serializer.Serialize(xml, request.UpdateStockByStockSellerCodeRequest);
            XElement body = XElement.Parse(xml.ToString());

            XNamespace n11 = "http://www.n11.com/ws/schemas";
            Assert.Equal(n11 + "UpdateStockByStockSellerCodeRequest", body.Name);
            Assert.Equal("key", (string)body.Element("auth").Element("appKey"));
            Assert.Equal("secret", (string)body.Element("auth").Element("appSecret"));
            XElement item = body.Element("stockItems").Elements("stockItem").Single();
            Assert.Equal("SKU-1", (string)item.Element("sellerStockCode"));
            Assert.Equal("7", (string)item.Element("quantity"));
        }
    }
}
