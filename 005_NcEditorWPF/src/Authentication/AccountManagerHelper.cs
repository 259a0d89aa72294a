/*
 * Plain JSON models for an authentication service. Newtonsoft deserializes its responses, each
 * wrapping a payload under "data", into these objects: AuthrizeInfo for keep-alive and trial,
 * LoginResult for login, and a list of NotificationCenterInfo for the notification center.
 * SendNotificationCenterInfo is the one request body. LoginResult carries a nested AuthrizeInfo,
 * and both AuthrizeInfo and PersonalAccountInfo hold a list of ProductAuthrizeInfo entries.
 * PersonalAccountInfo is the locally kept user profile, with its properties marked [Persist].
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Bravevia.NcEditor.Localization;
using MessageBox = System.Windows.MessageBox;
using NcCamUI;
using NcEditorWPF.Helper;
using System.Windows.Documents;

namespace NcEditorWPF.Authentication
{
	/// <summary>
	/// 认证接口返回的授权信息
	/// </summary>
	public class AuthrizeInfo
	{
		/// <summary>
		/// The wire format depends on the JsonProperty strings, not the C# property names, so
		/// renaming a property is harmless but editing a key string breaks matching with the
		/// server.
		/// </summary>
		[JsonProperty("productFeature")]
		public string ProductFeature { get; set; }

		[JsonProperty("productName")]
		public string ProductName { get; set; }

		[JsonProperty("authrizeType")]
		public int AuthrizeType { get; set; }

		[JsonProperty("lockCode")]
		public string LockCode { get; set; }

		/// <summary>
		/// Dates arrive and stay as strings; nothing here parses or validates them.
		/// </summary>
		[JsonProperty("today")]
		public string Today { get; set; }

		[JsonProperty("lockExpireDate")]
		public string LockExpireDate { get; set; }

		/// <summary>
		/// The initializer means a response with no "allAuths" key leaves an empty list instead of
		/// null.
		/// </summary>
		[JsonProperty("allAuths")]
		public List<ProductAuthrizeInfo> AllAuths { get; set; } = new List<ProductAuthrizeInfo>();
	}
	
	/// <summary>
	/// 认证服务API - 保活请求结果
	/// </summary>
	public class KeepAliveResultInfo : IResponseBody
	{
		/// <summary>
		/// Holds whatever sits under the response's "data" key, and is null when that key is
		/// absent.
		/// </summary>
		[JsonProperty("data")]
		public AuthrizeInfo Data { get; set; }
	}

	/// <summary>
	/// 权限列表信息
	/// </summary>
	public class ProductAuthrizeInfo
	{
		[JsonProperty("authName")]
		public string AuthName { get; set; }

		[JsonProperty("authrizeType")]
		public int AuthrizeType { get; set; }

		[JsonProperty("lockExpireDate")]
		public string LockExpireDate { get; set; }
	}


	/// <summary>
	/// 认证服务API - 登录请求结果
	/// </summary>
	public class LoginResultInfo : IResponseBody
	{
		[JsonProperty("data")]
		public LoginResult Data { get; set; }
	}
	public class LoginResult
	{
		[JsonProperty("userCode")]
		public string UserCode { get; set; }

		/// <summary>
		/// The JSON key "mobile" differs from the property name, as do "photo" and "token" below,
		/// so search by key when matching server fields.
		/// </summary>
		[JsonProperty("mobile")]
		public string PhoneNumber { get; set; }

		[JsonProperty("photo")]
		public string ProfilePhoto { get; set; }

		[JsonProperty("token")]
		public string UserToken { get; set; }

		/// <summary>
		/// The nested object is deserialized with the same AuthrizeInfo key mapping used by
		/// keep-alive and trial results.
		/// </summary>
		[JsonProperty("authrizeInfo")]
		public AuthrizeInfo AuthrizeInfo { get; set; }

		[JsonProperty("companyName")]
		public string CompanyName { get; set; }
		[JsonProperty("companyAddr")]
		public string CompanyAddr { get; set; }
		[JsonProperty("sectors")]
		public string Sectors { get; set; }
	}

	/// <summary>
	/// 认证服务API - 通知中心返回数据
	/// </summary>
	public class NotificationCenterInfoList : IResponseBody
	{
		[JsonProperty("data")]
		public List<NotificationCenterInfo> DataList { get; set; }

		/// <summary>
		/// Seeding an empty list keeps DataList non-null when the response has no "data" key.
		/// </summary>
		public NotificationCenterInfoList()
		{
			DataList = new List<NotificationCenterInfo>();
		}
	}
	public class NotificationCenterInfo
	{
		/// <summary>
		/// Property names here are lowercase and match their JSON keys exactly.
		/// </summary>
		[JsonProperty("noticeID")]
		public int noticeID { get; set; }

		[JsonProperty("noticeType")]
		public string noticeType { get; set; }

		[JsonProperty("noticeTitle")]
		public string noticeTitle { get; set; }

		[JsonProperty("noticeContent")]
		public string noticeContent { get; set; }

		[JsonProperty("publishDate")]
		public string publishDate { get; set; }
	}

	/// <summary>
	/// 认证服务API - 发送通知中心请求数据
	/// </summary>
	public class SendNotificationCenterInfo : IRequestBody
	{
		/// <summary>
		/// Sent with this default feature code unless the caller overwrites it; the key is
		/// PascalCase, unlike the camelCase "productFeature" in responses.
		/// </summary>
		[JsonProperty("ProductFeature")]
		public string ProductFeature { get; set; } = "CAD01010100";
	}

	/// <summary>
	/// 用户个人账户信息
	/// </summary>
	[PersistObject]
	public class PersonalAccountInfo
	{
		#region 字段

		private string _profilePhoto;
		private string _userCode;
		private string _phoneNumber;
		private string _productName;
		private string _expireDate;
		/// <summary>
		/// Contact and company fields start as the localized placeholder text from Localizer.LS;
		/// the ?? "" keeps them non-null if that lookup yields null. The fields declared above
		/// start as null.
		/// </summary>
		private string _email = Localizer.LS("NcEditorWPF.AccountManagerDialog.None", "暂无") ?? "";
		private string _weChat = Localizer.LS("NcEditorWPF.AccountManagerDialog.None", "暂无") ?? "";
		private string _companyName = Localizer.LS("NcEditorWPF.AccountManagerDialog.None", "暂无") ?? "";
		private string _companyLocation = Localizer.LS("NcEditorWPF.AccountManagerDialog.None", "暂无") ?? "";
		private string _companySector = Localizer.LS("NcEditorWPF.AccountManagerDialog.None", "暂无") ?? "";
		private List<ProductAuthrizeInfo> _allAuths = new List<ProductAuthrizeInfo>();

		#endregion
		public PersonalAccountInfo()
		{
		}
		/// <summary>
		/// Copies every field from the source, which must not be null. AllAuths is copied by
		/// reference, so both objects share one list and a change to it shows in both.
		/// </summary>
		public PersonalAccountInfo(PersonalAccountInfo personalAccountInfo)
		{
			_profilePhoto = personalAccountInfo.ProfilePhoto;
			_userCode = personalAccountInfo.UserCode;
			_phoneNumber = personalAccountInfo.PhoneNumber;
			_productName = personalAccountInfo.ProductName;
			_expireDate = personalAccountInfo.ExpireDate;
			_email = personalAccountInfo.Email;
			_weChat = personalAccountInfo.WeChat;
			_companyName = personalAccountInfo.CompanyName;
			_companyLocation = personalAccountInfo.CompanyLocation;
			_allAuths = personalAccountInfo.AllAuths;
			_companySector = personalAccountInfo.CompanySector;
		}
		/// <summary>
		/// Only assigns the value; no change notification or validation happens, so the properties
		/// behave like plain auto-properties.
		/// </summary>
		private void Set<T>(ref T modifyValue, T newValue)
		{
			modifyValue = newValue;
		}

		[Persist]
		public string ProfilePhoto
		{
			get => _profilePhoto;
			set => Set(ref _profilePhoto, value);
		}
		[Persist]
		public string UserCode
		{
			get => _userCode;
			set => Set(ref _userCode, value);
		}
		[Persist]
		public string PhoneNumber
		{
			get => _phoneNumber;
			set => Set(ref _phoneNumber, value);
		}
		[Persist]
		public string ProductName
		{
			get => _productName;
			set => Set(ref _productName, value);
		}
		[Persist]
		public string ExpireDate
		{
			get => _expireDate;
			set => Set(ref _expireDate, value);
		}
		[Persist]
		public string Email
		{
			get => _email;
			set => Set(ref _email, value);
		}
		[Persist]
		public string WeChat
		{
			get => _weChat;
			set => Set(ref _weChat, value);
		}
		[Persist]
		public string CompanyName
		{
			get => _companyName;
			set => Set(ref _companyName, value);
		}
		[Persist]
		public string CompanyLocation
		{
			get => _companyLocation;
			set => Set(ref _companyLocation, value);
		}
		/// <summary>
		/// The setter replaces the list reference itself and does not copy the items.
		/// </summary>
		[Persist]
		public List<ProductAuthrizeInfo> AllAuths
		{
			get => _allAuths;
			set => Set(ref _allAuths, value);
		}
		[Persist]
		public string CompanySector
		{
			get => _companySector;
			set => Set(ref _companySector, value);
		}
	}

	/// <summary>
	/// 认证服务API - 试用请求结果
	/// </summary>
	public class TrialResultInfo : IResponseBody
	{
		[JsonProperty("data")]
		public AuthrizeInfo Data { get; set; }
	}

}
