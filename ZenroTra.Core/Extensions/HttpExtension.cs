using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;

namespace ZenroTra.Core.Extensions
{
    public static class HttpExtension
    {
        /// <summary>
        /// Builds a log line such as "&lt;== (404:NotFound) [...]" from the status code and
        /// content.
        /// </summary>
        public static string ToDescription(this HttpResponseMessage message)
        {
            // Reads the response body, waiting for it.
            var body = message.Content.ReadAsStringAsync().Result;
            var content = string.IsNullOrEmpty(body) ?
                "(content is empty)" : body;

            return string.Format("<== ({0}:{1}) [{2}]",
                                 (int)message.StatusCode,
                                 message.StatusCode,
                                 content);
        }

        /// <summary>
        /// Aggregate with no seed throws on an empty header set.
        /// </summary>
        public static string ToDescription(this HttpResponseHeaders headers)
        {
            return headers.Select(h => string.Format("{0} = {1}", h.Key, string.Join(", ", h.Value)))
                          .Aggregate((a, b) => string.Format("{0}, {1}", a, b));
        }
    }
}
