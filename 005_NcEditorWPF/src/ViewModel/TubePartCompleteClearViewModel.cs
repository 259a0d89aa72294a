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
    /// 清除切断面修平
    /// </summary>
    public class TubePartCompleteClearViewModel : ViewModelBase
    {
        /// <summary>
        /// These defaults stay when no saved settings exist or reading fails: range 0 with both
        /// faces ticked.
        /// </summary>
        public TubePartCompleteClearViewModel()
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
            // A new command is built on every read of this property; each one only calls ReadData.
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
            get { return Localizer.LS("NcEditorWPF.View.ClearTruncateOptimize", "清除切断面修平"); }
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
        /// The setter accepts any int and always raises a notification; only loading limits the
        /// value to 0, 1 or 2.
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
                // The path is relative to the process's current working directory, so it follows
                // any change of that directory.
                var strFileName = Path.Combine(Directory.GetCurrentDirectory(), "UserConfig\\user.config");
                if (!File.Exists(strFileName))
                    return;
                XmlDocument XmlDoc = new XmlDocument();
                XmlDoc.Load(strFileName);
                // Without a Config element a detached empty node is used; it has no children, so
                // nothing is loaded.
                XmlNode xe = XmlDoc.GetElementsByTagName("Config").Count > 0 ? XmlDoc.GetElementsByTagName("Config")[0] : XmlDoc.CreateNode(XmlNodeType.Element, "Config", string.Empty);
                if (xe.ChildNodes.Cast<XmlNode>().Any(nodeChildNode => nodeChildNode.Name == "TubePartCompleteClearViewModel"))
                {
                    // The XPath needs Config to be the document root. A Config nested deeper
                    // passes the check above but yields null here, and the method returns.
                    var xn = XmlDoc.SelectSingleNode("/Config/TubePartCompleteClearViewModel");
                    if (xn?.Attributes == null)
                        return;
                    // Text written by SaveData ("1", "True") parses back. A missing attribute or
                    // bad text throws into the empty catch, and properties assigned before the
                    // failure keep their new values.
                    ApplyRange = Int32.Parse(xn.Attributes["ApplyRange"].Value);
                    DownTruncation = Boolean.Parse(xn.Attributes["DownTruncation"].Value);
                    UpTruncation = Boolean.Parse(xn.Attributes["UpTruncation"].Value);

                    // For example, a stored "5" is first assigned and then replaced by 0.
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
            // Exceptions from loading or saving are not caught here. They reach Confirm, which
            // then neither closes the window nor sends the message.
            var strFileName = Path.Combine(Directory.GetCurrentDirectory(), "UserConfig\\user.config");
            if (string.IsNullOrEmpty(strFileName))
                return;
            XmlDocument XmlDoc = new XmlDocument();
            XmlNode xe;
            XmlElement xn = null;
            if (File.Exists(strFileName))
            {
                XmlDoc.Load(strFileName);
                // In an existing file the first Config element found is reused; otherwise a new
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
                // The first child carrying this class's name is reused, and a new one is added
                // only when none exists, so repeated saves keep one element.
                foreach (XmlNode nodeChildNode in xe.ChildNodes)
                {
                    if (nodeChildNode.Name == "TubePartCompleteClearViewModel")
                    {
                        selected = true;
                        xn = (XmlElement)nodeChildNode;
                        break;
                    }
                }
                if (!selected)
                {
                    var element = XmlDoc.CreateElement("TubePartCompleteClearViewModel");
                    xn = element;
                    xe.AppendChild(element);
                }
            }
            else
            {
                // For a new file DocumentElement is still null, so the declaration becomes the
                // first node, followed by the Config root.
                var el = XmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
                XmlDoc.InsertBefore(el, XmlDoc.DocumentElement);
                var node = XmlDoc.CreateNode(XmlNodeType.Element, "Config", string.Empty);
                xe = node;
                XmlDoc.AppendChild(xe);
                var element = XmlDoc.CreateElement("TubePartCompleteClearViewModel");
                xn = element;
                xe.AppendChild(element);
            }
            // RemoveAll drops old attributes and children, so the element holds exactly these
            // three; bools are written as "True"/"False".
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
            // At least one face must be ticked; otherwise a message is shown and nothing is saved,
            // closed or sent.
            if (!DownTruncation && !UpTruncation)
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.View.NoTruncationSelected", "未选择切断面!"));
                return;
            }
            // Settings are saved before the window closes, and the message is sent after closing.
            SaveData();
            win?.Close();

            var strUserdata = new StringBuilder();
            // For example, range 1 with only the down face ticked gives
            // "ApplyRange=1;DownTruncation=1;UpTruncation=0;". The bools are 1/0 here, unlike the
            // True/False in the file.
            strUserdata.Append($"{"ApplyRange"}={ApplyRange};");
            strUserdata.Append($"DownTruncation={(DownTruncation ? 1 : 0)};");
            strUserdata.Append($"UpTruncation={(UpTruncation ? 1 : 0)};");

            string userData = strUserdata.ToString();
            if (!string.IsNullOrEmpty(userData))
            {
                // The ANSI copy is freed right after the call, even when Adapter is null and
                // nothing is sent.
                IntPtr pUserData = Marshal.StringToHGlobalAnsi(userData);
                UIManager.Adapter?.SendNcEditorMsg(NcEditor.NcEditorMsg.NCEDITOR_TUBE_UI_CLEARCUTOPTIMIZE, pUserData, IntPtr.Zero);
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
                // Closes without saving or sending; a null window is ignored.
                return new RelayCommand<Window>((Window win) =>
                {
                    win?.Close();
                });
            }
        }
        #endregion
    }
}
