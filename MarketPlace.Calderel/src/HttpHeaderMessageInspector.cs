/*
 * Adds a configured set of HTTP headers to each outgoing WCF client request. Before each send, it
 * finds or creates the request's HTTP property and copies in every configured header whose name is
 * not yet set, so headers already on the request keep their values.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;

namespace MarketPlace.Calderel
{
    public class HttpHeaderMessageInspector : IClientMessageInspector
    {
        /// <summary>
        /// Holds the same list instance the constructor receives; the pairs are read again on every
        /// send.
        /// </summary>
        private readonly List<KeyValuePair<string, string>> _headers;

        public HttpHeaderMessageInspector(List<KeyValuePair<string, string>> headers)
        {
            _headers = headers;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            HttpRequestMessageProperty httpRequestMessage;
            object property;
            if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out property))
            {
                httpRequestMessage = property as HttpRequestMessageProperty;
                // If a property of another type sits under the HTTP name, the request is left
                // untouched.
                if (httpRequestMessage != null)
                {
                    foreach (var item in _headers)
                    {
                        // A header that already has a non-empty value wins, and for keys repeated
                        // in the list the first pair wins: [("X","a"),("X","b")] yields X: a.
                        if (string.IsNullOrEmpty(httpRequestMessage.Headers[item.Key]))
                        {
                            httpRequestMessage.Headers.Add(item.Key, item.Value);
                        }
                    }
                }
            }
            else
            {
                httpRequestMessage = new HttpRequestMessageProperty();
                foreach (var item in _headers)
                {
                    if (string.IsNullOrEmpty(httpRequestMessage.Headers[item.Key]))
                    {
                        httpRequestMessage.Headers.Add(item.Key, item.Value);
                    }
                }
                request.Properties.Add(HttpRequestMessageProperty.Name, httpRequestMessage);
            }
            // No correlation state is kept, so AfterReceiveReply receives null and does nothing.
            return null;
        }
    }
}
