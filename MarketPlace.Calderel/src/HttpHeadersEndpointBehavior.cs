/*
 * Attaches the header-adding message inspector to WCF client endpoints. When a client runtime is
 * built, ApplyClientBehavior registers an inspector that uses this behavior's header list. The
 * other interface methods are empty, so dispatch, binding parameters and validation are
 * unaffected.
 */
using System.Collections.Generic;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;

namespace MarketPlace.Calderel
{
    public class HttpHeadersEndpointBehavior : IEndpointBehavior
    {
        private readonly List<KeyValuePair<string, string>> _headers;

        public HttpHeadersEndpointBehavior(List<KeyValuePair<string, string>> headers)
        {
            _headers = headers;
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {

        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // A new inspector is created per client runtime, but every inspector reads the same
            // header list.
            HttpHeaderMessageInspector inspector = new HttpHeaderMessageInspector(_headers);
            clientRuntime.MessageInspectors.Add(inspector);
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {

        }

        public void Validate(ServiceEndpoint endpoint)
        {

        }
    }
}
