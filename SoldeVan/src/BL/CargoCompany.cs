/*
 * Holds a list of carriers, each with a code, a label and a tracking URL string, behind a property
 * that stores and returns the list as given, without copying or checks.
 */
using System.Collections.Generic;



namespace SoldeVan.BL
{    
    public class CargoCompany
    {
        public class Carrier
        {
            public string code { get; set; }
            public string label { get; set; }
            public string tracking_url { get; set; }
        }



         private List<Carrier> _carriers { get; set; }



        public List<Carrier> carriers
        {
            get
            {
                return _carriers;
            }

            set
            {
                this._carriers = value;
            }
        }
    }
}
