/*
 * Carries the caller's identity and product version for the auth file and ping calls, either as a
 * JSON body, where null fields are dropped, or through ToString as a query string.
 */
using Newtonsoft.Json;

namespace Bravevia.NetHttpClient.Model
{
    public class ApplyAuthFileRequest
    {
        [JsonProperty("username", NullValueHandling = NullValueHandling.Ignore)]
		public string Username { get; set; }

        [JsonProperty("hardwareID", NullValueHandling = NullValueHandling.Ignore)]
		public string HardwareID { get; set; }

        [JsonProperty("resourceID", NullValueHandling = NullValueHandling.Ignore)]
		public string ResourceID { get; set; }

        [JsonProperty("productName", NullValueHandling = NullValueHandling.Ignore)]
		public string ProductName { get; set; }

        [JsonProperty("versionMajor", NullValueHandling = NullValueHandling.Ignore)]
		public string VersionMajor { get; set; }

        [JsonProperty("versionMinor", NullValueHandling = NullValueHandling.Ignore)]
		public string VersionMinor { get; set; }

        /// <summary>
        /// Keys match the JSON names; every field is emitted, so a null ProductName yields
        /// productName= with nothing after it.
        /// </summary>
        public override string ToString()
        {
            return string.Format("username={0}&hardwareID={1}&resourceID={2}&productName={3}&versionMajor={4}&versionMinor={5}",
                    Username,HardwareID,ResourceID,ProductName,VersionMajor,VersionMinor);
        }
    }
}
