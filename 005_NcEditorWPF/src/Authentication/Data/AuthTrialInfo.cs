/*
 * Request body with one field, sent under the JSON key "authNumID".
 */
using Newtonsoft.Json;

namespace NcEditorWPF.Authentication.Data
{
    public class AuthTrialInfo:IRequestBody
    {
        [JsonProperty("authNumID")]
        public string AuthNumID { get; set; }
    }
}
