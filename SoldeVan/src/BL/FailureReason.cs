/*
 * Pairs a failure message with an integer code; CSItem keeps a list of these.
 */
namespace SoldeVan.BL
{
    public class FailureReason
    {
        public string message { get; set; }
        public int code { get; set; }
    }
}
