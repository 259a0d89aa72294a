using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Xml;
using WiseCamTubeUI;
using System.Xml.Serialization;
using Bravevia.NcEditor.Localization;

namespace NcEditorWPF.ViewModel
{
    /// <summary>
    /// 清除切断面补齐
    /// </summary>
    public class TubePartSupplementClearViewModel : ViewModelBase
    {
        /// <summary>
        /// Defaults kept when there is no saved element or loading fails: range 0 and both faces
        /// ticked.
        /// </summary>
        public TubePartSupplementClearViewModel()
        {
            _applyRange = 0;
            _downTruncation = true;
            _upTruncation = true;
        }

        /// <summary>
        /// 加载
        /// </summary>
        public RelayCommand LoadedCommand
        {
            // Each read of this property returns a fresh command that calls ReadData.
            get
            {
                return new RelayCommand(() =>
                {
                    ReadData();
                });
            }
        }

        #region 属性
        /// <summary>
        /// 窗口名称
        /// </summary>
        public string Title
        {
            get { return Localizer.LS("NcEditorWPF.View.ClearTruncateSupplement", "清除切断面补齐"); }
        }

        /// <summary>
        /// 左边区域标题
        /// </summary>
        public string HeaderName
        {
            get { return Localizer.LS("NcEditorWPF.BevelSetting.ApplyRange", "应用范围:"); }
        }

        /// <summary>
        /// 应用范围
        /// </summary>
        private int _applyRange;
        /// <summary>
        /// Any int is stored and announced here; only ReadData falls back to 0 for values outside 0
        /// to 2.
        /// </summary>
        public int ApplyRange
        {
            get { return _applyRange; }
            set
            {
                _applyRange = value;
                RaisePropertyChanged("ApplyRange");
            }
        }

        /// <summary>
        /// 下切断面修光
        /// </summary>
        private bool _downTruncation;
        public bool DownTruncation
        {
            get { return _downTruncation; }
            set
            {
                _downTruncation = value;
                RaisePropertyChanged("DownTruncation");
            }
        }

        /// <summary>
        /// 上切断面修光
        /// </summary>
        private bool _upTruncation;
        public bool UpTruncation
        {
            get { return _upTruncation; }
            set
            {
                _upTruncation = value;
                RaisePropertyChanged("UpTruncation");
            }
        }
        #endregion

        #region 命令

