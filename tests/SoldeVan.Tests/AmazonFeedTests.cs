using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using MarketPlace.Amazon;
using Xunit;

namespace SoldeVan.Tests
{
    public class AmazonFeedTests
    {
        [Fact]
        public void ProductFeedEnvelopeSerializesWithSchemaElementsAndUnits()
        {
            var envelope = new AmazonEnvelope
            {
                Header = new Header { DocumentVersion = "1.01", MerchantIdentifier = "M1" },
                MessageType = AmazonEnvelopeMessageType.Product,
                Message = new[]
                {
                    new AmazonEnvelopeMessage
                    {
                        MessageID = "1",
                        OperationType = AmazonEnvelopeMessageOperationType.Update,
                        OperationTypeSpecified = true,
                        Item = new Product
                        {
                            SKU = "SKU-1",
                            StandardProductID = new StandardProductID { Type = StandardProductIDType.EAN, Value = "8690000000001" },
                            DescriptionData = new ProductDescriptionData { Title = "Bra", Brand = "B" },
                            ProductData = new ProductProductData
                            {
                                Item = new Clothing
                                {
                                    ClassificationData = new ClothingClassificationData
                                    {
                                        BraBandSize = new LengthDimension { Value = 75, unitOfMeasure = LengthUnitOfMeasure.CM },
                                    },
                                },
                            },
                        },
                    },
                },
            };

            var writer = new StringWriter();
            new XmlSerializer(typeof(AmazonEnvelope)).Serialize(writer, envelope);
            var root = XDocument.Parse(writer.ToString()).Root;

            Assert.Equal("AmazonEnvelope", root.Name.LocalName);
            Assert.Equal("Product", (string)root.Element("MessageType"));
            var message = root.Element("Message");
            Assert.Equal(new[] { "MessageID", "OperationType", "Product" }, message.Elements().Select(e => e.Name.LocalName));
            var product = message.Element("Product");
            Assert.Equal("EAN", (string)product.Element("StandardProductID").Element("Type"));
            Assert.Equal("Bra", (string)product.Element("DescriptionData").Element("Title"));
            var band = product.Element("ProductData").Element("Clothing").Element("ClassificationData").Element("BraBandSize");
            Assert.Equal("CM", (string)band.Attribute("unitOfMeasure"));
            Assert.Equal(75m, (decimal)band);
        }
    }
}
