/*
 * Backs the editor's menu and ribbon. It exposes bindable state to the view: eight layer colours,
 * the simulation speed, visibility flags, recent files, undo/redo lists and language entries. It
 * also offers lazily built commands, most of which forward a request to the native editor through
 * the adapter's SendNcEditorMsg, passing strings and out-values through unmanaged memory or pinned
 * pointers. The constructor only prepares the collections and subscribes InitData to
 * NcEditorAdapter.CreatedEvent. InitData then reads colours, languages, software type and machine
 * type from the adapter, so adapter-derived state is meaningful only after that event. Most
 * command predicates read the adapter's system state and are re-queried when the
 * "InvalidateMenuUI" message arrives. Feature dialogs first ask the adapter for a permission state
 * and stop unless it is Enabled.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using CommonServiceLocator;
using NcEditor;
using NcEditorWPF.Helper;
using NcEditorWPF.Logic;
using NcEditorWPF.Model;
using NcEditorWPF.View;
using NcEditorWPF.View.Dialog;
using TechnicLibraryManager;
using Bravevia.Laser.CommonControls;
using Bravevia.NcEditor.Localization;
using Localizer = Bravevia.NcEditor.Localization.Localizer;
using WiseCamTubeUI;
using static NcEditorWPF.Logic.NcEditorDataService;

namespace NcEditorWPF.ViewModel
{
    public partial class MenuViewModel : ViewModelBase
    {
        #region MenuViewModel
        /// <summary>
        /// Compared with the selected part's TubePartData.Type in ShowSetTubeBevel. A match makes
        /// the prefilled bevel thickness come from LegThickness instead of Thickness, and skips the
        /// three-decimal rounding.
        /// </summary>
        private const int ISteelPartDataType = 8200;

        private readonly IDataService ncEditorDataService;
        private readonly CommonCommandService commandService;
        private readonly ProcessMsgHandleService processMsgHandleService;
        /// <summary>
        /// Backing store for LayerColor1 to LayerColor8. The constructor fills every slot with
        /// opaque red, and InitData later overwrites the RGB channels with the adapter's values.
        /// </summary>
        private readonly Color[] layerColors;

        /// <summary>
        /// Read through the data service on every access, so it follows whatever adapter the
        /// service currently holds. Many command predicates below treat a null adapter as "not
        /// busy" and stay enabled.
        /// </summary>
        public NcEditorAdapter Adapter
        {
            get
            {
                return ncEditorDataService.Adapter;
            }
        }

        /// <summary>
        /// Shared with the command service rather than owned here, so check states set elsewhere
        /// are visible through this property.
        /// </summary>
        public Dictionary<string, ButtonStatu> ButtonCheckStatus
        {
            get
            {
                return commandService.ButtonCheckStatus;
            }
        }

        /// <summary>
        /// Reads return a copy of slot 0. Because Color is a struct, the setter writes R, G and B
        /// into the array element in place and keeps the slot's own alpha; the alpha of the
        /// incoming value is ignored.
        /// </summary>
        public Color LayerColor1
        {
            get
            {
                return layerColors[0];
            }
            set
            {
                layerColors[0].R = value.R;
                layerColors[0].G = value.G;
                layerColors[0].B = value.B;
                RaisePropertyChanged("LayerColor1");
            }
        }

        /// <summary>
        /// Same in-place RGB write as LayerColor1, for slot 1; the notification makes bindings
        /// re-read the updated copy.
        /// </summary>
        public Color LayerColor2
        {
            get
            {
                return layerColors[1];
            }
            set
            {
                layerColors[1].R = value.R;
                layerColors[1].G = value.G;
                layerColors[1].B = value.B;
                RaisePropertyChanged("LayerColor2");
            }
        }

        /// <summary>
        /// Same in-place RGB write as LayerColor1, for slot 2.
        /// </summary>
        public Color LayerColor3
        {
            get
            {
                return layerColors[2];
            }
            set
            {
                layerColors[2].R = value.R;
                layerColors[2].G = value.G;
                layerColors[2].B = value.B;
                RaisePropertyChanged("LayerColor3");
            }
        }

        /// <summary>
        /// Same in-place RGB write as LayerColor1, for slot 3.
        /// </summary>
        public Color LayerColor4
        {
            get
            {
                return layerColors[3];
            }
            set
            {
                layerColors[3].R = value.R;
                layerColors[3].G = value.G;
                layerColors[3].B = value.B;
                RaisePropertyChanged("LayerColor4");
            }
        }

        /// <summary>
        /// Same in-place RGB write as LayerColor1, for slot 4.
        /// </summary>
        public Color LayerColor5
        {
            get
            {
                return layerColors[4];
            }
            set
            {
                layerColors[4].R = value.R;
                layerColors[4].G = value.G;
                layerColors[4].B = value.B;
                RaisePropertyChanged("LayerColor5");
            }
        }

        /// <summary>
        /// Same in-place RGB write as LayerColor1, for slot 5.
        /// </summary>
        public Color LayerColor6
        {
            get
            {
                return layerColors[5];
            }
            set
            {
                layerColors[5].R = value.R;
                layerColors[5].G = value.G;
                layerColors[5].B = value.B;
                RaisePropertyChanged("LayerColor6");
            }
        }

        /// <summary>
        /// Same in-place RGB write as LayerColor1, for slot 6.
        /// </summary>
        public Color LayerColor7
        {
            get
            {
                return layerColors[6];
            }
            set
            {
                layerColors[6].R = value.R;
                layerColors[6].G = value.G;
                layerColors[6].B = value.B;
                RaisePropertyChanged("LayerColor7");
            }
        }

        /// <summary>
        /// Same in-place RGB write as LayerColor1, for slot 7, the last of the eight.
        /// </summary>
        public Color LayerColor8
        {
            get
            {
                return layerColors[7];
            }
            set
            {
                layerColors[7].R = value.R;
                layerColors[7].G = value.G;
                layerColors[7].B = value.B;
                RaisePropertyChanged("LayerColor8");
            }
        }

        /// <summary>
        /// Initial simulation speed. ChangeAnimationSpeed truncates it to an int before sending it
        /// to the engine.
        /// </summary>
        private double animationSpeed = 25;
        public double AnimationSpeed
        {
            get { return animationSpeed; }
            // The return value of Set is not checked, so the engine message is sent on every
            // assignment, even one that repeats the current value. AnimationTips is then notified
            // because it is computed from this value.
            set
            {
                Set("AnimationSpeed", ref animationSpeed, value);
                ChangeAnimationSpeed();
                RaisePropertyChanged("AnimationTips");
            }
        }

        public string AnimationTips
        {
            // The localized label is followed by the speed in "G" format: a speed of 25 appends
            // "25", and 12.5 appends "12.5" in a culture that uses a dot as decimal separator.
            get { return Localizer.LS("NcEditorWPF.View.SimulationSpeed", "仿真速度") + string.Format("{0:G}", AnimationSpeed); }
        }

        /// <summary>
        /// Shown while the speed slider's thumb is dragged. ShowAnimationSpeedText and
        /// HideAnimationSpeedText toggle it through the drag-started and drag-completed commands.
        /// </summary>
        private bool animationSpeedTextVisible = false;
        public bool AnimationSpeedTextVisible
        {
            get { return animationSpeedTextVisible; }
            set { Set("AnimationSpeedTextVisible", ref animationSpeedTextVisible, value); }
        }

        /// <summary>
        /// The visibility flags start true. InitData clears TubeNormalEdit, TubeTruncateRotate,
        /// TubeTruncateMirror, CollisionDetection and LCWeldCrcTruncate when the adapter reports
        /// software type 1.
        /// </summary>
        private bool tubeNormalEditVisible = true;
        public bool TubeNormalEditVisible
        {
            get { return tubeNormalEditVisible; }
            set { Set("TubeNormalEditVisible", ref tubeNormalEditVisible, value); }
        }

        private bool tubeTruncateRotateVisible = true;
        public bool TubeTruncateRotateVisible
        {
            get { return tubeTruncateRotateVisible; }
            set { Set("TubeTruncateRotateVisible", ref tubeTruncateRotateVisible, value); }
        }

        private bool tubeTruncateMirrorVisible = true;
        public bool TubeTruncateMirrorVisible
        {
            get { return tubeTruncateMirrorVisible; }
            set { Set("TubeTruncateMirrorVisible", ref tubeTruncateMirrorVisible, value); }
        }

        private bool collisionDetectionVisible = true;
        public bool CollisionDetectionVisible
        {
            get { return collisionDetectionVisible; }
            set { Set("CollisionDetectionVisible", ref collisionDetectionVisible, value); }
        }

        private bool autoApplyTechnicsVisible = true;
        public bool AutoApplyTechnicsVisible
        {
            get { return autoApplyTechnicsVisible; }
            set { Set("AutoApplyTechnicsVisible", ref autoApplyTechnicsVisible, value); }
        }

        private bool lcWeldCrcTruncateVisible = true;
        public bool LCWeldCrcTruncateVisible
        {
            get { return lcWeldCrcTruncateVisible; }
            set { Set("LCWeldCrcTruncateVisible", ref lcWeldCrcTruncateVisible, value); }
        }

        /// <summary>
        /// Null until InitData creates it. ProcessExit guards against that, while ShowReport relies
        /// on its own catch block.
        /// </summary>
        private NestReportHelper nestReportHelper;
        private LayerParamHelper layerParamHelper;
        
        public void ProcessExit()
        {
            // Lets the application close before InitData has run without touching a missing
            // helper.
            if (nestReportHelper != null)
                nestReportHelper.ProcessWindowExit();
        }

        /// <summary>
        /// Receives its services by injection. The layer parameter helper is built here, so
        /// ShowLayerParamCommand can bind it before any adapter exists.
        /// </summary>
        public MenuViewModel(IDataService ncEditorDataService, CommonCommandService commandService, ProcessMsgHandleService processMsgHandleService)
        {
            this.ncEditorDataService = ncEditorDataService;
            this.commandService = commandService;
            this.processMsgHandleService = processMsgHandleService;
            layerParamHelper = new LayerParamHelper(this.ncEditorDataService, this.commandService);
            // Any sender of an IntPtr with this token makes WPF re-run every CanExecute predicate
            // through InvalidateMenuUI.
            Messenger.Default.Register<IntPtr>(this, "InvalidateMenuUI", InvalidateMenuUI);
            RecentFiles = new ObservableCollection<RecentDocumentItem>();
            UndoList = new ObservableCollection<MenuItem>();
            RedoList = new ObservableCollection<MenuItem>();
            LangItems = new ObservableCollection<LangItem>();
            // Eight slots, one per LayerColorN property. Red is only a placeholder until InitData
            // reads the real colours.
            layerColors = new Color[8];
            for (int i = 0; i < layerColors.Length; i++)
            {
                layerColors[i] = Color.FromRgb(255, 0, 0);
            }

            // Exact, case-sensitive match: a missing key yields null and "true" in lower case
            // yields false.
            TubeRibbonAllFunctionMenuVisible = ConfigurationManager.AppSettings["TubeMenuAllFunctionVisible"] == "True";
            // The subscription is on a static event, so InitData runs for each adapter created
            // after this view model exists.
            NcEditorAdapter.CreatedEvent += InitData;
        }

        /// <summary>
        /// Must run with a live adapter, since every step sends it a message. Its results feed the
        /// colour properties, LangItems, the tube visibility flags, StrMachineType and
        /// nestReportHelper, in that order.
        /// </summary>
        public unsafe void InitData(NcEditorAdapter adapter)
        {
            // This local array shadows the field. Its entries keep default alpha 0, which is
            // harmless because the LayerColorN setters copy only RGB.
            Color[] layerColors = new Color[8];
            for (int i = 0; i < layerColors.Length; ++i)
            {
                // The adapter writes the colour for layer i into this uint through the passed
                // address.
                uint color = 0;
                adapter.SendNcEditorMsg("GetLayerColor", (IntPtr)i, (IntPtr)(&color));
                // BitConverter follows machine byte order. On a little-endian machine, 0x0000FF00
                // gives bytes [00, FF, 00, 00] and so G = 255, with the lowest byte taken as red.
                byte[] bytes = BitConverter.GetBytes(color);
                layerColors[i].R = bytes[0];
                layerColors[i].G = bytes[1];
                layerColors[i].B = bytes[2];
            }
            // Assigning through the setters, rather than the field, raises change notifications
            // for each colour.
            LayerColor1 = layerColors[0];
            LayerColor2 = layerColors[1];
            LayerColor3 = layerColors[2];
            LayerColor4 = layerColors[3];
            LayerColor5 = layerColors[4];
            LayerColor6 = layerColors[5];
            LayerColor7 = layerColors[6];
            LayerColor8 = layerColors[7];

            // Cleared first so that a second CreatedEvent does not duplicate the language entries.
            LangItems.Clear();
            int count = 0;
            // The adapter fills count and up to this many ANSI string pointers. The loop below
            // reads count entries from this array, so the adapter must report at most 32.
            char*[] langs = new char*[32];
            // Pinning keeps the array in place while the native side writes pointers into it.
            fixed (char** temp = &langs[0])
            {
                adapter.SendNcEditorMsg("GetLanguags", (IntPtr)(&count), (IntPtr)(temp));
            }
            char* ptr = null;
            // The adapter returns a pointer to an ANSI culture name such as "en-US", read into
            // curLanguage below.
            adapter.SendNcEditorMsg(NcEditorMsg.GetCurrentCultrue, (IntPtr)(&ptr), IntPtr.Zero);
            string curLanguage = Marshal.PtrToStringAnsi((IntPtr)ptr);
            // Only cultures listed here become menu entries. If the adapter reports "en-US" and an
            // unlisted name, only "English" appears.
            Dictionary<string, string> cultrue2Displayname = new Dictionary<string, string>();
            cultrue2Displayname.Add("zh-CN", "Chinese Simplified");
            cultrue2Displayname.Add("zh-TW", "Chinese Traditional");
            cultrue2Displayname.Add("en-US", "English");
            cultrue2Displayname.Add("ko-KR", "Korean");
            cultrue2Displayname.Add("fr-FR", "France");
            cultrue2Displayname.Add("pt-PT", "Portuguese");
            cultrue2Displayname.Add("ja-JP", "Japanese");
            cultrue2Displayname.Add("ru-RU", "Russian");
            cultrue2Displayname.Add("de-DE", "German");
            cultrue2Displayname.Add("es-ES", "Spanish");
            cultrue2Displayname.Add("vi-VN", "Vietnamese");
            cultrue2Displayname.Add("cs-CZ", "Czech");
            cultrue2Displayname.Add("hu-HU", "Hungarian");
            cultrue2Displayname.Add("it-IT", "Italian");
            cultrue2Displayname.Add("pl-PL", "Polish");
            // Each listed culture gets a LangItem whose constructor flag is true only when its
            // culture string equals the current one.
            for (int i = 0; i < count; i++)
            {
                string cultrue = Marshal.PtrToStringAnsi((IntPtr)(langs[i]));
                if (cultrue2Displayname.ContainsKey(cultrue))
                    LangItems.Add(new LangItem(curLanguage.Equals(cultrue)) { DisplayName = cultrue2Displayname[cultrue], Cultrue = cultrue });
            }

            // Only the value 1 hides the five flags below. Any other value leaves them at their
            // current values.
            int state = 0;
            adapter.SendNcEditorMsg("GetSoftType", (IntPtr)(&state), IntPtr.Zero);
            if (state == 1)
            {
                CollisionDetectionVisible = false;
                TubeNormalEditVisible = false;
                TubeTruncateRotateVisible = false;
                TubeTruncateMirrorVisible = false;
                LCWeldCrcTruncateVisible = false;
            }
            {
                // The key is marshalled to ANSI for GetCustomACmd. The reply pointer is read back
                // as a string and the allocation freed at the end of the block.
                var cmd = "machinetype";
                var p = Marshal.StringToHGlobalAnsi(cmd);
                char* ptrvalue = null;
                adapter.SendNcEditorMsg(NcEditorMsg.GetCustomACmd, p, (IntPtr)(&ptrvalue));
                // DetectAngleLimitTubeBevel and AdjustAngleLimitTubeBevel compare this string with
                // "5Axis" to choose their dialogs.
                StrMachineType = Marshal.PtrToStringAnsi((IntPtr)ptrvalue);
                if (StrMachineType == "5Axis")
                {
                    IsAdustBevelAngleVisible = true;
                }
                else
                {
                    IsAdustBevelAngleVisible = true;
                }
                // StrMachineType is a plain auto-property, so its change must be announced by hand
                // here.
                RaisePropertyChanged("StrMachineType");
                RaisePropertyChanged("IsAdustBevelAngleVisible");
                // Freed only after the adapter call has returned, because the native side reads
                // the key from this buffer.
                Marshal.FreeHGlobal(p);

            }
            // Built after the languages are loaded, because the next line needs the active culture
            // from LangItems.
            nestReportHelper = new NestReportHelper(ncEditorDataService);
            // GetSystemLanguage returns the culture of the active language entry, or null when
            // none is active.
            nestReportHelper.ProcessEndTimerStart(GetSystemLanguage());


        }

        private bool _isAdustBevelAngleVisible;

        /// <summary>
        /// The setter notifies on every assignment, even when the value does not change.
        /// </summary>
        public bool IsAdustBevelAngleVisible
        {
            get => _isAdustBevelAngleVisible;
            set
            {
                _isAdustBevelAngleVisible = value;
                this.RaisePropertyChanged(() => this.IsAdustBevelAngleVisible);

            }
        }

       /// <summary>
       /// Holds the adapter's "machinetype" reply, or null if the adapter returned no string.
       /// </summary>
       public string StrMachineType
       {
            get;
            set;
       }

        /// <summary>
        /// Rebuilds RecentFiles from the adapter each time the recent-files menu asks for it.
        /// </summary>
        protected unsafe void RefreshRecentFiles()
        {
            RecentFiles.Clear();
            // A fixed nine-slot buffer. The adapter is not asked for a count, so all nine slots
            // are examined.
            var recentFiles = new char*[9];
            var count = 9;
            fixed (char** filenames = &recentFiles[0])
            {
                Adapter.SendNcEditorMsg("GetRecentFiles", (IntPtr)(filenames), IntPtr.Zero);
            }

            // Stops at the first null or empty name, so the list is always a contiguous prefix.
            // For example, if slots 0 to 2 hold paths and slot 3 is empty, three items are shown.
            for (int i = 0; i < count; i++)
            {
                string fileFullName = Marshal.PtrToStringAnsi((IntPtr)(recentFiles[i]));
                if (fileFullName == null || fileFullName.Length == 0)
                    return;
                string fileName = Path.GetFileName(fileFullName);
                // Index keeps the slot position, which OpenRecentFile adds to the first
                // recent-file command id.
                RecentDocumentItem recentDocumentItem = new RecentDocumentItem()
                {
                    Index = i,
                    FileName = fileName,
                    FilePath = fileFullName
                };
                RecentFiles.Add(recentDocumentItem);
            }
        }

      

        /// <summary>
        /// Clears the list and refills it through GetUndoRedoList(0). RefreshRedoList differs only
        /// in the list it clears and in passing 1.
        /// </summary>
        protected void RefreshUndoList()
        {
            UndoList.Clear();
            GetUndoRedoList(0);
        }

        protected void RefreshRedoList()
        {
            RedoList.Clear();
            GetUndoRedoList(1);
        }

        /// <summary>
        /// Offsets the first recent-file command id by the item's zero-based Index, so the item at
        /// Index 2 sends IDCMD_FILETARGET_MRUNCE_FILE1 + 2.
        /// </summary>
        protected void OpenRecentFile(RecentDocumentItem recentDocumentData)
        {
            Adapter.SendNcEditorMsg(NcEditorMsg.IDCMD_FILETARGET_MRUNCE_FILE1 + recentDocumentData.Index);
        }

        /// <summary>
        /// Refuses to switch while the system is busy, asks for a restart and returns on anything
        /// but Yes. It then stores the culture in the engine and restarts the program.
        /// </summary>
        protected void SelectLanguage(string cultrue)
        {
            if (AdapterHelper.GetSystemState(Adapter) == (int)NcSystemState.Busy)
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.ViewModel.SystemBusy", "系统忙,无法切换语言！"), Localizer.LS("NcEditorWPF.ViewModel.Tip", "提示"));
                return;
            }
            MessageBoxResult result = MessageBox.Show(Localizer.LS("NcEditorWPF.ViewModel.Rebot", "重启后生效，确定重启?"), Localizer.LS("NcEditorWPF.ViewModel.Tip", "提示"), MessageBoxButton.YesNo);
            if (result != MessageBoxResult.Yes)
            {
                return;
            }
            // The culture name is copied to unmanaged ANSI memory for the call and freed right
            // after it.
            IntPtr ptr = Marshal.StringToHGlobalAnsi(cultrue);
            Adapter.SendNcEditorMsg(NcEditorMsg.SetCurrentCultrue, ptr, IntPtr.Zero);
            Marshal.FreeHGlobal(ptr);

            // Sent before Shutdown so that receivers of "RebotCurrentPrograme" can act while the
            // application is still running.
            Messenger.Default.Send<string>(null, "RebotCurrentPrograme");
            Application.Current.Shutdown();

        }

        /// <summary>
        /// Turns the zero-based menu index into a one-based N: index 0 sends 1 and index 2 sends 3
        /// as wParam.
        /// </summary>
        protected void UndoN(int index)
        {
            IntPtr ptr = new IntPtr(index + 1);
            Adapter.SendNcEditorMsg(NcEditorMsg.IDCMD_UNDOREDOTARGET_UNDO_N, ptr, IntPtr.Zero);
        }

        /// <summary>
        /// Same index-to-N conversion as UndoN, for the redo message.
        /// </summary>
        protected void RedoN(int index)
        {
            IntPtr ptr = new IntPtr(index + 1);
            Adapter.SendNcEditorMsg(NcEditorMsg.IDCMD_UNDOREDOTARGET_REDO_N, ptr, IntPtr.Zero);
        }

        /// <summary>
        /// Needs nestReportHelper from InitData. Any exception, including a failed permission
        /// query, is logged and reported to the user with a generic failure message.
        /// </summary>
        protected void ShowReport()
        {
            try
            {
                if (!CheckPermissionReport())
                    return;
                nestReportHelper.ParseEngineStart();

            }
            catch (Exception e)
            {
                LogHelper.LogMsg(LogLevel.Warn, e.ToString());
                MessageBox.Show(Localizer.LS("NcEditorWPF.ViewModel.OpenNestReportFailed", "打开排样报告失败！"));
            }
        }

        /// <summary>
        /// The permission checks share one pattern. state is preset to the feature's Disable value
        /// and its address is passed, so the adapter can overwrite it. With no adapter, ?. skips
        /// the call, state keeps the Disable value and the method returns false.
        /// </summary>
        protected unsafe bool CheckPermissionReportLargeSmallWeld()
        {
            IntPtr ptr = new IntPtr();
            int state = (int)PermissionState.DisableLargeSmallWeld;
            Adapter?.SendNcEditorMsg(NcEditorMsg.TM_SHOWMESSAGE_CHECKPERMISSION, ptr, new IntPtr(&state));
            return (state == (int)PermissionState.Enabled);
        }

        /// <summary>
        /// Same pattern for special welds. ShowLCWeldCrcDialog is gated by this check as well.
        /// </summary>
        protected unsafe bool CheckPermissionReportSpecialWeld()
        {
            IntPtr ptr = new IntPtr();
            int state = (int)PermissionState.DisableSpecialWeld;
            Adapter?.SendNcEditorMsg(NcEditorMsg.TM_SHOWMESSAGE_CHECKPERMISSION, ptr, new IntPtr(&state));
            return (state == (int)PermissionState.Enabled);
        }

        /// <summary>
        /// Same preset-and-overwrite pattern for the nest report. No message is shown when it
        /// fails.
        /// </summary>
        protected unsafe bool CheckPermissionReport()
        {
            IntPtr ptr = new IntPtr();
            int state = (int)PermissionState.DisableReport;
            Adapter?.SendNcEditorMsg(NcEditorMsg.TM_SHOWMESSAGE_CHECKPERMISSION, ptr, new IntPtr(&state));
            return (state == (int)PermissionState.Enabled);
        }

        /// <summary>
        /// Like the others, but it also shows a warning to the user when the state is not Enabled.
        /// </summary>
        protected unsafe bool CheckPermission5Axis()
        {
            IntPtr ptr = new IntPtr();
            int state = (int)PermissionState.Disable5Axis;
            Adapter?.SendNcEditorMsg(NcEditorMsg.TM_SHOWMESSAGE_CHECKPERMISSION, ptr, new IntPtr(&state));
            if (state != (int)PermissionState.Enabled)
            {
                LogHelper.ShowMsg(MsgLevel.Warning, Localizer.LS("NcEditorWPF.ViewModel.No5AxisPemission", "未授权，请使用管材套料钢构版加密狗"));
            }
            return state == (int)PermissionState.Enabled;
        }

        /// <summary>
        /// Gates both the auto-craft dialog and MergeTubePart.
        /// </summary>
        protected unsafe bool CheckPermissionAutoTechnics()
        {
            IntPtr ptr = new IntPtr();
            int state = (int)PermissionState.DisableAutpTechnics;
            Adapter?.SendNcEditorMsg(NcEditorMsg.TM_SHOWMESSAGE_CHECKPERMISSION, ptr, new IntPtr(&state));
            return (state == (int)PermissionState.Enabled);
        }

        /// <summary>
        /// Shows the restricted-feature warning when not Enabled. Weld hole paths and belly path
        /// optimisation depend on it.
        /// </summary>
        protected unsafe bool CheckPermissionSmallPipe()
        {
            IntPtr ptr = new IntPtr();
            int state = (int)PermissionState.DisableSmallPipeBelly;
            Adapter?.SendNcEditorMsg(NcEditorMsg.TM_SHOWMESSAGE_CHECKPERMISSION, ptr, new IntPtr(&state));
            if (state != (int)PermissionState.Enabled)
            {
                LogHelper.ShowMsg(MsgLevel.Warning, Localizer.LS("NcEditorWPF.ViewModel.SmallPipeRestricted", "功能受限，暂不支持！"));
            }
            return (state == (int)PermissionState.Enabled);
        }

        /// <summary>
        /// Gates the tube bevel dialogs, the angle-limit detection and adjustment, and drill-hole
        /// tapping.
        /// </summary>
        protected unsafe bool CheckPermissionTubeBevel()
        {
            IntPtr ptr = new IntPtr();
            int state = (int)PermissionState.DisableTubeBevel;
            Adapter?.SendNcEditorMsg(NcEditorMsg.TM_SHOWMESSAGE_CHECKPERMISSION, ptr, new IntPtr(&state));
            return (state == (int)PermissionState.Enabled);
        }

        protected void ShowTechnicsMng()
        {
            // Fixed strings handed to the technics manager page. The gas items form a
            // dash-separated list.
            string gasColors = @"60395-16711680-16776960-10452991-16752511-10813564-5193599-60";
            string gasItems = "Air-N2-O2";
            // The unit system is set before the page is built, so the page can read it during
            // construction.
            UnitService.UnitSystem = (int)UnitHelpers.UnitType;
            ManagerPage managerPage = new ManagerPage(gasColors, gasItems);
            managerPage.ShowDialog();
        }

        /// <summary>
        /// ReadData loads the view model before it becomes the DataContext. Exceptions are only
        /// logged, with no message to the user.
        /// </summary>
        protected void ShowAutoUseCraftSetDialog()
        {
            try
            {
                if (!CheckPermissionAutoTechnics())
                    return;

                AutoUseCraftManageDialog windowAutoUseCraftManage = new AutoUseCraftManageDialog();
                AutoUseCraftViewModel useCraftViewModel = new AutoUseCraftViewModel();
                useCraftViewModel.ReadData();
                windowAutoUseCraftManage.DataContext = useCraftViewModel;
                // Owning the dialog by the main window keeps it on top of the window and centred
                // relative to it.
                windowAutoUseCraftManage.Owner = Application.Current.MainWindow;
                windowAutoUseCraftManage.ShowDialog();
            }
            catch(Exception e)
            {

                LogHelper.LogMsg(LogLevel.Warn, e.ToString());
            }
        }

        /// <summary>
        /// The dialog opens only when the large/small weld permission is Enabled.
        /// </summary>
        protected void ShowLargeSmallWeldMng()
        {
            if (!CheckPermissionReportLargeSmallWeld())
                return;
            LargeSmallWeldManageDialog dialog = new LargeSmallWeldManageDialog();
            dialog.ShowDialog();
        }

        protected void ShowSpecialWeldMng()
        {
            if (!CheckPermissionReportSpecialWeld())
                return;
            SpecialWeldManageDialog dialog = new SpecialWeldManageDialog(ncEditorDataService);
            dialog.ShowDialog();
        }

        /// <summary>
        /// Uses the special-weld permission check, not a separate LC weld check.
        /// </summary>
        protected void ShowLCWeldCrcDialog()
        {
            if (!CheckPermissionReportSpecialWeld())
                return;
            LCWeldCrcDialog dialog = new LCWeldCrcDialog(ncEditorDataService);
            dialog.ShowDialog();
        }

        /// <summary>
        /// The cast truncates: a speed of 25.7 is sent as 25 in wParam.
        /// </summary>
        protected void ChangeAnimationSpeed()
        {
            Adapter.SendNcEditorMsg("SimulationSpeed", new IntPtr((int)animationSpeed), IntPtr.Zero);
        }

        /// <summary>
        /// The parameter is ignored. The call only asks WPF to re-run every command's CanExecute,
        /// so busy-state predicates refresh.
        /// </summary>
        private void InvalidateMenuUI(IntPtr param)
        {
            CommandManager.InvalidateRequerySuggested();
        }

        #region Command
        /// <summary>
        /// Backing fields for the command properties. Each is created on the first get and can be
        /// replaced through the property setter.
        /// </summary>
        private RelayCommand refreshRencentFilesCommand;

        private RelayCommand<RecentDocumentItem> openRecentFileCommand;

        private RelayCommand refreshUndoListCommand;

        private RelayCommand refreshRedoListCommand;

        private RelayCommand<int> undoNCommand;

        private RelayCommand<int> redoNCommand;

        private RelayCommand<string> selectLanguageCommand;

        private RelayCommand changeAnimationSpeedCommand;

        private RelayCommand animationSpeedThumbDragStarted;

        private RelayCommand animationSpeedThumbDragCompleted;

        private RelayCommand<string> showSetTubeBevelCommand;

        private RelayCommand autoSetTubeBevelCommand;

        private RelayCommand clearTubeBevelCommand;

        private RelayCommand clearISteelWebBevelCommand;

        private RelayCommand clearISteelRAngleBevelCommand;

        private RelayCommand recognizeTubeBevelCommand;

        private RelayCommand detectLimitTubeBevelCommand;

        private RelayCommand adjustLimitTubeBevelCommand;


        private RelayCommand mergeTubePartCommand;

        private RelayCommand createWeldHolePathCommand;

        private RelayCommand createFlyCuttingCommand;

        private RelayCommand clearWeldHolePathCommand;

        private RelayCommand partListAddPartCommand;

        private RelayCommand showPortCommand;

        private RelayCommand showLayerParamCommand;

        private RelayCommand showLargeSmallWeldCommand;

        private RelayCommand showSpecialWeldCommand;

        private RelayCommand showLCWeldCrcCommand;

        private RelayCommand showTechnicsMngCommand;

        private RelayCommand showAutoUseCraftCommand;

        private RelayCommand makeTubeByParamCommand;
        /// <summary>
        /// The view model creates these four collections in the constructor and fills them through
        /// the refresh methods and InitData.
        /// </summary>
        public ObservableCollection<RecentDocumentItem> RecentFiles { get; set; }

        public ObservableCollection<MenuItem> UndoList { get; set; }

        public ObservableCollection<MenuItem> RedoList { get; set; }

        public ObservableCollection<LangItem> LangItems { get; set; }

        /// <summary>
        /// Read once from app settings in the constructor. The property does not raise change
        /// notifications.
        /// </summary>
        public bool TubeRibbonAllFunctionMenuVisible { get; set; }

        /// <summary>
        /// Created on first access and cached, the same lazy pattern most commands below follow.
        /// </summary>
        public RelayCommand<RecentDocumentItem> OpenRecentFileCommand
        {
            get
            {
                if (openRecentFileCommand == null)
                {
                    openRecentFileCommand = new RelayCommand<RecentDocumentItem>(
                        OpenRecentFile);
                }
                return openRecentFileCommand;
            }
            set
            {
                openRecentFileCommand = value;
            }
        }

        public RelayCommand RefreshRencentFilesCommand
        {
            get
            {
                if (refreshRencentFilesCommand == null)
                {
                    refreshRencentFilesCommand = new RelayCommand(
                        RefreshRecentFiles);
                }
                return refreshRencentFilesCommand;
            }
            set
            {
                refreshRencentFilesCommand = value;
            }
        }

        private RelayCommand m_OneKeyUPathCommand;

        private ICommand m_SetCrcCommand;

        private ICommand m_SoarKerfCommand;

        public RelayCommand RefreshUndoListCommand
        {
            get
            {
                if (refreshUndoListCommand == null)
                {
                    refreshUndoListCommand = new RelayCommand(
                        RefreshUndoList);
                }
                return refreshUndoListCommand;
            }
            set
            {
                refreshUndoListCommand = value;
            }
        }

        public RelayCommand RefreshRedoListCommand
        {
            get
            {
                if (refreshRedoListCommand == null)
                {
                    refreshRedoListCommand = new RelayCommand(
                        RefreshRedoList);
                }
                return refreshRedoListCommand;
            }
            set
            {
                refreshRedoListCommand = value;
            }
        }

        /// <summary>
        /// Enabled when there is no adapter or the adapter is not Busy. It is re-evaluated whenever
        /// InvalidateMenuUI fires.
        /// </summary>
        public RelayCommand<int> UndoNCommand
        {
            get
            {
                if (undoNCommand == null)
                {
                    undoNCommand = new RelayCommand<int>(
                        UndoN, (param) => Adapter == null || AdapterHelper.GetSystemState(Adapter) != (int)NcSystemState.Busy);
                }
                return undoNCommand;
            }
            set
            {
                undoNCommand = value;
            }
        }

        public RelayCommand<int> RedoNCommand
        {
            get
            {
                if (redoNCommand == null)
                {
                    redoNCommand = new RelayCommand<int>(
                        RedoN, (param) => Adapter == null || AdapterHelper.GetSystemState(Adapter) != (int)NcSystemState.Busy);
                }
                return redoNCommand;
            }
            set
            {
                redoNCommand = value;
            }
        }

        public RelayCommand<string> SelectLanguageCommand
        {
            get
            {
                if (selectLanguageCommand == null)
                {
                    selectLanguageCommand = new RelayCommand<string>(
                        SelectLanguage);
                }
                return selectLanguageCommand;
            }
            set
            {
                selectLanguageCommand = value;
            }
        }

        /// <summary>
        /// Cached in showPortCommand. The CanExecute test is the same busy check as the undo
        /// command.
        /// </summary>
        public RelayCommand ShowReportCommand
        {
            get
            {
                if (showPortCommand == null)
                {
                    showPortCommand = new RelayCommand(
                        ShowReport, () => Adapter == null || AdapterHelper.GetSystemState(Adapter) != (int)NcSystemState.Busy);
                }
                return showPortCommand;
            }
            set
            {
                showPortCommand = value;
            }
        }

        /// <summary>
        /// The handler comes from layerParamHelper, which the constructor builds, so the helper
        /// exists before this first get.
        /// </summary>
        public RelayCommand ShowLayerParamCommand
        {
            get
            {
                if (showLayerParamCommand == null)
                {
                    showLayerParamCommand = new RelayCommand(
                        layerParamHelper.ShowLayerParam, () => Adapter == null || AdapterHelper.GetSystemState(Adapter) != (int)NcSystemState.Busy);
                }
                return showLayerParamCommand;
            }
            set
            {
                showLayerParamCommand = value;
            }
        }

        public RelayCommand ShowLargeSmallWeldCommand
        {
            get
            {
                if (showLargeSmallWeldCommand == null)
                {
                    showLargeSmallWeldCommand = new RelayCommand(
                        ShowLargeSmallWeldMng);
                }
                return showLargeSmallWeldCommand;
            }
            set
            {
                showLargeSmallWeldCommand = value;
            }
        }

        public RelayCommand ShowSpecialWeldCommand
        {
            get
            {
                if (showSpecialWeldCommand == null)
                {
                    showSpecialWeldCommand = new RelayCommand(
                        ShowSpecialWeldMng);
                }
                return showSpecialWeldCommand;
            }
            set
            {
                showSpecialWeldCommand = value;
            }
        }

        public RelayCommand ShowLCWeldCrcCommand
        {
            get
            {
                if (showLCWeldCrcCommand == null)
                {
                    showLCWeldCrcCommand = new RelayCommand(
                        ShowLCWeldCrcDialog);
                }
                return showLCWeldCrcCommand;
            }
            set
            {
                showLCWeldCrcCommand = value;
            }
        }

        public RelayCommand ShowTechnicsMngCommand
        {
            get
            {
                if (showTechnicsMngCommand == null)
                {
                    showTechnicsMngCommand = new RelayCommand(
                        ShowTechnicsMng, () => Adapter == null || AdapterHelper.GetSystemState(Adapter) != (int)NcSystemState.Busy);
                }
                return showTechnicsMngCommand;
            }
            set
            {
                showTechnicsMngCommand = value;
            }
        }

        public RelayCommand ShowAutoUseCraftCommand
        {
            get
            {
                if (showAutoUseCraftCommand == null)
                {
                    showAutoUseCraftCommand = new RelayCommand(
                        ShowAutoUseCraftSetDialog, () => Adapter == null || AdapterHelper.GetSystemState(Adapter) != (int)NcSystemState.Busy);
                }
                return showAutoUseCraftCommand;
            }
            set
            {
                showAutoUseCraftCommand = value;
            }
        }

        /// <summary>
        /// Sends the current speed again without changing it. The AnimationSpeed setter sends it on
        /// its own.
        /// </summary>
        public RelayCommand ChangeAnimationSpeedCommand
        {
            get
            {
                if (changeAnimationSpeedCommand == null)
                {
                    changeAnimationSpeedCommand = new RelayCommand(
                        ChangeAnimationSpeed);
                }
                return changeAnimationSpeedCommand;
            }
            set
            {
                changeAnimationSpeedCommand = value;
            }
        }

        public RelayCommand AnimationSpeedThumbDragStarted
        {
            get
            {
                if (animationSpeedThumbDragStarted == null)
                {
                    animationSpeedThumbDragStarted = new RelayCommand(
                        ShowAnimationSpeedText);
                }
                return animationSpeedThumbDragStarted;
            }
            set
            {
                animationSpeedThumbDragStarted = value;
            }
        }

        public RelayCommand AnimationSpeedThumbDragCompleted
        {
            get
            {
                if (animationSpeedThumbDragCompleted == null)
                {
                    animationSpeedThumbDragCompleted = new RelayCommand(
                        HideAnimationSpeedText);
                }
                return animationSpeedThumbDragCompleted;
            }
            set
            {
                animationSpeedThumbDragCompleted = value;
            }
        }


        private Func<int, bool> _func = ShowSetTubeBevelCanExecute;
        private static bool ShowSetTubeBevelCanExecute(int arg)
        {
            return true;
        }

        public RelayCommand AutoSetTubeBevelCommand
        {
            get
            {
                if (autoSetTubeBevelCommand == null)
                {
                    autoSetTubeBevelCommand = new RelayCommand(
                        AutoSetTubeBevel);
                }
                return autoSetTubeBevelCommand;
            }
            set
            {
                autoSetTubeBevelCommand = value;
            }
        }

        public RelayCommand<string> ShowSetTubeBevelCommand
        {
            get
            {
                if (showSetTubeBevelCommand == null)
                {
                    showSetTubeBevelCommand = new RelayCommand<string>(
                        ShowSetTubeBevel, state => Adapter == null || AdapterHelper.GetSystemState(Adapter) != (int)NcSystemState.Busy);
                }
                return showSetTubeBevelCommand;
            }
            set
            {
                showSetTubeBevelCommand = value;
            }
        }

        public RelayCommand ClearTubeBevelCommand
        {
            get
            {
                if (clearTubeBevelCommand == null)
                {
                    clearTubeBevelCommand = new RelayCommand(
                        ClearTubeBevel, () => Adapter == null || AdapterHelper.GetSystemState(Adapter) != (int)NcSystemState.Busy);
                }
                return clearTubeBevelCommand;
            }
            set
            {
                clearTubeBevelCommand = value;
            }
        }

        /// <summary>
        /// Both I-steel bevel-clearing commands share CanRemoveISteelPartialBevel. Each requery
        /// therefore sends a tube-type query to the adapter.
        /// </summary>
        public RelayCommand ClearISteelWebBevelCommand
        {
            get
            {
                if (clearISteelWebBevelCommand == null)
                {
                    clearISteelWebBevelCommand = new RelayCommand(
                        ClearISteelWebBevel, CanRemoveISteelPartialBevel);
                }
                return clearISteelWebBevelCommand;
            }
            set
            {
                clearISteelWebBevelCommand = value;
            }
        }

        public RelayCommand ClearISteelRAngleBevelCommand
        {
            get
            {
                if (clearISteelRAngleBevelCommand == null)
                {
                    clearISteelRAngleBevelCommand = new RelayCommand(
                        ClearISteelRAngleBevel, CanRemoveISteelPartialBevel);
                }
                return clearISteelRAngleBevelCommand;
            }
            set
            {
                clearISteelRAngleBevelCommand = value;
            }
        }

        public RelayCommand RecognizeTubeBevelCommand
        {
            get
            {
                if (recognizeTubeBevelCommand == null)
                {
                    recognizeTubeBevelCommand = new RelayCommand(
                        RecognizeTubeBevel, () => Adapter == null || AdapterHelper.GetSystemState(Adapter) != (int)NcSystemState.Busy);
                }
                return recognizeTubeBevelCommand;
            }
            set
            {
                recognizeTubeBevelCommand = value;
            }
        }

        public RelayCommand DetectLimitTubeBevelCommand
        {
            get
            {
                if (detectLimitTubeBevelCommand == null)
                {
                    detectLimitTubeBevelCommand = new RelayCommand(
                        DetectAngleLimitTubeBevel, () => Adapter == null || AdapterHelper.GetSystemState(Adapter) != (int)NcSystemState.Busy);
                }
                return detectLimitTubeBevelCommand;
            }
            set
            {
                detectLimitTubeBevelCommand = value;
            }
        }

        public RelayCommand AdjustLimitTubeBevelCommand
        {
            get
            {
                if (adjustLimitTubeBevelCommand == null)
                {
                    adjustLimitTubeBevelCommand = new RelayCommand(
                        AdjustAngleLimitTubeBevel, () => Adapter == null || AdapterHelper.GetSystemState(Adapter) != (int)NcSystemState.Busy);
                }
                return adjustLimitTubeBevelCommand;
            }
            set
            {
                adjustLimitTubeBevelCommand = value;
            }
        }

        /// <summary>
        /// Stricter than most commands here: it needs a non-null adapter in the Idel state, so it
        /// is disabled before any adapter exists.
        /// </summary>
        public RelayCommand MergeTubePartCommand
        {
            get
            {
                if (mergeTubePartCommand == null)
                {
                    mergeTubePartCommand = new RelayCommand(
                        MergeTubePart, () => Adapter != null && AdapterHelper.GetSystemState(Adapter) == (int)NcSystemState.Idel);
                }
                return mergeTubePartCommand;
            }
            set
            {
                mergeTubePartCommand = value;
            }
        }

        /// <summary>
        /// A new RelayCommand is built on every get, unlike the cached commands. The handler
        /// returns early when AdapterHelper.IsValid() is false.
        /// </summary>
        public RelayCommand AddMarkForShapeCommand
        {
            get => new RelayCommand(() =>
            {
                if (!AdapterHelper.IsValid())
                    return;
                Window graphicTagWindow = new GraphicTagDialog();
                GraphicTagViewModel graphicTagViewModel = new GraphicTagViewModel(true);
                graphicTagWindow.DataContext = graphicTagViewModel;
                graphicTagWindow.Owner = Application.Current.MainWindow;
                graphicTagWindow.ShowDialog();
            });
        }

        public RelayCommand CreateWeldHolePathCommand
        {
            get
            {
                if (createWeldHolePathCommand == null)
                {
                    createWeldHolePathCommand = new RelayCommand(
                        CreateWeldHolePath);
                }
                return createWeldHolePathCommand;
            }
            set
            {
                createWeldHolePathCommand = value;
            }
        }

        public RelayCommand CreateFlyCuttingCommand
        {
            get
            {
                if (createFlyCuttingCommand == null)
                {
                    createFlyCuttingCommand = new RelayCommand(
                        CreateFlyCutting);
                }
                return createFlyCuttingCommand;
            }
            set
            {
                createFlyCuttingCommand = value;
            }
        }

        /// <summary>
        /// Also rebuilt on every get. It is gated by the tube bevel permission, and the dialog gets
        /// an owner only when the command parameter is a Window.
        /// </summary>
        public RelayCommand<Window> DrillHoleTapCommand => new RelayCommand<Window>((Window win) =>     
         {
             if (!CheckPermissionTubeBevel())
                 return;
             Window dialog = new DrillHoleTapDialog()
             {
                 DataContext = new DrillHoleTapViewModel(SimpleIoc.Default.GetInstance<IDataService>())
             };
             if (win != null)
             {
                 dialog.Owner = win;
             }
             dialog.ShowDialog();
         });

        /// <summary>
        /// Rebuilt on every get, with no CanExecute predicate.
        /// </summary>
        public RelayCommand ClearDirllholeTapCommand => new RelayCommand(ClearDrillHoleTapInfo);

        public RelayCommand ClearWeldHolePathCommand
        {
            get
            {
                if (clearWeldHolePathCommand == null)
                {
                    clearWeldHolePathCommand = new RelayCommand(
                        ClearWeldHolePath);
                }
                return clearWeldHolePathCommand;
            }
            set
            {
                clearWeldHolePathCommand = value;
            }
        }

        /// <summary>
        /// Rebuilt on every get. The dialog opens only when the small-pipe permission is Enabled,
        /// with ReadData run before the view model is attached.
        /// </summary>
        public RelayCommand BellyPathOptimizeCommand => new RelayCommand(() =>
        {
            bool isPermission = CheckPermissionSmallPipe();
            if (isPermission)
            {
                BellyPathOptimizeViewModel viewModel = new BellyPathOptimizeViewModel(SimpleIoc.Default.GetInstance<IDataService>());
                viewModel.ReadData();
                BellyPathOptimizeDialog dialog = new BellyPathOptimizeDialog()
                {
                    DataContext = viewModel,
                    Owner = Application.Current.MainWindow,
                };
                dialog.ShowDialog();
            }
        }
        );

        /// <summary>
        /// There is no setter. Like MergeTubePartCommand, it requires a non-null adapter in the
        /// Idel state.
        /// </summary>
        public RelayCommand MakeTubeByParamCommand
        {
            get
            {
                if (makeTubeByParamCommand != null)
                {
                    return makeTubeByParamCommand;
                }

                makeTubeByParamCommand = new RelayCommand(OnMakeTubeByParamCommand, () => Adapter != null && AdapterHelper.GetSystemState(Adapter) == (int)NcSystemState.Idel);
                return makeTubeByParamCommand;
            }
        }

        private void OnMakeTubeByParamCommand()
        {
            UIManager.ShowMakeTubeByParamWindow();
        }

        public RelayCommand PartListAddPartCommand
        {
            get
            {
                if (partListAddPartCommand == null)
                {
                    partListAddPartCommand = new RelayCommand(
                        PartListAddPart, () => Adapter != null && AdapterHelper.GetSystemState(Adapter) == (int)NcSystemState.Idel);
                }
                return partListAddPartCommand;
            }
            set
            {
                partListAddPartCommand = value;
            }
        }

        /// <summary>
        /// Enabled state comes from the engine's own command-UI update for "OneKeyUPath" through
        /// UpdateUIEnabled.
        /// </summary>
        public RelayCommand OneKeyUPathCommand => m_OneKeyUPathCommand ?? (m_OneKeyUPathCommand = new RelayCommand(() =>
        {
            UIManager.ShowOneKeyUPathWindow();
        }, () => UpdateUIEnabled("OneKeyUPath")));


        /// <summary>
        /// Has no CanExecute predicate, and the adapter is dereferenced directly, so it needs a
        /// live adapter.
        /// </summary>
        public ICommand SetCrcCommand => m_SetCrcCommand ?? (m_SetCrcCommand = new RelayCommand(() =>
        {
            Adapter.SendNcEditorMsg("SetCrc");
        }));

        /// <summary>
        /// Built once by CommandEvent.CreateCommand for WindowType.TechSoarKerf and then cached.
        /// </summary>
        public ICommand SoarKerfCrcCommand => m_SoarKerfCommand ?? (m_SoarKerfCommand = CommandEvent.CreateCommand(WindowType.TechSoarKerf));

        #endregion

        #region Helper
       

        #region Command
        /// <summary>
        /// Sends the auto-set message with both parameters zero.
        /// </summary>
        protected void AutoSetTubeBevel()
        {
            Adapter.SendNcEditorMsg(NcEditorMsg.IDCMD_TUBEPOPDIALOGEDITTARGET_AUTOSETBEVELTECH, IntPtr.Zero, IntPtr.Zero);
        }
        /// <summary>
        /// Opens the bevel dialog with a prefilled thickness. On OK it encodes the dialog's
        /// settings as a "key=value;" string sent with TM_SET_TUBEBEVEL. The apply range is sent as
        /// a second ANSI string.
        /// </summary>
        protected void ShowSetTubeBevel(string state)
        {
            if (!CheckPermissionTubeBevel())
                return;

            BevelSettingWindow window = new BevelSettingWindow();
            // mode becomes the NormalDialog value: 1 for the single dialog and 0 for the
            // multi-mark dialog.
            int mode = 1;
            // Prefilling happens only when the window's DataContext is a BevelSettingViewModel.
            // Otherwise the dialog opens as it is and mode stays 1.
            if (window.DataContext is BevelSettingViewModel)
            {
                BevelSettingViewModel viewModel = window.DataContext as BevelSettingViewModel;
                var partListVM = SimpleIoc.Default.GetInstance<ZonePartListViewModel>();
                if (partListVM.SelectedPart != null)
                {

                    // I-steel parts take LegThickness, others Thickness. Both are converted to
                    // inches when the UI unit is inches.
                    if (partListVM.SelectedPart.TubePartData.Type == ISteelPartDataType)
                    {
                        if (UnitHelpers.UnitType == Unit.UNIT_INCH)
                        {
                            viewModel.BevelViewData.TubeThickness = UnitHelpers.MeterToInch(partListVM.SelectedPart.TubePartData.LegThickness, false);
                        }
                        else
                        {
                            viewModel.BevelViewData.TubeThickness = partListVM.SelectedPart.TubePartData.LegThickness;
                        }

                    }
                    else
                    {
                        if (UnitHelpers.UnitType == Unit.UNIT_INCH)
                        {
                            viewModel.BevelViewData.TubeThickness = UnitHelpers.MeterToInch(partListVM.SelectedPart.TubePartData.Thickness, false);
                        }
                        else
                        {
                            viewModel.BevelViewData.TubeThickness = partListVM.SelectedPart.TubePartData.Thickness;
                        }

                        // Only the non-I-steel thickness is rounded. For example, 1.23456 becomes
                        // 1.235 through NormalDouble.
                        viewModel.BevelViewData.TubeThickness = NormalDouble(viewModel.BevelViewData.TubeThickness);

                    }
                }
                viewModel.SettingWindow = window;
                int tempmode = 1;
                viewModel.IsNotMultiMarkDlg = true;
                // A non-numeric state, or "1", keeps the single dialog. Any other integer, such as
                // "0", switches to the multi-mark dialog.
                if (Int32.TryParse(state, out tempmode))
                {
                    viewModel.IsNotMultiMarkDlg = (tempmode == 1);
                }
                mode = viewModel.IsNotMultiMarkDlg ? 1 : 0;

                viewModel.UpdateSelectItemList(viewModel.IsNotMultiMarkDlg);

            }
            // Nothing is sent unless the dialog returns true. The settings are then read from the
            // view model that the service locator returns.
            if (window.ShowDialog() == true)
            {
                BevelSettingViewModel viewModel = ServiceLocator.Current.GetInstance<BevelSettingViewModel>();
                viewModel.SettingWindow = window;
                // The apply range enum is sent as its integer text in the second parameter, for
                // example "2".
                string boxedRange = ((int)viewModel.BevelViewData.UseRange).ToString();
                StringBuilder sb = new StringBuilder();
                // Ist, X, K and the V pair map to their bevel types, and any other direction
                // becomes Y. X adds a second angle, and K adds a second angle and a second width.
                if (viewModel.BevelViewData.BevelDir == TubeBevelDir.Ist)
                {
                    sb.Append("TubeBevelType=").Append((int)TubeBevelType.TubeBevelType_Ist);
                }
                else if (viewModel.BevelViewData.BevelDir == TubeBevelDir.V || viewModel.BevelViewData.BevelDir == TubeBevelDir.VNeg)
                {
                    sb.Append("TubeBevelType=").Append((int)TubeBevelType.TubeBevelType_V);
                }
                else if (viewModel.BevelViewData.BevelDir == TubeBevelDir.X)
                {
                    sb.Append("TubeBevelType=").Append((int)TubeBevelType.TubeBevelType_X);
                    sb.Append(";TubeBevelAngle2=").Append(viewModel.BevelViewData.BevelAngle2);
                }
                else if (viewModel.BevelViewData.BevelDir == TubeBevelDir.K)
                {
                    sb.Append("TubeBevelType=").Append((int)TubeBevelType.TubeBevelType_K);
                    sb.Append(";TubeBevelAngle2=").Append(viewModel.BevelViewData.BevelAngle2);
                    sb.Append(";TubeBevelWidth2=").Append(viewModel.BevelViewData.BevelWidth2);
                }
                else
                {
                    sb.Append("TubeBevelType=").Append((int)TubeBevelType.TubeBevelType_Y);
                }

                sb.Append(";TubeBevelDir=");
                // Only V and Y give TubeBevelDir=1. VNeg, X, K and Ist give 0.
                if (viewModel.BevelViewData.BevelDir == TubeBevelDir.V || viewModel.BevelViewData.BevelDir == TubeBevelDir.Y)
                    sb.Append(1);
                else
                    sb.Append(0);
                sb.Append(";TubeBevelAngle=");
                sb.Append(viewModel.BevelViewData.BevelAngle);
                // TubeBevelAngleX repeats BevelAngle, and TubeBevelAngleZ carries RotateAngle.
                sb.Append(";TubeBevelAngleX=");
                sb.Append(viewModel.BevelViewData.BevelAngle);
                sb.Append(";TubeBevelAngleZ=");
                sb.Append(viewModel.BevelViewData.RotateAngle);
                sb.Append(";InnerOuterOutline=");
                sb.Append((int)viewModel.BevelViewData.InnerOrOuterOutline);
                sb.Append(";ApplyCurrentGraph=");
                sb.Append(viewModel.BevelViewData.ApplyCurrentGraph);
                sb.Append(";NormalDialog=");
                sb.Append(mode);

                sb.Append(";SurfaceType=");
                sb.Append((int)viewModel.BevelViewData.VBevelSurface);

                sb.Append(";IsSetByThickness=");
                if (viewModel.BevelViewData.IsSetByThickness)
                    sb.Append("1");
                else
                    sb.Append("0");
                sb.Append(";IsAdjustBAxis=");
                if (viewModel.BevelViewData.IsBAxisAdjust)
                    sb.Append("1");
                else
                    sb.Append("0");
                //如果需要调整B轴，直接调A轴度数
                sb.Append(";IsAdjustAAxis=");
                // The A-axis flag is 1 only when both B-axis and A-axis adjustment are set. A-axis
                // adjustment alone sends 0.
                if (viewModel.BevelViewData.IsBAxisAdjust && viewModel.BevelViewData.IsAAxisAdjust)
                    sb.Append("1");
                else
                    sb.Append("0");
                sb.Append(";TubeThickness=");
                // The thickness was shown in inches, so it is converted back with InchToMeter
                // before sending. In metric units it is sent unchanged.
                if (UnitHelpers.UnitType == Unit.UNIT_INCH)
                {
                    sb.Append(UnitHelpers.InchToMeter(viewModel.BevelViewData.TubeThickness, false));
                }
                else
                {
                    sb.Append(viewModel.BevelViewData.TubeThickness);
                }
                sb.Append(";");
                // Both strings live in unmanaged memory only for the duration of the call and are
                // freed after it returns.
                IntPtr ptr = Marshal.StringToHGlobalAnsi(sb.ToString());
                IntPtr boxedPtr = Marshal.StringToHGlobalAnsi(boxedRange);
                Adapter.SendNcEditorMsg(NcEditorMsg.TM_SET_TUBEBEVEL, ptr, boxedPtr);
                Marshal.FreeHGlobal(ptr);
                Marshal.FreeHGlobal(boxedPtr);
            }
        }

        /// <summary>
        /// Sends the clear message with both parameters zero.
        /// </summary>
        protected void ClearTubeBevel()
        {
            Adapter.SendNcEditorMsg(NcEditorMsg.TM_CLEAR_TUBEBEVEL, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// 消除工字钢腹板坡口
        /// </summary>
        protected void ClearISteelWebBevel()
        {
            // Web and R-angle clearing use the same message and differ only in the
            // ISteelBevelClearType value in lParam.
            Adapter.SendNcEditorMsg(NcEditorMsg.TM_CLEAR_ISTEEL_PARTIAL_BEVEL, IntPtr.Zero, new IntPtr((int)ISteelBevelClearType.Web));
        }

        /// <summary>
        /// 消除工字钢R角坡口
        /// </summary>
        protected void ClearISteelRAngleBevel()
        {
            // lParam carries RAngle here instead of Web.
            Adapter.SendNcEditorMsg(NcEditorMsg.TM_CLEAR_ISTEEL_PARTIAL_BEVEL, IntPtr.Zero, new IntPtr((int)ISteelBevelClearType.RAngle));
        }

        /// <summary>
        /// Returns false with no adapter or while Busy. Otherwise it reads the current tube type
        /// into a 4-byte unmanaged buffer and enables the command only for I-steel.
        /// </summary>
        protected bool CanRemoveISteelPartialBevel()
        {
            if (Adapter == null || AdapterHelper.GetSystemState(Adapter) == (int)NcSystemState.Busy)
                return false;
            // The adapter writes an int into this buffer. It is read with ReadInt32 and freed
            // right away.
            IntPtr intptr = Marshal.AllocHGlobal(4);
            Adapter?.SendNcEditorMsg(NcEditorMsg.TM_GETTUBETYPE, intptr, IntPtr.Zero);
            var type = Marshal.ReadInt32(intptr);
            Marshal.FreeHGlobal(intptr);
            return type == (int)TubePartType.I_Steel;
        }

        protected void RecognizeTubeBevel()
        {
            Adapter.SendNcEditorMsg(NcEditorMsg.TM_RECOGNIZE_TUBEBEVEL, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// Needs the tube bevel permission. StrMachineType from InitData chooses between the 5-axis
        /// dialog and the standard one.
        /// </summary>
        protected void DetectAngleLimitTubeBevel()
        {
            if (!CheckPermissionTubeBevel())
                return;
            if (StrMachineType == "5Axis")
            {
                OverlimitDetectionWin5Axis win = new OverlimitDetectionWin5Axis();
                OverlimitDetect5AxisViewModel viewModel =
                    ServiceLocator.Current.GetInstance<OverlimitDetect5AxisViewModel>();
                viewModel.AngleLimitWindow = win;
                if (win.ShowDialog() == true)
                {
                    string angleString = viewModel.BevelAngle.ToString(CultureInfo.InvariantCulture);
                    string bAxisLimit = viewModel.BAxisLimit.ToString(CultureInfo.InvariantCulture);
                    string cAxisLimit = viewModel.CAxisLimit.ToString(CultureInfo.InvariantCulture);
                    string boxedRange = ((int)viewModel.ApplyItem).ToString();
                    // Angle and the B and C limits are joined in invariant format. An angle of 30
                    // with limits 45 and 180 gives "30,45,180".
                    string temp = string.Join(",", angleString, bAxisLimit, cAxisLimit);
                    IntPtr param3 = Marshal.StringToHGlobalAnsi(temp);
                    IntPtr param4 = Marshal.StringToHGlobalAnsi(boxedRange);
                    Adapter.SendNcEditorMsg(NcEditorMsg.TM_DETECTLIMIT_TUBEBEVEL, param3, param4);
                    Marshal.FreeHGlobal(param3);
                    Marshal.FreeHGlobal(param4);
                }
            }
            else
            {
                OverlimitDetectionWin win = new OverlimitDetectionWin();
                OverlimitDetectViewModel viewModel =
                    ServiceLocator.Current.GetInstance<OverlimitDetectViewModel>();
                viewModel.AngleLimitWindow = win;
                if (win.ShowDialog() == true)
                {
                    // Outside 5-axis mode only the angle is sent, with the apply range as the
                    // second string.
                    string angleString = viewModel.Angle.ToString();
                    string boxedRange = ((int)viewModel.ApplyItem).ToString();
                    IntPtr param3 = Marshal.StringToHGlobalAnsi(angleString);
                    IntPtr param4 = Marshal.StringToHGlobalAnsi(boxedRange);
                    Adapter.SendNcEditorMsg(NcEditorMsg.TM_DETECTLIMIT_TUBEBEVEL, param3, param4);
                    Marshal.FreeHGlobal(param3);
                    Marshal.FreeHGlobal(param4);
                }
            }
        }

        /// <summary>
        /// A dialog appears only on a 5-axis machine with an I-steel part. Every other case sends
        /// "0,0" directly, with no dialog and a zero wParam.
        /// </summary>
        protected void AdjustAngleLimitTubeBevel()
        {
            if (!CheckPermissionTubeBevel())
                return;

            if (StrMachineType == "5Axis")
            {
                // The tube type is read through UIManager.Adapter, while the adjustment message
                // goes through this view model's Adapter.
                IntPtr intptr = Marshal.AllocHGlobal(4);
                UIManager.Adapter.SendNcEditorMsg(NcEditorMsg.TM_GETTUBETYPE, intptr, IntPtr.Zero);
                var type = Marshal.ReadInt32(intptr);
                Marshal.FreeHGlobal(intptr);
                if (type == (int)TubePartType.I_Steel)
                {
                    AdjustBevelWin5Axis win = new AdjustBevelWin5Axis();
                    AdjustBevel5AxisViewModel viewModel = ServiceLocator.Current.GetInstance<AdjustBevel5AxisViewModel>();
                    viewModel.AngleLimitWindow = win;
                    if (win.ShowDialog() == true)
                    {
                        string angleString = viewModel.BevelAngle.ToString();
                        string policyString = ((int)viewModel.AdjustPolicy).ToString();
                        string VolleyCutNearWing = viewModel.VolleyCutNearWing ? "1" : "0";
                        string WingDistance = viewModel.WingDistance.ToString(CultureInfo.InvariantCulture);

                        IntPtr param3 = Marshal.StringToHGlobalAnsi(angleString);
                        // The second parameter reads "policy,0,near-wing flag,distance". Policy 2,
                        // near-wing on and distance 15.5 give "2,0,1,15.5". Cancelling returns
                        // without sending.
                        IntPtr param4 = Marshal.StringToHGlobalAnsi(string.Join(",", policyString, "0", VolleyCutNearWing, WingDistance));

                        Adapter.SendNcEditorMsg(NcEditorMsg.TM_ADJUSTLIMIT_TUBEBEVEL, param3, param4);
                        Marshal.FreeHGlobal(param3);
                        Marshal.FreeHGlobal(param4);
                    }
                    return;
                }
            }
            {
                // Fallback for non-5-axis machines and non-I-steel parts. After the 5-axis I-steel
                // dialog, the earlier return skips it.
                IntPtr param4 = Marshal.StringToHGlobalAnsi("0,0");
                Adapter.SendNcEditorMsg(NcEditorMsg.TM_ADJUSTLIMIT_TUBEBEVEL, IntPtr.Zero, param4);
                Marshal.FreeHGlobal(param4);
                return;
            }
        }

        /// <summary>
        /// Needs the auto-technics permission. On OK it sends the merge settings as one
        /// comma-separated ANSI string.
        /// </summary>
        protected void MergeTubePart()
        {
            if (!CheckPermissionAutoTechnics())
                return;
            TubePartMergeDialog dialog = new TubePartMergeDialog();
            TubePartMergeViewModel viewModel =
                    ServiceLocator.Current.GetInstance<TubePartMergeViewModel>();
            // The dialog is handed to the view model before it is shown, so its input checks can
            // act on it.
            viewModel.CheckInputValue(dialog);
            if (dialog.ShowDialog() == true)
            {
                // 尾值判断，小于0时取消尾值设置
                double tailRange = (int)viewModel.SelectType == (int)MergeType.Auto ? viewModel.TailRange : -1;
                int boxedRange = (int)viewModel.UseRange;
                // In Auto mode with tail 50, range 1, two micro-joints of length 0.5 and the angle
                // flag set, the string is "50,1,2,0.5,1". Any other mode sends -1 for the tail.
                StringBuilder temp = new StringBuilder();
                // 尾值范围 自动/所有
                temp.Append(tailRange.ToString(CultureInfo.InvariantCulture) + ",");
                // 尾值范围 有/无
                temp.Append(boxedRange.ToString() + ",");
                temp.Append(viewModel.MicroConnectCount.ToString() + ",");
                temp.Append(viewModel.MicroConnectLength.ToString(CultureInfo.InvariantCulture) + ",");
                temp.Append(viewModel.IsMicroConnectAngleMinLocation ? "1" : "0,");
                // The native side reads this buffer during the call, and it is freed afterwards.
                IntPtr ptr = Marshal.StringToHGlobalAnsi(temp.ToString());
                Adapter.SendNcEditorMsg(NcEditorMsg.TM_MERGE_TUBEPART, ptr, IntPtr.Zero);
                Marshal.FreeHGlobal(ptr);
            }
        }

        /// <summary>
        /// Opens the weld hole path dialog only with the small-pipe permission. The view model from
        /// the locator checks its input against the dialog first.
        /// </summary>
        protected void CreateWeldHolePath()
        {
            bool isPermission = CheckPermissionSmallPipe();
            if (isPermission)
            {
                CreateWeldHolePathDialog dialog = new CreateWeldHolePathDialog(ncEditorDataService);
                WeldHolePathViewModel viewModel =
                ServiceLocator.Current.GetInstance<WeldHolePathViewModel>();
                viewModel.CheckInputValue(dialog);
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Sends the clear message with both parameters zero.
        /// </summary>
        protected void ClearWeldHolePath()
        {
            Adapter.SendNcEditorMsg(NcEditorMsg.TM_CLEAR_WELDHOLEPATH, IntPtr.Zero, IntPtr.Zero);
        }

        /// <summary>
        /// Sends the fly-cutting message with no parameters and no permission check.
        /// </summary>
        protected void CreateFlyCutting()
        {
            Adapter.SendNcEditorMsg(NcEditorMsg.TM_CREATE_FLYCUTTING, IntPtr.Zero, IntPtr.Zero);
        }

        protected void BellyPathOptimize()
        {
        }

        /// <summary>
        /// Sent by name. The command allows it only when the adapter is Idel.
        /// </summary>
        protected void PartListAddPart()
        {
            Adapter.SendNcEditorMsg("ManualAddTubePartFunc");
        }

        /// <summary>
        /// Runs when the speed slider's thumb drag completes.
        /// </summary>
        protected void HideAnimationSpeedText()
        {
            AnimationSpeedTextVisible = false;
        }
        #endregion

        #region common
        //返回的是类似zh-CN的值
        public string GetSystemLanguage()
        {
            // "zh-CN" survives only if the lookup throws. With no active entry, FirstOrDefault
            // gives null and the method returns null.
            string sysculture = "zh-CN";
            try
            {
                // Returns the culture of the first entry whose Active is true.
                sysculture = LangItems.FirstOrDefault(p => p.Active)?.Cultrue;
            }
            catch
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.ViewModel.GetLanguageFail", "获取当前语言失败！"));
            }
            return sysculture;
        }


        /// <summary>
        /// Rounds to three decimals by adding half a unit and truncating: 1.23456 gives (12345.6 +
        /// 5) / 10 = 1235.06, then 1235 / 1000 = 1.235. The int cast truncates toward zero for
        /// negative values.
        /// </summary>
        private double NormalDouble(double nNum_)
        {
            int dbTmp = (int)((nNum_ * 10000 + 5) / 10);
            return (double)dbTmp / 1000;
        }

        /// <summary>
        /// Runs when the speed slider's thumb drag starts, so the speed text shows while the user
        /// drags.
        /// </summary>
        private void ShowAnimationSpeedText()
        {
            AnimationSpeedTextVisible = true;
        }

        #endregion
        #endregion




        /// <summary>
        /// 是否可以使用这个UI指定的Command
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private bool UpdateUIEnabled(string key)
        {
            // Without an adapter the command is always disabled.
            if (Adapter == null)
                return false;
            CNcCmdUI ncCmdUI = new CNcCmdUI();
            // The command is enabled only when the engine handles the update and also sets bEnable
            // on the passed CNcCmdUI.
            return Adapter.OnUpdateCmdMsg(key, ncCmdUI) && ncCmdUI.bEnable;
        }

        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="key"></param>
        /// <param name="wParam"></param>
        /// <param name="lParam"></param>
        private void SendTargetMessage(string key, IntPtr wParam, IntPtr lParam)
        {
            // Does nothing when there is no adapter.
            Adapter?.SendNcEditorMsg(key, wParam, lParam);
        }

        private void ClearDrillHoleTapInfo()
        {
            // Goes through the data service's adapter with ?., so a missing adapter makes it a
            // no-op.
            ncEditorDataService.Adapter?.SendNcEditorMsg(NcEditorMsg.IDCMD_DRILLHOLETAP_TARGET_CLEARDRILLHOLETAP);
        }

        #endregion
    }
}
