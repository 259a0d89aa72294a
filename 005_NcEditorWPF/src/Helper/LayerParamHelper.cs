/*
 * Bridges the layer parameter dialog and the native editor for the tube type item of the current
 * nest result. Construction runs Init, which points the technic library and the dialog's ini files
 * at config folders. ShowLayerParam then asks GetParams for the native default layers and caches
 * them per tube type ID. After the user confirms, UcLayerParam_OnOk writes the edited params back
 * onto those cached layers. It rebuilds a Technology/Layer XML from them and sends it, followed by
 * the chosen units, through SendNcEditorMsg.
 */
using GalaSoft.MvvmLight.Ioc;
using LayerParam;
using NcEditorWPF.Logic;
using NcEditorWPF.Model;
using NcEditorWPF.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows;
using TechnicLibraryManager;
using Bravevia.NcEditor.Localization;
using System.Xml;

namespace NcEditorWPF.Helper
{
    public class LayerParamHelper
    {

        private IDataService ncEditorDataService;
        private CommonCommandService commandService;
        /// <summary>
        /// Tube type item current at the last ShowLayerParam; its ID keys both the cache lookup and
        /// the SetLayersByZoneAdobeID message when the dialog is confirmed.
        /// </summary>
        private TubeTypeItem tubeTypeItem;
        /// <summary>
        /// Cache of layer entries per tube type ID. GetParams refills it each time the dialog
        /// opens, and UcLayerParam_OnOk reads it back so edited params line up with the colors the
        /// native side reported.
        /// </summary>
        private Dictionary<int, List<TubeLayerParam>> dicTubeItemParams = new Dictionary<int, List<TubeLayerParam>>();


        public LayerParamHelper(IDataService ncEditorDataService, CommonCommandService commandService)
        {
            this.ncEditorDataService = ncEditorDataService;
            this.commandService = commandService;
            // Init runs from the constructor, so the technic library and dialog ini paths are set
            // before ShowLayerParam can open the dialog.
            Init();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init()
        {
            Bravevia.Laser.CommonControls.Localizer.SetLS(Localizer.LS);
            Bravevia.Laser.CommonControls.Log.SetLog( Log);

            //根目录
            string techconfig = @"config\LaserLayerTechConfig\";
            string techdata = @"config\LaserLayerTechData\";

            //com类初始化函数 设置工艺库文件路径
            Dictionary<string, string> PathDictionary = new Dictionary<string, string>() {
                { "NozzlePath", techconfig},
                { "MaterialConfigPath", techconfig},
                { "MaterialPath", techdata},
                { "DataBasePath", techdata},
                { "Password", ""}
            };
            TechnicLibraryManager.TechnicLibraryManager.GetInstance().Initialize(PathDictionary);

            //参数配置文件路径
            string LayerParamDialogConfigurationFile = techconfig + "LayerParam.ini";
            string LayerTechnicDialogConfigurationFile = techconfig + "LayerTechnicDialog.ini";

            //设置-图层参数对话框-配置文件
            LayerParamDialog.LayerParamIniFilePath = LayerParamDialogConfigurationFile;
            // These are static properties, so the ini paths apply to every LayerParamDialog
            // created afterwards.
            LayerParamDialog.LayerTechicIniFilePath = LayerTechnicDialogConfigurationFile;
        }

        private void Log(string flag, string content, string source = null)
        {
        }

        private void LogElse(string content, string source = null)
        {
        }

        /// <summary>
        /// 图层参数
        /// </summary>
        public void ShowLayerParam()
        {
            //防止计量单位不一致时会出现截然不同的结果
            Bravevia.Laser.CommonControls.UnitService.UnitSystem = (int)UnitHelpers.UnitType;

            TubeTextureConfigViewModel model = new TubeTextureConfigViewModel(ncEditorDataService, commandService);
            //根据主界面是否是零件视图来设置图层参数
            model.DoLoaded();
            tubeTypeItem = model.CurTubeTypeItem;
            // CurTubeTypeItem is null when the main window shows the part view, so the dialog is
            // offered only for a nest result view.
            if (tubeTypeItem == null)
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.ViewModel.TubeTextureOpenFailed", "无法对零件视图进行设置，需要切换到排样结果视图！"));
                return;
            }

            //获取图层列表数据
            string chargeData = GetParams(tubeTypeItem.ID);

            // Covers the dialog and the whole write-back, including the native messages, so any
            // exception there ends in the one failure message; GetParams above runs outside it.
            try
            {
                var dialog = new LayerParam.LayerParamDialog(chargeData, Application.Current.MainWindow);
                if (((Window)dialog).ShowDialog().GetValueOrDefault())
                {
                    // LayerParams comes back as segments joined by "--"; fewer than 8 segments
                    // means there is nothing complete to apply, so the confirmed dialog is dropped
                    // without a message.
                    string[] vecParams = Regex.Split(dialog.LayerParams, "--", RegexOptions.IgnoreCase);

                    if (vecParams.Length < 8) { return; }
                    UcLayerParam_OnOk(dialog);
                }
            }
            catch
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.ViewModel.TubeTextureParamSetFailed", "无法设置图层参数！"));
                return;
            }
        }

