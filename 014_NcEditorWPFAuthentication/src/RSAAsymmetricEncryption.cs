/*
 * Wraps RSA encryption and decryption of UTF-8 strings around one static RSACryptoServiceProvider,
 * returning Base64 ciphertext and fixed error strings instead of throwing. Keys are XML key
 * strings. The overloads without a key fetch it through NcCommonHelper.GetPublicKey and pass it
 * through FromBase64String. Each call loads its key into the shared provider before using it, so
 * that key stays loaded until the next call.
 */
using System;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace NcEditorWPF.Authentication
{
    /// <summary>
    ///     非对称加密算法
    /// </summary>
    public class RSAAsymmetricEncryption
    {

        /// <summary>
        /// Shared by all methods; each method replaces its key with FromXmlString before encrypting
        /// or decrypting.
        /// </summary>
        private static RSACryptoServiceProvider
            crypt = new RSACryptoServiceProvider();

        #region 加密

        /// <summary>
        /// RSA加密
        /// </summary>
        /// <param name="strUnencrytString">加密的字符串</param>
        /// <returns>成功返回加密字符串，失败时返回"errorEncode1"</returns>
        [Obfuscation(Feature = "Virtualization", Exclude = false)]
        public static string Encode(string strUnencrytString)
        {
            string publicKey = NcCommonHelper.GetPublicKey();
            return Encode(strUnencrytString, FromBase64String(publicKey));
        }

        /// <summary>
        /// RSA加密
        /// </summary>
        /// <param name="strUnencrytString">加密的字符串</param>
        /// <param name="strPublickeyXMLString">公钥</param>
        /// <returns>成功返回加密字符串，失败时返回"errorEncode1"</returns>
        [Obfuscation(Feature = "Virtualization", Exclude = false)]
        public static string Encode(string strUnencrytString, string strPublickeyXMLString)
        {
            try
            {
                crypt.FromXmlString(strPublickeyXMLString);
                var cipherbytes = Encoding.UTF8.GetBytes(strUnencrytString);
                // Passing false selects PKCS#1 v1.5 padding, which limits input to the key size in
                // bytes minus 11; for example, a 1024-bit key accepts at most 117 UTF-8 bytes, and
                // longer text ends in the error string.
                cipherbytes = crypt.Encrypt(cipherbytes, false);
                return Convert.ToBase64String(cipherbytes);
            }
            catch (Exception)
            {
                return "errorEncode1";
            }
        }

        #endregion

        #region 解密

        /// <summary>
        /// RSA解密
        /// </summary>
        /// <param name="strEncryptedString">解密的字符串</param>
        /// <param name="strPrivateXMlString">XML格式的私钥</param>
        /// <returns>成功返回解密字符串，失败时返回"errorDecode1"</returns>
        [Obfuscation(Feature = "Virtualization", Exclude = false)]
        public static string Decode(string strEncryptedString, string strPrivateXMlString)
        {
            try
            {
                crypt.FromXmlString(strPrivateXMlString);
                var cipherbytes = Convert.FromBase64String(strEncryptedString);
                // Uses the same PKCS#1 v1.5 padding as Encode, so data encrypted there decrypts
                // here with the matching private key.
                cipherbytes = crypt.Decrypt(cipherbytes, false);
                return Encoding.UTF8.GetString(cipherbytes);
            }
            catch (Exception)
            {
                return "errorDecode1";
            }
        }

        /// <summary>
        /// RSA解密
        /// </summary>
        /// <param name="strEncryptedString">解密的字符串</param>
        /// <returns>成功返回解密字符串，失败时返回"errorDecode2"</returns>
        [Obfuscation(Feature = "Virtualization", Exclude = false)]
        public static string Decode(string strEncryptedString)
        {
            try
            {
                string publicKey = NcCommonHelper.GetPublicKey();
                // The key is loaded before the Base64 input is parsed, so a bad key and bad input
                // both end in the same error string.
                crypt.FromXmlString(FromBase64String(publicKey));

                var cipherbytes = Convert.FromBase64String(strEncryptedString);
                cipherbytes = crypt.Decrypt(cipherbytes, false);

                return Encoding.UTF8.GetString(cipherbytes);
            }
            catch (Exception)
            {
                return "errorDecode2";
            }
        }

        public static string FromBase64String(string str)
        {
            // Returns its argument unchanged, so key strings passed through it are used exactly as
            // stored.
            return str;
        }


        #endregion
    }
}
