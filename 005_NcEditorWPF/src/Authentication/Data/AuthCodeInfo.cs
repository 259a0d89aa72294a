/*
 * Request body that Newtonsoft.Json writes under camelCase keys, carrying an auth code, an invite
 * code and a product feature.
 */
using Newtonsoft.Json;

namespace NcEditorWPF.Authentication.Data
{
    public class AuthCodeInfo : IRequestBody
    {
        [JsonProperty("authCode")]
        public string AuthCode { get; set; }

        [JsonProperty("inviteCode")]
        public string InviteCode { get; set; }

        [JsonProperty("productFeature")]
        public string ProductFeature { get; set; }
    }
}
