// Stands in for TubePartViewClr.TubePartEditViewRef, the native 3D tube part view (renderer and modeller).
// Nothing is drawn: the window is a blank child window. The part is the list of actions in the model tree;
// a new action is put in the preview tree with a few default parameters; files hold the model tree.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;

namespace TubePartViewClr
{
    public class TubePartEditViewRef : IDisposable
    {
        public static bool s_bFromMFC;

        public PropertyTreeAdapter m_ModelPropTree;
        public PropertyTreeAdapter m_PreViewModelPropTree;

        readonly IntPtr modelHandle = Marshal.AllocHGlobal(1);
        readonly IntPtr previewHandle = Marshal.AllocHGlobal(1);
        IntPtr wnd = IntPtr.Zero;
        byte[] saved;
        readonly List<byte[]> history = new List<byte[]>();
        int historyPos;
        string partNames = "", copiedActionIDs = "";
        int actionID, zonePartFaceType, interactiveOperate = -1, viewType;

        // The display texts of the type choices; the engine gives them in its own language.
        static readonly string[] tubeTypes = { "8193=导入管型图", "8194=方管", "8195=圆管", "8196=腰形管", "8197=椭圆管", "8198=角钢", "8199=槽钢", "8200=T型钢", "8201=工字钢", "8202=绘制管型图" };
        static readonly string[] topTypes = { "0=尖角", "1=释放孔", "2=弧角", "3=左侧90°", "4=右侧90°" };

        public TubePartEditViewRef()
        {
            m_ModelPropTree = new PropertyTreeAdapter(modelHandle);
            m_PreViewModelPropTree = new PreviewTree(previewHandle);
            saved = Snapshot();
            history.Add(saved);
        }

        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        static extern IntPtr CreateWindowEx(int exStyle, string className, string windowName, int style, int x, int y, int width, int height, IntPtr parent, IntPtr menu, IntPtr instance, IntPtr param);
        [DllImport("user32.dll")]
        static extern bool DestroyWindow(IntPtr hwnd);

