using System;
using System.Collections.Generic;
using System.Reflection;
using NcEditorEngine;

namespace NcEditor
{
	/// <summary>
	/// The bridge between the WPF program and the native CAM engine. A message given by its text key
	/// is resolved to its NcEditorMsg member through MSGAttribute; the member's value, key and
	/// TargetId go to the engine with the two parameters, and the engine's answer comes back.
	/// </summary>
	public class NcEditorAdapter
	{
		/// <summary>Raised each time an adapter is created, with the new adapter.</summary>
		public static event Action<NcEditorAdapter> CreatedEvent;

		private static readonly Dictionary<string, NcEditorMsg> msgByKey = new Dictionary<string, NcEditorMsg>();
		private static readonly Dictionary<NcEditorMsg, KeyValuePair<string, int>> routeByMsg = new Dictionary<NcEditorMsg, KeyValuePair<string, int>>();

		static NcEditorAdapter()
		{
			foreach (FieldInfo field in typeof(NcEditorMsg).GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				NcEditorMsg msg = (NcEditorMsg)field.GetValue(null);
				MSGAttribute key = field.GetCustomAttribute<MSGAttribute>();
				TargetIdAttribute target = field.GetCustomAttribute<TargetIdAttribute>();
				// Members without a TargetId are commands, routed as target 0.
				routeByMsg[msg] = new KeyValuePair<string, int>(key?.Key, target?.Id ?? 0);
				if (key != null)
				{
					msgByKey[key.Key] = msg;
				}
			}
			// The engine reports document events, its notifies and its dialogs through these, into NcEditorNetEvent.
			Engine.RegisterCallbacks(Module1.DealPostNewFile, Module1.DealPostOpenFile, Module1.DealPreOpenFile, Module1.DealPreSaveFile,
				NcEditorNetEvent.OnNotifyMessageEvent, NcEditorNetEvent.OnShowWPFDialog, NcEditorNetEvent.OnCloseWPFDialog);
		}

		/// <summary>
		/// Creates the bridge for one editor view, whose window the engine places in hwndParent (the
		/// hosting HwndHost's window) when one is given.
		/// </summary>
		public NcEditorAdapter(IntPtr hwndParent = default(IntPtr))
		{
			CreatedEvent?.Invoke(this);
		}

		/// <summary>A key that no NcEditorMsg member carries is not sent and answers 0.</summary>
		public int SendNcEditorMsg(string key, IntPtr wParam = default(IntPtr), IntPtr lParam = default(IntPtr))
		{
			NcEditorMsg msg;
			if (key == null || !msgByKey.TryGetValue(key, out msg))
			{
				return 0;
			}
			return SendNcEditorMsg(msg, wParam, lParam);
		}

		public int SendNcEditorMsg(NcEditorMsg msg, IntPtr wParam = default(IntPtr), IntPtr lParam = default(IntPtr))
		{
			KeyValuePair<string, int> route;
			routeByMsg.TryGetValue(msg, out route);
			return Engine.SendMessage((int)msg, route.Key, route.Value, wParam, lParam);
		}

		/// <summary>
		/// Asks the engine for a command's state. Returns whether the command is handled; cmdUI.bEnable
		/// then says whether it is enabled.
		/// </summary>
		public bool OnUpdateCmdMsg(string key, CNcCmdUI cmdUI)
		{
			NcEditorMsg msg;
			if (key == null || !msgByKey.TryGetValue(key, out msg))
			{
				return false;
			}
			return OnUpdateCmdMsg(msg, cmdUI);
		}

		/// <summary>
		/// An NcEditorMsg key is its own command; any other key is the engine's grouped command
		/// ("Nest.DeleteZone"), asked for with its group.
		/// </summary>
		public bool OnUpdateCmdMsg(string group, string key, CNcCmdUI cmdUI)
		{
			if (key == null || msgByKey.ContainsKey(key))
			{
				return OnUpdateCmdMsg(key, cmdUI);
			}
			bool enable;
			bool handled = Engine.UpdateCommandUI(group, key, out enable);
			cmdUI.bEnable = handled && enable;
			return handled;
		}

		public bool OnUpdateCmdMsg(NcEditorMsg msg, CNcCmdUI cmdUI)
		{
			KeyValuePair<string, int> route;
			routeByMsg.TryGetValue(msg, out route);
			bool enable;
			bool handled = Engine.UpdateCommandUI((int)msg, route.Key, route.Value, out enable);
			cmdUI.bEnable = handled && enable;
			return handled;
		}

		/// <summary>A parameter never set reads as an empty string.</summary>
		public static string GetGlobalParams(string section, string key)
		{
			return Engine.GetGlobalParam(section, key);
		}

		public static void SetGlobalParam(string key, string value)
		{
			Engine.SetGlobalParam(key, value);
		}

		public static int GetActiveSoftType()
		{
			return Engine.ActiveSoftType;
		}

		/// <summary>
		/// The authentication values held by the engine. Each bit of the setting mask selects one
		/// field (the bits of NcEditorWPF.Authentication.AuthenticationParam.Mark); fields outside
		/// the mask are left as they are.
		/// </summary>
		public class AuthenticationParamCache
		{
			public string UserToken = string.Empty;
			public string AuthToken = string.Empty;
			public string IpAddress = string.Empty;
			public string MacAddress = string.Empty;
			public string ClientFlag = string.Empty;
			public string PublicKey = string.Empty;
			public string ClientAuthMD5Key = string.Empty;
			public string Protocol = string.Empty;
			public string ProductFeature = string.Empty;
			public string ExpireDate = string.Empty;
			public string AesPublicKey = string.Empty;
			public bool IsEnableLog;
		}

		private static readonly int[] authMarks = { 1, 2, 4, 8, 16, 64, 128, 256, 512, 1024, 2048 };

		private static ref string AuthField(AuthenticationParamCache cache, int mark)
		{
			switch (mark)
			{
				case 1: return ref cache.UserToken;
				case 2: return ref cache.AuthToken;
				case 4: return ref cache.IpAddress;
				case 8: return ref cache.MacAddress;
				case 16: return ref cache.ClientFlag;
				case 64: return ref cache.PublicKey;
				case 128: return ref cache.ClientAuthMD5Key;
				case 256: return ref cache.Protocol;
				case 512: return ref cache.ProductFeature;
				case 1024: return ref cache.ExpireDate;
				default: return ref cache.AesPublicKey;
			}
		}

		public static void GetAuthenticationInfo(int settingMask, AuthenticationParamCache cache)
		{
			foreach (int mark in authMarks)
			{
				if ((settingMask & mark) != 0)
				{
					AuthField(cache, mark) = Engine.GetAuthenticationField(mark);
				}
			}
		}

		public static void SetAuthenticationInfo(int settingMask, AuthenticationParamCache cache)
		{
			foreach (int mark in authMarks)
			{
				if ((settingMask & mark) != 0)
				{
					Engine.SetAuthenticationField(mark, AuthField(cache, mark));
				}
			}
			Engine.AuthenticationLogEnabled = cache.IsEnableLog;
		}
	}
}
