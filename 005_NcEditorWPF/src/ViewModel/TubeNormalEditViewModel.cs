/*
 * View model for the tube normal-edit panel. It exchanges follow height, cut models, the
 * reset-normal flag, the OverArrisJudge value and collision settings with the native editor
 * through Adapter.SendNcEditorMsg, passing addresses of stack values or unmanaged buffers. Height
 * is kept in meters in _height and converted for display through UnitHelpers. Values outside 0.01
 * to 100 meters are not sent and are reported through IDataErrorInfo. OnInit runs at construction
 * when an adapter exists and again from LoadedCommand. Messenger messages reload the cut model
 * list or change the current model, and several changes queue a native UI refresh on the
 * dispatcher.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using GalaSoft.MvvmLight.Messaging;
using NcEditor;
using System.Drawing;
using NcEditorWPF.Logic;
using System.ComponentModel;

namespace NcEditorWPF.ViewModel
{
    public unsafe class TubeNormalEditViewModel : ViewModelBase, IDataErrorInfo
    {
        private readonly IDataService _dataService;

        /// <summary>
        /// Frees the GDI bitmap handles created while building the preview image.
        /// </summary>
        [DllImport("gdi32.dll")]
        internal static extern bool DeleteObject(IntPtr hObject);
        private bool _enableAutoNormalEdit = false;

        public ObservableCollection<string> CutModels { get; set; } = new ObservableCollection<string>();

        private string _curCutModel = string.Empty;

        private bool _canResetNormal = false;

        private ImageSource _preview;

        private double _height = 1;
        /// <summary>
        /// These are the follow height limits of 0.01 and 100 meters and the default of 1 meter,
        /// expressed in the current display unit. Validation compares Height against them.
        /// </summary>
        public static double MinFollowHeight => NcEditorWPF.Model.UnitHelpers.MeterToDisplay(0.01, NcEditorWPF.Model.UnitHelpers.UnitType);
        public static double MaxFollowHeight => NcEditorWPF.Model.UnitHelpers.MeterToDisplay(100, NcEditorWPF.Model.UnitHelpers.UnitType);
        public static double DefaultFollowHeight => NcEditorWPF.Model.UnitHelpers.MeterToDisplay(1, NcEditorWPF.Model.UnitHelpers.UnitType);

        /// <summary>
        /// Initializes a new instance of the TubeNormalEditViewModel class.
        /// </summary>
        public TubeNormalEditViewModel(IDataService dataService)
        {
            _dataService = dataService;
            _height = 1;
            // Both messages carry an IntPtr. For ChangeCurCutModel it points to an ANSI model
            // name, while RefreshCutModels ignores it and reloads the whole list.
            Messenger.Default.Register<IntPtr>(this, "ChangeCurCutModel", ChangeCurCutModel);
            Messenger.Default.Register<IntPtr>(this, "RefreshCutModels", RefreshCutModels);
            // Without an adapter, initialization waits until LoadedCommand runs.
            if (_dataService.Adapter != null)
            {
                OnInit();
            }
        }

        public ImageSource Preview
        {
            get => this._preview;
            private set
            {
                // Only images owned by the UI thread's dispatcher are stored; any other image is
                // silently dropped.
                if (value.Dispatcher.Thread.ManagedThreadId == Application.Current.Dispatcher.Thread.ManagedThreadId)
                    base.Set<ImageSource>(ref this._preview, value, false, "Preview");
            }
        }

        [NcEditorWPF.Helper.Persist]
        public bool EnableAutoNormalEdit
        {
            get => this._enableAutoNormalEdit;
            set => base.Set<bool>(ref this._enableAutoNormalEdit, value, false, "EnableAutoNormalEdit");
        }

        public string OverArrisJudge
        {
            get
            {
                double ArrisJudge = 0;
                // The native side writes into the local double through its address, so with no
                // adapter the text shows 0. Up to three decimals are kept, e.g. 1.23456 is shown
                // as 1.235.
                _dataService.Adapter?.SendNcEditorMsg(NcEditorMsg.TM_GET_OVERARRISJUDGE, new IntPtr(&ArrisJudge), IntPtr.Zero);

                return ArrisJudge.ToString("0.###");
            }
        }

        public string CurCutModel
        {
            get => this._curCutModel;
            set
            {
                base.Set<string>(ref this._curCutModel, value, false, "CurCutModel");
                // The native refresh is queued on the dispatcher, so it runs later rather than
                // inside the setter.
                Application.Current.Dispatcher.BeginInvoke(new Action(() => this.UpdateNormalUI()));
            }
        }

        public bool CanResetNormal
        {
            get => this._canResetNormal;
            set => base.Set<bool>(ref _canResetNormal, value, false, "CanResetNormal");
        }

        public double Height
        {
            get => NcEditorWPF.Model.UnitHelpers.MeterToDisplay(_height, NcEditorWPF.Model.UnitHelpers.UnitType, false);
            set
            {
                // Input in inch mode is converted to meters, e.g. 2 becomes 0.0508; in other modes
                // it is stored unchanged. Both notifications are raised before the range check, so
                // an out-of-range value still reaches the view and its error. Only values from
                // 0.01 to 100 meters are sent to the editor.
                _height = NcEditorWPF.Model.UnitHelpers.UnitType == Model.Unit.UNIT_INCH ? Model.UnitHelpers.InchToMeter(value) : value;
                RaisePropertyChanged("Height");
                RaisePropertyChanged("Error");
                if (_height >= 0.01 && _height <= 100)
                {
                    double height = _height;
                    _dataService.Adapter?.SendNcEditorMsg(NcEditorMsg.TM_SET_TUBENORMALEDITFOLLOWHEIGHT, new IntPtr(&height), IntPtr.Zero);
                    Application.Current.Dispatcher.BeginInvoke(new Action(() => this.UpdateNormalUI()));
                }
            }
        }

        #region cmd

        /// <summary>
        /// These expression-bodied commands create a new command object on every read.
        /// </summary>
        public RelayCommand LoadedCommand => new RelayCommand(
            () =>
            {
                OnInit();
                RaisePropertyChanged("Height");
            });

        public RelayCommand OverArrisJudgeEditCommand => new RelayCommand(
            () =>
            {
                double ArrisJudge = 0;
                _dataService.Adapter?.SendNcEditorMsg(NcEditorMsg.TM_GET_OVERARRISJUDGE, new IntPtr(&ArrisJudge), IntPtr.Zero);
                // The dialog opens just below the mouse pointer, shifted 50 pixels left. The value
                // is written back and the displayed text refreshed only when the dialog returns
                // true.
                NcEditorWPF.View.Dialog.NumEditWindow numEditWindow = new NcEditorWPF.View.Dialog.NumEditWindow(ArrisJudge);
                var pos = System.Windows.Forms.Control.MousePosition;
                numEditWindow.Left = pos.X - 50;
                numEditWindow.Top = pos.Y + 2;
                if (numEditWindow.ShowDialog() ?? false)
                {
                    ArrisJudge = numEditWindow.OutNum;
                    _dataService.Adapter?.SendNcEditorMsg(NcEditorMsg.TM_SET_OVERARRISJUDGE, new IntPtr(&ArrisJudge), IntPtr.Zero);
                    RaisePropertyChanged(() => OverArrisJudge);
                }
            });

        public RelayCommand SetCutModelCommand => new RelayCommand(
            () =>
            {
                if (_dataService.Adapter != null)
                {
                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        if (!string.IsNullOrEmpty(CurCutModel))
                        {
                            // The name is converted with ToDefault and copied to unmanaged ANSI
                            // memory. The native call returns a bitmap handle by writing it into
                            // the local variable.
                            IntPtr cutModelNameIntPtr = Marshal.StringToHGlobalAnsi(CurCutModel.ToDefault());
                            IntPtr bitmap = IntPtr.Zero;
                            _dataService.Adapter?.SendNcEditorMsg("OnSetCurCutModelName", cutModelNameIntPtr, new IntPtr(&bitmap));
                            // A second GDI handle is made from the returned bitmap and turned into
                            // a WPF image. CreateBitmapSourceFromHBitmap copies the pixels, so
                            // both handles and the name buffer can then be freed while Preview
                            // keeps the image.
                            IntPtr previewIntPtr = Bitmap.FromHbitmap(bitmap).GetHbitmap();
                            this.Preview = Imaging.CreateBitmapSourceFromHBitmap(previewIntPtr, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                            DeleteObject(bitmap);
                            DeleteObject(previewIntPtr);
                            Marshal.FreeHGlobal(cutModelNameIntPtr);
                        }
                    }));
                }
            });

        public RelayCommand FollowHeightLostFocusCommand => new RelayCommand(
            () =>
            {
                // Height and both limits are read inside the same TempSwitchToMetric call, so the
                // comparison uses one unit.
                NcEditorWPF.Model.UnitHelpers.TempSwitchToMetric(() =>
                {
                    if (Height >= MinFollowHeight && Height <= MaxFollowHeight)
                    {
                        double height = Height;
                        _dataService.Adapter?.SendNcEditorMsg(NcEditorMsg.TM_SET_TUBENORMALEDITFOLLOWHEIGHT, new IntPtr(&height), IntPtr.Zero);
                    }
                });
            });

        public RelayCommand ResetNormalChangedCommand => new RelayCommand(
            () =>
            {
                bool check = CanResetNormal;
                _dataService.Adapter.SendNcEditorMsg(NcEditorMsg.NCME_CAN_RESET_NORMAL, new IntPtr(&check));
            });

        public RelayCommand<bool> OnCollisionDetectionCommand => new RelayCommand<bool>(OnCollisionDetection);

        private RelayCommand m_NormalAdjustCommand;
        /// <summary>
        /// Created once and cached. It can execute only when OnUpdateState reports
        /// TM_TUBE_R_NORMAL_POTIMIZE as enabled.
        /// </summary>
        public RelayCommand NormalAdjustCommand => m_NormalAdjustCommand ?? (m_NormalAdjustCommand = new RelayCommand(OnAdjustNormal, () => OnUpdateState(NcEditorMsg.TM_TUBE_R_NORMAL_POTIMIZE)));

        #endregion

        #region method

        void OnInit()
        {
            if (_dataService.Adapter != null)
            {
                GetCutModels();
                {
                    double height = 0;
                    _dataService.Adapter?.SendNcEditorMsg(NcEditorMsg.TM_GET_TUBENORMALEDITFOLLOWHEIGHT, new IntPtr(&height), IntPtr.Zero);
                    // A stored height out of range is replaced by 1 meter and written back to the
                    // editor, e.g. a native value of 0 becomes 1.
                    if (height < 0.01 || height > 100)
                    {
                        _height = 1;
                        double newHeight = _height;
                        _dataService.Adapter?.SendNcEditorMsg(NcEditorMsg.TM_SET_TUBENORMALEDITFOLLOWHEIGHT, new IntPtr(&newHeight), IntPtr.Zero);
                    }
                    else
                    {
                        _height = height;
                    }
                }
                {
                    // This local has the same name as the property. It receives the editor's flag,
                    // which is then copied into the property so bindings are notified.
                    bool CanResetNormal = false;
                    _dataService.Adapter?.SendNcEditorMsg(NcEditorMsg.NCME_GET_RESET_NORMAL, new IntPtr(&CanResetNormal));
                    this.CanResetNormal = CanResetNormal;
                }
            }
        }

        protected void GetCutModels()
        {
            // count goes in as the capacity of the pointer array (100), and the native call sets
            // it to the number of names written. The array is pinned only while the call runs.
            // Each returned name is read as ANSI and converted with ToGB2312.
            int count = 100;
            CutModels.Clear();
            char*[] names = new char*[count];
            fixed (char** pNames = names)
            {
                _dataService.Adapter?.SendNcEditorMsg("GetCutModels", new IntPtr(&count), new IntPtr(pNames));
            }
            for (int j = 0; j < count; j++)
            {
                CutModels.Add(Marshal.PtrToStringAnsi(new IntPtr(names[j])).ToGB2312());
            }
        }

        private void ChangeCurCutModel(IntPtr value) => CurCutModel = Marshal.PtrToStringAnsi(value).ToGB2312();

        private void UpdateNormalUI()
        {
            _dataService.Adapter?.SendNcEditorMsg("NormalWireUpdateUI");
        }

        private void RefreshCutModels(IntPtr value) => GetCutModels();



        void OnCollisionDetection(bool isAdjust)
        {
            NcEditorWPF.Model.UnitHelpers.TempSwitchToMetric(() =>
            {
                CollisionDetectionStruct collisionDetectionStruct;
                collisionDetectionStruct.Type = 0;      // normal
                // Height is read while the metric unit is active. The struct is copied into
                // unmanaged memory, which is freed even if the send throws.
                collisionDetectionStruct.Height = Height;
                collisionDetectionStruct.CanResetNormal = CanResetNormal;
                collisionDetectionStruct.IsAdjust = isAdjust;
                collisionDetectionStruct.IsJiggleTakeEffect = false;
                collisionDetectionStruct.JiggleRadius = 0;
                collisionDetectionStruct.JiggleRatio = 0;
                IntPtr parameterIntPtr = Marshal.AllocHGlobal(Marshal.SizeOf(collisionDetectionStruct));
                try
                {
                    Marshal.StructureToPtr(collisionDetectionStruct, parameterIntPtr, true);
                    _dataService.Adapter?.SendNcEditorMsg(NcEditorMsg.TM_SET_DETECTION, parameterIntPtr, IntPtr.Zero);
                }
                finally
                {
                    Marshal.FreeHGlobal(parameterIntPtr);
                }
            });
        }

        void OnAdjustNormal()
        {
            var vm = WiseCamTubeUI.UIConfigurations.Instance.RNormalOptimize;

            // If the editor does not overwrite it, for example when there is no adapter, the
            // dialog starts with an RDistance of 20.
            double value = 20;
            _dataService.Adapter?.SendNcEditorMsg(NcEditorMsg.TM_TUBE_R_NORMAL_POTIMIZE_GETR, new IntPtr(&value));

            vm.RDistance = value;

            WiseCamTubeUI.Views.Dialogs.TubeRNormalAdjustWindow window;
            if (WiseCamTubeUI.UIManager.ShowWindow<WiseCamTubeUI.Views.Dialogs.TubeRNormalAdjustWindow, WiseCamTubeUI.ViewModels.Dialogs.RNormalOptimize>(vm, out window) ?? false)
            {
                // RDistance and RNormal are passed as two consecutive doubles, pinned for the
                // duration of the call.
                var pValue = new double[] { vm.RDistance, vm.RNormal };
                fixed (double* pVectors = pValue)
                {
                    _dataService.Adapter?.SendNcEditorMsg(NcEditorMsg.TM_TUBE_R_NORMAL_POTIMIZE, (IntPtr)pVectors);
                }
            }
        }

        bool OnUpdateState(NcEditorMsg cmd)
        {
            var cmdui = new NcEditor.CNcCmdUI();
            // False when there is no adapter, when OnUpdateCmdMsg returns false, or when the
            // command UI is left disabled.
            return _dataService.Adapter != null && _dataService.Adapter.OnUpdateCmdMsg(cmd, cmdui) && cmdui.bEnable;
        }

        /// <summary>
        /// Encodes str with Encoding.Default into exactly length bytes, truncating longer input and
        /// padding shorter input with zero bytes; null gives all zeros. E.g. "AB" with length 4
        /// becomes 41 42 00 00.
        /// </summary>
        internal static byte[] CodeByBytes(string str, int length)
        {
            byte tmp = 0;
            if (string.IsNullOrEmpty(str))
            {
                str = string.Empty;
            }

            byte[] buffer = new byte[length];
            byte[] strBuf = Encoding.Default.GetBytes(str);
            for (int i = 0; i < length; i++)
            {
                buffer[i] = (i < strBuf.Length ? strBuf[i] : tmp);
            }
            return buffer;
        }

        #endregion

        #region IDataErrorInfo 成员

        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "Height":
                        if (Height < MinFollowHeight
                            || Height > MaxFollowHeight)
                        {
                            // The message joins the localized field label with the allowed range,
                            // with both limits formatted to at most six decimals.
                            return string.Format("{0}{1}"
                                , Bravevia.Laser.CommonControls.Localizer.LS("NcEditorWPF.View.CutModelHeight", "跟随高度:")
                                , string.Format(Bravevia.Laser.CommonControls.Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), MinFollowHeight.ToString("0.######"), MaxFollowHeight.ToString("0.######")));
                        }
                        break;
                    default:
                        break;
                }
                return string.Empty;
            }
        }

        public string Error
        {
            get
            {
                // Joins every non-empty per-property message on separate lines and adds a
                // localized heading in front. The result is empty when Height is in range.
                List<string> errors = new List<string>()
                {
                    this["Height"]
                };

                string error = string.Join(Environment.NewLine, errors.Where(t => !string.IsNullOrEmpty(t)));
                if (!string.IsNullOrEmpty(error))
                {
                    error = Bravevia.Laser.CommonControls.Localizer.LS("NcEditorWPF.View.TubeNormalEdit", "法向调整") + ":\n" + error;
                }
                return error;
            }
        }

        #endregion
    }
}
