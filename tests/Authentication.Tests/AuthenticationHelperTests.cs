/*
 * Tests the authentication helpers: key lookup and parameter storage through the default
 * Messenger, an AES round trip, RSA encoding with the generated key pair, and MD5 token checks.
 * The constructor makes a fresh 1024-bit RSA pair and registers handlers for the two message
 * tokens under one owner object, and Dispose unregisters that owner. xUnit builds a new instance
 * for each test, so every test answers with its own keys and leaves no handler behind for the
 * next.
 */
using System;
using System.Security.Cryptography;
using GalaSoft.MvvmLight.Messaging;
using NcEditorWPF.Authentication;
using Xunit;

namespace Authentication.Tests
{
    /// <summary>
    /// The helpers ask for their keys through MvvmLight's Messenger, which the main program's
    /// UserService answers; here the test answers them itself.
    /// </summary>
    public class AuthenticationHelperTests : IDisposable
    {
        /// <summary>
        /// Handed out as the AES key by the GetAuthenticationParam handler.
        /// </summary>
        private const string AesKey = "0123456789abcdef0123456789abcdef";
        /// <summary>
        /// Handed out as ClientAuthKey and used again to rebuild the expected MD5 token, so both
        /// places must hold the same text.
        /// </summary>
        private const string Md5Key = "client-md5-key";
        private readonly object owner = new object();
        private readonly string privateKey;
        private readonly string publicKey;
        /// <summary>
        /// Filled by the SetAuthenticationParam handler, so a test can check that the very object
        /// it passed in reached the receiver.
        /// </summary>
        private AuthenticationParam stored;

        public AuthenticationHelperTests()
        {
            // ToXmlString(true) includes the private parameters and false only the public ones;
            // the private key stays in the test to decode what the helper encodes with the public
            // key.
            using (var rsa = new RSACryptoServiceProvider(1024))
            {
                privateKey = rsa.ToXmlString(true);
                publicKey = rsa.ToXmlString(false);
            }
            // The handler fills the request object in place and returns nothing; the helpers read
            // the filled fields back after the send.
            Messenger.Default.Register<AuthenticationParam>(owner, "GetAuthenticationParam", p =>
            {
                p.PublicKey = publicKey;
                p.AesPublicKey = AesKey;
                p.ClientAuthKey = Md5Key;
            });
            Messenger.Default.Register<AuthenticationParam>(owner, "SetAuthenticationParam", p => stored = p);
        }

        public void Dispose() => Messenger.Default.Unregister(owner);

        [Fact]
        public void GetAndSetGoThroughTheMessenger()
        {
            Assert.Equal(publicKey, NcCommonHelper.GetPublicKey());
            Assert.Equal(AesKey, NcCommonHelper.GetAesPublicKey());
            var param = new AuthenticationParam { SettingMark = (int)AuthenticationParam.Mark.USER_TOEKN, UserToken = "t" };
            NcCommonHelper.SetAuthenticationParam(param);
            Assert.Same(param, stored);
        }

        [Fact]
        public void AesEncryptDecryptRoundTrip()
        {
            var aes = new AesSymmetricEncryption();
            string cipher = aes.Encrypt("刀路 path 42");
            Assert.NotEqual("刀路 path 42", cipher);
            Assert.Equal("刀路 path 42", aes.Decrypt(cipher));
            Assert.Null(aes.Decrypt("not base64!"));
        }

        [Fact]
        public void RsaEncodeWithPublicKeyDecodesWithPrivateKey()
        {
            string cipher = RSAAsymmetricEncryption.Encode("mac-00-11");
            Assert.Equal("mac-00-11", RSAAsymmetricEncryption.Decode(cipher, privateKey));
            // A key that is not XML makes the helpers return these marker strings instead of
            // throwing.
            Assert.Equal("errorEncode1", RSAAsymmetricEncryption.Encode("x", "not xml"));
            Assert.Equal("errorDecode1", RSAAsymmetricEncryption.Decode("AAAA", "not xml"));
        }

        [Fact]
        public void Md5TokenChecksAndRejectsAMismatch()
        {
            var guid = Guid.NewGuid();
            string token = Md5EncodeHelper.GenerateMd5Token(guid);
            // The expected token is MD5(MD5(lower-case guid) + Md5Key), the second hash being
            // salted with the key answered through the Messenger.
            string expected = Md5EncodeHelper.MD5Encode(Md5EncodeHelper.MD5Encode(guid.ToString().ToLower()) + Md5Key);
            Assert.Equal(expected, token);
            Md5EncodeHelper.CheckMd5Token(token, guid);
            // Assert.Throws matches the exact type, so the helper must throw a plain Exception on
            // a guid mismatch.
            Assert.Throws<Exception>(() => Md5EncodeHelper.CheckMd5Token(token, Guid.NewGuid()));
        }
    }
}
