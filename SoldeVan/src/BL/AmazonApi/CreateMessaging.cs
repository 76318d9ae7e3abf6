/*
 * Holds one text string, null until set.
 */
namespace SoldeVan.BL.AmazonApi
{
    public class CreateMessaging
    {
        string _text;
        public CreateMessaging() { }
        public string text { get => _text; set => _text = value; }
    }
}
