/*
 * Runs the Client against a RefusingSignInServer. Each call that reads the server's reply must
 * turn the refusal into an NcCloudException carrying the server's error number and message. Logout
 * reads no reply, and the QR URL is built from ServerUrl. Each test gets its own server, which
 * Dispose shuts down.
 */
using System;
using System.Threading.Tasks;
using Bravevia.NetHttpClient;
using Bravevia.NetHttpClient.Utils;
using SignInService;
using Xunit;

namespace Authentication.Tests
{
    public class ClientTests : IDisposable
    {
        private readonly RefusingSignInServer server = new RefusingSignInServer();
        private readonly Client client;

        public ClientTests()
        {
            client = new Client { ServerUrl = server.BaseUrl, HardwareID = "hw", ResourceID = "res", WorkDir = ".", ProductName = "p" };
        }

        public void Dispose() => server.Dispose();

        /// <summary>
        /// The theory data holds call names rather than delegates, so each case is shown by name;
        /// the switch maps each name to its call on this test's client.
        /// </summary>
        public static TheoryData<string> Calls => new TheoryData<string> { "login", "authfile", "qrcode", "status", "ping" };

        [Theory]
        [MemberData(nameof(Calls))]
        public async Task EachCallEndsInTheServersRefusal(string call)
        {
            Func<Task> act;
            switch (call)
            {
                case "login": act = () => client.LoginAsync("user", "pw"); break;
                case "authfile": act = () => client.ApplyAuthFileAsync("user"); break;
                case "qrcode": act = () => client.GetQRCodeID(30); break;
                case "status": act = () => client.CheckLoginStatus("code"); break;
                default: act = () => client.PingAsync("user"); break;
            }
            // ThrowsAsync matches the exact exception type, so a subclass or a wrapped exception
            // fails the test.
            var ex = await Assert.ThrowsAsync<NcCloudException>(act);
            Assert.Equal(RefusingSignInServer.RefusedErrorNo, ex.ErrorNo);
            Assert.Equal(RefusingSignInServer.RefusedMessage, ex.Message);
        }

        [Fact]
        public async Task LogoutReadsNoAnswerAndQrUrlPointsAtTheServer()
        {
            // Logout posts and does not read the server's wrapper, so a refusal passes silently.
            await client.LogoutAsync("user", "pw");
            // The QR URL needs no request: it is the server's base URL plus the login path and a
            // qrcodeid query.
            Assert.StartsWith(server.BaseUrl + "/weixin/qrcodelogin?qrcodeid=", client.GetQRUrl());
        }
    }
}
