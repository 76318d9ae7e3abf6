/*
 * Checks AWS4RequestSigner against a Signature Version 4 signature computed independently from the
 * three static helpers. Sha256Hex hashes the body and the canonical request, Hmac chains the key
 * derivation, and Hex renders the final signature. The x-amz-date header is read back after
 * signing, so the expected scope and string to sign use the signer's own timestamp.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using SoldeVan.BL.AmazonApi;
using Xunit;

namespace SoldeVan.Tests
{
    public class AmazonRequestSignerTests
    {
        /// <summary>
        /// Returns the HMAC-SHA256 of the UTF-8 bytes of value; in the key derivation each result
        /// becomes the key of the next call.
        /// </summary>
        static byte[] Hmac(byte[] key, string value)
        {
            using (var hmac = new HMACSHA256(key))
                return hmac.ComputeHash(Encoding.UTF8.GetBytes(value));
        }

        /// <summary>
        /// Two lowercase hex digits per byte, so a 32-byte hash becomes 64 characters, the form
        /// SigV4 uses for hashes and signatures.
        /// </summary>
        static string Hex(byte[] bytes) => string.Concat(bytes.Select(b => b.ToString("x2")));

        static string Sha256Hex(string value)
        {
            using (var sha = SHA256.Create())
                return Hex(sha.ComputeHash(Encoding.UTF8.GetBytes(value)));
        }

        /// <summary>
        /// The signature of a selling-partner request, worked out here by AWS Signature Version 4:
        /// canonical request (method, path, query sorted by name and percent-encoded, the signed
        /// headers, the payload hash), string to sign, and the key derived from the secret by date,
        /// region, service and "aws4_request".
        /// </summary>
        [Fact]
        public async Task Sign_GivesTheSignatureVersion4OfTheRequest()
        {
            const string secret = "wJalrXUtnFEMI/K7MDENG+bPxRfiCYEXAMPLEKEY";
            const string body = "{\"contentType\":\"text/xml; charset=UTF-8\"}";
            var request = new HttpRequestMessage(HttpMethod.Post, "https://sellingpartnerapi-eu.amazon.com/orders/v0/orders?MarketplaceIds=A33AVAJ2PDY3EV&CreatedAfter=2024-01-01T00:00:00Z")
            {
                Content = new StringContent(body, Encoding.UTF8, "application/json")
            };
            using (var signer = new AWS4RequestSigner("AKIDEXAMPLE", secret))
                await signer.Sign(request, "execute-api", "eu-west-1");

            string amzDate = request.Headers.GetValues("x-amz-date").Single();
            // The date part of the timestamp, the first eight characters, which goes into the
            // credential scope and the first derivation step.
            string gun = amzDate.Substring(0, 8);
            string payload = Sha256Hex(body);
            // Query pairs are sorted by name, so CreatedAfter comes before MarketplaceIds, and the
            // colons are encoded as %3A. Each header line ends in a newline, and a blank line
            // precedes the signed-header list.
            string canonical = "POST\n/orders/v0/orders\nCreatedAfter=2024-01-01T00%3A00%3A00Z&MarketplaceIds=A33AVAJ2PDY3EV\n" +
                "host:sellingpartnerapi-eu.amazon.com\nx-amz-content-sha256:" + payload + "\nx-amz-date:" + amzDate + "\n\n" +
                "host;x-amz-content-sha256;x-amz-date\n" + payload;
            string scope = gun + "/eu-west-1/execute-api/aws4_request";
            string toSign = "AWS4-HMAC-SHA256\n" + amzDate + "\n" + scope + "\n" + Sha256Hex(canonical);
            // The chain starts from "AWS4" plus the secret, then folds in date, region, service
            // and "aws4_request" in that order.
            byte[] key = Hmac(Hmac(Hmac(Hmac(Encoding.UTF8.GetBytes("AWS4" + secret), gun), "eu-west-1"), "execute-api"), "aws4_request");

            Assert.Equal(payload, request.Headers.GetValues("x-amz-content-sha256").Single());
            Assert.Equal("AWS4-HMAC-SHA256 Credential=AKIDEXAMPLE/" + scope + ", SignedHeaders=host;x-amz-content-sha256;x-amz-date, Signature=" + Hex(Hmac(key, toSign)),
                request.Headers.GetValues("Authorization").Single());
        }

        [Fact]
        public async Task Sign_RefusesMissingServiceOrRegion()
        {
            using (var signer = new AWS4RequestSigner("AKIDEXAMPLE", "secret"))
            {
                var request = new HttpRequestMessage(HttpMethod.Get, "https://example.com/");
                // An empty service and a null region must each throw ArgumentOutOfRangeException.
                await Assert.ThrowsAsync<ArgumentOutOfRangeException>(() => signer.Sign(request, "", "eu-west-1"));
                await Assert.ThrowsAsync<ArgumentOutOfRangeException>(() => signer.Sign(request, "execute-api", null));
            }
        }
    }
}
