/*
 * Holds a reply about an upload: a payload with an upload destination id and a URL, plus a list of
 * Error entries. Both members are null until set, and nothing here ties one to the other, so a
 * caller must check errors and payload separately.
 */
using System.Collections.Generic;

namespace SoldeVan.BL.AmazonApi
{
    public class InvoiceResposeUpload
    {
        System.Collections.Generic.List<Error> _errors;
        InvoicePayload _payload;
        public InvoiceResposeUpload() { }
        public System.Collections.Generic.List<Error> errors { get => _errors; set => _errors = value; }
        public InvoicePayload payload { get => _payload; set => _payload = value; }
        /// <summary>
        /// Its uploadDestinationId has the same name and type as Atachment.uploadDestinationId in
        /// InvoiceRequestUpload, though nothing here copies the value across.
        /// </summary>
        public class InvoicePayload
        {
            string _uploadDestinationId;
            string _url;
            public InvoicePayload() { }
            public string uploadDestinationId { get => _uploadDestinationId; set => _uploadDestinationId = value; }
            public string url { get => _url; set => _url = value; }
        }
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
    }
}
