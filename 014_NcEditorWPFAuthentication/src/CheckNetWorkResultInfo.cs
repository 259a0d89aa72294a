using Newtonsoft.Json;

namespace NcEditorWPF.Authentication
{
    /// <summary>
    /// Response body whose JSON "data" field is read as a plain string, alongside the common fields
    /// inherited from IResponseBody.
    /// </summary>
    public class CheckNetWorkResultInfo:IResponseBody
    {
        [JsonProperty("data")]
        public string Data { get; set; }

    }
}
