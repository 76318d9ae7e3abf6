/*
 * Plain data holders for token and authorization-code values, with no logic or validation: each
 * class keeps its values in private backing fields behind get/set properties, so callers fill and
 * read them directly. The only link between types is that SellerApiAuthCodeResponse holds a
 * Payload.
 */
using System;

namespace SoldeVan.BL.AmazonApi
{
    public class AmazonTokenModel
    {
        private string _access_token;

        public string access_token
        {
            get { return _access_token; }
            set { _access_token = value; }
        }
        private string _refresh_token;

        public string refresh_token
        {
            get { return _refresh_token; }
            set { _refresh_token = value; }
        }
        private string _expires_in;

        /// <summary>
        /// Held as a string, whereas TokenResponse.expires_in is an int, so moving a value between
        /// the two needs a conversion.
        /// </summary>
        public string expires_in
        {
            get { return _expires_in; }
            set { _expires_in = value; }
        }
        private DateTime _tokenTime;

        /// <summary>
        /// Reads as DateTime.MinValue if never set; nothing here ties it to expires_in.
        /// </summary>
        public DateTime tokenTime
        {
            get { return _tokenTime; }
            set { _tokenTime = value; }
        }
    }

    public class OldAmazonTokenModel
    { 
        private string _AccessToken;

        public string AccessToken
        {
            get { return _AccessToken; }
            set { _AccessToken = value; }
        }

        private string _RefreshToken;
        public string RefreshToken
        {
            get { return _RefreshToken; }
            set { _RefreshToken = value; }
        }


        private DateTime _TokenExpiryDate;

        /// <summary>
        /// Holds an absolute expiry moment rather than a lifetime, unlike the expires_in and
        /// tokenTime pair above.
        /// </summary>
        public DateTime TokenExpiryDate
        {
            get { return _TokenExpiryDate; }
            set { _TokenExpiryDate = value; }
        }
    }

    public class TokenResponse
    {
        private string _access_token;

        public string access_token
        {
            get { return _access_token; }
            set { _access_token = value; }
        }
        private string _scope;

        public string scope
        {
            get { return _scope; }
            set { _scope = value; }
        }
        private string _token_type;

        public string token_type
        {
            get { return _token_type; }
            set { _token_type = value; }
        }
        private int _expires_in;

        /// <summary>
        /// Reads as 0 if never set.
        /// </summary>
        public int expires_in
        {
            get { return _expires_in; }
            set { _expires_in = value; }
        }
    }
    public class SellerApiAuthCodeResponse
    {
        private Payload _Payload;

        /// <summary>
        /// Returns null until assigned, so reaching authorizationCode through it needs a null
        /// check.
        /// </summary>
        public Payload payload
        {
            get { return _Payload; }
            set { _Payload = value; }
        }
    }

    public class Payload
    {
        private string _authorizationCode;

        public string authorizationCode
        {
            get { return _authorizationCode; }
            set { _authorizationCode = value; }
        }
    }


}
