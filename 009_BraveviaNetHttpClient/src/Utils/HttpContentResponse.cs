/*
 * Envelope for replies whose data is a plain string: GetResponseContent returns Data directly when
 * Result is success and throws with Errorno and Message otherwise.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Bravevia.NetHttpClient.Utils
{
    public class HttpContentResponse
    {
        /// <summary>
        /// Not read from JSON; JsonUtils fills this and HttpHeaders by property name after
        /// deserializing.
        /// </summary>
        [JsonIgnore]
        public int HttpStatusCode { get; set; }

        [JsonIgnore]
        public string HttpHeaders { get; set; }

        [JsonProperty("result", NullValueHandling = NullValueHandling.Ignore)]
        public string Result { get; set; }

        [JsonProperty("errorno", NullValueHandling = NullValueHandling.Ignore)]
        public int Errorno { get; set; }

        [JsonProperty("message", NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }

        [JsonProperty("data", NullValueHandling = NullValueHandling.Ignore)]
        public string Data { get; set; }
    }
}
