// Stand-in for the native CAM engine: the CAD/CAM host (document, views, machining, rendering) that
// the NcEditor bridge (NcEditorAdapter, NcEditorNet) hands its messages to. That engine can't be had,
// so this plain replacement lets the program's code run: every message is answered 0, global
// parameters and authentication info are kept in memory so that what is set is read back, and the
// file messages raise the engine's callbacks that the bridge registers (post-new, pre-open,
// post-open, pre-save). It draws nothing and writes no file; it names its configuration folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace NcEditorEngine
{
	/// <summary>One message as the engine received it.</summary>
	public struct EngineMessage
	{
		public int Id;
		public string Key;
		public int Target;
		public IntPtr WParam;
		public IntPtr LParam;
	}

	public static class Engine
	{
		private static readonly object sync = new object();
		private static readonly Dictionary<string, string> globalParams = new Dictionary<string, string>();
		private static readonly Dictionary<int, string> authenticationInfo = new Dictionary<int, string>();

		private static Action<nuint, int> postNewFile;
		private static Action<nuint, int> postOpenFile;
		private static Func<nuint, int, int> preOpenFile;
		private static Action<nuint, int> preSaveFile;
		private static string currentFile;

		/// <summary>The last message received, as the bridge handed it on.</summary>
		public static EngineMessage LastMessage { get; private set; }

		/// <summary>1 is the tube product (LaserTube in the program's SoftType).</summary>
		public static int ActiveSoftType => 1;

		public static bool AuthenticationLogEnabled { get; set; }

		/// <summary>
		/// The bridge's callbacks. The path travels in wParam as a pointer to a null-terminated
		/// UTF-16 string, pointer-sized so that it survives a 64-bit process.
		/// </summary>
		public static void RegisterCallbacks(Action<nuint, int> postNew, Action<nuint, int> postOpen, Func<nuint, int, int> preOpen, Action<nuint, int> preSave)
		{
			postNewFile = postNew;
			postOpenFile = postOpen;
			preOpenFile = preOpen;
			preSaveFile = preSave;
		}

		/// <summary>
		/// Takes one message. The file messages drive the document callbacks ("OpenFileWithPath" takes
		/// a UTF-16 path in wParam), "GetActiveConfigDir" writes the per-user configuration folder
		/// into wParam; every message is answered 0.
		/// </summary>
		public static int SendMessage(int id, string key, int target, IntPtr wParam, IntPtr lParam)
		{
			LastMessage = new EngineMessage { Id = id, Key = key, Target = target, WParam = wParam, LParam = lParam };
			switch (key)
			{
				case "NewFile":
					currentFile = null;
					postNewFile?.Invoke(0, 0);
					break;
				case "OpenFileWithPath":
					if (wParam != IntPtr.Zero)
					{
						OpenFile(Marshal.PtrToStringUni(wParam));
					}
					break;
				case "GetActiveConfigDir":
					// The caller's buffer holds 512 bytes of ANSI text.
					if (wParam != IntPtr.Zero)
					{
						Directory.CreateDirectory(UserConfigDir);
						byte[] dir = System.Text.Encoding.Default.GetBytes(UserConfigDir);
						int length = Math.Min(dir.Length, 511);
						Marshal.Copy(dir, 0, wParam, length);
						Marshal.WriteByte(wParam, length, 0);
					}
					break;
				case "SaveFile":
				case "SaveQuiet":
					if (currentFile != null)
					{
						WithPath(currentFile, p => preSaveFile?.Invoke(p, 0));
					}
					break;
			}
			return 0;
		}

		/// <summary>Every known command is handled and enabled.</summary>
		public static bool UpdateCommandUI(int id, string key, int target, out bool enable)
		{
			enable = true;
			return true;
		}

		/// <summary>
		/// No settings file stands behind the stand-in: a parameter is kept by its key and read back
		/// under any section; one never set reads as empty.
		/// </summary>
		public static string GetGlobalParam(string section, string key)
		{
			lock (sync)
			{
				string value;
				return globalParams.TryGetValue(key, out value) ? value : string.Empty;
			}
		}

		public static void SetGlobalParam(string key, string value)
		{
			lock (sync)
			{
				globalParams[key] = value;
			}
		}

		public static string GetAuthenticationField(int mark)
		{
			lock (sync)
			{
				string value;
				return authenticationInfo.TryGetValue(mark, out value) ? value : string.Empty;
			}
		}

		public static void SetAuthenticationField(int mark, string value)
		{
			lock (sync)
			{
				authenticationInfo[mark] = value ?? string.Empty;
			}
		}

		/// <summary>The configuration folder, UserConfig beside the program, ending in a separator.</summary>
		public static string UserConfigDir =>
			Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserConfig") + Path.DirectorySeparatorChar;

		/// <summary>The thumbnails are rendered by the engine; the stand-in renders none.</summary>
		public static void GenerateBmp(uint[] zoneIds)
		{
		}

		private static void OpenFile(string path)
		{
			bool allowed = false;
			WithPath(path, p => allowed = preOpenFile != null && preOpenFile(p, 0) != 0);
			if (allowed)
			{
				currentFile = path;
				WithPath(path, p => postOpenFile?.Invoke(p, 0));
			}
		}

		private static void WithPath(string path, Action<nuint> call)
		{
			IntPtr p = Marshal.StringToHGlobalUni(path);
			try
			{
				call((nuint)(nint)p);
			}
			finally
			{
				Marshal.FreeHGlobal(p);
			}
		}
	}
}
