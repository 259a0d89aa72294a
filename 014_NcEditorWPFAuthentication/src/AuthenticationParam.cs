/*
 * Carries a request for authentication settings together with the values filled in for it.
 * SettingMark holds Mark flags saying which fields are wanted, and every string field starts as
 * string.Empty, so a request nobody answers yields empty strings rather than null.
 */
namespace NcEditorWPF.Authentication
{
    public class AuthenticationParam
    {
        /// <summary>
        /// Each member is a distinct power of two, so several can be OR-ed into SettingMark; for
        /// example PUBLIC_KEY | AES_KEY gives 64 + 2048 = 2112.
        /// </summary>
        public enum Mark
        {
            USER_TOEKN = 1,
            AUTH_TOKEN = 2,
            IP_ADDRESS = 4,
            MAC_ADDRESS = 8,
            CLIENT_FLAG = 16,
            CLIENT_AUTH = 32,
            PUBLIC_KEY = 64,
            MD5_KEY = 128,
            PROTOCOL = 256,
            PRODUCT_FEATURE = 512,
            EXPIRE_DATE =1024,
            AES_KEY = 2048,
        }

        public int SettingMark { get; set; }
        public bool EnableLockLog { get; set; }

        /// <summary>
        /// 用户token
        /// </summary>
        public string UserToken { get; set; } = string.Empty;

        /// <summary>
        /// 授权码
        /// </summary>
        public string AuthToken { get; set; } = string.Empty;

        /// <summary>
        /// 公钥
        /// </summary>
        public string PublicKey{ get; set; } = string.Empty;

        /// <summary>
        /// IP地址
        /// </summary>
        public string IpAddress { get; set; } = string.Empty;

        /// <summary>
        /// Mac地址
        /// </summary>
        public string MacAddress { get; set; } = string.Empty;

        /// <summary>
        /// 客户端唯一标识
        /// </summary>
        public string ClientFlag { get; set; } = string.Empty;

        /// <summary>
        /// 客户端唯一标识加密值(客户端用于之后网络请求效验)
        /// </summary>
        public string ClientAuth { get; set; } = string.Empty;

        /// <summary>
        /// 客户端唯一标识加密key值(入参)
        /// </summary>
        public string ClientAuthKey { get; set; } = string.Empty;

        /// <summary>
        /// http协议类型
        /// </summary>
        public string Protocol { get; set; } = string.Empty;

        /// <summary>
        /// 产品
        /// </summary>
        public string ProductFeature { get; set; } = string.Empty;

        /// <summary>
        /// 过期日期
        /// </summary>
        public string ExpireDate { get; set; } = string.Empty;

        /// <summary>
        /// AES公钥
        /// </summary>
        public string AesPublicKey { get; set; } = string.Empty;
    }
}
