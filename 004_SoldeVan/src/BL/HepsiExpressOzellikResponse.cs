using Newtonsoft.Json;

namespace SoldeVan.BL
{
    public class HepsiExpressOzellikResponse
    {
        public bool success { get; set; }
        public int code { get; set; }
        public int version { get; set; }
        public string message { get; set; }
        public HepsiExpressOzellikData data { get; set; }
    }
}
