using System.Collections.Generic;

namespace MarketPlace.Model.TrendyolGOModels
{
    /// <summary>Error body of the Trendyol GO branch endpoints.</summary>
    public class TrendyolError
    {
        public TrendyolErrorDetail Errors { get; set; }
    }

    public class TrendyolErrorDetail
    {
        public string ErrorCode { get; set; }
        public string ErrorDescription { get; set; }
    }

    /// <summary>Error body of the time-slot endpoint: a list of errors.</summary>
    public class TrendyolBussinessException
    {
        public List<TrendyolBussinessError> Errors { get; set; }
    }

    public class TrendyolBussinessError
    {
        public string Key { get; set; }
        public string Message { get; set; }
    }
}
