/*
 * Drives the sign-in service over HTTP: it builds request models from its own identity fields,
 * sends them through the static HttpUtils helpers and copies results back into its public fields.
 * Password login and QR login both store a token in HttpUtils, which is static, so every Client in
 * the process then sends that same token. The QR flow calls GetQRCodeID first, which stores
 * QRCodeId for GetQRUrl, then repeats CheckLoginStatus. ApplyAuthFileAsync downloads a file into
 * WorkDir and records its path and the TMS value.
 */
using System;
using System.Threading.Tasks;
using System.Security;
using System.Security.Cryptography;
using Bravevia.NetHttpClient.Utils;
using Bravevia.NetHttpClient.Model;

namespace Bravevia.NetHttpClient
{
	public class Client
	{
		/// <summary>
		/// Folder the auth file is saved into; AuthFilePath is built from it with a forward slash.
		/// </summary>
		public string WorkDir;
		public string ResourceID;
		public string HardwareID;
		public string ProductName;
		public string VersionMajor;
		public string VersionMinor;
		
		public string CloudTMS;
		public string AuthFilePath;
		public string QRCodeId;
		public string UserName;
		public CheckLoginStatusResponse LoginStatus=null;
		/// <summary>The sign-in service's base address; a run points it at another host.</summary>
		public string ServerUrl="https://auth-service.example";

		/// <summary>
		/// Forwards to HttpUtils, so the timeout is shared by every Client in the process.
		/// </summary>
		public void SetTimeout(int seconds) {
			HttpUtils.SetTimeout(seconds);
		}

		public async Task LoginAsync(string username,string password)
		{
			var request=new LoginRequest {
				Username=username, 
				Password=password,
				HardwareID=HardwareID,
				ResourceID=ResourceID,
			};
			var url=ServerUrl+"/nccontrolapi/onlineauth/login";
			var response=await HttpUtils.PostResponse<LoginResponse>(url, JsonUtils.Serialize(request));
			HttpUtils.SetToken(response.Token);
		}
		
		public async Task LogoutAsync(string username,string password)
		{
			var request=new LogoutRequest {Username=username, Password=password, HardwareID=HardwareID, ResourceID=ResourceID};
			var url=ServerUrl+"/nccontrolapi/onlineauth/logout";
			var body=await HttpUtils.PostResponse(url, JsonUtils.Serialize(request));
		}

		public async Task ApplyAuthFileAsync(string username)
		{
			var request=new ApplyAuthFileRequest {Username=username, HardwareID=HardwareID, ResourceID=ResourceID, ProductName=ProductName, VersionMajor=VersionMajor, VersionMinor=VersionMinor};
			var url=ServerUrl+"/nccontrolapi/onlineauth/file";
			// Values go in unescaped, and a null field prints empty, e.g. a null Username gives
			// username=&hardwareID=...
			url=url+"?"+request.ToString();
			var response=await HttpUtils.GetResponse<ApplyAuthFileResponse>(url);
			// AuthFilePath and CloudTMS change only after the download and its MD5 check succeed.
			await HttpUtils.DownloadFile(response.FileUrl,WorkDir, response.FileName, response.FileMD5);
			AuthFilePath=WorkDir+"/"+response.FileName;
			CloudTMS=response.CloudTMS;
		}

		public async Task<string> GetQRCodeID(int timeout)
		{
			var request=new QRCodeIdRequest {TimeOut=timeout};
			var url=ServerUrl+"/ncmes/qrlogin/cam/qrcode";
			url=url+"?"+request.ToString();
			var codeId=await HttpUtils.GetResponseContent(url);
			QRCodeId=codeId;
			return QRCodeId;
		}

		public async Task<CheckLoginStatusResponse> CheckLoginStatus(string codeId)
		{
			var url=ServerUrl+"/ncmes/qrlogin/cam/check";
			url=url+"?qrcodeid="+codeId.ToString();
			LoginStatus=await HttpUtils.GetResponse<CheckLoginStatusResponse>(url);
			// Any status other than 2 leaves the shared token unchanged; the reply stays in
			// LoginStatus either way.
			if(LoginStatus.QrLoginInfo.Status==2) {   //登录成功
				HttpUtils.SetToken(LoginStatus.Token);
			}
			return LoginStatus;
		}

		public string GetQRUrl()
		{
			// QRCodeId comes from the last GetQRCodeID call; before one it is null and formats as
			// an empty qrcodeid.
			var url=string.Format("{0}/weixin/qrcodelogin?qrcodeid={1}&type=camLoginConfirm&hardwareID={2}&resourceID={3}",ServerUrl,QRCodeId,HardwareID,ResourceID);
			return url;
		}

		public async Task PingAsync(string username)
		{
			var request=new ApplyAuthFileRequest {Username=username, HardwareID=HardwareID, ResourceID=ResourceID, ProductName=ProductName, VersionMajor=VersionMajor, VersionMinor=VersionMinor};
			var url=ServerUrl+"/nccontrolapi/onlineauth/ping";
			var response=await HttpUtils.PostResponse<ApplyAuthFileResponse>(url, JsonUtils.Serialize(request));
		}
	}
}//namespace
