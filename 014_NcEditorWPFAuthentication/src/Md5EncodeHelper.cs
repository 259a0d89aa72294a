/*
 * Hashes strings with MD5 into lowercase hex and builds a token from a GUID and a key fetched
 * through NcCommonHelper. CheckMd5Token compares that token with a received value.
 * GenerateMd5Token requests the MD5_KEY settings and reads ClientAuthKey from them.
 */
using System;

namespace NcEditorWPF.Authentication
{
    public class Md5EncodeHelper
    {
        [System.Reflection.Obfuscation(Feature = "Virtualization", Exclude = false)]
        public static string MD5Encode(string p_strUnencrytString)
        {
            try
            {
                //Md5
                var md5Serv = new System.Security.Cryptography.MD5CryptoServiceProvider();
                var strBuffer = System.Text.Encoding.UTF8.GetBytes(p_strUnencrytString);
                var buffer = md5Serv.ComputeHash(strBuffer);
                var strHexString = "";
                for (var intCounter = 0; intCounter < buffer.Length; intCounter++)
                {
                    // Each byte becomes two lowercase hex digits; for example, 10 formats as "a"
                    // and is padded to "0a", giving 32 characters for the 16-byte hash.
                    strHexString += buffer[intCounter].ToString("x").PadLeft(2, '0');
                }
                return strHexString;
            }
            catch
            {
                return "errorCode2";
            }
        }

        public static string GenerateMd5Token(Guid guid)
        {
            AuthenticationParam authResult =
                NcCommonHelper.GetAuthenticationParam(AuthenticationParam.Mark.MD5_KEY);
            

            // The token is MD5(MD5(trimmed lowercase GUID text) + ClientAuthKey), and the result
            // is lowercased.
            string md5Result = MD5Encode(MD5Encode(((guid.ToString()??"").Trim()).ToLower()??"") + RSAAsymmetricEncryption.FromBase64String(authResult.ClientAuthKey)).ToLower();
            return md5Result;

        }

        public static void CheckMd5Token(string authResult, Guid guid)
        {
            // An exact, case-sensitive match is required; any mismatch throws a generic Exception.
            if (GenerateMd5Token(guid) != authResult)
            {
                throw new Exception("请求异常!");
            }
        }
    }
}
