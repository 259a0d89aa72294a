/*
 * Backs a WPF dialog that collects weld-hole path parameters, checks each one against a range that
 * depends on the current unit system, and passes the result to the native editor as one
 * comma-separated ANSI string through dataService.Adapter.SendNcEditorMsg. Numeric property
 * setters reject out-of-range input with a message box and keep the previous value.
 * CheckInputValue is first called with the dialog window, which it only stores, and later with
 * null, when it re-reads the dialog's text boxes. Submit runs that check, builds the message and
 * asks for the dialog to close. The root-cleaning switch, the root-cleaning type and the CRC flag
 * together set the enable flags that the dialog binds to.
 */
using DevExpress.Xpf.Core;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using NcEditorWPF.Logic;
using NcEditorWPF.View.Dialog;
using System;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using Bravevia.Laser.CommonControls;
using Bravevia.NcEditor.Localization;
using Localizer = Bravevia.NcEditor.Localization.Localizer;
using System.Windows.Interop;
using NcEditorWPF.Model;
using static NcEditor.NcEditorNetEvent;
using Newtonsoft.Json;
using System.Web;
using Microsoft.Win32;

namespace NcEditorWPF.ViewModel
{
    public class WeldHolePathViewModel : ViewModelBase
    {
        #region member
        /// <summary>
        /// Upper bound, in metric units, for the path radius and both distances; in inch mode the
        /// setters and checks convert it with MeterToInch first.
        /// </summary>
        double nMaxRange = 10000;
        /// <summary>
        /// Defaults in metric units; in inch mode the constructor converts them with MeterToInch
        /// before it assigns them through the setters.
        /// </summary>
        double nDefaultPathRadius = 20;
        double nDefaultDisToWing = 2;
        double nMaxRatio = 100;
        double nDefaultClearRootOffset = 0;
        /// <summary>
        /// Upper bound, in metric units, for ClearRootOffset, converted the same way in inch mode.
        /// </summary>
        double nMaxClearRootOffset = 100;
        /// <summary>
        /// Kept for Submit, which sends the finished parameter string through its Adapter.
        /// </summary>
        IDataService dataService;
        /// <summary>
        /// Set only by CheckInputValue when it receives a non-null window, and read back when it is
        /// later called with null.
        /// </summary>
        private System.Windows.Window view;
        /// <summary>
        /// Backing fields that start at the metric defaults; the constructor overwrites the length
        /// fields through the validating setters.
        /// </summary>
        double _nPathRadius = 20;
        double _nDisToWing = 2;
        double _nDisToTrunct = 0;
        double _nClearRootOffset = 0;
        /// <summary>
        /// The two truncation flags start true, and their setters never let both become false
        /// together.
        /// </summary>
        bool _isLowerTrunct = true;
        bool _isUpperTrunct = true;
        bool _isRootCleaningOpen = true;
        bool _isCutOff = false;
        /// <summary>
        /// Sent to the native side as 1 or 0; nothing in this class validates it or changes it.
        /// </summary>
        public bool WingsCutLast { get; set; } = true;
        /// <summary>
        /// Combined with IsRootCleaningOpen by UpdateCanSetCrcParam to produce CanSetCrcParam.
        /// </summary>
        bool m_IsCrcActive = true;
        /// <summary>
        /// Has a public setter, but UpdateCanSetCrcParam recomputes it as IsCrcActive &amp;&amp;
        /// IsRootCleaningOpen whenever either of those changes.
        /// </summary>
        public bool CanSetCrcParam { get; set; } = true;
        /// <summary>
        /// Default 4 in metric units; in inch mode the constructor writes it straight to this
        /// field, which skips the CutCrc range check.
        /// </summary>
        double m_CutCrc = 4;
        public bool IsHoleCutAll { get; set; } = true;
        /// <summary>
        /// Starts false, which fits the initial StraightLine type; after that, the setters of
        /// IsRootCleaningOpen and RootCleanType drive it.
        /// </summary>
        bool _isCutOffEnable = false;
        WeldHoleUseRange _holeUseRange = WeldHoleUseRange.CurrentPart;
        RootCleaningType _rootCleaningType = RootCleaningType.StraightLine;
        bool _isRootRatioTextEnable = false;
        /// <summary>
        /// Unitless ratio, kept in the range 0 to nMaxRatio by the RootCleanRatio setter.
        /// </summary>
        double _nRootCleanRatio = 30;
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the WeldHolePathViewModel class.
        /// </summary>
        /// <param name="dataService"></param>
        public WeldHolePathViewModel(IDataService dataService, CommonCommandService commandService)
        {
            // Stored before anything else so Submit can reach the adapter later.
            this.dataService = dataService;
            // Subscribes to static events of the native editor to learn the native dialog window
            // handle and when that dialog closes; the finalizer removes both handlers.
            NcEditor.NcEditorNetEvent.ShowDiaogEvent += NcEditorNetEvent_ShowDiaogEvent;
            NcEditor.NcEditorNetEvent.CloseDiaogEvent += NcEditorNetEvent_CloseDiaogEvent;

            // Assigns the defaults through the property setters so they pass the same
            // unit-specific range checks; if UnitType is neither inch nor metric, both branches
            // are skipped and the field initializers stay.
            if (UnitHelpers.UnitType == NcEditorWPF.Model.Unit.UNIT_INCH)
            {
                PathRadius = UnitHelpers.MeterToInch(nDefaultPathRadius);
                DisToWing = UnitHelpers.MeterToInch(nDefaultDisToWing);
                ClearRootOffset = UnitHelpers.MeterToInch(nDefaultClearRootOffset);
                m_CutCrc = UnitHelpers.MeterToInch(4);
            }
            else if (UnitHelpers.UnitType == NcEditorWPF.Model.Unit.UNIT_METRIC)
            {
                PathRadius = nDefaultPathRadius;
                DisToWing = nDefaultDisToWing;
                ClearRootOffset = nDefaultClearRootOffset;
                m_CutCrc = 4;
            }
            // Both values are set outside the unit branches: zero is the same length in either
            // system, and the ratio has no unit.
            DisToTrunct = 0;
            RootCleanRatio = 30.00;
        }

