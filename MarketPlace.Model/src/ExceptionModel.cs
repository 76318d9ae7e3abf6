using System;
using System.Collections.Generic;

namespace MarketPlace.Model
{
    /// <summary>
    /// An error kept for the error log.
    /// </summary>
    public class ExceptionModel
    {
        public string Code { get; set; }
        public bool IsError { get; set; }
        public string Message { get; set; }
        public string Pazaryeri { get; set; }
    }

    /// <summary>
    /// The outcome of a guarded call.
    /// </summary>
    public class TryCatchResultModel
    {
        public string Code { get; set; }
        public Exception ErrorException { get; set; }
        public bool IsError { get; set; }
        public string Message { get; set; }
        public string Pazaryeri { get; set; }
    }
}
