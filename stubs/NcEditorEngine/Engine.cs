// Stand-in for the native CAM engine: the CAD/CAM host (document, views, machining, rendering) that
// the NcEditor bridge (NcEditorAdapter, NcEditorNet) hands its messages to. That engine can't be had,
// so this plain replacement lets the program's code run: a command (target 0) and a Lua request are
// answered 1 as handled, other messages 0; global parameters and authentication info are kept in
// memory so that what is set is read back, and the file messages raise the engine's callbacks that
// the bridge registers (post-new, pre-open, post-open, pre-save). The parts of a tube made by
// parameters are kept and answered to "Nest.GetPartInfo", edited and deleted, with the engine's notify;
// the 2D part edit raises the show and close dialog callbacks; the opened files make the recent files
// list, kept in the configuration folder.
// It nests and draws nothing; it names its configuration folder, keeps the chosen language there
// and opens the 3D part editor on the part of "Nest.EditPart3d", whose file it writes at the part's
// first 3D edit. Every licence check stays refused.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Bravevia.NcEditor.Localization;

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
		private static Action<string> notifyMessage;
		private static Action<int, int, ValueType> showDialog;
		private static Action<int> closeDialog;
		private static string currentFile;
		private static readonly Dictionary<string, IntPtr> ansiTexts = new Dictionary<string, IntPtr>();
		/// <summary>The document's parts by id.</summary>
		private static readonly SortedDictionary<int, KeptPart> parts = new SortedDictionary<int, KeptPart>();
		private static int lastPartId;
		/// <summary>The 3D part file of each part that the 3D editor was opened on, by the part's id.</summary>
		private static readonly Dictionary<int, string> part3dFiles = new Dictionary<int, string>();
		/// <summary>The paths that an open accepted, newest first, as the last start left them.</summary>
		private static readonly List<string> recentFiles = File.Exists(RecentFilesFile) ? File.ReadAllLines(RecentFilesFile).Take(9).ToList() : new List<string>();
		private static int dialogCount;
		private static int openDialog;

		/// <summary>The answer to every Lua request: handled, no error, the request's parameters.</summary>
		private static string RequestAnswer(string param) =>
			"answer={header={},verify={},content={err_code=0,err_msg=[==[]==],notify_event=[==[]==],param={" + param + "},},}";

		/// <summary>The last message received, as the bridge handed it on.</summary>
		public static EngineMessage LastMessage { get; private set; }

		/// <summary>1 is the tube product (LaserTube in the program's SoftType).</summary>
		public static int ActiveSoftType => 1;

		public static bool AuthenticationLogEnabled { get; set; }

		/// <summary>
		/// The bridge's callbacks. The path travels in wParam as a pointer to a null-terminated
		/// UTF-16 string, pointer-sized so that it survives a 64-bit process. The notify takes the
		/// engine's Lua notify, show the edit mode, the dialog id and the boxed native window, close the id.
		/// </summary>
		public static void RegisterCallbacks(Action<nuint, int> postNew, Action<nuint, int> postOpen, Func<nuint, int, int> preOpen, Action<nuint, int> preSave,
			Action<string> notify, Action<int, int, ValueType> show, Action<int> close)
		{
			postNewFile = postNew;
			postOpenFile = postOpen;
			preOpenFile = preOpen;
			preSaveFile = preSave;
			notifyMessage = notify;
			showDialog = show;
			closeDialog = close;
		}

		/// <summary>
		/// Takes one message. The file messages drive the document callbacks ("OpenFileWithPath" takes
		/// a UTF-16 path in wParam, "EditorMsgShowAndAddEditor" an ANSI one), "GetActiveConfigDir"
		/// writes the per-user configuration folder into wParam. A command (target 0) and a Lua
		/// request are answered 1 as handled; the GL query, which the stand-in can't answer, and
		/// every other message 0, except the report's data (0, or 5 when there is none).
		/// </summary>
		public static int SendMessage(int id, string key, int target, IntPtr wParam, IntPtr lParam)
		{
			LastMessage = new EngineMessage { Id = id, Key = key, Target = target, WParam = wParam, LParam = lParam };
			switch (key)
			{
				case "NewFile":
				case "EditorMsgNewBlankEditor":
					currentFile = null;
					parts.Clear();
					part3dFiles.Clear();
					postNewFile?.Invoke(0, 0);
					break;
				case "OpenFileWithPath":
					if (wParam != IntPtr.Zero)
					{
						OpenFile(Marshal.PtrToStringUni(wParam));
					}
					break;
				case "EditorMsgShowAndAddEditor":
					if (wParam != IntPtr.Zero)
					{
						OpenFile(Marshal.PtrToStringAnsi(wParam));
					}
					break;
				case string recent when recent.StartsWith("OpenRecentFile"):
					// "OpenRecentFile1" ... "OpenRecentFile9": the Nth of the recent files.
					int n = recent[recent.Length - 1] - '1';
					if (n < recentFiles.Count)
					{
						OpenFile(recentFiles[n]);
					}
					break;
				case "GetRecentFiles":
					// wParam: 9 slots for pointers to the ANSI paths, newest first.
					for (int i = 0; i < recentFiles.Count && wParam != IntPtr.Zero; i++)
					{
						Marshal.WriteIntPtr(wParam, i * IntPtr.Size, Ansi(recentFiles[i]));
					}
					break;
				case "MakeTubeByParam":
					// wParam: the ANSI XML of the tube made by parameters (013's MakeTubeParams).
					if (wParam != IntPtr.Zero)
					{
						MakeTube(XElement.Parse(Marshal.PtrToStringAnsi(wParam)));
					}
					break;
				case "CloseCollisionDetection":
					// The 2D edit window's OK and Cancel send this first: the open dialog ends.
					if (openDialog != 0)
					{
						int dialog = openDialog;
						openDialog = 0;
						closeDialog?.Invoke(dialog);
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
				case "RequestMessage":
					// wParam: the ANSI request; lParam: where the pointer to the ANSI answer goes.
					string request = wParam != IntPtr.Zero ? Marshal.PtrToStringAnsi(wParam) : string.Empty;
					string param = string.Empty;
					if (IsNestRequest(request, "EditPart3d"))
					{
						// "zone_ids={[0]=3,}": the part list's chosen part; an id that is no kept part opens nothing.
						int partId = RequestIds(request, "zone_ids").FirstOrDefault();
						if (parts.ContainsKey(partId))
						{
							EditPart3d(partId);
						}
					}
					if (IsNestRequest(request, "EditPart2d"))
					{
						// The 2D edit of a part (edit mode 0), with no native window of its own.
						openDialog = ++dialogCount;
						showDialog?.Invoke(0, openDialog, IntPtr.Zero);
					}
					if (IsNestRequest(request, "GetPartInfo"))
					{
						// The parts asked for ("parts={[0]=3,...}"), or every part.
						List<int> asked = RequestIds(request, "parts");
						param = "partsinfo=" + LuaArray(parts.Where(p => asked.Count == 0 || asked.Contains(p.Key)).Select(p => p.Value.ToLua(p.Key))) + ",";
					}
					if (IsNestRequest(request, "DeleteZone"))
					{
						// "zone_ids={[0]=3,...}": the kept parts among them go.
						List<int> removed = RequestIds(request, "zone_ids").Where(parts.Remove).ToList();
						removed.ForEach(partId => part3dFiles.Remove(partId));
						if (removed.Count > 0)
						{
							NotifyPartListChange(new List<int>(), removed, new List<int>(), 0);
						}
					}
					if (IsNestRequest(request, "EditPartInfo") && request.Contains("showdialog=0,"))
					{
						// The part list's cell edit: "editparts={[0]={part_id=3,name=[==[A]==],totalcount=8,...},...}".
						// With showdialog=1 the engine edits in a dialog of its own, which the stand-in lacks.
						EditParts(request);
					}
					if (lParam != IntPtr.Zero)
					{
						Marshal.WriteIntPtr(lParam, Ansi(RequestAnswer(param)));
					}
					return 1;
				case "GetLanguags":
					// wParam: the count; lParam: room for 32 pointers to ANSI culture names.
					List<string> languages = Languages();
					int count = Math.Min(languages.Count, 32);
					for (int i = 0; i < count && lParam != IntPtr.Zero; i++)
					{
						Marshal.WriteIntPtr(lParam, i * IntPtr.Size, Ansi(languages[i]));
					}
					if (wParam != IntPtr.Zero)
					{
						Marshal.WriteInt32(wParam, count);
					}
					break;
				case "GetCurrentCultrue":
					if (wParam != IntPtr.Zero)
					{
						Marshal.WriteIntPtr(wParam, Ansi(CurrentCulture));
					}
					break;
				case "SetCurrentCultrue":
					if (wParam != IntPtr.Zero)
					{
						Directory.CreateDirectory(UserConfigDir);
						File.WriteAllText(CultureFile, Marshal.PtrToStringAnsi(wParam));
					}
					break;
				case "GetNestReportInfo":
					// The engine writes Tmp\Reportinfo.xml from its nest result; the stand-in nests
					// nothing, so it answers 0 only where one has been placed, else 5 (no nested parts).
					string tmp = Path.Combine(UserConfigDir, "NestReport", "Tmp");
					Directory.CreateDirectory(tmp);
					return File.Exists(Path.Combine(tmp, "Reportinfo.xml")) ? 0 : 5;
				case "GetNestReportInfoDetect":
					return 1;
				case "EditorMsgGetGLConfiguration":
					return 0;
			}
			return target == 0 ? 1 : 0;
		}

		/// <summary>Every grouped command ("Nest.DeleteZone", ...) is handled and enabled.</summary>
		public static bool UpdateCommandUI(string group, string name, out bool enable)
		{
			enable = true;
			return true;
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

		/// <summary>zh-CN (the program's default texts) and each Languages\&lt;lang&gt;.lang beside the program.</summary>
		private static List<string> Languages()
		{
			var languages = new List<string> { "zh-CN" };
			if (Directory.Exists(Localizer.LanguageDirectory))
			{
				foreach (string file in Directory.GetFiles(Localizer.LanguageDirectory, "*.lang"))
				{
					string lang = Path.GetFileNameWithoutExtension(file);
					if (!languages.Contains(lang))
					{
						languages.Add(lang);
					}
				}
			}
			return languages;
		}

		private static string CultureFile => Path.Combine(UserConfigDir, "Culture.txt");

		/// <summary>The recent files, one path a line, newest first.</summary>
		private static string RecentFilesFile => Path.Combine(UserConfigDir, "RecentFiles.txt");

		/// <summary>The language last set, kept in the configuration folder; zh-CN before any.</summary>
		private static string CurrentCulture
		{
			get
			{
				string culture = File.Exists(CultureFile) ? File.ReadAllText(CultureFile).Trim() : string.Empty;
				return culture.Length > 0 ? culture : "zh-CN";
			}
		}

		/// <summary>An ANSI copy of the text that stays alive for the caller to read.</summary>
		private static IntPtr Ansi(string text)
		{
			lock (sync)
			{
				IntPtr p;
				if (!ansiTexts.TryGetValue(text, out p))
				{
					p = Marshal.StringToHGlobalAnsi(text);
					ansiTexts[text] = p;
				}
				return p;
			}
		}

		/// <summary>
		/// The engine's part of "Nest.EditPart3d": the 3D tube part editor on the part's own file, which
		/// the part's first 3D edit writes in the configuration folder; after that, on the file that the
		/// editor last handed back for the part. A method of its own, so that the editor's WPF
		/// assemblies load only here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void EditPart3d(int id)
		{
			// The section types that the editor can make; import and drawing are the engine's own.
			const string partNames = "Rect=Rect;Circle=Circle;Waist=Waist;Oval=Oval;Angle=Angle;Channel=Channel;TSteel=TSteel;ISteel=ISteel";
			string file;
			if (!part3dFiles.TryGetValue(id, out file))
			{
				// Until the editor hands a file back (it does when it ends with OK), the part's file
				// is written as the part was made.
				Directory.CreateDirectory(UserConfigDir);
				file = Path.Combine(UserConfigDir, $"Part{id}.n3dPrt");
				WritePart3d(parts[id], file);
			}
			file = Tube3DPartEditor.N3dprtFile.OpenN3dprtFile(file, true, partNames, true);
			if (!string.IsNullOrEmpty(file))
			{
				part3dFiles[id] = file;
			}
		}

		/// <summary>
		/// A part file of one main tube of the tube's section, sizes and length, through the 3D view's
		/// own calls: the tube is added (the view's round 8195, rectangular 8194), its values set in the
		/// preview, applied to the model as the editor applies an action, and saved.
		/// </summary>
		private static void WritePart3d(KeptPart part, string file)
		{
			using (var view = new TubePartViewClr.TubePartEditViewRef())
			{
				view.AddTube(part.Round ? 8195 : 8194);
				var action = (PropertyGroupNodeAdapter)((PropertyGroupNodeAdapter)view.m_PreViewModelPropTree.GetRoot()).PropertyNodeListGetAt(0);
				var param = (PropertyGroupNodeAdapter)action.PropertyNodeListGetAt(0);
				// A round tube's diameter is its width; the view names the sizes of its section only.
				var values = new Dictionary<string, double> { ["Length"] = part.Length, ["Diameter"] = part.Width, ["Width"] = part.Width, ["Height"] = part.Height, ["Thickness"] = part.Thickness };
				for (int i = 0; i < param.PropertyNodeListCount(); i++)
				{
					PropertyNodeAdapter value = param.PropertyNodeListGetAt(i);
					if (values.ContainsKey(value.Custom))
					{
						value.Value = values[value.Custom];
					}
				}
				view.m_ModelPropTree.AddNode(action);
				view.SaveFile(file);
			}
		}

		/// <summary>
		/// "MakeTubeByParam": each part of the tube becomes a part of the document on the tube's
		/// section (Type 0 rectangular, 1 round: 005's PartType TUBE_RECT, TUBE_CIRCLE), and the part
		/// list is notified of the added ids. The stand-in nests none of them.
		/// </summary>
		private static void MakeTube(XElement tube)
		{
			XElement shape = tube.Element("TubeParam");
			bool round = (int)shape.Attribute("Type") == 1;
			double width = (double)shape.Attribute("Width");
			// A round tube's diameter is its Width; its Height is what the last rectangular tube left.
			double height = round ? width : (double)shape.Attribute("Height");
			double thickness = (double)shape.Attribute("Thickness");
			var added = new List<int>();
			foreach (XElement part in tube.Element("Parts").Elements("Part"))
			{
				int id = ++lastPartId;
				parts[id] = new KeptPart
				{
					Name = (string)part.Attribute("Name"), Count = (int)part.Attribute("Count"),
					Round = round, Width = width, Height = height, Thickness = thickness, Length = (double)part.Attribute("Length"),
				};
				added.Add(id);
			}
			NotifyPartListChange(added, new List<int>(), new List<int>(), 0);
		}

		/// <summary>
		/// "Nest.EditPartInfo": each kept part among the entries takes its new name (where one is
		/// sent) and total count, and the part list is notified of the edited ids, its info only.
		/// </summary>
		private static void EditParts(string request)
		{
			var edited = new List<int>();
			foreach (Match entry in Regex.Matches(request, @"\[\d+\]=\{((?:\[==\[.*?\]==\]|[^{}])*)\}"))
			{
				// The fields come in any order; the name, which may hold anything, is taken out first.
				Match name = Regex.Match(entry.Groups[1].Value, @"(?<![^,])name=\[==\[(.*?)\]==\],");
				string rest = entry.Groups[1].Value.Remove(name.Index, name.Length);
				Match id = Regex.Match(rest, @"(?<![^,])part_id=(\d+),");
				Match count = Regex.Match(rest, @"(?<![^,])totalcount=(-?\d+),");
				int partId = id.Success ? int.Parse(id.Groups[1].Value) : 0;
				KeptPart part;
				if (count.Success && parts.TryGetValue(partId, out part))
				{
					part.Name = name.Success ? name.Groups[1].Value : part.Name;
					part.Count = int.Parse(count.Groups[1].Value);
					edited.Add(partId);
				}
			}
			if (edited.Count > 0)
			{
				NotifyPartListChange(new List<int>(), new List<int>(), edited, 1);
			}
		}

		/// <summary>A part of the document: its name and total count, and the tube it was made of.</summary>
		private sealed class KeptPart
		{
			public string Name;
			public int Count;
			public bool Round;
			public double Width, Height, Thickness, Length;

			/// <summary>The part's Lua table in the answer to "Nest.GetPartInfo" (size and description "W*H*T",
			/// the area the tube's surface).</summary>
			public string ToLua(int id)
			{
				string size = FormattableString.Invariant($"{Width}*{Height}*{Thickness}");
				double area = (Round ? Math.PI * Width : 2 * (Width + Height)) * Length;
				return FormattableString.Invariant($"{{part_id={id},part_type={(Round ? 0x2002 : 0x2003)},part_name=[==[{Name}]==],") +
					FormattableString.Invariant($"total_count={Count},nest_count=0,priority=0,rotate_style=0,size=[==[{size}]==],thickness={Thickness},") +
					FormattableString.Invariant($"leg_thickness=0,length={Length},width={Width},height={Height},area={area},id=[==[{id}]==],description=[==[{size}]==],message=[==[]==],}}");
			}
		}

		/// <summary>The engine's notify "PartListChangeDetail", through the bridge's notify callback.</summary>
		private static void NotifyPartListChange(List<int> added, List<int> removed, List<int> edited, int onlyEditInfo)
		{
			notifyMessage?.Invoke("notify={header={},verify={},content={err_code=0,err_msg=[==[]==],notify_event=[==[PartListChangeDetail]==],param={add_partids=" +
				LuaArray(added) + ",remove_partids=" + LuaArray(removed) + ",edit_partids=" + LuaArray(edited) + $",onlyedit_partinfo={onlyEditInfo},}},}},}}");
		}

		/// <summary>The ids of the request's array of that key ("parts={[0]=3,[1]=5,}").</summary>
		private static List<int> RequestIds(string request, string key)
		{
			return Regex.Matches(Regex.Match(request, "[{,]" + key + @"=\{([^}]*)\}").Groups[1].Value, @"\]=(\d+)")
				.Cast<Match>().Select(m => int.Parse(m.Groups[1].Value)).ToList();
		}

		/// <summary>Whether the Lua request is the "Nest" group's request of that name.</summary>
		private static bool IsNestRequest(string request, string name)
		{
			return request.Contains("group=[==[Nest]==],") && request.Contains("name=[==[" + name + "]==],");
		}

		/// <summary>A Lua array as the program's messages write it, from index 0.</summary>
		private static string LuaArray<T>(IEnumerable<T> items)
		{
			return "{" + string.Concat(items.Select((item, i) => $"[{i}]={item},")) + "}";
		}

		private static void OpenFile(string path)
		{
			bool allowed = false;
			WithPath(path, p => allowed = preOpenFile != null && preOpenFile(p, 0) != 0);
			if (allowed)
			{
				currentFile = path;
				recentFiles.Remove(path);
				recentFiles.Insert(0, path);
				if (recentFiles.Count > 9)
				{
					recentFiles.RemoveAt(9);
				}
				Directory.CreateDirectory(UserConfigDir);
				File.WriteAllLines(RecentFilesFile, recentFiles);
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
