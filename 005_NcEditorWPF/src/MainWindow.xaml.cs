using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Interop;
using GalaSoft.MvvmLight.Ioc;
using NcEditorWPF.Authentication;
using NcEditorWPF.Logic;
using NcEditorWPF.ViewModel;

namespace NcEditorWPF
{
    /// <summary>
    /// The main window: MainViewModel's engine view, messages and title, MenuViewModel's ribbons,
    /// and the zone lists of the new UI.
    /// </summary>
    public partial class MainWindow : Window
    {
        private const int WM_SETFOCUS = 0x0007;
        private const int WM_MOUSEACTIVATE = 0x0021;
        private const int WM_PARENTNOTIFY = 0x0210;

        /// <summary>
        /// Raised when the engine's view takes the focus, so that the lists commit their edits.
        /// </summary>
        public event Action HwndHostFocused;

        public MainWindow()
        {
            InitializeComponent();

            var locator = (ViewModelLocator)Application.Current.Resources["Locator"];
            var viewModel = locator.Main;
            if (viewModel.IsOldMfcUI)
            {
                zoneLists.Visibility = Visibility.Collapsed;
            }
            else
            {
                partList.DataContext = locator.ZonePartList;
                locator.ZonePartList.View = partList;
                resultList.DataContext = locator.ZoneResultList;
                locator.ZoneResultList.View = resultList;
            }

            if (viewModel.NcEditorHwndHost is HwndHost engineHost)
            {
                engineHost.MessageHook += EngineViewHook;
            }
            Loaded += (s, e) => viewModel.UILoadedCommand.Execute(null);
            ContentRendered += (s, e) => viewModel.MainWindowRenderCommand.Execute(null);
            Closing += (s, e) => viewModel.MainWindowClosingCommand.Execute(e);

            var menu = viewModel.MenuViewModel;
            // The recent files are read as the application menu drops down: their item opens only
            // when it already has items.
            appMenu.DropDownOpened += (s, e) => menu.RefreshRencentFilesCommand.Execute(null);
            undoList.DropDownOpened += (s, e) => menu.RefreshUndoListCommand.Execute(null);
            redoList.DropDownOpened += (s, e) => menu.RefreshRedoListCommand.Execute(null);
            animationSpeed.ThumbDragStarted += (s, e) => menu.AnimationSpeedThumbDragStarted.Execute(null);
            animationSpeed.ThumbDragCompleted += (s, e) => menu.AnimationSpeedThumbDragCompleted.Execute(null);
            loginButton.Click += (s, e) => SimpleIoc.Default.GetInstance<IUserService>().OnLogin();
            checkUpdateButton.Click += (s, e) => SimpleIoc.Default.GetInstance<IUserService>().ShowCheckUpdataDialog();
        }

        /// <summary>
        /// Messages that the report programs send to this window (WM_COPYDATA) go to
        /// ProcessMsgHandleService.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            var service = SimpleIoc.Default.GetInstance<ProcessMsgHandleService>();
            HwndSource.FromHwnd(new WindowInteropHelper(this).Handle).AddHook(service.WndProc);
        }

        private IntPtr EngineViewHook(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == WM_SETFOCUS || msg == WM_MOUSEACTIVATE || msg == WM_PARENTNOTIFY)
            {
                HwndHostFocused?.Invoke();
            }
            return IntPtr.Zero;
        }
    }
}
