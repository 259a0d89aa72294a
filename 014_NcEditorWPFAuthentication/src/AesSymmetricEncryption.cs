/*
 * Encrypts and decrypts strings with AES (Rijndael) in CBC mode with PKCS7 padding. It uses the
 * key string fetched through NcCommonHelper.GetAesPublicKey as the key, and the key's first 16
 * characters as the IV. Encrypt returns Base64 ciphertext and Decrypt expects it, so a round trip
 * works only when the same key string is in place for both calls.
 */
using System;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace NcEditorWPF.Authentication
{
    public class AesSymmetricEncryption
    {
        [Obfuscation(Feature = "Virtualization", Exclude = false)]
        public string Encrypt(string text)
        {
            try
            {
                // The key string's UTF-8 bytes become the AES key, so it must encode to 16, 24 or
                // 32 bytes; any other length makes the Key setter throw and the method returns
                // null.
                string publicKey = RSAAsymmetricEncryption.FromBase64String(NcCommonHelper.GetAesPublicKey());
                var bytesKey = Encoding.UTF8.GetBytes(publicKey);
                var bytesText = Encoding.UTF8.GetBytes(text);
                using (var rm = new RijndaelManaged())
                {
                    // The IV is the UTF-8 bytes of the first 16 characters, matching the 128-bit
                    // block size; a key shorter than 16 characters makes Substring throw, which
                    // ends in null.
                    rm.IV = string.IsNullOrEmpty(publicKey) ? Encoding.UTF8.GetBytes(publicKey) : Encoding.UTF8.GetBytes(publicKey.Substring(0, 16));
                    rm.Key = bytesKey;
                    rm.Mode = CipherMode.CBC;
                    rm.Padding = PaddingMode.PKCS7;
                    var cbytes = rm.CreateEncryptor().TransformFinalBlock(bytesText, 0, bytesText.Length);
                    return Convert.ToBase64String(cbytes, 0, cbytes.Length);
                }
            }
            catch (Exception)
            {
                // Every failure, including a null input text, becomes null, so callers must check
                // for it.
                return null;
            }
        }

        [Obfuscation(Feature = "Virtualization", Exclude = false)]
        public string Decrypt(string text)
        {
            try
            {
                string publicKey = RSAAsymmetricEncryption.FromBase64String(NcCommonHelper.GetAesPublicKey());
                var bytesKey = Encoding.UTF8.GetBytes(publicKey);
                // Input must be Base64 as produced by Encrypt; malformed Base64 or a padding
                // failure during decryption throws and ends in null.
                var bytesText = Convert.FromBase64String(text);
                using (var rm = new RijndaelManaged())
                {
                    rm.IV = string.IsNullOrEmpty(publicKey) ? Encoding.UTF8.GetBytes(publicKey) : Encoding.UTF8.GetBytes(publicKey.Substring(0, 16));
                    rm.Key = bytesKey;
                    rm.Mode = CipherMode.CBC;
                    rm.Padding = PaddingMode.PKCS7;
                    var cbytes = rm.CreateDecryptor().TransformFinalBlock(bytesText, 0, bytesText.Length);
                    return Encoding.UTF8.GetString(cbytes);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
