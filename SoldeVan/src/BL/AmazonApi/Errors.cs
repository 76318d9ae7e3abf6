/*
 * Holds a list of Error entries, each with a code, a message and a details string.
 */
using System.Collections.Generic;

namespace SoldeVan.BL.AmazonApi
{
    public class Errors
    {
        /// <summary>
        /// Null until set, so an Errors instance with no list is distinct from one with an empty
        /// list.
        /// </summary>
        System.Collections.Generic.List<Error> _errors;
        public Errors() { }
        public System.Collections.Generic.List<Error> errors { get => _errors; set => _errors = value; }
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
