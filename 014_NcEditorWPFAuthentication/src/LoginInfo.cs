/*
 * Login request payload serialized with camel-case JSON names: the phone number, an SMS code ID
 * (the same field SmsResultData receives), the code the user entered, and a force flag.
 * ProductFeature and ProductVersion have default values, so they are sent even when the caller
 * never sets them.
 */
using Newtonsoft.Json;

namespace NcEditorWPF.Authentication
{
    public  class LoginInfo:IRequestBody
    {
        /// <summary>
        /// 手机号
        /// </summary>
        [JsonProperty("mobile")]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// 短信ID
        /// </summary>
        [JsonProperty("smsCodeID")]
        public string SmsCodeID { get; set; }


        /// <summary>
        /// 验证码
        /// </summary>
        [JsonProperty("smsCode")]
        public string SmsCode { get; set; }

        /// <summary>
        /// 是否强制登录
        /// </summary>
        [JsonProperty("isForce")]
        public bool IsForce { get; set; }

        /// <summary>
        /// 打包模块名称
        /// </summary>
        [JsonProperty("productFeature")]
        public string ProductFeature { get; set; } = "IXTAFENNest";

        /// <summary>
        /// 软件版本
        /// </summary>
        [JsonProperty("productVersion")]
        public string ProductVersion { get;set; } = "2.0.0";
        
    }
}
