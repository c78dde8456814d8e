/*
 * Two HttpClient helpers: one builds a request message from a method and a URI, and the other
 * reads a response body and deserializes it from JSON into T using Json.NET's default serializer
 * settings.
 */
using System.Net.Http;
using Newtonsoft.Json;

namespace DalvoLia.Club.DoorService.Core.Helpers
{
    public static class HttpClientHelpers
    {
        public static HttpRequestMessage GetRequestMessage(HttpMethod method, System.Uri uri)
        {
            return new HttpRequestMessage
            {
                Method = method,
                RequestUri = uri,
            };
        }

        public static T As<T>(this HttpResponseMessage response)
        {
            // Result blocks the calling thread until the body stream is available. The using
            // blocks then dispose the JSON reader, stream reader and stream in reverse order once
            // deserialization returns.
            using (var stream = response.Content.ReadAsStreamAsync().Result)
            using (var reader = new System.IO.StreamReader(stream))
            using (JsonReader json = new JsonTextReader(reader))

                return JsonSerializer.CreateDefault().Deserialize<T>(json);
        }
    }
}
