using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using SoldeVan.BL.AmazonApi;
using Xunit;

namespace SoldeVan.Tests
{
    public class AmazonRequestSignerTests
    {
        [Fact]
        public async Task Sign_AddsDatedCredentialScopeAndSignsHostDateAndPayloadHash()
        {
            var request = new HttpRequestMessage(HttpMethod.Get, "https://sellingpartnerapi-eu.amazon.com/orders/v0/orders?MarketplaceIds=A33AVAJ2PDY3EV&CreatedAfter=2024-01-01");
            using (var signer = new AWS4RequestSigner("AKIDEXAMPLE", "secret"))
                await signer.Sign(request, "execute-api", "eu-west-1");

            string amzDate = request.Headers.GetValues("x-amz-date").Single();
            Assert.Matches(@"^\d{8}T\d{6}Z$", amzDate);
            Assert.Equal("e3b0c44298fc1c149afbf4c8996fb92427ae41e4649b934ca495991b7852b855", request.Headers.GetValues("x-amz-content-sha256").Single());
            string auth = request.Headers.GetValues("Authorization").Single();
            Assert.StartsWith("AWS4-HMAC-SHA256 Credential=AKIDEXAMPLE/" + amzDate.Substring(0, 8) + "/eu-west-1/execute-api/aws4_request, ", auth);
            Assert.Contains("SignedHeaders=host;x-amz-content-sha256;x-amz-date, ", auth);
            Assert.Matches("Signature=[0-9a-f]{64}$", auth);
        }

        [Fact]
        public async Task Sign_RefusesMissingServiceOrRegion()
        {
            using (var signer = new AWS4RequestSigner("AKIDEXAMPLE", "secret"))
            {
                var request = new HttpRequestMessage(HttpMethod.Get, "https://example.com/");
                await Assert.ThrowsAsync<ArgumentOutOfRangeException>(() => signer.Sign(request, "", "eu-west-1"));
                await Assert.ThrowsAsync<ArgumentOutOfRangeException>(() => signer.Sign(request, "execute-api", null));
            }
        }
    }
}
