using System;
using System.Collections.Generic;

namespace MarketPlace.Model
{
    /// <summary>
    /// The outcome of a call to a marketplace web service.
    /// </summary>
    public class WebResponse
    {
        public int Code { get; set; }
        public Exception ErrorException { get; set; }
        public bool Hatali { get; set; }
        public bool IsError { get; set; }
        public string Mesaj { get; set; }
        public string Message { get; set; }
        public object Model { get; set; }
        public string Pazaryeri { get; set; }
        public System.Net.HttpStatusCode Status { get; set; }
    }
}
