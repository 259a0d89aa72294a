// Stands in for ReportInformation.dll, the engine's native report library: GetPropertyTree and
// DeletePropertyTree. The report settings (the description texts and the logo, category InfoSet) are
// a property tree behind the handle, read from ReportConfig.json in the configuration folder and
// written back there when the tree is deleted. The marking type is not used.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Newtonsoft.Json;

namespace ReportInformation
{
    public static class NativeMethods
    {
        const string ConfigFileName = "ReportConfig.json";
        const string Category = "InfoSet";
        static readonly string[,] Settings = { { "Remark", "备注:" }, { "PageHeader", "页眉:" }, { "PageFooter", "页脚:" }, { "Logo", "Logo:" } };

        /// <summary>A new tree of the settings saved in the folder (blank where none are).</summary>
        public static IntPtr GetPropertyTree(string configFilePath, int sotfType)
        {
            var saved = Load(configFilePath);
            var nodes = new List<PropertyNodeAdapter>();
            for (int i = 0; i < Settings.GetLength(0); i++)
            {
                string value;
                nodes.Add(new PropertyNodeAdapter(Settings[i, 0], Settings[i, 1], saved.TryGetValue(Settings[i, 0], out value) ? value : " "));
            }
            IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(configFilePath));
            new PropertyTreeAdapter(handle).AddNode(new PropertyGroupNodeAdapter(Category, "描述信息", nodes.ToArray()));
            return handle;
        }

        /// <summary>Saves the tree's settings to the folder it was read from, empties the tree and releases the handle.</summary>
        public static IntPtr DeletePropertyTree(IntPtr propertyTreeHandle)
        {
            GCHandle handle = GCHandle.FromIntPtr(propertyTreeHandle);
            string configFilePath = (string)handle.Target;
            var values = new Dictionary<string, string>();
            var root = (PropertyGroupNodeAdapter)new PropertyTreeAdapter(propertyTreeHandle).GetRoot();
            for (int i = 0; i < root.PropertyNodeListCount(); i++)
            {
                if (root.PropertyNodeListGetAt(i) is PropertyGroupNodeAdapter group && group.Custom == Category)
                {
                    for (int j = 0; j < group.PropertyNodeListCount(); j++)
                    {
                        values[group.PropertyNodeListGetAt(j).Custom] = Convert.ToString(group.PropertyNodeListGetAt(j).Value);
                    }
                }
            }
            root.PropertyNodeListClear();
            Directory.CreateDirectory(configFilePath);
            File.WriteAllText(Path.Combine(configFilePath, ConfigFileName), JsonConvert.SerializeObject(new Dictionary<string, Dictionary<string, string>> { { Category, values } }, Formatting.Indented));
            handle.Free();
            return IntPtr.Zero;
        }

        static Dictionary<string, string> Load(string configFilePath)
        {
            string file = Path.Combine(configFilePath, ConfigFileName);
            if (!File.Exists(file))
            {
                return new Dictionary<string, string>();
            }
            var all = JsonConvert.DeserializeObject<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(file));
            Dictionary<string, string> values;
            return all != null && all.TryGetValue(Category, out values) ? values : new Dictionary<string, string>();
        }
    }
}
