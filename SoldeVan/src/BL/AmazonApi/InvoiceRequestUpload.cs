/*
 * Describes attachments as a list of Atachment entries, each naming an upload destination id and a
 * file name.
 */
using System.Collections.Generic;

namespace SoldeVan.BL.AmazonApi
{
    public class InvoiceRequestUpload
    {
        System.Collections.Generic.List<Atachment> _attachments;
        public InvoiceRequestUpload() { }
        public System.Collections.Generic.List<Atachment> attachments { get => _attachments; set => _attachments = value; }
        /// <summary>
        /// Both strings stay null until set, and nothing here checks that either is present.
        /// </summary>
        public class Atachment
        {
            string _uploadDestinationId;
            string _fileName;
            public Atachment() { }
            public string uploadDestinationId { get => _uploadDestinationId; set => _uploadDestinationId = value; }
            public string fileName { get => _fileName; set => _fileName = value; }
        }
    }
}
