/*
 * Holds the results of update and add calls. HopiShopUrunGuncellemeResponse keeps a batch id and
 * an error message. HopiShopUrunEklemeErrorResponse carries a message, an integer code, a
 * parameters object holding one details string, and an errors object. All members just keep what
 * is set, so unset strings and objects are null and code reads 0.
 */
namespace SoldeVan.BL
{
    public class HopiShopUrunGuncellemeResponse
    {
        private string _batch_id;
        private string _errorMessage;

        public HopiShopUrunGuncellemeResponse()
        {
        }

        public string batch_id { get => _batch_id; set => _batch_id = value; }
        public string ErrorMessage { get => _errorMessage; set => _errorMessage = value; }
    }

    public class HopiShopUrunEklemeErrorResponse
    {
        private string _message;
        private int _code;
        private HopiShopUrunEklemeResponseParameter _parameters;
        public HopiShopUrunEklemeErrorResponse()
        {
        }

        public string message { get => _message; set => _message = value; }
        public int code { get => _code; set => _code = value; }
        public HopiShopUrunEklemeResponseParameter parameters { get => _parameters; set => _parameters = value; }
        /// <summary>
        /// Unlike the other members, this is an auto-property with no named backing field; it stays
        /// null when never set.
        /// </summary>
        public HopiShopUrunEklemeHata errors { get; set; }
    }

    /// <summary>
    /// The error part of a rejected request: its batch and message, copied onto the log rows.
    /// </summary>
    public class HopiShopUrunEklemeHata
    {
        public string batch_id { get; set; }
        public string message { get; set; }
    }

    public class HopiShopUrunEklemeResponseParameter
    {
        private string _details;
        public HopiShopUrunEklemeResponseParameter()
        {
        }

        public string details { get => _details; set => _details = value; }
    }
}
