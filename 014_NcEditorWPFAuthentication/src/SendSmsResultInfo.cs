using Newtonsoft.Json;

namespace NcEditorWPF.Authentication
{
    /// <summary>
    /// Send-SMS response whose JSON "data" object is read into SmsResultData, holding the SMS code
    /// ID.
    /// </summary>
    public class SendSmsResultInfo:IResponseBody
    {
        [JsonProperty("data")] public SmsResultData Data { get; set; }
     
    }

}
