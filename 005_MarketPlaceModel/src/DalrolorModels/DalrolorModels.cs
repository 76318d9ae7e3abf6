namespace MarketPlace.Model.DalrolorModels
{
    public class SubCategory
    {
    }

    public class DalrolorToken
    {
    }

    public class DalrolorGetOrdersRespons
    {
    }
}
