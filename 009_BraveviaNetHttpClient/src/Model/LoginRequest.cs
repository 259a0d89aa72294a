/*
 * Body that LoginAsync posts as JSON; null fields are omitted, so an unset HardwareID sends no
 * hardwareID key at all.
 */
using Newtonsoft.Json;

namespace Bravevia.NetHttpClient.Model
{
	public class LoginRequest
	{
		[JsonProperty("username", NullValueHandling = NullValueHandling.Ignore)]
		public string Username { get; set; }
		[JsonProperty("password", NullValueHandling = NullValueHandling.Ignore)]		
        public string Password {get; set;}
        [JsonProperty("hardwareID", NullValueHandling = NullValueHandling.Ignore)]		
        public string HardwareID {get; set;}
        [JsonProperty("resourceID", NullValueHandling = NullValueHandling.Ignore)]		
        public string ResourceID {get; set;}
        
    }
}
