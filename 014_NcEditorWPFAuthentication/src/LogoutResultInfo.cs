using Newtonsoft.Json;

namespace NcEditorWPF.Authentication
{
    /// <summary>
    /// Logout response whose "data" is a nullable bool, so a missing or null value deserializes to
    /// null rather than false.
    /// </summary>
    public class LogoutResultInfo:IResponseBody
    {
        [JsonProperty("data")]
        public bool? Data { get; set; }

    }
}
