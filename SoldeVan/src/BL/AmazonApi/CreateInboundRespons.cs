/*
 * Holds the outcome of creating an inbound shipment: a Payload with the new shipment id, and a
 * list of Error entries. Either may be null when unset, so callers must check both.
 */
namespace SoldeVan.BL.AmazonApi
{
    public class CreateInboundRespons
    {
        Payload _payload;
        System.Collections.Generic.List<Error> _errors;
        public CreateInboundRespons() { }
        public Payload payload { get => _payload; set => _payload = value; }
        public System.Collections.Generic.List<Error> errors { get => _errors; set => _errors = value; }
        /// <summary>
        /// A separate type from the Error classes in Errors and InvoiceResposeUpload, despite
        /// having the same three strings.
        /// </summary>
        public class Error
        {
            string _code;
            string _message;
            string _details;
            public Error() { }
            public string code { get => _code; set => _code = value; }
            public string message { get => _message; set => _message = value; }
            public string details { get => _details; set => _details = value; }
        }
        public class Payload
        {
            string _shipmentId;
            public Payload() { }
            public string ShipmentId { get => _shipmentId; set => _shipmentId = value; }
        }
    }
}
