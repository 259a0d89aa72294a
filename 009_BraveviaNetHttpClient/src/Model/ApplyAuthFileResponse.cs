/*
 * Describes the file ApplyAuthFileAsync downloads: FileUrl, FileName and FileMD5 feed
 * HttpUtils.DownloadFile, and the TMS key lands in CloudTMS.
 */
using Newtonsoft.Json;

namespace Bravevia.NetHttpClient.Model
{
    public class ApplyAuthFileResponse
    {
        [JsonProperty("fileurl", NullValueHandling = NullValueHandling.Ignore)]
		public string FileUrl { get; set; }

        [JsonProperty("filemd5", NullValueHandling = NullValueHandling.Ignore)]
		public string FileMD5 { get; set; }

        [JsonProperty("filename", NullValueHandling = NullValueHandling.Ignore)]
		public string FileName { get; set; }

        /// <summary>
        /// A JSON null here is skipped, leaving FileSize at 0.
        /// </summary>
        [JsonProperty("filesize", NullValueHandling = NullValueHandling.Ignore)]
		public int FileSize { get; set; }

        [JsonProperty("TMS", NullValueHandling = NullValueHandling.Ignore)]
		public string CloudTMS { get; set; }
	}
}
