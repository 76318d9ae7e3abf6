namespace MarketPlace.Tools
{
    /// <summary>
    /// One entry of the country lists in Extends.GetCountryName/GetCountryNameTr; the names match
    /// the JSON fields.
    /// </summary>
    public class CountryModel
    {
        public string country_code { get; set; }
        public string country_name { get; set; }
    }
}
