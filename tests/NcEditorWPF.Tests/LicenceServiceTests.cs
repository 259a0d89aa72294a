using System;
using System.Collections.Generic;
using NcEditorWPF.Authentication;
using UserServiceStandIn;
using Xunit;

namespace NcEditorWPF.Tests
{
    public class LicenceServiceTests : IDisposable
    {
        // The test's App.config points UserServiceHost at this port.
        private readonly RefusingUserService service = new RefusingUserService(5124);

        public void Dispose()
        {
            service.Dispose();
        }

        /// <summary>
        /// AuthHttpRequestProxy builds its account headers on the WPF application's UI thread,
        /// which doesn't run under Mono; the refusing service reads none of them.
        /// </summary>
        private class ProxyOffUiThread : AuthHttpRequestProxy
        {
            protected override Dictionary<string, string> PreProcess(Guid guid)
            {
                return new Dictionary<string, string>();
            }
        }

        [Fact]
        public void LoginIsRefused()
        {
            Assert.NotNull(Program.DataService.Adapter);
            var loginInfo = new LoginInfo { PhoneNumber = "13800000000", SmsCodeID = "1", SmsCode = "123456" };

            // As UserService.Login sends it.
            IHttpRequest request = new ProxyOffUiThread();
            LoginResultInfo result = request.PostRequestAsync<LoginInfo, LoginResultInfo>(loginInfo, UserServiceUrl.GetLoginUrl(), 10000).Result;

            Assert.Equal("/lockapi/login/login", service.LastPath);
            Assert.NotEqual(0, result.Code);
            Assert.Null(result.Data);
        }
    }
}