        /// <summary>Creates the view's window as a visible child of the parent.</summary>
        public IntPtr Create(IntPtr parent)
        {
            const int WS_CHILD = 0x40000000, WS_VISIBLE = 0x10000000;
            wnd = CreateWindowEx(0, "STATIC", "", WS_CHILD | WS_VISIBLE, 0, 0, 100, 100, parent, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
            return wnd;
        }

        public void Dispose()
        {
            if (wnd != IntPtr.Zero)
                DestroyWindow(wnd);
            wnd = IntPtr.Zero;
        }

        public void SetPartNames(string names) { partNames = names ?? ""; }

        PropertyGroupNodeAdapter ModelRoot { get { return (PropertyGroupNodeAdapter)m_ModelPropTree.GetRoot(); } }
        PropertyGroupNodeAdapter PreviewRoot { get { return (PropertyGroupNodeAdapter)m_PreViewModelPropTree.GetRoot(); } }

        static PropertyNodeAdapter Choice(string key, int value, string[] choices)
        {
            var rule = new PropertyValueAdapter();
            foreach (var c in choices)
            {
                var kv = c.Split('=');
                rule.vecVarValue.Add(new KeyValuePair<object, object>(int.Parse(kv[0]), kv[1]));
            }
            return new PropertyNodeAdapter(key, key, value, rule);
        }

        static PropertyNodeAdapter Length(string key, double value)
        {
            return new PropertyNodeAdapter(key, key, value, new PropertyValueAdapter { bUnitConvert = true, varMin = 0.0, varMax = 100000.0 });
        }

        /// <summary>Puts a new action, numbered after every action there is, alone in the preview tree.</summary>
        bool NewAction(string name, params PropertyNodeAdapter[] values)
        {
            int id = ModelRoot.Children.Concat(PreviewRoot.Children).Select(n => int.TryParse(n.Custom, out int i) ? i : 0).DefaultIfEmpty(0).Max() + 1;
            PreviewRoot.PropertyNodeListClear();
            return m_PreViewModelPropTree.AddNode(new PropertyGroupNodeAdapter(id.ToString(), name, new PropertyGroupNodeAdapter("Param", name, values))) == 0;
        }

        /// <summary>A new part: the model is emptied and a main tube of the type waits in the preview.</summary>
        public bool AddTube(int type)
        {
            if (!tubeTypes.Any(t => t.StartsWith(type + "=")))
                return false;
            ModelRoot.PropertyNodeListClear();
            saved = Snapshot();
            history.Clear(); history.Add(saved); historyPos = 0;
            return NewAction("主管", new[] { Choice("TubeType", type, tubeTypes), Length("Length", 1000) }.Concat(Sizes(type)).ToArray());
        }

        /// <summary>A main tube's sizes under the names that the editor's checks read for its section;
        /// the oval's radii stay third and fourth of the action's values, after the type and the length.</summary>
        static PropertyNodeAdapter[] Sizes(int type)
        {
            switch (type)
            {
                case 8195: return new[] { Length("Diameter", 50), Length("Thickness", 2) };
                case 8197: return new[] { Length("LongRadius", 25), Length("ShortRadius", 15), Length("Thickness", 2) };
                case 8199: return new[] { Length("Width", 50), Length("Height", 30), Length("WaistThickness", 2), Length("LegThickness", 2) };
                case 8200: return new[] { Length("Width", 50), Length("Height", 30), Length("TSteelThickness", 2), Length("LegThickness", 2) };
                case 8201: return new[] { Length("Width", 50), Length("Height", 30), Length("ISteelThickness", 2), Length("LegThickness", 2) };
                default: return new[] { Length("Width", 50), Length("Height", 30), Length("Thickness", 2) };
            }
        }

        /// <summary>The preview tree: a main tube given another section gets that section's sizes,
        /// a size of the same name keeping its value.</summary>
        class PreviewTree : PropertyTreeAdapter
        {
            public PreviewTree(IntPtr handle) : base(handle) { }

            public override int ModifyNode(int id, PropertyNodeAdapter node)
            {
                var param = (node as PropertyGroupNodeAdapter)?.Children.OfType<PropertyGroupNodeAdapter>().FirstOrDefault();
                if (param?.Children.FirstOrDefault(n => n.Custom == "TubeType")?.Value is int type)
                    param.Children = param.Children.Take(2).Concat(Sizes(type).Select(s => param.Children.FirstOrDefault(n => n.Custom == s.Custom) ?? s)).ToList();
                return base.ModifyNode(id, node);
            }
        }

        public bool AddTruncate(bool saveConf)
        {
            return IsTubeActionExisted() && NewAction("截断", Length("Position", 0), new PropertyNodeAdapter("Angle", "Angle", 90.0));
        }

        public bool AddInserting(int type, int zonePartFace)
        {
            zonePartFaceType = zonePartFace;
            return IsTubeActionExisted() && NewAction("相贯", Choice("BranchType", type, tubeTypes), Length("Position", 0), Length("Width", 20), Length("Height", 20), new PropertyNodeAdapter("Angle", "Angle", 90.0));
        }

        /// <summary>Groove types 0 sharp, 1 circular, 2 left 90°, 3 right 90° start on top types 0, 2, 3, 4.</summary>
        public bool AddVGroove(int grooveType, bool saveConf)
        {
            int[] topType = { 0, 2, 3, 4 };
            if (grooveType < 0 || grooveType > 3 || !IsTubeActionExisted())
                return false;
            return NewAction("相贯槽", Choice("TopType", topType[grooveType], topTypes), Length("Position", 0), Length("Depth", 10));
        }

        static string ConfigFile(string name)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserConfig", "Tube3DPartEditor");
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, name + ".cfg");
        }

