/*
 * Holds a numeric ID and a text Tanim as a mutable data object, created through a public
 * parameterless constructor.
 */
using MarketPlace.Model;
using MarketPlace.Calderel;

namespace SoldeVan.BL
{
    public class CalderelTanim
    {
        int _id;
        string _tanim;

        public CalderelTanim()
        {

        }

        public int ID { get => _id; set => _id = value; }
        public string Tanim { get => _tanim; set => _tanim = value; }
    }
}
