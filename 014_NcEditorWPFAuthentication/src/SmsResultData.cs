using Newtonsoft.Json;

namespace NcEditorWPF.Authentication
{
    /// <summary>
    /// Payload of the send-SMS response, carrying the "smsCodeID" value that identifies the sent
    /// code.
    /// </summary>
    public class SmsResultData
    {
        /// <summary>
        /// 短信ID
        /// </summary>
        [JsonProperty("smsCodeID")]
        public string SmsCodeID { get; set; }
    }
}
