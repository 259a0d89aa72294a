/*
 * Abstract base for server responses that maps the shared JSON fields code, msg, token and
 * authresult; subclasses add a typed "data" field.
 */
using Newtonsoft.Json;

namespace NcEditorWPF.Authentication
{
    public abstract class IResponseBody
    {
        [JsonProperty("code")]
        public int Code { get; set; }

        [JsonProperty("msg")]
        public string Msg { get; set; }

        [JsonProperty("token")]
        public string Token { get; set; }

        [JsonProperty("authresult")]
        public string AuthResult { get; set; }
    }
}
