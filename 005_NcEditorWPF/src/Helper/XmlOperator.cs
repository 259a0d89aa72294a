/*
 * Saves and restores view-model settings in a user.config XML file under the adapter's active
 * config directory. SaveConfig and LoadConfig reflect over public instance properties marked with
 * PersistAttribute. Each view model gets a section named after its type, inside a Config element.
 * AppendChildNodes writes values and XmlToModelValue reads them back. Both recurse into values
 * whose direct base type is ObservableObject and store every other value as a "value" attribute.
 * SetDialogData turns these strings back into bool, double, int, string or enum values. Values are
 * loaded into the objects that already exist, so persisted properties must be non-null before
 * loading.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml;
using Bravevia.Authentication;
using WiseCamTubeUI;
using System.Collections.ObjectModel;
using GalaSoft.MvvmLight;
using NcEditorWPF.ViewModel;
namespace NcEditorWPF.Helper
{
    /// <summary>
    /// Marks a public instance property to be written to and read from the user config XML.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class PersistAttribute : Attribute
    {
    }

    public static class XmlOperater
    {
        /// <summary>
        /// 创建属性,并添加属性值
        /// </summary>
        /// <param name="node">节点</param>
        /// <param name="attributeName">属性名</param>
        /// <param name="value">属性值</param>
        public static XmlAttribute CreateAttribute(XmlNode node, string attributeName, string value)
        {
            try
            {
                // Any exception, for example when node has no owner document or attributes, is
                // swallowed and null is returned.
                XmlDocument doc = node.OwnerDocument;
                XmlAttribute attr = doc.CreateAttribute(attributeName);
                attr.Value = value;
                // SetNamedItem replaces an existing attribute of the same name on node.
                node.Attributes.SetNamedItem(attr);
                return attr;
            }
            catch (Exception ex)
            {
                string mm = ex.Message;
                return null;
            }
        }
        public static void AppendChildNodes(object value, XmlNode node, XmlDocument el)
        {
            // Generic type name of ObservableCollection<T>, used to exclude collections from
            // persistence.
            var ocname = "ObservableCollection`1";
            var persistpropes = value.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public)
                 .Where(p => p.HasAttribute<PersistAttribute>());
            foreach (var prop in persistpropes)
            {
                var tmpValue = prop.GetValue(value);
                if (tmpValue == null) continue;
                var tmptype = tmpValue.GetType();
                // Only direct subclasses of ObservableObject are recursed into; deeper hierarchies
                // fall through to the value branch. A null property value is skipped and not
                // persisted.
                if (tmptype.BaseType.Name == "ObservableObject")
                {
                    var childNode = el.CreateElement(prop.Name);
                    AppendChildNodes(tmpValue, childNode, el);
                    node.AppendChild(childNode);

                }
                else
                {
                    // Collections are skipped entirely; every other value becomes an element named
                    // after the property, holding a "value" attribute.
                    if (tmptype.Name != ocname)
                    {
                        XmlElement _element = el.CreateElement(prop.Name);
                        if (tmptype.IsEnum)
                        {
                            // Enums are stored as their integer, e.g. a member with value 3 is
                            // written "3". Enum.Parse in SetDialogData accepts that numeric
                            // string, so it reads back correctly.
                            _element.Attributes.Append(CreateAttribute(node, "value", Convert.ToInt32(tmpValue).ToString()));

                        }
                        else
                        {
                            _element.Attributes.Append(CreateAttribute(node, "value", tmpValue.ToString()));

                        }
                        node.AppendChild(_element);
                    }
                }

            }

        }
        public static void XmlToModelValue(object value, XmlNode dataNode)
        {
            var persistpropes = value.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public)
                 .Where(p => p.HasAttribute<PersistAttribute>());

            foreach (var subprop in persistpropes)
            {
                for (int j = 0; j < dataNode.ChildNodes.Count; j++)
                {
                    // Child elements are matched by name against the property name, so the XML
                    // element names must match the property names exactly.
                    if (dataNode.ChildNodes[j].Name == subprop.Name)
                    {
                        // A null current value is skipped, so only properties that are
                        // already initialized can be loaded.
                        var tmpType = subprop.GetValue(value)?.GetType();//获得属性，转换为属性类型，=ObservableObject型，则递归
                        if (tmpType == null) break;

                        // For a nested object there is no break, so any further child with the
                        // same name is also applied to the same object.
                        if (tmpType.BaseType.Name == "ObservableObject")//基类
                        {
                            var tmpObject = subprop.GetValue(value);
                            var tmpNode = dataNode.ChildNodes[j];
                            XmlToModelValue(tmpObject, tmpNode);
                        }
                        else
                        {
                            // Expects the matched leaf element to carry a "value" attribute.
                            string cfgattr = dataNode.ChildNodes[j].Attributes["value"].Value;
                            ExpandMethod.SetDialogData(subprop, cfgattr, value);
                            break;
                        }
                    }

                }
            }
        }
    }
    public static class ExpandMethod
    {
        private const string UserConfigFilePath = "UserConfig\\user.config";
        /// <summary>
        /// Asks the adapter to fill a 512-byte unmanaged buffer with the active config directory as
        /// an ANSI string. The buffer is freed once it has been copied into a managed string.
        /// </summary>
        public static string GetUserConfigFileFullName(this ViewModelBase vm)
        {
            IntPtr intPtr = Marshal.AllocHGlobal(512);
            unsafe
            {
                UIManager.Adapter.SendNcEditorMsg("GetActiveConfigDir", intPtr, IntPtr.Zero);
            }
      
            string strDir = Marshal.PtrToStringAnsi(intPtr);
            Marshal.FreeHGlobal(intPtr);
            if (String.IsNullOrEmpty(strDir))
            {
                // Throws when no directory comes back, so callers never get a path built from an
                // empty directory.
                throw new Exception("config file path unable to access.");
            }
            return Path.Combine(strDir, "user.config");
        }

        /// <summary>
        /// Dispatches on the runtime type of the property's current value, so that value must not
        /// be null.
        /// </summary>
        public static void SetDialogData(PropertyInfo subprop, string dataValue, object value)
        {
            Type tmpType = subprop.GetValue(value).GetType();
            if (tmpType == typeof(bool))
            {
                // For bool, double and int, a string that fails to parse leaves the property
                // unchanged.
                if (bool.TryParse(dataValue, out bool boolValue))
                {
                    subprop.SetValue(value, boolValue);
                }
            }
            else if (tmpType == typeof(double))
            {
                if (double.TryParse(dataValue, out double doubleValue))
                {
                    subprop.SetValue(value, doubleValue);
                }


            }
            else if (tmpType == typeof(int))
            {
                if (int.TryParse(dataValue, out int intVlaue))
                {
                    subprop.SetValue(value, intVlaue);
                }

            }
            else if (tmpType == typeof(string))
            {
                string stringValue = Convert.ToString(dataValue);
                subprop.SetValue(value, stringValue);

            }
            else if (tmpType.IsEnum)
            {
                // Enum.Parse accepts member names or numeric strings and throws on anything else.
                object o = Enum.Parse(tmpType, dataValue);
                subprop.SetValue(value, o);
            }

        }
        /// <summary>
        /// Builds a fresh section for this view model from its persisted properties and puts it in
        /// place of any old section with the same name. Sections of other view models are kept.
        /// </summary>
        public static void SaveConfig(this ViewModelBase viewModel)
        {

            if (viewModel == null)
            {
                return;
            }

            XmlDocument doc = new XmlDocument();
            XmlNode wrapXmlNode;
            string strFilePath = GetUserConfigFileFullName(viewModel);
            if (String.IsNullOrEmpty(strFilePath))
                return;
            // An existing file is loaded and its first Config element reused; if it has none, a
            // new detached Config element is created.
            if (File.Exists(strFilePath))
            {

                doc.Load(strFilePath);
                //先判断有没有Config节点，没有先生成，有就覆盖
                if (doc.GetElementsByTagName("Config").Count > 0)
                {
                    wrapXmlNode = doc.GetElementsByTagName("Config")[0];
                }
                else
                {
                    wrapXmlNode = doc.CreateNode(XmlNodeType.Element, "Config", string.Empty);
                }

            }
            else
            {
                //创建xml声明部分
                XmlDeclaration xmldecl;
                // A new file starts with an XML declaration and Config as its root.
                xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", null);
                doc.InsertBefore(xmldecl, doc.DocumentElement);
                wrapXmlNode = doc.CreateNode(XmlNodeType.Element, "Config", string.Empty);
                doc.AppendChild(wrapXmlNode);
            }

            XmlNode childNode = doc.CreateNode(XmlNodeType.Element, viewModel.GetType().Name, string.Empty);

            var persistpropes = viewModel.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public)
                 .Where(p => p.HasAttribute<PersistAttribute>());

            foreach (var prop in persistpropes)
            {
                var rowvue = prop.GetValue(viewModel);
                var rownode = doc.CreateNode(XmlNodeType.Element, prop.Name, string.Empty);
                //append model 的 property and sub property
                XmlOperater.AppendChildNodes(rowvue, rownode, doc);
                childNode.AppendChild(rownode);
                // Appending a node that is already a child moves it to the end, so childNode ends
                // up in Config once, however many properties there are.
                wrapXmlNode.AppendChild(childNode);
            }
            bool ifreplace = false;
            int i = 0;
            foreach (var c in wrapXmlNode.ChildNodes)
            {
                var x = wrapXmlNode.ChildNodes[i];
                // Finds the first child with the view model's type name. When an older section
                // precedes the new one, the new section takes its position. Otherwise the match is
                // the newly appended node itself.
                if (x.Name == childNode.Name)
                {
                    ifreplace = true;
                    wrapXmlNode.ReplaceChild(childNode, wrapXmlNode.ChildNodes[i]);
                    break;
                }
                i++;
            }
            // Reached when there are no persisted properties and childNode was never appended.
            if (!ifreplace)
                wrapXmlNode.AppendChild(childNode);

            // Config takes the place of the document's last top-level node before the file is
            // written.
            doc.ReplaceChild(wrapXmlNode, doc.LastChild);
            doc.Save(strFilePath);
        }


        /// <summary>
        /// Missing file, section or property element all leave the view model unchanged; nothing is
        /// created or written.
        /// </summary>
        public static void LoadConfig(this ViewModelBase viewModel)
        {
            var persistpropes = viewModel.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .Where(p => p.HasAttribute<PersistAttribute>());

            XmlDocument doc = new XmlDocument();
            // Placeholder with no children: when no section matches the type name, every property
            // below gets an empty element and loads nothing.
            XmlNode childNode = doc.CreateNode(XmlNodeType.Element, "currentDialogData", string.Empty);
            string strFilePath = GetUserConfigFileFullName(viewModel);
            if (File.Exists(strFilePath))
            {
                doc.Load(strFilePath);
                XmlNode wrapXmlNode;
                //先判断有没有Config节点
                if (doc.GetElementsByTagName("Config").Count > 0)
                {
                    wrapXmlNode = doc.GetElementsByTagName("Config")[0];
                }
                else
                {
                    wrapXmlNode = doc.CreateNode(XmlNodeType.Element, "Config", string.Empty);
                }

                int i = 0;
                foreach (var c in wrapXmlNode.ChildNodes)
                {
                    var x = wrapXmlNode.ChildNodes[i].Name;
                    if (viewModel.GetType().Name == x)
                    {
                        childNode = wrapXmlNode.ChildNodes[i];
                        break;
                    }
                    i++;
                }

                foreach (var prop in persistpropes)
                {
                    // A fresh empty element stands in when the section has no child named after
                    // the property.
                    XmlNode node = doc.CreateElement(prop.Name);
                    for (int j = 0; j < childNode.ChildNodes.Count; j++)
                    {
                        if (prop.Name == childNode.ChildNodes[j].Name)
                        {
                            node = childNode.ChildNodes[j];
                            break;
                        }
                    }

                    var propValue = prop.GetValue(viewModel);
                    // Loads into the existing property object in place; it is never replaced.
                    XmlOperater.XmlToModelValue(propValue, node);
                }
            }
        }
    }
}