        /// <summary>
        /// Ignores DialogID and sends a null payload under the "CreateWeldHolePathDialog" token;
        /// the recipients registered for that token decide what happens next.
        /// </summary>
        private void NcEditorNetEvent_CloseDiaogEvent(int DialogID)
        {
            Messenger.Default.Send<object>(null, "CreateWeldHolePathDialog");
        }

        /// <summary>
        /// Keeps only the window handle, which arrives boxed as a ValueType; the unboxing cast
        /// throws InvalidCastException if the box holds something other than an IntPtr.
        /// </summary>
        private void NcEditorNetEvent_ShowDiaogEvent(int EditMode, int DialogID, ValueType hWnd)
        {
            ChildHwnd = (IntPtr)hWnd;
        
        }

        /// <summary>
        /// Detaches the two static event handlers that the constructor attached.
        /// </summary>
        ~WeldHolePathViewModel()
        {
            NcEditor.NcEditorNetEvent.ShowDiaogEvent -= NcEditorNetEvent_ShowDiaogEvent;
            NcEditor.NcEditorNetEvent.CloseDiaogEvent -= NcEditorNetEvent_CloseDiaogEvent;
        }
        #endregion
        #region Propertys
        /// <summary>
        /// Written only by the native show-dialog event handler in this class.
        /// </summary>
        public IntPtr ChildHwnd { get; set; }
        /// <summary>
        /// 过孔直径
        /// </summary>
        public double PathRadius
        {
            get { return _nPathRadius; }
            // Accepts values from 1 to nMaxRange in metric mode, or those bounds converted with
            // MeterToInch in inch mode. Any other value shows a message and leaves the field as it
            // was; for example, 0.5 in metric mode keeps the radius at 20.
            set
            {
                if (UnitHelpers.UnitType == NcEditorWPF.Model.Unit.UNIT_INCH)
                {
                    if (value >= UnitHelpers.MeterToInch(1) && value <= UnitHelpers.MeterToInch(nMaxRange))
                    { Set(ref _nPathRadius, value); }
                    else
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[" + UnitHelpers.MeterToInch(1).ToString(), UnitHelpers.MeterToInch(nMaxRange).ToString() + "]"));
                    }
                }
                // This is a separate if rather than else-if, so when UnitType is neither inch nor
                // metric, no branch runs and the value is dropped without a message.
                if (UnitHelpers.UnitType == NcEditorWPF.Model.Unit.UNIT_METRIC)
                {
                    if (value >= 1 && value <= nMaxRange)
                    { Set(ref _nPathRadius, value); }
                    else
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[1 ", " 10000]"));
                    }
                }
            }
        }
        /// <summary>
        /// 至翼板距离
        /// </summary>
        public double DisToWing
        {
            get { return _nDisToWing; }
            // Same pattern as PathRadius, except the lower bound is 0 inclusive, so zero distance
            // to the wing is allowed.
            set
            {
                if (UnitHelpers.UnitType == NcEditorWPF.Model.Unit.UNIT_INCH)
                {
                    if (value >= 0 && value <= UnitHelpers.MeterToInch(nMaxRange))
                    { Set(ref _nDisToWing, value); }
                    else
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0 ", UnitHelpers.MeterToInch(nMaxRange).ToString() + "]"));
                    }
                }
                if (UnitHelpers.UnitType == NcEditorWPF.Model.Unit.UNIT_METRIC)
                {
                    if (value >= 0 && value <= nMaxRange)
                    { Set(ref _nDisToWing, value); }
                    else
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0 ", " 10000]"));
                    }
                }
            }
        }
        /// <summary>
        /// 至截切点距离
        /// </summary>
        public double DisToTrunct
        {
            get { return _nDisToTrunct; }
            // Same 0 to nMaxRange rule as DisToWing, converted in inch mode.
            set
            {
                if (UnitHelpers.UnitType == NcEditorWPF.Model.Unit.UNIT_INCH)
                {
                    if (value >= 0 && value <= UnitHelpers.MeterToInch(nMaxRange))
                    { Set(ref _nDisToTrunct, value); }
                    else
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0 ", UnitHelpers.MeterToInch(nMaxRange).ToString() + "]"));
                    }
                }
                if (UnitHelpers.UnitType == NcEditorWPF.Model.Unit.UNIT_METRIC)
                {
                    if (value >= 0 && value <= nMaxRange)
                    { Set(ref _nDisToTrunct, value); }
                    else
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0 ", " 10000]"));
                    }
                }
            }
        }
        /// <summary>
        /// 顶隙补偿
        /// </summary>
        public double ClearRootOffset
        {
            get { return _nClearRootOffset; }
            // Bounded by nMaxClearRootOffset (100 in metric mode) instead of nMaxRange; zero is
            // allowed.
            set
            {
                if (UnitHelpers.UnitType == NcEditorWPF.Model.Unit.UNIT_INCH)
                {
                    if (value >= 0 && value <= UnitHelpers.MeterToInch(nMaxClearRootOffset))
                    { Set(ref _nClearRootOffset, value); }
                    else
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0 ", UnitHelpers.MeterToInch(nMaxClearRootOffset).ToString() + "]"));
                    }
                }
                if (UnitHelpers.UnitType == NcEditorWPF.Model.Unit.UNIT_METRIC)
                {
                    if (value >= 0 && value <= nMaxClearRootOffset)
                    { Set(ref _nClearRootOffset, value); }
                    else
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0 ", " 100]"));
                    }
                }
            }
        }
        /// <summary>
        /// 是否下侧截切
        /// </summary>
        public bool IsLowerTrunct
        {
            get
            {
                return _isLowerTrunct;
            }

            // If both flags would end up false, this forces IsUpperTrunct to true first. For
            // example, when upper is already false, clearing lower sets upper to true; that nested
            // call passes true, so it skips this check and cannot recurse back.
            set
            {
                if (!value)
                {
                    if (!_isUpperTrunct)
                    {
                        IsUpperTrunct = true;
                    }
                }
                Set(ref _isLowerTrunct, value);
            }
        }
        /// <summary>
        /// 是否上侧截切
        /// </summary>
        public bool IsUpperTrunct
        {
            get
            {
                return _isUpperTrunct;
            }

            // Mirror of IsLowerTrunct: clearing upper while lower is already false turns lower
            // back on, so at least one side always stays selected through these setters.
            set
            {
                if (!value)
                {
                    if (!_isLowerTrunct)
                    {
                        IsLowerTrunct = true;
                    }
                }
                Set(ref _isUpperTrunct, value);
            }
        }
        /// <summary>
        /// 是否启用调数
        /// </summary>
        public bool IsRootCleaningOpen
        {
            get
            {
                return _isRootCleaningOpen;
            }

            // Stores the value, then recomputes CanSetCrcParam. Turning cleaning on re-derives the
            // enable flags from RootCleanType (with StraightLine it leaves them untouched), and
            // turning it off clears both flags.
            set
            {
                Set(ref _isRootCleaningOpen, value);
                UpdateCanSetCrcParam();
                if (value)
                {
                    if (RootCleanType == RootCleaningType.ByRatio)
                        IsRootRatioTextEnable = true;
                    if (RootCleanType == RootCleaningType.ByRatio || RootCleanType == RootCleaningType.AutoCalculate)
                        IsCutOffEnable = true;
                }
                else
                {
                    IsRootRatioTextEnable = false;
                    IsCutOffEnable = false;
                }
            }
        }
        /// <summary>
        /// 是否切补偿
        /// </summary>
        public bool IsCutOff
        {
            get
            {
                return _isCutOff;
            }

            // Plain notifying property; Submit sends it as 1 or 0.
            set
            {
                Set(ref _isCutOff, value);
            }
        }
        /// <summary>
        /// 是否允许设置穿孔半径
        /// </summary>
        public bool IsCrcActive
        {
            get => m_IsCrcActive;
            // Recomputes CanSetCrcParam after the store, so the combined flag follows this value.
            set
            {
                Set(ref m_IsCrcActive, value);
                UpdateCanSetCrcParam();
            }
        }
        /// <summary>
        /// 切补偿时的穿孔半径
        /// </summary>
        public double CutCrc
        {
            get => m_CutCrc;
            // Accepts values from 0.001 to 100, converted with MeterToInch in inch mode. Unlike
            // the other length setters, any unit other than inch falls back to the metric bounds.
            // The bounds in the message are formatted with the current culture.
            set
            {
                double min = 0.001;
                double max = 100;
                if (UnitHelpers.UnitType == NcEditorWPF.Model.Unit.UNIT_INCH)
                {
                    min = UnitHelpers.MeterToInch(min);
                    max = UnitHelpers.MeterToInch(max);
                }
                if (value >= min && value <= max)
                {
                    Set(ref m_CutCrc, value);
                }
                else
                {
                    MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), string.Format("[{0} ", min), string.Format(" {0}]", max)));
                }
            }
        }
        /// <summary>
        /// 是否允许设置切补偿
        /// </summary>
        public bool IsCutOffEnable
        {
            get
            {
                return _isCutOffEnable;
            }

            // Dialog binding flag; kept true only while root cleaning is open and the type is
            // ByRatio or AutoCalculate.
            set
            {
                Set(ref _isCutOffEnable, value);
            }
        }
        /// <summary>
        /// 过孔使用范围
        /// </summary>
        public WeldHoleUseRange HoleUseRange
        {
            get => _holeUseRange;
            // Submit sends this as the enum's integer value.
            set
            {
                Set(ref _holeUseRange, value);
            }
        }
        /// <summary>
        /// 调数类型
        /// </summary>
        public RootCleaningType RootCleanType
        {
            get => _rootCleaningType;
            // Stores the type, then updates the enable flags only while cleaning is open. ByRatio
            // enables both the ratio text and cut-off; AutoCalculate enables only cut-off;
            // StraightLine disables both. While cleaning is closed the flags stay false until it
            // is reopened.
            set
            {
                Set(ref _rootCleaningType, value);
                if (IsRootCleaningOpen)
                {
                    IsRootRatioTextEnable = (value == RootCleaningType.ByRatio);
                    IsCutOffEnable = (value == RootCleaningType.ByRatio || value == RootCleaningType.AutoCalculate);
                }
            }
        }
        /// <summary>
        /// 是否允许设置调数比率
        /// </summary>
        public bool IsRootRatioTextEnable
        {
            get => _isRootRatioTextEnable;
            // Dialog binding flag, derived from RootCleanType while root cleaning is open.
            set
            {
                Set(ref _isRootRatioTextEnable, value);
            }
        }
        /// <summary>
        /// 调数比率
        /// </summary>
        public double RootCleanRatio
        {
            get => _nRootCleanRatio;
            // Unitless, so there is no unit branch: 0 to nMaxRatio is accepted, and anything else
            // shows a message and keeps the old ratio.
            set
            {
                if (value >= 0 && value <= nMaxRatio)
                { Set(ref _nRootCleanRatio, value); }
                else
                {
                    MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0 ", nMaxRatio.ToString() + "]"));
                }
            }
        }
        #endregion
        #region Commands
        /// <summary>
        /// 提交信息
        /// </summary>
        private RelayCommand submitCommand;
        /// <summary>
        /// Created on first read and then reused; assigning null through the setter makes the next
        /// read build a new command. No CanExecute is given, so the command is always enabled.
        /// </summary>
        public RelayCommand SubmitCommand
        {
            get
            {
                if (submitCommand == null)
                {
                    submitCommand = new RelayCommand(() => Submit());
                }
                return submitCommand;
            }
            set
            {
                submitCommand = value;
            }
        }

        /// <summary>
        /// 窗体取消命令
        /// </summary>
        RelayCommand cancelCommand;
        /// <summary>
        /// Same lazy creation as SubmitCommand, wrapping Cancel.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                if (cancelCommand == null)
                {
                    cancelCommand = new RelayCommand(() => Cancel());
                }
                return cancelCommand;
            }
            set
            {
                cancelCommand = value;
            }
        }
        #endregion

        /// <summary>
        /// CanSetCrcParam is an auto-property that raises no notification of its own, so this
        /// method raises PropertyChanged for it by hand after recomputing it.
        /// </summary>
        private void UpdateCanSetCrcParam()
        {
            CanSetCrcParam = IsCrcActive && IsRootCleaningOpen;
            RaisePropertyChanged(nameof(CanSetCrcParam));
        }
        #region PublicMethod
        /// <summary>
        /// Has two modes. A non-null window is only stored and true is returned without any
        /// validation; a null argument validates the stored dialog's text boxes. It returns true
        /// when no window was ever stored, and false when the stored window is not a
        /// CreateWeldHolePathDialog.
        /// </summary>
        public bool CheckInputValue(Window win)
        {
            if (win != null)
            {
                view = win;
                return true;
            }
            if (view == null)
                return true;
            CreateWeldHolePathDialog dlg = view as CreateWeldHolePathDialog;
            if (dlg == null)
                return false;
            //过孔直径校验
            string text = dlg.holeRadiusText.Text;
            double nHoleRadius;
            // The text is parsed with the current culture. On failure it shows a message, rewrites
            // the text box from the stored field and returns false, so later fields are not
            // checked; fields already checked stay committed.
            if(string.IsNullOrEmpty(text)||!double.TryParse(text,out nHoleRadius))
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.DingBat.PleaseInputNum", "请输入有效数字 !"));
                // Reassigns the value already stored, which passes the range check and changes
                // nothing; the text box is then restored from the field, for example "20".
                PathRadius = _nPathRadius;
                dlg.holeRadiusText.Text = _nPathRadius.ToString();
                return false;
            }
            else
            {
                if (UnitHelpers.UnitType == NcEditorWPF.Model.Unit.UNIT_INCH)
                {
                    if (nHoleRadius < UnitHelpers.MeterToInch(1) || nHoleRadius > UnitHelpers.MeterToInch(nMaxRange))
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[" + UnitHelpers.MeterToInch(1).ToString(), UnitHelpers.MeterToInch(nMaxRange).ToString() + "]"));
                        PathRadius = _nPathRadius;
                        dlg.holeRadiusText.Text = _nPathRadius.ToString();
                        return false;
                    }
                }
                if (UnitHelpers.UnitType == NcEditorWPF.Model.Unit.UNIT_METRIC)
                {
                    if (nHoleRadius < 1 || nHoleRadius > nMaxRange)
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[1 ", " 10000]"));
                        PathRadius = _nPathRadius;
                        dlg.holeRadiusText.Text = _nPathRadius.ToString();
                        return false;
                    }
                }
                // Commits only a changed value, and the setter repeats the range check, which
                // passes because it was just checked above.
                if (nHoleRadius != PathRadius)
                {
                    PathRadius = nHoleRadius;
                }
            }
            //至翼板距离校验
            string disToWingText = dlg.disToWingText.Text;
            double nDistToWing;
            // The wing distance is validated the same way as the radius but with a lower bound of
            // 0, and its text box is restored on failure.
            if (string.IsNullOrEmpty(disToWingText) || !double.TryParse(disToWingText, out nDistToWing))
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.DingBat.PleaseInputNum", "请输入有效数字 !"));
                DisToWing = _nDisToWing;
                dlg.disToWingText.Text = _nDisToWing.ToString();
                return false;
            }
            else
            {
                if (UnitHelpers.UnitType == NcEditorWPF.Model.Unit.UNIT_INCH)
                {
                    if (nDistToWing < 0 || nDistToWing > UnitHelpers.MeterToInch(nMaxRange))
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0 ", UnitHelpers.MeterToInch(nMaxRange).ToString() + "]"));
                        DisToWing = _nDisToWing;
                        dlg.disToWingText.Text = _nDisToWing.ToString();
                        return false;
                    }
                }
                if (UnitHelpers.UnitType == NcEditorWPF.Model.Unit.UNIT_METRIC)
                {
                    if (nDistToWing < 0 || nDistToWing > nMaxRange)
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0 ", " 10000]"));
                        DisToWing = _nDisToWing;
                        dlg.disToWingText.Text = _nDisToWing.ToString();
                        return false;
                    }
                }
                if (nDistToWing != DisToWing)
                {
                    DisToWing = nDistToWing;
                }
            }
            //至截切点距离校验
            string disToTruncatText = dlg.disToTruncatText.Text;
            double nDisToTruncat;
            // The truncation distance uses the same 0 to nMaxRange bounds as the wing distance.
            if (string.IsNullOrEmpty(disToTruncatText) || !double.TryParse(disToTruncatText, out nDisToTruncat))
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.DingBat.PleaseInputNum", "请输入有效数字 !"));
                DisToTrunct = _nDisToTrunct;
                dlg.disToTruncatText.Text = _nDisToTrunct.ToString();
                return false;
            }
            else
            {
                if (UnitHelpers.UnitType == NcEditorWPF.Model.Unit.UNIT_INCH)
                {
                    if (nDisToTruncat < 0 || nDisToTruncat > UnitHelpers.MeterToInch(nMaxRange))
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0 ", UnitHelpers.MeterToInch(nMaxRange).ToString() + "]"));
                        DisToTrunct = _nDisToTrunct;
                        dlg.disToTruncatText.Text = _nDisToTrunct.ToString();
                        return false;
                    }
                }
                if (UnitHelpers.UnitType == NcEditorWPF.Model.Unit.UNIT_METRIC)
                {
                    if (nDisToTruncat < 0 || nDisToTruncat > nMaxRange)
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0 ", " 10000]"));
                        DisToTrunct = _nDisToTrunct;
                        dlg.disToTruncatText.Text = _nDisToTrunct.ToString();
                        return false;
                    }
                }
                if (nDisToTruncat != DisToTrunct)
                {
                    DisToTrunct = nDisToTruncat;
                }
            }
            // 切补偿开时校验穿孔半径
            {
                // This check runs regardless of IsCutOff or CanSetCrcParam. nCutCrc is declared by
                // the out variable and is definitely assigned afterwards, because the method
                // returns whenever parsing fails.
                if (string.IsNullOrEmpty(dlg.txtCutCrc.Text) || !double.TryParse(dlg.txtCutCrc.Text, out double nCutCrc))
                {
                    MessageBox.Show(Localizer.LS("NcEditorWPF.DingBat.PleaseInputNum", "请输入有效数字 !"));
                    CutCrc = m_CutCrc;
                    dlg.txtCutCrc.Text = m_CutCrc.ToString();
                    return false;
                }
                // Uses the same 0.001 to 100 bounds as the CutCrc setter, converted to inches in
                // inch mode.
                double nMax = 100, nMin = 0.001;
                if (UnitHelpers.UnitType == NcEditorWPF.Model.Unit.UNIT_INCH)
                {
                    nMax = UnitHelpers.MeterToInch(nMax);
                    nMin = UnitHelpers.MeterToInch(nMin);
                }
                if (nCutCrc < nMin || nCutCrc > nMax)
                {
                    MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), string.Format("[{0} ", nMin), string.Format(" {0}]", nMax)));
                    CutCrc = m_CutCrc;
                    dlg.txtCutCrc.Text = m_CutCrc.ToString();
                    return false;
                }
                if (nCutCrc != CutCrc)
                    CutCrc = nCutCrc;
            }
            //调数比率校验
            string applyRatioText = dlg.applyRatioText.Text;
            double nRatio;
            // The ratio is checked even while its text box is disabled, so an invalid ratio blocks
            // Submit even when the root-cleaning type is not ByRatio.
            if (string.IsNullOrEmpty(applyRatioText) || !double.TryParse(applyRatioText, out nRatio))
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.DingBat.PleaseInputNum", "请输入有效数字 !"));
                RootCleanRatio = _nRootCleanRatio;
                dlg.applyRatioText.Text = _nRootCleanRatio.ToString();
                return false;
            }
            else
            {
                if (nRatio < 0 || nRatio > nMaxRatio)
                {
                    MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[" + 0.ToString() + " ", nMaxRatio.ToString() + "]"));
                    RootCleanRatio = _nRootCleanRatio;
                    dlg.applyRatioText.Text = _nRootCleanRatio.ToString();
                    return false;
                }
                if (nRatio != RootCleanRatio)
                {
                    RootCleanRatio = nRatio;
                }
            }
            // Reached only when all five text boxes parsed and were in range, so every field has
            // been committed to its property.
            return true;
        }
        #endregion

        public void Submit()
        {
            // Re-reads and commits the dialog's text boxes; invalid input has already been
            // reported to the user, so Submit simply stops.
            if (!CheckInputValue(null))
                return;

            // Builds 13 comma-terminated fields, trailing comma included, in this order: radius,
            // truncation code, wing distance, truncation distance, cleaning type, ratio, use
            // range, clearance offset, cut-off, wings-last, CRC flag, CRC radius and cut-all.
            // Length values go through UnitHelpers.ToField and are formatted with the invariant
            // culture so the decimal separator is always '.'.
            StringBuilder sendstring = new StringBuilder();
            sendstring.Append(UnitHelpers.ToField(_nPathRadius).ToString(CultureInfo.InvariantCulture) + ",");
            int nHaveTruncat = 0;
            // Bit-style code where lower is 1 and upper is 2. For example, lower only gives 1 and
            // both give 3; 0 cannot be reached through the truncation setters.
            if (IsLowerTrunct && IsUpperTrunct)
                nHaveTruncat = 3;
            else if (IsLowerTrunct && !IsUpperTrunct)
                nHaveTruncat = 1;
            else if (!IsLowerTrunct && IsUpperTrunct)
                nHaveTruncat = 2;
            else
                nHaveTruncat = 0;
            sendstring.Append(nHaveTruncat.ToString() + ",");
            sendstring.Append(UnitHelpers.ToField(_nDisToWing).ToString(CultureInfo.InvariantCulture) + ",");
            sendstring.Append(UnitHelpers.ToField(_nDisToTrunct).ToString(CultureInfo.InvariantCulture) + ",");
            // Enum values are sent as their integer values.
            sendstring.Append(((int)RootCleanType).ToString() + ",");
            // The ratio is written with invariant-culture ToString instead of UnitHelpers.ToField
            // because it is a unitless value in the range 0 to 100, not a length.
            sendstring.Append(_nRootCleanRatio.ToString(CultureInfo.InvariantCulture) + ",");
            sendstring.Append(((int)HoleUseRange).ToString() + ",");
            sendstring.Append(UnitHelpers.ToField(_nClearRootOffset).ToString(CultureInfo.InvariantCulture) + ",");
            sendstring.Append((IsCutOff ? 1 : 0).ToString() + ",");
            sendstring.Append((WingsCutLast ? 1 : 0).ToString() + ",");
            // Sends the derived CanSetCrcParam rather than IsCrcActive, so the CRC radius is
            // flagged as usable only while root cleaning is also open.
            sendstring.Append($"{(CanSetCrcParam ? 1 : 0)},{UnitHelpers.ToField(m_CutCrc).ToString(CultureInfo.InvariantCulture)},{(IsHoleCutAll ? 1 : 0)},");
            // Both strings are copied into unmanaged ANSI memory for the native message; the
            // root-cleaning switch travels separately as "1" or "0" in the second pointer.
            IntPtr textip = Marshal.StringToHGlobalAnsi(sendstring.ToString());
            IntPtr valueip = Marshal.StringToHGlobalAnsi((IsRootCleaningOpen ? 1 : 0).ToString());

            try
            {
                // The close message is sent only if this call returns without throwing.
                this.dataService.Adapter.SendNcEditorMsg(NcEditor.NcEditorMsg.TM_CREATE_WELDHOLEPATH, textip, valueip);
                // Sends true under the "CloseWeldHolePathDialog" token to mark the close as a
                // confirmed submit.
                Messenger.Default.Send<object>(true, "CloseWeldHolePathDialog");
            }
            finally
            {
                // The finally block frees both unmanaged buffers even when sending throws.
                Marshal.FreeHGlobal(textip);
                Marshal.FreeHGlobal(valueip);
            }

        }

        public void Cancel()
        {
            // Sends false under the same token Submit uses, marking the close as cancelled;
            // nothing is sent to the native side.
            Messenger.Default.Send<object>(false, "CloseWeldHolePathDialog");
        }
    }
}
