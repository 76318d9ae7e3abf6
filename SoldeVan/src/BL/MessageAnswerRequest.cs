/*
 * Carries a message body and a list of recipients, each named by a type and an id, and both stay
 * null until set.
 */
using System.Collections.Generic;


namespace SoldeVan.BL
{
    public class MessageAnswerRequest
    {
        public class To
        {
            private string _type;
            private string _id;

            public string type { get => _type; set => _type = value; }
            public string id { get => _id; set => _id = value; }
        }

        private string _body;
        private List<To> _to;


        public string body { get => _body; set => _body = value; }
        public List<To> to { get => _to; set => _to = value; }
    }


}
