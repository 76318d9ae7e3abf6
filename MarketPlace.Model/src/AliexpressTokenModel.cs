using System;
using System.Collections.Generic;

namespace MarketPlace.Model
{
    /// <summary>
    /// The AliExpress access token, stored as JSON in the settings (ALToken); the names are the
    /// fields of the token answer.
    /// </summary>
    public class AliexpressTokenModel
    {
        public string access_token { get; set; }
        public long expire_time { get; set; }
        public string refresh_token { get; set; }
        public string seller_id { get; set; }
        public string sp { get; set; }
        public string sp_user_id { get; set; }
        public string user_id { get; set; }
        public bool youxuan { get; set; }
    }
}
