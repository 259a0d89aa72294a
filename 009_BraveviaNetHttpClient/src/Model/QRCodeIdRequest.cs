/*
 * Query for a new QR code; ToString gives timeout=30 for TimeOut 30, which GetQRCodeID appends
 * after the question mark.
 */
using Newtonsoft.Json;

namespace Bravevia.NetHttpClient.Model
{
    public class QRCodeIdRequest
    {
        [JsonProperty("timeout", NullValueHandling = NullValueHandling.Ignore)]
		public int TimeOut { get; set; }

        public override string ToString()
        {
            return string.Format("timeout={0}",TimeOut);
        }
    }
}
