// Stand-in for the AliExpress (TOP) SDK client: builds the request the caller describes (API name from the
// request class, its parameters, app key, session, timestamp), signs it with the app secret, posts it to the
// server address the caller gives and reads the JSON answer into the request's response class.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;
using Top.Api.Util;

namespace Top.Api
{
    public interface ITopRequest<T> where T : TopResponse
    {
        /// <summary>The API method, e.g. "aliexpress.solution.order.get".</summary>
        string GetApiName();

        /// <summary>The request's own parameters, by their wire names.</summary>
        IDictionary<string, string> GetParameters();

        /// <summary>Files sent with the request, by their wire names.</summary>
        IDictionary<string, FileItem> GetFileParameters();
    }

    public interface ITopClient
    {
        T Execute<T>(ITopRequest<T> request) where T : TopResponse;

        T Execute<T>(ITopRequest<T> request, string session) where T : TopResponse;
    }

    public abstract class TopResponse
    {
        /// <summary>The code of an error answer, null when the call succeeded.</summary>
        public string ErrCode { get; set; }

        public string ErrorCode => ErrCode;

        public bool IsError => !string.IsNullOrEmpty(ErrCode);

        /// <summary>The raw answer of the server (an error answer's message is read from it).</summary>
        public string Body { get; set; }
    }

    public class DefaultTopClient : ITopClient
    {
        private readonly string _serverUrl, _appKey, _appSecret;
        private readonly WebUtils _web = new WebUtils();

        public DefaultTopClient(string serverUrl, string appKey, string appSecret)
        {
            _serverUrl = serverUrl;
            _appKey = appKey;
            _appSecret = appSecret;
        }

        /// <summary>Request time-out in milliseconds.</summary>
        public void SetTimeout(int timeout) => _web.Timeout = timeout;

        public T Execute<T>(ITopRequest<T> request) where T : TopResponse => Execute(request, null);

        public T Execute<T>(ITopRequest<T> request, string session) where T : TopResponse
        {
            var parameters = new Dictionary<string, string>(request.GetParameters())
            {
                ["method"] = request.GetApiName(),
                ["app_key"] = _appKey,
                ["timestamp"] = DateTime.UtcNow.AddHours(8).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                ["format"] = "json",
                ["v"] = "2.0",
                ["sign_method"] = "md5",
                ["partner_id"] = "top-sdk-net",
            };
            if (!string.IsNullOrEmpty(session)) parameters["session"] = session;
            parameters["sign"] = Sign(parameters, _appSecret);

            var files = request.GetFileParameters();
            string body = files.Count > 0 ? _web.DoPost(_serverUrl, parameters, files) : _web.DoPost(_serverUrl, parameters);
            return Read<T>(body);
        }

        /// <summary>MD5 over secret + each key and value in key order + secret, as upper-case hex.</summary>
        internal static string Sign(IDictionary<string, string> parameters, string secret)
        {
            var text = new StringBuilder(secret);
            foreach (var p in parameters.Where(p => !string.IsNullOrEmpty(p.Key) && !string.IsNullOrEmpty(p.Value)).OrderBy(p => p.Key, StringComparer.Ordinal))
                text.Append(p.Key).Append(p.Value);
            text.Append(secret);
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(text.ToString())).Select(b => b.ToString("X2")));
        }

        /// <summary>The answer is {"x_y_response": {...}} or {"error_response": {...}}.</summary>
        private static T Read<T>(string body) where T : TopResponse
        {
            var root = JObject.Parse(body);
            var error = root["error_response"] as JObject;
            var content = error ?? root.Properties().Select(p => p.Value).OfType<JObject>().FirstOrDefault() ?? new JObject();
            var response = content.ToObject<T>(WireNames.Serializer);
            if (error != null)
                response.ErrCode = (string)error["code"] ?? (string)error["sub_code"] ?? "error";
            response.Body = body;
            return response;
        }
    }
}
