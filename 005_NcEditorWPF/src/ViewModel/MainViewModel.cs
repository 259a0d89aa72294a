/*
 * Drives the main editor window's view model and bridges WPF bindings to a native NcEditor that it
 * reaches through NcEditorAdapter messages. The constructor subscribes native events for title
 * updates, log messages, pre-open and restart, and registers Messenger tokens; native requests
 * that arrive through SendMsgToUIEvent are rebroadcast as Messenger messages and land on the
 * dialog and ribbon handlers registered here. The window lifecycle commands run in order:
 * UILoadedCommand logs OpenGL details and pushes the auto-craft flag, MainWindowRenderCommand
 * opens a command-line file or a blank editor, and MainWindowClosingCommand checks busy and
 * modified state before exit. The pointer-based handlers read native memory passed as IntPtr, and
 * the auto-craft handler copies parameter structs into unmanaged buffers that it frees itself.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using NcEditorWPF.Helper;
using NcEditorWPF.Logic;
using System.Collections.ObjectModel;
using System.Configuration;


using NcEditorWPF.Model;
using GalaSoft.MvvmLight.Threading;

using System.ComponentModel;
using System.Windows.Threading;

using System.Windows.Interop;
using System.Windows.Forms.Integration;

using System.Diagnostics;
using NcEditor;

using WiseCamTubeUI.Helpers;
using WiseCamTubeUI.Views;
using NcEditorWPF.View.Dialog;
using Newtonsoft.Json;
using System.IO;
using TechnicLibraryManager;

using WiseCamTubeUI.Models;
using Bravevia.NcEditor.Localization;

namespace NcEditorWPF.ViewModel
{
    /// <summary>
    /// This class contains properties that the main View can data bind to.
    /// <para>
    /// Use the <strong>mvvminpc</strong> snippet to add bindable properties to this ViewModel.
    /// </para>
    /// <para>
    /// You can also use Blend to data bind with the tool's support.
    /// </para>
    /// <para>
    /// See http://www.galasoft.ch/mvvm
    /// </para>
    /// </summary>
    public class MainViewModel : GalaSoft.MvvmLight.ViewModelBase
    {
        /// <summary>
        /// Supplies the shared command exposed as NcEditorCommand; set once in the constructor.
        /// </summary>
        private readonly CommonCommandService commandService;

        #region ViewModels

        /// <summary>
        /// Injected menu view model; UiClosing calls its ProcessExit on every close that is not
        /// cancelled.
        /// </summary>
        public MenuViewModel MenuViewModel { get; }


        #endregion

        #region properties

        public IDataService DataService { get; }

        public ICommand NcEditorCommand => commandService.CommonCommand;

        /// <summary>
        /// One of the two ribbon layouts, paired with laserTubeRibbonUserControlVisibility;
        /// ExchangeRibbon always leaves exactly one of them Visible.
        /// </summary>
        private Visibility tubeBaseZoneRibbonUserControlVisibility;

        public Visibility TubeBaseZoneRibbonUserControlVisibility
        {
            get { return tubeBaseZoneRibbonUserControlVisibility; }
            set
            {
                this.Set(ref tubeBaseZoneRibbonUserControlVisibility, value);
            }
        }

        private Visibility laserTubeRibbonUserControlVisibility;

        public Visibility LaserTubeRibbonUserControlVisibility
        {
            get { return laserTubeRibbonUserControlVisibility; }
            set
            {
                this.Set(ref laserTubeRibbonUserControlVisibility, value);
            }
        }

        /// <summary>
        /// Initialised from the WindowBarVisible app setting in the constructor.
        /// </summary>
        private Visibility windowBarVisiblity;

        public Visibility WindowBarVisiblity
        {
            get { return windowBarVisiblity; }
            set
            {
                this.Set(ref windowBarVisiblity, value);
            }
        }

        private string loginText;//登录按钮状态
        /// <summary>
        /// 登录，退出登录按钮文本
        /// </summary>
        public string LoginText
        {
            get => this.loginText;
            set => this.Set(ref this.loginText, value);
        }

        /// <summary>
        /// Read-through to the data service's adapter; most native calls in this class go through
        /// it, so it must be available once the window loads.
        /// </summary>
        public NcEditorAdapter Adapeter
        {
            get
            {
                return DataService.Adapter;
            }
        }
        /// <summary>
        /// Static copy of the injected data service, overwritten by each MainViewModel constructor
        /// call, so with several instances it holds the last one created.
        /// </summary>
        public static IDataService StaticDataService;
        //Communication Handlle
        public HwndHost NcEditorHwndHost
        {
            // In the designer a throwaway WindowsFormsHost is returned; at run time the host comes
            // from NcEditorDataService, and the result is null if DataService is some other
            // IDataService implementation.
            get
            {
                if (IsInDesignModeStatic)
                    return new WindowsFormsHost();
                else
                    return (this.DataService as NcEditorDataService)?.MainViewHost;
            }
        }

        private string title;
        // Title显示
        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                this.Set(ref title, value);
            }
        }

        /// <summary>
        /// Holds only the latest Prompt-level message; each new prompt overwrites it.
        /// </summary>
        private string promptMsg;
        // PromptMsg提示信息
        public string PromptMsg
        {
            get
            {
                return promptMsg;
            }
            set
            {
                this.Set(ref promptMsg, value);
            }
        }

        /// <summary>
        /// Log list shown in the UI; NcEditorNetEvent_LogMsgEvent appends to it on the UI thread
        /// and keeps it at 30 entries or fewer.
        /// </summary>
        public ObservableCollection<MsgItem> MsgItems { get; set; }

        private string nceditorico;
        public string NcEditorIco
        {
            get
            {
                return this.nceditorico;
            }
            set
            {
                this.Set(ref nceditorico, value);
            }
        }
        //命令集合
        #endregion

        #region Commands
        private bool isOldMfcUI;
        /// <summary>
        /// Set in the constructor from two global params; when true, UiLoaded also sends
        /// EditorMsgSetDirtyUI.
        /// </summary>
        public bool IsOldMfcUI
        {
            get => isOldMfcUI;
            set => this.Set(ref isOldMfcUI, value);
        }


        /// <summary>
        /// 窗体加载完成后的初始化命令
        /// </summary>
        private RelayCommand uiLoadedCommand;

        /// <summary>
        /// 窗体加载完成后的初始化命令
        /// </summary>
        public RelayCommand UILoadedCommand
        {
            // Created lazily on first read so bindings get the same instance each time; the setter
            // can replace it.
            get
            {
                if (this.uiLoadedCommand == null)
                {
                    this.uiLoadedCommand = new RelayCommand(this.UiLoaded);
                }
                return this.uiLoadedCommand;
            }
            set
            {
                uiLoadedCommand = value;
            }
        }

        private RelayCommand _mainWindowRenderCommand;
        public RelayCommand MainWindowRenderCommand
        {
            // Lazily created once and wraps UiContentRendered.
            get
            {
                if (_mainWindowRenderCommand == null)
                {
                    _mainWindowRenderCommand = new RelayCommand(this.UiContentRendered);
                }
                return _mainWindowRenderCommand;
            }
        }

        private RelayCommand<CancelEventArgs> mainWindowClosingCommand;

        public RelayCommand<CancelEventArgs> MainWindowClosingCommand
        {
            // Receives the window's CancelEventArgs so UiClosing can veto closing by setting
            // Cancel.
            get
            {
                if (this.mainWindowClosingCommand == null)
                {
                    this.mainWindowClosingCommand = new RelayCommand<CancelEventArgs>(this.UiClosing);
                }
                return this.mainWindowClosingCommand;
            }
        }
        /// <summary>
        /// Read from the data service on each access rather than cached.
        /// </summary>
        public SoftType ActiveSoftType => this.DataService.ActiveSoftType;

        #endregion

        /// <summary>
        /// Stores the dependencies, initialises display state, then subscribes handlers; the
        /// NcEditorNetEvent events are static, so they keep this instance referenced for as long as
        /// the subscriptions last.
        /// </summary>
        public MainViewModel(MenuViewModel menuViewModel, IDataService dataService, CommonCommandService commonCommandService)
        {
            MainViewModel.StaticDataService = dataService;
            this.DataService = dataService;
            this.MenuViewModel = menuViewModel;
            commandService = commonCommandService;

            title = "";
            promptMsg = "";
            MsgItems = new ObservableCollection<MsgItem>();
            // The comparison is exact and case-sensitive: only the string True shows the bar,
            // while true, a missing key or any other value collapses it.
            windowBarVisiblity = ConfigurationManager.AppSettings["WindowBarVisible"] == "True" ? Visibility.Visible : Visibility.Collapsed;
            // Plain concatenation with no separator inserted, so the configured value must begin
            // with a path separator; for example, directory D plus value \x.ico gives D\x.ico.
            nceditorico = Directory.GetCurrentDirectory() + ConfigurationManager.AppSettings["NcEditorIco"];
            // 消息接受者：更新Title，显示提示信息
            NcEditorNetEvent.UpdateTitleEvent += UpdateTitle;
            NcEditorNetEvent.LogMsgEvent += NcEditorNetEvent_LogMsgEvent;
            NcEditorNetEvent.PreOpenFileEvent += OnDefaultPreOpenFile;
            NcEditorNetEvent.RestartAPPEvent += OnRestartApp;

            // Each Register uses its token as a message name; the SendMsgToUIEvent bridge below
            // forwards native messages under these names together with their lParam.
            Messenger.Default.Register<IntPtr>(this, "SwitchToBaseRibbon", SwitchToBaseRibbon);
            Messenger.Default.Register<IntPtr>(this, "SwitchToNormalRibbon", SwitchToNormalRibbon);
            Messenger.Default.Register<IntPtr>(this, "ShowPartCadLabelDlg", (t) => {
                GraphicTagDialog dialog = new GraphicTagDialog();//添加零件图号...
                GraphicTagViewModel vm = new GraphicTagViewModel(true);
                dialog.DataContext = vm;
                dialog.Owner = System.Windows.Application.Current.MainWindow;
                dialog.ShowDialog();
            });
            Messenger.Default.Register<IntPtr>(this, "ShowImportFailWindow", ShowImportFailWindow);
            Messenger.Default.Register<IntPtr>(this, "ShowClearSupplementWindow", ptr =>
            {
                // The pointer is read as an ANSI string. A case-insensitive match on supplement
                // opens the supplement mode, and any other text, including null, opens the
                // separation mode.
                string clearTypes = Marshal.PtrToStringAnsi(ptr);
                TubePartSupplementClearWindow tubePartSupplementClearWindow;
                if (String.Compare(clearTypes, "supplement", StringComparison.OrdinalIgnoreCase) == 0)
                {
                    tubePartSupplementClearWindow = new TubePartSupplementClearWindow(TubePartSupplementClearWindow.ClearType.Supplement);
                }
                else
                {
                    tubePartSupplementClearWindow = new TubePartSupplementClearWindow(TubePartSupplementClearWindow.ClearType.Separation);
                }
                tubePartSupplementClearWindow.Owner = System.Windows.Application.Current.MainWindow;

                tubePartSupplementClearWindow.ShowDialog();
            });
            Messenger.Default.Register<IntPtr>(this, "getAutoCraftDataFromUI", GetAutoCraftDataFromUI);
            Messenger.Default.Register<IntPtr>(this,"GetInputValue",GetInputValue);
            //设置初始默认布局为：管材基本区Ribbon布局
            TubeBaseZoneRibbonUserControlVisibility = Visibility.Visible;
            LaserTubeRibbonUserControlVisibility = Visibility.Collapsed;

            // Bridges native messages to Messenger: the message name becomes the token and lParam
            // is cast to IntPtr, so a ShowImportFailWindow message, for example, reaches
            // ShowImportFailWindow with its pointer. It reports true to the native caller whether
            // or not any recipient is registered.
            NcEditorNetEvent.SendMsgToUIEvent += (strMsg_, lParam_) =>
            {
                Messenger.Default.Send((IntPtr)lParam_, strMsg_);
                return true;
            };

            // If either global flag equals 1, the old MFC UI mode is turned on.
            IsOldMfcUI = NcEditorAdapter.GetGlobalParams("System", "IsCNCStart") == "1" || NcEditorAdapter.GetGlobalParams("Others", "NestMFCList") == "1";
            loginText = Localizer.LS("NcEditorWPF.View.Login", "登录");
        }



        // UI加载完成后, 给NcEditor发消息更新Ribbon, Layout, 用到hwnd句柄
        protected unsafe void UiLoaded()
        {
            // 提示框按钮的提示文字
            System.Windows.MessageBoxManager.OK = Localizer.LS("NcEditorWPF.ViewModel.OK", "确定");
            System.Windows.MessageBoxManager.Cancel = Localizer.LS("NcEditorWPF.ViewModel.Cancel", "取消");
            System.Windows.MessageBoxManager.Yes = Localizer.LS("NcEditorWPF.ViewModel.Yes", "是");
            System.Windows.MessageBoxManager.No = Localizer.LS("NcEditorWPF.ViewModel.No", "否");
            // Three pointer slots that the native side fills with the renderer, OpenGL and GLU
            // strings; fixed pins the array so its address stays valid during the call.
            char*[] pstrGLInfo = new char*[3];

            int nRes_;
            fixed (char** ppstrGLInfo = pstrGLInfo)
                nRes_ = Adapeter.SendNcEditorMsg(NcEditorMsg.EditorMsgGetGLConfiguration, new IntPtr(ppstrGLInfo), IntPtr.Zero);

            // Each slot is read as an ANSI string once the call has returned.
            var renderer = Marshal.PtrToStringAnsi(new IntPtr(pstrGLInfo[0]));
            var openGL = Marshal.PtrToStringAnsi(new IntPtr(pstrGLInfo[1]));
            var gLU = Marshal.PtrToStringAnsi(new IntPtr(pstrGLInfo[2]));

            this.NcEditorNetEvent_LogMsgEvent((int)'M', "Ready");
            this.NcEditorNetEvent_LogMsgEvent((int)'M', "Renderer:" + renderer);
            this.NcEditorNetEvent_LogMsgEvent((int)'M', "OpenGL:" + openGL);
            this.NcEditorNetEvent_LogMsgEvent((int)'M', "GLU:" + gLU);
            // A zero result from the GL query is treated as an outdated OpenGL and logged as a
            // warning after the info lines.
            if (nRes_ == 0)
            {
                this.NcEditorNetEvent_LogMsgEvent((int)'W', Localizer.LS("NcEditorWPF.ViewModel.OpenGlWarning", "OPenGL版本过低，可能会导致一些显示问题，建议版本 > 4.0.0，请升级当前显卡驱动!"));
            }
            if (IsOldMfcUI)
            {
                this.Adapeter.SendNcEditorMsg(NcEditorMsg.EditorMsgSetDirtyUI);
            }
            // Pushes the current auto-craft import flag to the global parameters once the window
            // is up.
            SendAutoCraftCommonParams();
        }
        /// <summary>
        /// Expects value to point at four consecutive pointer-size slots: pointers to the current,
        /// minimum and maximum doubles, then a pointer to a UTF-16 title. The dialog edits the
        /// current value, and the result is written back through the first slot only if the dialog
        /// reports success, so a cancel leaves native memory untouched.
        /// </summary>
        private void GetInputValue(IntPtr value)
        {
            var OriginalValue = Marshal.PtrToStructure<double>(Marshal.ReadIntPtr(value));
            var MinValue = Marshal.PtrToStructure<double>(Marshal.ReadIntPtr(value, IntPtr.Size));
            var MaxValue = Marshal.PtrToStructure<double>(Marshal.ReadIntPtr(value, IntPtr.Size * 2));
            var Title = Marshal.PtrToStringUni(Marshal.ReadIntPtr(value, IntPtr.Size * 3));
            //填充完成
            var result = WiseCamTubeUI.Views.InputBox.GetInputValue(ref OriginalValue, MinValue, MaxValue);
            if (result)
                Marshal.StructureToPtr(OriginalValue, Marshal.ReadIntPtr(value), true);
        }
        // 从NcEditor获取 文件
        private void UiContentRendered()
        {
            // 读取参数项：获取文件路径
            var commandLineArgs = Environment.GetCommandLineArgs();

            // The file list is requested before any editor is opened.
            Adapeter.SendNcEditorMsg(NcEditorMsg.EditorMsgRequestFileList);

            // Only the first argument is considered, and only if it names an existing file;
            // otherwise a blank editor is opened.
            if (commandLineArgs.Length > 1 && System.IO.File.Exists(commandLineArgs[1]))
            {
                // The ANSI copy is freed right after SendNcEditorMsg returns, so the native side
                // can use the pointer only during that call.
                IntPtr ptr = Marshal.StringToHGlobalAnsi(commandLineArgs[1].ToString());
                this.Adapeter.SendNcEditorMsg(NcEditorMsg.EditorMsgShowAndAddEditor, ptr, IntPtr.Zero);
                Marshal.FreeHGlobal(ptr);
            }
            else
            {
                Adapeter.SendNcEditorMsg(NcEditorMsg.EditorMsgNewBlankEditor);
            }

            // Asks WPF to re-evaluate CanExecute on commands now that an editor exists.
            CommandManager.InvalidateRequerySuggested();
        }

        private unsafe void UiClosing(CancelEventArgs e)
        {
            // Respects a cancel already set by another handler and skips all checks.
            if (e.Cancel)
            {
                return;
            }
            int nStaus = 0;
            // The native side writes the state into nStaus; a value of 1 blocks closing and shows
            // a message.
            Adapeter.SendNcEditorMsg("GetSystemState", new IntPtr(&nStaus), IntPtr.Zero);
            if (nStaus == 1)
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.ViewModel.CannotColose", "系统忙,不能关闭!"), Localizer.LS("NcEditorWPF.ViewModel.Tip", "提示"), MessageBoxButton.OK);
                e.Cancel = true;
              
            }
            else
            {
                bool bModified = false;
                // The native side writes into bModified whether the document has unsaved changes.
                Adapeter.SendNcEditorMsg("IsNceModified", new IntPtr(&bModified), IntPtr.Zero);
                if (bModified)
                {
                    // Cancel aborts closing, Yes saves through SaveFileSynchronize before
                    // continuing, and No continues without saving.
                    MessageBoxResult result =
                        MessageBox.Show(Localizer.LS("NcEditorWPF.ViewModel.ModifySave", "文件已经更改，是否保存？"), Localizer.LS("NcEditorWPF.ViewModel.Tip", "提示"), MessageBoxButton.YesNoCancel);
                    if (result == MessageBoxResult.Cancel)
                    {
                        e.Cancel = true;
                        return;
                    }
                    if (result == MessageBoxResult.Yes)
                    {
                        this.Adapeter.SendNcEditorMsg("SaveFileSynchronize", new IntPtr(1), IntPtr.Zero);
                    }
                }
                // 管材独有需要保存当前界管管路参数状态
                this.MenuViewModel.ProcessExit();
            }
        }
        /// <summary>
        /// Target of UpdateTitleEvent; assigning through Title raises PropertyChanged so the bound
        /// caption updates.
        /// </summary>
        protected void UpdateTitle(string strTitle_)
        {
            Title = strTitle_;
        }
        /// <summary>
        /// Returns 0 when the adapter is null, because nClassType_ then keeps its initial value.
        /// </summary>
        protected unsafe int GetActiveSoftType()
        {
            // 套料版：0, 管材版：1
            int nClassType_ = 0;
            DataService.Adapter?.SendNcEditorMsg("GetActiveSoftType", new IntPtr(&nClassType_), IntPtr.Zero);
            return nClassType_;
        }
        /// <summary>
        /// Maps MsgLevel to the single-character codes used by the native log and feeds the result
        /// to the same handler that native messages use; always returns true.
        /// </summary>
        public bool ShowMessage(MsgLevel msgLevel, string strMsg)
        {
            int logLevel = (int)'P';

            switch (msgLevel)
            {
                case MsgLevel.Prompt:
                    logLevel = (int)'P';
                    break;
                case MsgLevel.Debug:
                    logLevel = (int)'D';
                    break;
                case MsgLevel.Info:
                    logLevel = (int)'M';
                    break;
                case MsgLevel.Warning:
                    logLevel = (int)'W';
                    break;
                case MsgLevel.Error:
                    logLevel = (int)'E';
                    break;
                case MsgLevel.Fatal:
                    logLevel = (int)'F';
                    break;
            }

            this.NcEditorNetEvent_LogMsgEvent(logLevel, strMsg);
            return true;
        }
        /// <summary>
        /// Shared sink for the native LogMsgEvent and for managed callers. It switches on the code
        /// as a char, and any code with no case, including the uppercase P sent by ShowMessage,
        /// keeps the default Prompt level.
        /// </summary>
        private bool NcEditorNetEvent_LogMsgEvent(int nlogLevel_, string strMsg_)
        {
            MsgLevel msgLevel = MsgLevel.Prompt;
            switch ((char)nlogLevel_)
            {
                case 'p':
                    msgLevel = MsgLevel.Prompt;
                    break;
                case 'D':
                    msgLevel = MsgLevel.Debug;
                    break;
                case 'M':
                    msgLevel = MsgLevel.Info;
                    break;
                case 'W':
                    msgLevel = MsgLevel.Warning;
                    break;
                case 'E':
                    msgLevel = MsgLevel.Error;
                    break;
                case 'F':
                    msgLevel = MsgLevel.Fatal;
                    break;
            }

            // The message is prefixed with a local-time stamp in month/day hour:minute:second
            // form.
            MsgItem newItem = new MsgItem()
            {
                Level = msgLevel,
                Msg = DateTime.Now.ToString(@"(MM/dd HH:mm:ss) ") + strMsg_
            };

            // 非Prompt在日志框显示
            if (newItem.Level == MsgLevel.Prompt)
            {
                // Prompt text replaces the status line directly without dispatching and is never
                // added to MsgItems.
                PromptMsg = newItem.Msg;
            }
            else
            {
                // Collection changes go through the UI dispatcher so that logging works from any
                // thread; CheckBeginInvokeOnUI runs the action inline when already on the UI
                // thread.
                DispatcherHelper.CheckBeginInvokeOnUI(() =>
                {
                    // Drops the oldest entry before adding, so with 30 items one is removed and
                    // the new one appended, leaving 30.
                    if (MsgItems.Count >= 30)
                    {
                        MsgItems.RemoveAt(0);

                    }
                    MsgItems.Add(newItem);

                });
            }

            return true;
        }

        /// <summary>
        /// Both switch handlers ignore the pointer; only the token decides which layout is shown.
        /// </summary>
        private void SwitchToBaseRibbon(IntPtr value)
        {
            ExchangeRibbon(true);
        }
        private void SwitchToNormalRibbon(IntPtr value)
        {
            ExchangeRibbon(false);
        }

        /// <summary>
        /// Public form of the ShowPartCadLabelDlg handler that lets the caller choose isFromNewUI;
        /// the Messenger path always passes true.
        /// </summary>
        public void OpenPartCadLabelDialog(bool isFromNewUI)
        {
            GraphicTagDialog dialog = new GraphicTagDialog();//添加零件图号...
            GraphicTagViewModel vm = new GraphicTagViewModel(isFromNewUI);
            dialog.DataContext = vm;
            dialog.Owner = System.Windows.Application.Current.MainWindow;
            dialog.ShowDialog();
        }
        /// <summary>
        /// 自动导入失败弹窗
        /// </summary>
        /// <param name="value"></param>
        private void ShowImportFailWindow(IntPtr value)
        {
            // The pointer carries an ANSI XML string that is deserialized straight into the
            // dialog's view model.
            var strValue = Marshal.PtrToStringAnsi(value);
            var window = new ImportFailWindow
            {
                DataContext = WiseCamTubeUI.Helpers.XmlHelper.DeserializeString<ImportFailWindowViewModel>(strValue),
                Owner = System.Windows.Application.Current.MainWindow
            };

            window.ShowDialog();
        }

        //收到命令时需要切换Ribbon布局
        private void ExchangeRibbon(bool isBaseZone)
        {
            // After either branch exactly one ribbon is visible.
            if (isBaseZone)
            {
                LaserTubeRibbonUserControlVisibility = System.Windows.Visibility.Collapsed;
                TubeBaseZoneRibbonUserControlVisibility = System.Windows.Visibility.Visible;
            }
            else
            {
                LaserTubeRibbonUserControlVisibility = System.Windows.Visibility.Visible;
                TubeBaseZoneRibbonUserControlVisibility = System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// avedit内部导入数据之前调用
        /// </summary>
        /// <param name="strFilePath"></param>
        /// <returns></returns>
        private bool OnDefaultPreOpenFile(string strFilePath)
        {
            // Accepts every file, so native imports always proceed.
            return true;
        }

        /// <summary>
        /// Writes 1 or 0 to TubeAutoTechnics from the stored UseForImport setting, loading a fresh
        /// view model through ReadData on each call.
        /// </summary>
        private void SendAutoCraftCommonParams()
        {
            AutoUseCraftViewModel vm = new AutoUseCraftViewModel();
            vm.ReadData();

            var useForImport = vm.CommonParamModel.UseForImport ? 1 : 0;
            NcEditorAdapter.SetGlobalParam("TubeAutoTechnics", useForImport.ToString());
        }

        /// <summary>
        /// Runs only when auto craft is enabled for import. It re-sends the flag, then builds each
        /// parameter struct, copies it into unmanaged memory and sends it with a numeric selector
        /// as the third argument.
        /// </summary>
        private void GetAutoCraftDataFromUI(IntPtr value)
        {
            AutoUseCraftViewModel vm = new AutoUseCraftViewModel();
            vm.ReadData();

            if (!vm.CommonParamModel.UseForImport)
                return;

            SendAutoCraftCommonParams();

            UnitHelpers.TempSwitchToMetric(() =>
            {
                var autoPartMarkParams = vm.AutoPartMarkParams();
                var autoBellyPathOptimization = vm.AutoBellyPathOptimization();
                var autoOverArrisParams = vm.AutoOverArrisParams();

                var autoNormalAdjustParams = vm.AutoNormalAdjustParams();
                var autoCraftLeadLineParams = vm.AutoCraftLeadLineParams();
                var autoCraftCrcParams = vm.AutoCraftCrcParams();
                var autoMicroConnctParams = vm.AutoMicroConnctParams();
                var autoSetSegmentation = vm.AutoSetSegmentation();

                // All buffers, the VerticalIntersect one included, are allocated before the try so
                // that finally can free each of them whether or not sending succeeds.
                var autoPartMarkParamsPtr = Marshal.AllocHGlobal(Marshal.SizeOf(autoPartMarkParams));
                var autoBellyPathOptimizationPtr = Marshal.AllocHGlobal(Marshal.SizeOf(autoBellyPathOptimization));

                var autoOverArrisParamsPtr = Marshal.AllocHGlobal(Marshal.SizeOf(autoOverArrisParams));
                var autoNormalAdjustParamsPtr = Marshal.AllocHGlobal(Marshal.SizeOf(autoNormalAdjustParams));
                var autoCraftLeadLineParamsPtr = Marshal.AllocHGlobal(Marshal.SizeOf(autoCraftLeadLineParams));
                var autoCraftCrcParamsPtr = Marshal.AllocHGlobal(Marshal.SizeOf(autoCraftCrcParams));
                var autoMicroConnctParamsPtr = Marshal.AllocHGlobal(Marshal.SizeOf(autoMicroConnctParams));
                var autoSetSegmentationPtr = Marshal.AllocHGlobal(Marshal.SizeOf(autoSetSegmentation));

                var verticalIntersectPtr = Marshal.AllocHGlobal(Marshal.SizeOf<VerticalIntersect>());
                try
                {
                    Marshal.StructureToPtr(autoPartMarkParams, autoPartMarkParamsPtr, true);
                    Marshal.StructureToPtr(autoBellyPathOptimization, autoBellyPathOptimizationPtr, true);

                    Marshal.StructureToPtr(autoOverArrisParams, autoOverArrisParamsPtr, true);
                    Marshal.StructureToPtr(autoSetSegmentation, autoSetSegmentationPtr, true);

                    Marshal.StructureToPtr(autoNormalAdjustParams, autoNormalAdjustParamsPtr, true);
                    Marshal.StructureToPtr(autoCraftLeadLineParams, autoCraftLeadLineParamsPtr, true);
                    Marshal.StructureToPtr(autoCraftCrcParams, autoCraftCrcParamsPtr, true);
                    Marshal.StructureToPtr(autoMicroConnctParams, autoMicroConnctParamsPtr, true);
                    // VerticalIntersect is converted to its native form and copied even when
                    // disabled, but it is sent only when Enabled.
                    Marshal.StructureToPtr(vm.VerticalIntersect.ToNative(), verticalIntersectPtr, true);

                    //这里的类型和wisenest内部类型需要对应
                    DataService.Adapter.SendNcEditorMsg(NcEditorMsg.EditorMsgTubeAutoTech, autoPartMarkParamsPtr, new IntPtr(4));
                    // Each buffer is paired with a fixed selector, and the send order differs from
                    // the allocation order; every buffer stays allocated until these calls have
                    // returned, because freeing happens only in finally.
                    DataService.Adapter.SendNcEditorMsg(NcEditorMsg.EditorMsgTubeAutoTech, autoBellyPathOptimizationPtr, new IntPtr(5));

                    DataService.Adapter.SendNcEditorMsg(NcEditorMsg.EditorMsgTubeAutoTech, autoOverArrisParamsPtr, new IntPtr(7));
                    DataService.Adapter.SendNcEditorMsg(NcEditorMsg.EditorMsgTubeAutoTech, autoSetSegmentationPtr, new IntPtr(8));

                    DataService.Adapter.SendNcEditorMsg(NcEditorMsg.EditorMsgTubeAutoTech, autoNormalAdjustParamsPtr, new IntPtr(6));
                    DataService.Adapter.SendNcEditorMsg(NcEditorMsg.EditorMsgTubeAutoTech, autoCraftCrcParamsPtr, new IntPtr(2));
                    DataService.Adapter.SendNcEditorMsg(NcEditorMsg.EditorMsgTubeAutoTech, autoCraftLeadLineParamsPtr, new IntPtr(1));
                    DataService.Adapter.SendNcEditorMsg(NcEditorMsg.EditorMsgTubeAutoTech, autoMicroConnctParamsPtr, new IntPtr(3));

                    // Inner CRC passes its CrcType value itself in the pointer argument rather
                    // than a buffer.
                    if (vm.InnerCrc.Enabled)
                        DataService.Adapter.SendNcEditorMsg(NcEditorMsg.EditorMsgTubeAutoTech,new IntPtr(vm.InnerCrc.CrcType), new IntPtr(9));

                    if (vm.VerticalIntersect.Enabled)
                        DataService.Adapter.SendNcEditorMsg(NcEditorMsg.EditorMsgTubeAutoTech, verticalIntersectPtr, new IntPtr(10));

                    // Weld CRC carries no parameters, so a zero pointer is sent.
                    if (vm.WeldCrc.Enabled)
                        DataService.Adapter.SendNcEditorMsg(NcEditorMsg.EditorMsgTubeAutoTech, new IntPtr(0), new IntPtr(11));
                }
                catch (Exception ex)
                {
                    // On failure the full exception text goes to the native log as an ANSI string
                    // freed after the call, and a localised warning is added to the UI log; any
                    // sends left in the try are skipped.
                    var ptrPtr = Marshal.StringToHGlobalAnsi(ex.ToString());
                    this.Adapeter.SendNcEditorMsg("SendLogMsg", new IntPtr(4), ptrPtr);
                    Marshal.FreeHGlobal(ptrPtr);

                    NcEditorNetEvent_LogMsgEvent((int)'W', Localizer.LS("NcEditorWPF.ViewModel.AutoUseTechFailed", "自动应用工艺失败！"));
                }
                finally
                {
                    Marshal.FreeHGlobal(autoCraftLeadLineParamsPtr);
                    Marshal.FreeHGlobal(autoCraftCrcParamsPtr);
                    Marshal.FreeHGlobal(autoMicroConnctParamsPtr);
                    Marshal.FreeHGlobal(autoNormalAdjustParamsPtr);
                    Marshal.FreeHGlobal(autoOverArrisParamsPtr);

                    Marshal.FreeHGlobal(autoPartMarkParamsPtr);
                    Marshal.FreeHGlobal(autoBellyPathOptimizationPtr);
                    Marshal.FreeHGlobal(autoSetSegmentationPtr);
                    Marshal.FreeHGlobal(verticalIntersectPtr);
                }
            }
            );
        }
        private void OnRestartApp()
        {
            // Restart goes ahead only when the system state is not Busy; otherwise the user is
            // told that the workbench mode cannot be switched.
            if (AdapterHelper.GetSystemState(Adapeter) != (int)NcSystemState.Busy)
            {
                Application.Current.Shutdown();
                // After shutdown is requested, a RebotCurrentPrograme message with a null payload
                // is broadcast for whichever recipient handles it.
                Messenger.Default.Send<string>(null, "RebotCurrentPrograme");
                return;
            }

            MessageBox.Show(Localizer.LS("NcEditorWPF.ViewModel.SystemBusyWorkMode", "系统忙,无法切换工作台模式！"), Localizer.LS("NcEditorWPF.ViewModel.Tip", "提示"));
        }
    }
}
