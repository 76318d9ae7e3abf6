/*
 * Pairs a request string with its response string as a simple log record; both are null until set.
 */
using MarketPlace.Calderel.Urun;

namespace SoldeVan.BL
{
    public class LogRequestModel
    {
        public LogRequestModel()
        {

        }

        string _Request;
        string _Response;

        public string Request { get => _Request; set => _Request = value; }
        public string Response { get => _Response; set => _Response = value; }
    }
    
}
