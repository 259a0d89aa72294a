/*
 * Request body of account details (user code, company name and address, contact handles, sector
 * and password) that Newtonsoft.Json writes under the lower-camel keys named in each JsonProperty
 * attribute.
 */
using Newtonsoft.Json;

namespace NcEditorWPF.Authentication.Data
{
    public class UpdateAccountInfo:IRequestBody
    {
        [JsonProperty("userCode")]
        public string UserCode { get; set; }

        [JsonProperty("companyName")]
        public string CompanyName { get; set; }

        [JsonProperty("companyAddress")]
        public string CompanyAddress { get; set; }

        [JsonProperty("wechat")]
        public string Wechat { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("sector")]
        public string Sector { get; set; }

        [JsonProperty("password")]
        public string Password { get; set; }
    }
}
