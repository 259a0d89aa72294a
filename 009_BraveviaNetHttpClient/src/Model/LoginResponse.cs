/*
 * Reply to a password login; LoginAsync hands Token to HttpUtils.SetToken, and the TMS key fills
 * DataTime.
 */
using Newtonsoft.Json;

namespace Bravevia.NetHttpClient.Model
{
    public class LoginResponse
    {
        [JsonProperty("token", NullValueHandling = NullValueHandling.Ignore)]
		public string Token { get; set; }

        [JsonProperty("TMS", NullValueHandling = NullValueHandling.Ignore)]
		public string DataTime { get; set; }        
    }
}//namespace
