/*
 * HTTP message handler that passes each request to its inner handler and returns the response
 * unchanged. When it is constructed with true, it also reads the request body, if there is one,
 * and the response body as strings around the call.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Threading;

namespace Meridian.Service
{
    public class LoggingHandler : DelegatingHandler
    {
        bool logRequestResponseBody;
        public LoggingHandler(bool logRequestResponseBody = false) : base()
        {
            this.logRequestResponseBody = logRequestResponseBody;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {

            if (logRequestResponseBody && request.Content != null)
            {
                var requestBody = await request.Content.ReadAsStringAsync();
            }

            foreach (var header in request.Headers)
            {

            }

            // base.SendAsync forwards to InnerHandler, which must be set before the first request
            // is sent.
            var response = await base.SendAsync(request, cancellationToken);
            if (logRequestResponseBody)
            {
                var responseBody = await response.Content.ReadAsStringAsync();
            }
            return response;
        }
    }
}
