/*
 * Maps the reply to a QR login check: a token, the signed-in user's details and the state of the
 * QR login itself. CheckLoginStatus reads QrLoginInfo.Status and, when it is 2, installs Token as
 * the shared token for later requests. Every property uses NullValueHandling.Ignore, so keys that
 * are missing or null in the reply leave strings null and ints at 0.
 */
using System;
using Newtonsoft.Json;

namespace Bravevia.NetHttpClient.Model
{
	public class CheckLoginStatusResponse
	{
		[JsonProperty("token", NullValueHandling = NullValueHandling.Ignore)]
		public string Token { get; set; }
		/// <summary>
		/// Stays null when the reply has no userinfo object.
		/// </summary>
		[JsonProperty("userinfo", NullValueHandling = NullValueHandling.Ignore)]		
        public WeiXinUserInfo UserInfo {get; set;}
        [JsonProperty("qrlogininfo", NullValueHandling = NullValueHandling.Ignore)]
        public QrLoginInfo QrLoginInfo {get; set;}
        [JsonProperty("TMS", NullValueHandling = NullValueHandling.Ignore)]
		public string TMS { get; set; }		
	}
}//namespace model

namespace Bravevia.NetHttpClient.Model
{
	/// <summary>
	/// User record nested under userinfo; each property is copied as text, with the JSON key _id
	/// mapped to Id.
	/// </summary>
	public class WeiXinUserInfo
	{		
		[JsonProperty("_id", NullValueHandling = NullValueHandling.Ignore)]
		public string Id { get; set; }

		[JsonProperty("names", NullValueHandling = NullValueHandling.Ignore)]
		public string Names { get; set; }

		[JsonProperty("username", NullValueHandling = NullValueHandling.Ignore)]
		public string UserName { get; set; }

		[JsonProperty("phone", NullValueHandling = NullValueHandling.Ignore)]
		public string Phone { get; set; }

		[JsonProperty("vercode", NullValueHandling = NullValueHandling.Ignore)]
		public string Vercode { get; set; }

		[JsonProperty("openid", NullValueHandling = NullValueHandling.Ignore)]
		public string OpenId { get; set; }

		[JsonProperty("timezone", NullValueHandling = NullValueHandling.Ignore)]
		public string TimeZone { get; set; }

		[JsonProperty("address", NullValueHandling = NullValueHandling.Ignore)]
		public string Address { get; set; }

		[JsonProperty("company", NullValueHandling = NullValueHandling.Ignore)]
		public string Company { get; set; }

		[JsonProperty("email", NullValueHandling = NullValueHandling.Ignore)]
		public string Email { get; set; }

		[JsonProperty("language", NullValueHandling = NullValueHandling.Ignore)]
		public string Language { get; set; }

		[JsonProperty("password", NullValueHandling = NullValueHandling.Ignore)]
		public string Password { get; set; }

		[JsonProperty("registertime", NullValueHandling = NullValueHandling.Ignore)]
		public string RegisterTime { get; set; }

		[JsonProperty("lastlogin", NullValueHandling = NullValueHandling.Ignore)]
		public string LastLogin { get; set; }
	}
}//namespace model

namespace Bravevia.NetHttpClient.Model
{
    /// <summary>
    /// State of one QR code login, nested under qrlogininfo; its qrcodeid, hardwareID and
    /// resourceID keys match those the client sends.
    /// </summary>
    public class QrLoginInfo
	{
		[JsonProperty("_id", NullValueHandling = NullValueHandling.Ignore)]
		public string Id { get; set; }

		/// <summary>
		/// A missing or null status leaves 0, which CheckLoginStatus does not treat as signed in.
		/// </summary>
		[JsonProperty("status", NullValueHandling = NullValueHandling.Ignore)]
		public int Status { get; set; }

		[JsonProperty("qrcodeid", NullValueHandling = NullValueHandling.Ignore)]
		public string QrCodeId { get; set; }

		[JsonProperty("username", NullValueHandling = NullValueHandling.Ignore)]
		public string UserName { get; set; }

		/// <summary>
		/// The timestamp key maps to TMS here, while the outer reply uses the key TMS for its own
		/// TMS.
		/// </summary>
		[JsonProperty("timestamp", NullValueHandling = NullValueHandling.Ignore)]
		public string TMS { get; set; }

		[JsonProperty("hardwareID", NullValueHandling = NullValueHandling.Ignore)]
		public string HardwareID { get; set; }

		[JsonProperty("resourceID", NullValueHandling = NullValueHandling.Ignore)]
		public string ResourceID { get; set; }
	}
}//namespace model