        /// <summary>
        /// 读取数据
        /// </summary>
        private void ReadData()
        {
            try
            {
                // Resolved against Directory.GetCurrentDirectory(), not a fixed folder.
                var strFileName = Path.Combine(Directory.GetCurrentDirectory(), "UserConfig\\user.config");
                if (!File.Exists(strFileName))
                    return;
                XmlDocument XmlDoc = new XmlDocument();
                XmlDoc.Load(strFileName);
                // A document without Config gets a detached, childless node, so the check below
                // fails and nothing is read.
                XmlNode xe = XmlDoc.GetElementsByTagName("Config").Count > 0 ? XmlDoc.GetElementsByTagName("Config")[0] : XmlDoc.CreateNode(XmlNodeType.Element, "Config", string.Empty);
                if (xe.ChildNodes.Cast<XmlNode>().Any(nodeChildNode => nodeChildNode.Name == "TubePartSupplementClearViewModel"))
                {
                    // This path only matches when Config is the root element; otherwise xn is null
                    // and the method returns.
                    var xn = XmlDoc.SelectSingleNode("/Config/TubePartSupplementClearViewModel");
                    if (xn?.Attributes == null)
                        return;
                    // A missing attribute or unparsable text throws into the empty catch. Any
                    // property set before that point keeps its loaded value.
                    ApplyRange = Int32.Parse(xn.Attributes["ApplyRange"].Value);
                    DownTruncation = Boolean.Parse(xn.Attributes["DownTruncation"].Value);
                    UpTruncation = Boolean.Parse(xn.Attributes["UpTruncation"].Value);

                    // For example, a saved "-1" is assigned first and then replaced by 0.
                    if (ApplyRange < 0 || ApplyRange > 2)
                    {
                        ApplyRange = 0;
                    }
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData()
        {
            // Errors from Load or Save are not caught here, so Confirm stops before closing the
            // window or sending.
            var strFileName = Path.Combine(Directory.GetCurrentDirectory(), "UserConfig\\user.config");
            if (string.IsNullOrEmpty(strFileName))
                return;
            XmlDocument XmlDoc = new XmlDocument();
            XmlNode xe;
            XmlElement xn = null;
            if (File.Exists(strFileName))
            {
                XmlDoc.Load(strFileName);
                // In an existing file the first Config element is reused; if none exists, a new
                // one is appended to the document.
                if (XmlDoc.GetElementsByTagName("Config").Count > 0)
                {
                    xe = XmlDoc.GetElementsByTagName("Config")[0];
                }
                else
                {
                    var config = XmlDoc.CreateNode(XmlNodeType.Element, "Config", string.Empty);
                    xe = config;
                    XmlDoc.AppendChild(xe);
                }

                var selected = false;
                // The element for this class is reused when present and created only when missing,
                // so only one such element is kept.
                foreach (XmlNode nodeChildNode in xe.ChildNodes)
                {
                    if (nodeChildNode.Name == "TubePartSupplementClearViewModel")
                    {
                        selected = true;
                        xn = (XmlElement)nodeChildNode;
                        break;
                    }
                }
                if (!selected)
                {
                    var element = XmlDoc.CreateElement("TubePartSupplementClearViewModel");
                    xn = element;
                    xe.AppendChild(element);
                }
            }
            else
            {
                // DocumentElement is null in the new document, so the declaration lands first and
                // the Config root follows.
                var el = XmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
                XmlDoc.InsertBefore(el, XmlDoc.DocumentElement);
                var node = XmlDoc.CreateNode(XmlNodeType.Element, "Config", string.Empty);
                xe = node;
                XmlDoc.AppendChild(xe);
                var element = XmlDoc.CreateElement("TubePartSupplementClearViewModel");
                xn = element;
                xe.AppendChild(element);
            }
            // Clearing first leaves exactly three attributes; Convert.ToString writes the bools as
            // "True"/"False", which Boolean.Parse reads back.
            xn.RemoveAll();
            xn.SetAttribute("ApplyRange", Convert.ToString(ApplyRange));
            xn.SetAttribute("DownTruncation", Convert.ToString(DownTruncation));
            xn.SetAttribute("UpTruncation", Convert.ToString(UpTruncation));
            XmlDoc.Save(strFileName);
        }

        /// <summary>
        /// 确认
        /// </summary>
        public RelayCommand<Window> ConfirmCommand
        {
            get
            {
                return new RelayCommand<Window>(Confirm);
            }
        }

        private void Confirm(Window win)
        {
            // With neither face ticked a message is shown and the method returns before saving or
            // sending.
            if (!DownTruncation && !UpTruncation)
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.View.NoTruncationSelected", "未选择切断面!"));
                return;
            }
            // Saving happens before the window closes, and the native message is sent afterwards.
            SaveData();
            win?.Close();

            var strUserdata = new StringBuilder();
            // For example, range 2 with both faces ticked gives
            // "ApplyRange=2;DownTruncation=1;UpTruncation=1;".
            strUserdata.Append($"{"ApplyRange"}={ApplyRange};");
            strUserdata.Append($"DownTruncation={(DownTruncation ? 1 : 0)};");
            strUserdata.Append($"UpTruncation={(UpTruncation ? 1 : 0)};");

            string userData = strUserdata.ToString();
            if (!string.IsNullOrEmpty(userData))
            {
                // The unmanaged ANSI string is freed right after the call, also when Adapter is
                // null and no message goes out.
                IntPtr pUserData = Marshal.StringToHGlobalAnsi(userData);
                UIManager.Adapter?.SendNcEditorMsg(NcEditor.NcEditorMsg.NCEDITOR_TUBE_UI_CLEARCUTSUPPLEMENT, pUserData, IntPtr.Zero);
                Marshal.FreeHGlobal(pUserData);
            }
        }
        /// <summary>
        /// 取消
        /// </summary>
        public RelayCommand<Window> CancelCommand
        {
            get
            {
                // Closing through Cancel neither saves nor sends; a null window is skipped.
                return new RelayCommand<Window>((Window win) =>
                {
                    win?.Close();
                });
            }
        }
        #endregion
    }
}
