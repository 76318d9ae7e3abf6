// Stand-in for the TopSdk client of AliExpress's newer open platform (api-sg.aliexpress.com): builds the
// call the caller names (a "/path" system API such as /auth/token/create, or a dotted business API), adds
// app key, time stamp and access token, signs it with HMAC-SHA256 of the app secret, posts it to the server
// address the caller gives and returns the answer's raw text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Top.Api.Util;

namespace TopSdk
{
    /// <summary>The call's own parameters; adding a name again replaces its value.</summary>
    public class RequestParameters : IEnumerable<KeyValuePair<string, string>>
    {
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        public void Add(string name, string value) => _values[name] = value;

        public IEnumerator<KeyValuePair<string, string>> GetEnumerator() => _values.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ApiResponse
    {
        /// <summary>The raw answer of the server.</summary>
        public string original;
    }

    public class DefaultTopClient
    {
        private readonly string _serverUrl, _appKey, _appSecret;

        public DefaultTopClient(string serverUrl, string appSecret, string appKey)
        {
            _serverUrl = serverUrl.TrimEnd('/');
            _appSecret = appSecret;
            _appKey = appKey;
        }

        public ApiResponse execute(string apiName, RequestParameters parameters, string accessToken)
        {
            bool system = apiName.StartsWith("/", StringComparison.Ordinal);
            var all = parameters.ToDictionary(p => p.Key, p => p.Value);
            all["app_key"] = _appKey;
            all["timestamp"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString(CultureInfo.InvariantCulture);
            all["sign_method"] = "sha256";
            if (!system) all["method"] = apiName;
            if (!string.IsNullOrEmpty(accessToken)) all["access_token"] = accessToken;

            var toSign = new StringBuilder(system ? apiName : "");
            foreach (var p in all.Where(p => !string.IsNullOrEmpty(p.Value)).OrderBy(p => p.Key, StringComparer.Ordinal))
                toSign.Append(p.Key).Append(p.Value);
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(_appSecret)))
                all["sign"] = string.Concat(hmac.ComputeHash(Encoding.UTF8.GetBytes(toSign.ToString())).Select(b => b.ToString("X2")));

            string url = _serverUrl + (system ? "/rest" + apiName : "/sync");
            return new ApiResponse { original = new WebUtils().DoPost(url, all) };
        }
    }
}
