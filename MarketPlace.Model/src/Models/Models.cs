/*
 * Declares ProductInfo, an empty class whose instances carry no data.
 */
namespace MarketPlace.Model.Models
{
    public class ProductInfo
    {
    }
}
