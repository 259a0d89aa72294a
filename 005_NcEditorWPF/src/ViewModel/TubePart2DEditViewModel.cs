/*
 * Bridges a native 2D edit dialog and a WPF dialog window. Static NcEditorNetEvent notifications
 * either open the WPF dialog with an edit type and a native child window handle, or ask it to
 * close. The _canClose and _isCloseing flags coordinate closing from either side. The native
 * window gets WM_CLOSE when the user closes the WPF window, and the WPF window is told to close
 * through Messenger when the native side closes first. OK and Cancel close collision detection and
 * forward WM_COMMAND with IDOK or IDCANCEL.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.ComponentModel;
using Bravevia.Laser.CommonControls;

namespace NcEditorWPF.ViewModel
{
    public class TubePart2DEditViewModel : ViewModelBase
    {
        /// <summary>
        /// Win32 dialog result IDs, sent as the WM_COMMAND parameter.
        /// </summary>
        private const int IDOK = 1;
        private const int IDCANCEL = 2;
        int _eidtType = 0;
        private bool _canClose;
        private bool _isCloseing;
        private RelayCommand<CancelEventArgs> _uiClosingCommand;
        private RelayCommand _closingDialogByOkCommand;
        private RelayCommand _closingDialogByCancel;
        public TubePart2DEditViewModel(NcEditorWPF.Logic.IDataService dataService, MenuViewModel menuViewModel)
        {
            DataService = dataService;
            this.menuViewModel = menuViewModel;
            // Subscribes to static events. The finalizer detaches them with new delegates for the
            // same methods, which matches and removes these entries.
            NcEditor.NcEditorNetEvent.ShowDiaogEvent += new NcEditor.NcEditorNetEvent.ShowWPFDialogEventHandler(NcEditorNetEvent_ShowDiaogEvent);
            NcEditor.NcEditorNetEvent.CloseDiaogEvent += new NcEditor.NcEditorNetEvent.CloseWPFDialogEventHandler(NcEditorNetEvent_CloseDiaogEvent);
        }
        ~TubePart2DEditViewModel()
        {
            NcEditor.NcEditorNetEvent.ShowDiaogEvent -= new NcEditor.NcEditorNetEvent.ShowWPFDialogEventHandler(NcEditorNetEvent_ShowDiaogEvent);
            NcEditor.NcEditorNetEvent.CloseDiaogEvent -= new NcEditor.NcEditorNetEvent.CloseWPFDialogEventHandler(NcEditorNetEvent_CloseDiaogEvent);
        }
        public void NcEditorNetEvent_ShowDiaogEvent(int editMode, int dialogId, ValueType hWnd)
        {
            EditType = editMode;
            // hWnd arrives boxed as a ValueType and must hold an IntPtr, or the cast throws.
            ChildHwnd = (IntPtr)hWnd;
            ShowPart2DEditDialog((TubePart2DEditType)EditType);
        }
        public void NcEditorNetEvent_CloseDiaogEvent(int dialogId)
        {
            _canClose = true;
            // While UiClosing is running, setting the flag is enough, because that method checks
            // it after its WM_CLOSE call. Otherwise the native side closed first, and the WPF
            // window is asked to close.
            if (!_isCloseing) Messenger.Default.Send<object>(null, "UIClose2DEditDialog");
        }

        public NcEditorWPF.Logic.IDataService DataService
        {
            get;
            private set;
        }
        readonly MenuViewModel menuViewModel;
        public MenuViewModel MenuViewModel
        {
            get { return menuViewModel; }
        }
        public IntPtr ChildHwnd { get; set; }
        public int EditType
        {
            get
            {
                return this._eidtType;
            }
            set
            {
                base.Set<int>(ref this._eidtType, value, false, "EditType");
            }
        }
        public RelayCommand<CancelEventArgs> UiClosingCommand
        {
            get
            {
                if (_uiClosingCommand == null)
                {
                    _uiClosingCommand = new RelayCommand<CancelEventArgs>(UiClosing);
                }
                return _uiClosingCommand;
            }
        }
        public RelayCommand ClosingDialogByOkCommand
        {
            get
            {
                if (_closingDialogByOkCommand == null)
                {
                    _closingDialogByOkCommand = new RelayCommand(ClosingDialogByOk);
                }
                return _closingDialogByOkCommand;
            }
        }
        public RelayCommand ClosingDialogByCancelCommand
        {
            get
            {
                if (_closingDialogByCancel == null)
                {
                    _closingDialogByCancel = new RelayCommand(ClosingDialogByCancel);
                }
                return _closingDialogByCancel;
            }
        }
        void ShowPart2DEditDialog(TubePart2DEditType dialogType)
        {
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<TubePart2DEditType>(dialogType, "Show2DEditDialog");
        }
        public void UiClosing(object sender, CancelEventArgs e)
        {
            UiClosing(e);
        }
        /// <summary>
        /// Trace for a user-initiated close: _canClose is false, so WM_CLOSE is sent synchronously.
        /// If the native side answers by raising CloseDiaogEvent, _canClose turns true and the
        /// close goes ahead; otherwise the close is cancelled. If the native side closed first, the
        /// flag is already true and is only reset.
        /// </summary>
        public void UiClosing(CancelEventArgs e)
        {
            _isCloseing = true;

            if (_canClose)
            {
                _canClose = false;
            }
            else
            {
                NcEditorHost.NativesMethods.SendMessage(ChildHwnd, NcEditorHost.NativesMethods.WM_CLOSE, IntPtr.Zero, IntPtr.Zero);
                if (_canClose)
                {
                    _canClose = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }

            _isCloseing = false;
        }
        private void ClosingDialogByOk()
        {
            // Collision detection is closed before the native dialog receives its command.
            MainViewModel.StaticDataService.Adapter?.SendNcEditorMsg("CloseCollisionDetection");
            NcEditorHost.NativesMethods.SendMessage(ChildHwnd, NcEditorHost.NativesMethods.WM_COMMAND, new IntPtr(IDOK), IntPtr.Zero);
        }
        private void ClosingDialogByCancel()
        {
            MainViewModel.StaticDataService.Adapter?.SendNcEditorMsg("CloseCollisionDetection");
            NcEditorHost.NativesMethods.SendMessage(ChildHwnd, NcEditorHost.NativesMethods.WM_COMMAND, new IntPtr(IDCANCEL), IntPtr.Zero);
        }
        public void ContentRenderd()
        {
            // The &= operator does not short-circuit, so both sends always happen. Any zero result
            // shows an error box. Repair-cut mode refreshes repair cuts, and every other mode
            // refreshes the cut line.
            bool ret = true;
            //根据数据控制
            if (EditType == (int)TubePart2DEditType.P2DMT_REPAIR_CUT)
            {
                ret &= DataService.Adapter.SendNcEditorMsg(NcEditor.NcEditorMsg.NCME_UPDATE_REPAIR_CUT) != 0;
            }
            else
            {
                ret &= DataService.Adapter.SendNcEditorMsg(NcEditor.NcEditorMsg.NCME_UPDATE_CUTLINE) != 0;
            }
            ret &= DataService.Adapter.SendNcEditorMsg(NcEditor.NcEditorMsg.NCME_UPDATE_DIALOG) != 0;
            if (!ret)
                System.Windows.MessageBox.Show(Localizer.LS("NcEditorWPF.ViewModel.CommandFail!", "错误的命令!"));
        }
    }
}
