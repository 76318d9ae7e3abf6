// Stand-in for the AliExpress (TOP) SDK's Top.Api.Util: a form/multipart HTTP poster and the file item it
// uploads.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text;

namespace Top.Api.Util
{
    public class FileItem
    {
        public FileItem(string fileName, byte[] content)
        {
            FileName = fileName;
            Content = content;
        }

        public string FileName { get; }

        public byte[] Content { get; }
    }

    public class WebUtils
    {
        /// <summary>Time-out in milliseconds.</summary>
        public int Timeout { get; set; } = 100000;

        /// <summary>Posts the parameters as a URL-encoded form and returns the answer's text.</summary>
        public string DoPost(string url, IDictionary<string, string> parameters)
        {
            var form = new StringBuilder();
            foreach (var p in parameters)
                form.Append(form.Length > 0 ? "&" : "").Append(WebUtility.UrlEncode(p.Key)).Append('=').Append(WebUtility.UrlEncode(p.Value ?? ""));
            return Send(url, new StringContent(form.ToString(), Encoding.UTF8, "application/x-www-form-urlencoded"));
        }

        /// <summary>Posts the parameters and files as multipart form data and returns the answer's text.</summary>
        public string DoPost(string url, IDictionary<string, string> parameters, IDictionary<string, FileItem> files)
        {
            var content = new MultipartFormDataContent();
            foreach (var p in parameters)
                content.Add(new StringContent(p.Value ?? "", Encoding.UTF8), p.Key);
            foreach (var f in files)
                content.Add(new ByteArrayContent(f.Value.Content), f.Key, f.Value.FileName);
            return Send(url, content);
        }

        private string Send(string url, HttpContent content)
        {
            using (var http = new HttpClient { Timeout = TimeSpan.FromMilliseconds(Timeout) })
            using (content)
            {
                var answer = http.PostAsync(url, content).GetAwaiter().GetResult();
                return answer.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            }
        }
    }
}
