using Newtonsoft.Json;

namespace NcEditorWPF.Authentication
{
    /// <summary>
    /// Send-SMS request payload whose JSON names are capitalized ("Mobile", "ProductFeature"),
    /// unlike LoginInfo's; ProductFeature has a default, so it is sent even when unset.
    /// </summary>
    public class SendSmsCodeInfo:IRequestBody
    {
        /// <summary>
        /// 用户手机号
        /// </summary>
        [JsonProperty("Mobile")]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// 打包模块名称
        /// </summary>
        [JsonProperty("ProductFeature")]
        public string ProductFeature { get; set; } = "IXTAFENNest";
    }
}
