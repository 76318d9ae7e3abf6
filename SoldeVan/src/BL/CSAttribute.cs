/*
 * Carries one product attribute as three integers: id, value id and text length.
 */
namespace SoldeVan.BL
{
    public class CSAttribute
    {
        public int id { get; set; }
        public int valueId { get; set; }
        public int textLength { get; set; }
    }
}
