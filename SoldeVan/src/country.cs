/// <summary>
/// Holds a country's code and name in private fields behind get/set properties that do no
/// validation.
/// </summary>
public class country {
    
    private string _countryCode;
    
    private string _countryName;
    
    public string country_code {
        get {
            return this._countryCode;
        }
        set {
            this._countryCode = value;
        }
    }
    
    /// <summary>
    /// Newtonsoft.Json maps this property to the JSON key "name", not "country_name".
    /// </summary>
    [Newtonsoft.Json.JsonProperty("name")]
    public string country_name {
        get {
            return this._countryName;
        }
        set {
            this._countryName = value;
        }
    }
}