        /// <summary>Saves the action's parameters under its display name.</summary>
        public bool SaveToConfigFile(PropertyGroupNodeAdapter group)
        {
            try
            {
                using (var file = File.Create(ConfigFile(group.DisplayName)))
                    new BinaryFormatter().Serialize(file, PropertyNodeMangerFactory.Create(group));
                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary>Gives the preview action with the Custom the parameters saved under the name; false when none are.</summary>
        public bool LoadConfFormFile(string name, string custom)
        {
            string path = ConfigFile(name);
            var node = PreviewRoot.Children.FirstOrDefault(n => n.Custom == custom);
            if (node == null || !File.Exists(path))
                return false;
            PropertyGroupNodeAdapter conf;
            using (var file = File.OpenRead(path))
                conf = (PropertyGroupNodeAdapter)new BinaryFormatter().Deserialize(file);
            conf.Custom = custom;
            conf.DisplayName = node.DisplayName;
            // Ids from another run mean nothing here: the tree numbers the values anew.
            foreach (var n in conf.Walk())
                n.ID = 0;
            return m_PreViewModelPropTree.ModifyNode(node.ID, conf) == 0;
        }

        byte[] Snapshot()
        {
            using (var stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, ModelRoot.Children);
                return stream.ToArray();
            }
        }

        void Restore(byte[] data)
        {
            using (var stream = new MemoryStream(data))
                ModelRoot.Children = (List<PropertyNodeAdapter>)new BinaryFormatter().Deserialize(stream);
        }

        /// <summary>Records the model as a new undo step when it differs from the current step.</summary>
        void Track()
        {
            byte[] now = Snapshot();
            if (now.SequenceEqual(history[historyPos]))
                return;
            history.RemoveRange(historyPos + 1, history.Count - historyPos - 1);
            history.Add(now);
            historyPos++;
        }

        public bool CanUndo() { Track(); return historyPos > 0; }
        public bool CanRedo() { Track(); return historyPos < history.Count - 1; }

        public bool UnDo()
        {
            if (!CanUndo()) return false;
            Restore(history[--historyPos]);
            return true;
        }

        public bool ReDo()
        {
            if (!CanRedo()) return false;
            Restore(history[++historyPos]);
            return true;
        }

        public bool IsModified() { return !Snapshot().SequenceEqual(saved); }

        public bool SaveFile(string file)
        {
            try
            {
                File.WriteAllBytes(file, Snapshot());
                saved = Snapshot();
                return true;
            }
            catch (Exception) { return false; }
        }

        public bool OpenFile(string file)
        {
            try
            {
                Restore(File.ReadAllBytes(file));
                foreach (var n in ModelRoot.Children.SelectMany(c => c is PropertyGroupNodeAdapter g ? g.Walk() : new[] { c }))
                    n.ID = PropertyTreeAdapter.NextID();
                PreviewRoot.PropertyNodeListClear();
                saved = Snapshot();
                history.Clear(); history.Add(saved); historyPos = 0;
                return true;
            }
            catch (Exception) { return false; }
        }

        /// <summary>The section import and drawing tools are the engine's own dialogs: nothing is imported or drawn.</summary>
        public bool ImportFile(IntPtr hwnd, string actionKey) { return false; }
        public bool DrawAdobe(IntPtr hwnd, string actionKey) { return false; }

        /// <summary>The copied section is the engine's geometry; the action's values are copied by the caller.</summary>
        public void Copy(int tubeActionID, int targetActionID) { }
        public void SetCopyedActionIDs(string ids) { copiedActionIDs = ids; }

        /// <summary>The Custom ids of the part's actions, each followed by a comma.</summary>
        public string GetTubeActionIDs()
        {
            return string.Concat(ModelRoot.Children.Select(n => n.Custom + ","));
        }

        public bool IsTubeActionExisted() { return ModelRoot.Children.Any(n => n.DisplayName == "主管"); }
        public bool IsVGrooveActionExisted() { return ModelRoot.Children.Any(n => n.DisplayName == "相贯槽"); }

        public void ResizeVGrooveSizeToApply() { }
        public void OnFocusedNodeChanged() { }
        public void RedrawView() { }
        public void UpdateModelPropTreeNodes() { }

        /// <summary>Drops the action waiting in the preview.</summary>
        public void ResetPart() { PreviewRoot.PropertyNodeListClear(); }

        public void SetActionID(int id) { actionID = id; }
        public int GetZonePartFaceType() { return zonePartFaceType; }
        public void SetZonePartFaceType(int type) { zonePartFaceType = type; }
        public bool SetInteractiveOperate(int operate) { interactiveOperate = operate; return true; }
        public int GetInteractiveOperate() { return interactiveOperate; }
        public void SetViewType(int type) { viewType = type; }
    }
}