        /// <summary>
        /// 图层参数确定按键时
        /// </summary>
        /// <param name="layerParamDialog"></param>
        private void UcLayerParam_OnOk(LayerParamDialog layerParamDialog)
        {
            // Repeats the split and the 8-segment check so this method holds its own precondition
            // regardless of caller.
            string[] vecParams = Regex.Split(layerParamDialog.LayerParams, "--", RegexOptions.IgnoreCase);
            if (vecParams.Length < 8)
            {
                return;
            }

            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", "yes");
            XmlNode rootNode = xmlDoc.CreateElement("Technology");
            XmlAttribute attribute = xmlDoc.CreateAttribute("version");
            attribute.Value = "1.0";
            rootNode.Attributes.Append(attribute);

            int index = 0;

            // Pairs segments with cached layers by position and stops at whichever runs out first.
            // With 10 cached layers, layers 1–8 get new params and 9–10 are left out of the XML;
            // with 5 layers, segments 6–8 are ignored. The cached entries are updated in place.
            foreach (var item in this.dicTubeItemParams[tubeTypeItem.ID])
            {
                if (!(index < 8))
                {
                    break;
                }
                item.Params = vecParams[index];
                index++;

                XmlNode tmpNode = xmlDoc.CreateElement("Layer");
                XmlAttribute attribute2 = xmlDoc.CreateAttribute("color");
                attribute2.Value = item.Color;
                tmpNode.Attributes.Append(attribute2);
                XmlAttribute attribute3 = xmlDoc.CreateAttribute("params");
                attribute3.Value = item.Params;
                tmpNode.Attributes.Append(attribute3);
                rootNode.AppendChild(tmpNode);

            }

            xmlDoc.AppendChild(rootNode);
            // SendNcEditorMsg takes pointers, so the XML is copied to a native ANSI buffer and
            // freed once the call has returned.
            IntPtr IntPtrParam = Marshal.StringToHGlobalAnsi(xmlDoc.InnerXml);
            this.ncEditorDataService.Adapter.SendNcEditorMsg("SetLayersByZoneAdobeID", (IntPtr)tubeTypeItem.ID, IntPtrParam);
            Marshal.FreeHGlobal(IntPtrParam);

            //初始化时间、速率、压力、加速度单位
            string unitParams = layerParamDialog.TimeUnit + "," + layerParamDialog.VelocityUnit + ","
            + layerParamDialog.PressureUnit + "," + layerParamDialog.AccelerationUnit;
            // Units go in a separate message as one comma-joined string in the order time,
            // velocity, pressure, acceleration.
            IntPtr unitIntPtrParam = Marshal.StringToHGlobalAnsi(unitParams);
            ncEditorDataService.Adapter.SendNcEditorMsg("SetLayersUnit", unitIntPtrParam, IntPtr.Zero);
            Marshal.FreeHGlobal(unitIntPtrParam);
        }

        #region 图层参数默认配置

        /// <summary>
        /// 获取工艺参数
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        private string GetParams(int ID)
        {
            string getParams = "";

            // Replaces any earlier cache for this ID, so each dialog opening starts from the
            // native defaults rather than from earlier edits.
            this.dicTubeItemParams[ID] = new List<TubeLayerParam>();
            IntPtr IntPtrZoneID = (IntPtr)ID;
            IntPtr IntPtrInput = Marshal.StringToHGlobalAnsi("M秒，M米/分，M天/大气压，M米/平方秒");
            // InitLayerParam receives the fixed unit string above before the defaults are
            // requested with GetDefaultLayersXml.
            this.ncEditorDataService.Adapter.SendNcEditorMsg("InitLayerParam", IntPtrInput, IntPtr.Zero);
            Marshal.FreeHGlobal(IntPtrInput);
            // Pre-fills a 10240-character buffer of nulls for GetDefaultLayersXml to write into.
            // PtrToStringAnsi reads up to the first null, so an untouched buffer yields an empty
            // string and takes the early return below.
            IntPtr IntPtrOutput = Marshal.StringToHGlobalAnsi(string.Empty.PadLeft(10240, '\0'));
            this.ncEditorDataService.Adapter.SendNcEditorMsg("GetDefaultLayersXml", IntPtrZoneID, IntPtrOutput);
            string paramsXml = Marshal.PtrToStringAnsi(IntPtrOutput);
            Marshal.FreeHGlobal(IntPtrOutput);

            if (string.IsNullOrEmpty(paramsXml))
            {
                return getParams;
            }

            var document = new XmlDocument();
            document.LoadXml(paramsXml);
            // Each Layer node must carry both color and params attributes; a missing one makes the
            // Value read below throw.
            XmlNodeList xmlLayerList = document.SelectNodes("/Technology/Layer");
            if (xmlLayerList == null)
            {
                return getParams;
            }
            foreach (XmlNode item in xmlLayerList)
            {
                TubeLayerParam value = new TubeLayerParam();
                value.Color = item.Attributes["color"].Value;
                value.Params = item.Attributes["params"].Value;

                this.dicTubeItemParams[ID].Add(value);
            }

            // Result format is all colors joined by "--", then "||", then all params in the same
            // order; two layers give "c1--c2||p1--p2", and no layers give "||".
            getParams = string.Join("--", dicTubeItemParams[ID].Select(item => item.Color));
            getParams += "||";
            getParams += string.Join("--", dicTubeItemParams[ID].Select(item => item.Params));

            return getParams;
        }
        #endregion
    }
}
