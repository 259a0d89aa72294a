/*
 * Holds the settings of a belly path optimization dialog and hands them to the NC editor. Length
 * values live in private fields and are exposed through properties that convert between stored and
 * display units with UnitHelpers. The IDataErrorInfo range checks on those display values feed
 * Error. ReadData and SaveData copy every setting to and from the BellyPathOptimizeViewModel held
 * by the AutoUseCraftViewModel in SimpleIoc, which then loads or saves itself. SubmitCommand
 * validates, saves, serializes the settings with GetOptimizationParams and posts
 * TM_OPTIMIZE_BELLYPATH, while ClosingCommand reloads the shared copy.
 */
using NcEditorWPF.Logic;
using NcEditorWPF.Model;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using NcEditorWPF.Helper;
using Bravevia.NcEditor.Localization;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows;

namespace NcEditorWPF.ViewModel
{
    /// <summary>
    /// WPF validation queries the indexer once per bound property; the setters of validated values
    /// also raise "Error" so the combined summary is re-evaluated after each edit.
    /// </summary>
    public class BellyPathOptimizeViewModel : ViewModelBase,IDataErrorInfo
    {
        /// <summary>
        /// Used only by SubmitCommand, which reaches the editor adapter through it.
        /// </summary>
        private readonly IDataService dataService;
        bool _isCompleteTruncat = true;
        private bool _enableBellyPathOptimize;

        /// <summary>
        /// Bounds other than zero go through UnitHelpers.MeterToDisplay, so they are in the same
        /// unit as the property getters they are compared with in the indexer.
        /// </summary>
        public static double MaxRange
        {
            get
            {
                return UnitHelpers.MeterToDisplay(10000);
            }
        }
        public static double MinRange
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Ratio bounds are not converted, because RootCleanRatio is stored and shown without any
        /// unit conversion.
        /// </summary>
        public static double MaxRatio
        {
            get
            {
                return 100;
            }

        }

        public static double MinRatio
        {
            get
            {
                return 0;
            }
        }

        public static double DefaultClearRootOffset
        {
            get
            {
                return 0;
            }
        }

        public static double MaxClearRootOffset
        {
            get
            {
                return UnitHelpers.MeterToDisplay(100);
            }
        }

        public static double MinClearRootOffset
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// The lower compensation bound is above zero, so unlike the other length fields a CutCrc
        /// of 0 fails validation.
        /// </summary>
        public static double MinCutCrc
        {
            get
            {
                return UnitHelpers.MeterToDisplay(1e-3);
            }
        }

        public static double MaxCutCrc
        {
            get
            {
                return UnitHelpers.MeterToDisplay(100);
            }
        }

        /// <summary>
        /// These fields hold stored-unit values; any code in this class that reads them directly
        /// skips the display conversion done by the getters.
        /// </summary>
        private double _disToWing;
        private double _disToTrunct;
        private bool _isNormalAutoAdjust;
        private double _clearRootOffset;
        private double _leaverootHeight = 3;
        private double _rootCleanRatio;
        private bool _isOpenRootCleaning = true;
        private ClearRootType _clearRootType = ClearRootType.WeldHole;
        private LeaverootType _leaveRootType = LeaverootType.LeaverootBack;
        private RootCleaningApplyTo _rootCleaningApplyTo = RootCleaningApplyTo.StraightLine;
        private bool _isRootRatioTextEnable;
        /// <summary>
        /// Derived by the RootClearType setter, but also persisted and copied on their own by
        /// ReadData and SaveData.
        /// </summary>
        private System.Windows.Visibility _bWeldholeParamVisible = Visibility.Visible;
        private System.Windows.Visibility _bLeaverootParamVisible = Visibility.Collapsed;
        private bool _wingsCutLast = true;
        private bool _rootClearOptimization = true;
        private bool _isCrcActive = true;
        private double _cutCrc = 4;
        bool _isHoleCutAll = true;

        /// <summary>
        /// Sets the starting values, for example a ratio of 30, a compensation of 4 and a wing
        /// distance of 2, which stay until ReadData replaces them.
        /// </summary>
        public BellyPathOptimizeViewModel(IDataService dataService)
        {
            this.dataService = dataService;
            _disToWing =2;
            _enableBellyPathOptimize = false;
            _disToTrunct = 0;
            _clearRootOffset = 0;
            _rootCleanRatio = 30;
            _isNormalAutoAdjust = false;
            _isRootRatioTextEnable = false;
            _cutCrc = 4;
            _isHoleCutAll =true;  
        }

        [Persist]
        public bool EnableBellyPathOptimize
        {
            get { return _enableBellyPathOptimize; }
            set
            {
                Set(ref _enableBellyPathOptimize, value);
            }
        }

        [Persist]
        public double DisToWing
        {
            get
            {
                return UnitHelpers.MeterToDisplay( _disToWing,isField: false);
            }
            // Converts from inches only when UnitHelpers.UnitType is UNIT_INCH; in any other unit
            // the typed value is stored unchanged. DisToTrunct, LeaveRootHeight, ClearRootOffset
            // and CutCrc follow the same pattern.
            set
            {
                _disToWing = UnitHelpers.UnitType == Unit.UNIT_INCH ? UnitHelpers.InchToMeter(value,isField: false):value;
                RaisePropertyChanged("DisToWing");
                RaisePropertyChanged("Error");
            }
        }

        [Persist]
        public double DisToTrunct
        {
            get
            {
                return UnitHelpers.MeterToDisplay(_disToTrunct, isField: false);
            }
            set
            {
                _disToTrunct = UnitHelpers.UnitType == Unit.UNIT_INCH ? UnitHelpers.InchToMeter(value, isField: false) : value;
                RaisePropertyChanged("DisToTrunct");
                RaisePropertyChanged("Error");
            }
        }

        [Persist]
        public bool IsCompleteTruncat
        {
            get { return _isCompleteTruncat; }
            set
            {
                Set(ref _isCompleteTruncat, value);
            }
        }

        [Persist]
        public double LeaveRootHeight
        {
            get
            {
                return UnitHelpers.MeterToDisplay(_leaverootHeight, isField: false);
            }
            set
            {
                _leaverootHeight = UnitHelpers.UnitType == Unit.UNIT_INCH ? UnitHelpers.InchToMeter(value, isField: false) : value;
                RaisePropertyChanged("LeaveRootHeight");
                RaisePropertyChanged("Error");
            }
        }

        [Persist]
        public bool IsNormalAutoAdjust
        {
            get { return _isNormalAutoAdjust; }
            set
            {
                Set(ref _isNormalAutoAdjust, value);
            }
        }

        [Persist]
        public bool IsOpenRootCleaning
        {
            get { return _isOpenRootCleaning; }
            set
            {
                // Switching cleaning on enables the ratio box only when RootCleanApplyTo is
                // ByRatio and otherwise leaves the flag as it was. Switching it off always
                // disables the box.
                Set(ref _isOpenRootCleaning, value);
                if (value)
                {
                    if(RootCleanApplyTo == RootCleaningApplyTo.ByRatio)
                        IsRootRatioTextEnable = true;
                }
                else
                {
                    IsRootRatioTextEnable = false;
                }
            }
        }

        [Persist]
        public double ClearRootOffset
        {
            get
            {
                return UnitHelpers.MeterToDisplay(_clearRootOffset, isField: false);
            }
            set
            {
                _clearRootOffset = UnitHelpers.UnitType == Unit.UNIT_INCH ? UnitHelpers.InchToMeter(value, isField: false) : value;
                RaisePropertyChanged("ClearRootOffset");
                RaisePropertyChanged("Error");
            }
        }

        [Persist]
        public  ClearRootType RootClearType
        {
            get { return _clearRootType; }
            set {
                // Both visibilities are set before the value is stored, so they are already
                // current when Set raises its notification. Any other ClearRootType leaves both of
                // them as they were.
                switch(value)
                {
                    case ClearRootType.WeldHole:
                        WeldholeParamVisible = Visibility.Visible;
                        LeaverootParamVisible = Visibility.Collapsed;
                        break;
                    case ClearRootType.LeaveRoot:
                        WeldholeParamVisible = Visibility.Collapsed;
                        LeaverootParamVisible = Visibility.Visible;
                        break;
                    default:
                        break;
                }
                Set(ref _clearRootType, value);
            }
        }

        [Persist]
        public LeaverootType LeaveRootType
        {
            get { return _leaveRootType; }
            set
            {
                Set(ref _leaveRootType, value);
            }
        }

        [Persist]
        public RootCleaningApplyTo RootCleanApplyTo
        {
            get { return _rootCleaningApplyTo; }
            set {
                // The ratio box follows ByRatio only while root cleaning is open; with cleaning
                // off, a new target leaves the flag untouched.
                Set(ref _rootCleaningApplyTo, value);
                if (IsOpenRootCleaning)
                {
                    IsRootRatioTextEnable = value == RootCleaningApplyTo.ByRatio;
                }
            }
        }

        [Persist]
        public double RootCleanRatio
        {
            get
            {
                return _rootCleanRatio;
            }
            set
            {
                // Percentage with no unit conversion, checked against MinRatio..MaxRatio
                // inclusive: 30 passes and 150 returns a message.
                _rootCleanRatio = value;
                RaisePropertyChanged("RootCleanRatio");
                RaisePropertyChanged("Error");
            }
        }

        [Persist]
        public bool IsRootRatioTextEnable
        {
            get { return _isRootRatioTextEnable; }
            set
            {
                Set(ref _isRootRatioTextEnable, value);
            }
        }

        [Persist]
        public Visibility WeldholeParamVisible
        {
            get { return _bWeldholeParamVisible; }
            set
            {
                Set(ref _bWeldholeParamVisible, value);
            }
        }

        [Persist]
        public Visibility LeaverootParamVisible
        {
            get { return _bLeaverootParamVisible; }
            set
            {
                Set(ref _bLeaverootParamVisible, value);
            }
        }

        [Persist]
        public bool WingsCutLast
        {
            get
            {
                return _wingsCutLast;
            }
            // Unlike the Set-based properties, this raises the notification even when the value
            // does not change.
            set
            {
                _wingsCutLast = value;
                RaisePropertyChanged("WingsCutLast");
            }
        }

        [Persist]
        public bool EnableRootClearOptimization
        {
            get
            {
                return _rootClearOptimization;
            }
            set
            {
                _rootClearOptimization = value;
                RaisePropertyChanged("EnableRootClearOptimization");
            }
        }

        [Persist]
        public bool IsCrcActive
        {
            get
            {
                return _isCrcActive;
            }
            set
            {
                Set(ref _isCrcActive, value);
            }
        }

        [Persist]
        public double CutCrc
        {
            get
            {
                return UnitHelpers.MeterToDisplay(_cutCrc, isField: false);
            }
            set
            {
                _cutCrc = UnitHelpers.UnitType == Unit.UNIT_INCH ? UnitHelpers.InchToMeter(value, isField: false) : value;
                RaisePropertyChanged("CutCrc");
                RaisePropertyChanged("Error");
            }
        }

        [Persist]
        public bool IsHoleCutAll
        {
            get
            {
                return _isHoleCutAll;
            }
            set
            {
                _isHoleCutAll = value;
                RaisePropertyChanged("IsHoleCutAll");
            }
        }


        /// <summary>
        /// A new command object is built on every get. A non-empty Error is shown in a message box,
        /// and nothing is then saved or sent.
        /// </summary>
        public RelayCommand<Window> SubmitCommand
        {
            get
            {
                return new RelayCommand<Window>(win =>
                {
                    if (!String.IsNullOrEmpty(Error))
                    {
                        System.Windows.MessageBox.Show(Error);
                    }
                    else
                    {
                        // Saving happens before the send, so the shared view model already holds
                        // these values when the editor receives the message.
                        SaveData();
                        // The first buffer carries the GetOptimizationParams text and the second
                        // carries the integer value of RootClearType as decimal text. Both are
                        // ANSI copies in unmanaged memory.
                        IntPtr extraInfo = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(GetOptimizationParams());
                        IntPtr extraInfo2 = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(((int)RootClearType).ToString());
                        try
                        {
                            dataService.Adapter.SendNcEditorMsg(NcEditor.NcEditorMsg.TM_OPTIMIZE_BELLYPATH, extraInfo, extraInfo2);
                            // Without a window the message is still sent but nothing is closed.
                            if (win != null)
                            {
                                win.DialogResult = true;
                                win.Close();
                            }
                        }
                        finally
                        {
                            // The finally block frees both buffers whether SendNcEditorMsg returns
                            // or throws.
                            System.Runtime.InteropServices.Marshal.FreeHGlobal(extraInfo);
                            System.Runtime.InteropServices.Marshal.FreeHGlobal(extraInfo2);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Closes with DialogResult false and saves nothing; the edits stay on this instance until
        /// ReadData runs again.
        /// </summary>
        public RelayCommand<Window> CancelCommand
        {
            get
            {
                return new RelayCommand<Window>(win =>
                {
                    if (win != null)
                    {
                        win.DialogResult = false;
                        win.Close();
                    }
                });
            }
        }

        /// <summary>
        /// Reloads every setting from the shared AutoUseCraftViewModel, so values typed but not
        /// submitted are replaced by the last loaded state.
        /// </summary>
        public RelayCommand ClosingCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    ReadData();
                }
                );
            }
        }

        /// <summary>
        /// Copies only the EnableRootClearOptimization flag into OverArrisJiggleParamModel of the
        /// window's AutoUseCraftViewModel. Any other DataContext makes it do nothing. SaveData
        /// makes the same copy on the container instance.
        /// </summary>
        public RelayCommand<Window> EnableRootClearOptimizationCommand
        {
            get
            {
                return new RelayCommand<Window>(win =>
                {
                    if (win is Window && win.DataContext is AutoUseCraftViewModel viewmodel)
                    {
                        viewmodel.OverArrisJiggleParamModel.EnableRootClearOptimization = this.EnableRootClearOptimization;
                    }
                });
            }
        }

        /// <summary>
        /// Serializes fifteen settings as comma-terminated fields in a fixed order. The position of
        /// each field is the message format, so reordering changes what every later position
        /// carries.
        /// </summary>
        public string GetOptimizationParams()
        {
            // The string is built inside a lambda passed to UnitHelpers.TempSwitchToMetric, and
            // the result of that call is returned. The display getters below therefore run under
            // whatever unit state that helper sets.
            return UnitHelpers.TempSwitchToMetric(() =>
             {
                 StringBuilder stringBuilder = new StringBuilder();
                 // InvariantCulture keeps a dot as the decimal separator whatever the user's
                 // locale, since commas already separate the fields.
                 stringBuilder.Append(DisToWing.ToString(CultureInfo.InvariantCulture) + ",");
                 stringBuilder.Append(DisToTrunct.ToString(CultureInfo.InvariantCulture) + ",");
                 // Booleans are written as 1 or 0 and enums as their integer values, so a true
                 // IsCompleteTruncat adds "1,".
                 stringBuilder.Append((IsCompleteTruncat ? 1 : 0).ToString() + ",");
                 // ClearRootOffset is taken from the stored field through UnitHelpers.ToField, not
                 // from its display getter.
                 stringBuilder.Append(UnitHelpers.ToField(_clearRootOffset).ToString(CultureInfo.InvariantCulture) + ",");
                 stringBuilder.Append(((int)RootCleanApplyTo).ToString() + ",");
                 stringBuilder.Append(RootCleanRatio.ToString(CultureInfo.InvariantCulture) + ",");
                 stringBuilder.Append(((int)LeaveRootType).ToString() + ",");
                 stringBuilder.Append(LeaveRootHeight.ToString(CultureInfo.InvariantCulture) + ",");
                 stringBuilder.Append((IsNormalAutoAdjust ? 1 : 0).ToString() + ",");
                 stringBuilder.Append((IsOpenRootCleaning ? 1 : 0).ToString() + ",");
                 stringBuilder.Append((WingsCutLast ? 1 : 0).ToString() + ",");
                 // Three fields in one interpolation: CRC active and hole cut all true give
                 // "1,<CutCrc>,1,".
                 stringBuilder.Append($"{(IsCrcActive ? 1:0)},{CutCrc.ToString(CultureInfo.InvariantCulture)},{(IsHoleCutAll?1:0)},");
                 // Every field, this last one included, ends with a comma, so the result has a
                 // trailing comma.
                 stringBuilder.Append((EnableRootClearOptimization ? 1 : 0).ToString() + ",");
                 return stringBuilder.ToString();
             });
        }

        /// <summary>
        /// Calls ReadData on the container's AutoUseCraftViewModel first. It then copies each value
        /// from the nested BellyPathOptimizeViewModel through this instance's public setters, so
        /// unit conversion and notifications apply.
        /// </summary>
        public void ReadData()
        {
            UnitHelpers.TempSwitchToMetric(()=> 
            {
                AutoUseCraftViewModel viewModel = SimpleIoc.Default.GetInstance<AutoUseCraftViewModel>();
                viewModel.ReadData();
                DisToWing = viewModel.BellyPathOptimizeViewModel.DisToWing;
                EnableBellyPathOptimize = viewModel.BellyPathOptimizeViewModel.EnableBellyPathOptimize;
                DisToTrunct = viewModel.BellyPathOptimizeViewModel.DisToTrunct;
                IsCompleteTruncat = viewModel.BellyPathOptimizeViewModel.IsCompleteTruncat;
                LeaveRootHeight = viewModel.BellyPathOptimizeViewModel.LeaveRootHeight;
                IsNormalAutoAdjust = viewModel.BellyPathOptimizeViewModel.IsNormalAutoAdjust;
                IsOpenRootCleaning = viewModel.BellyPathOptimizeViewModel.IsOpenRootCleaning;
                ClearRootOffset = viewModel.BellyPathOptimizeViewModel.ClearRootOffset;
                RootClearType = viewModel.BellyPathOptimizeViewModel.RootClearType;
                LeaveRootType = viewModel.BellyPathOptimizeViewModel.LeaveRootType;
                RootCleanApplyTo = viewModel.BellyPathOptimizeViewModel.RootCleanApplyTo;
                RootCleanRatio = viewModel.BellyPathOptimizeViewModel.RootCleanRatio;
                // These three are copied after RootCleanApplyTo and RootClearType, whose setters
                // derive them, so the saved values override the derived ones.
                IsRootRatioTextEnable = viewModel.BellyPathOptimizeViewModel.IsRootRatioTextEnable;
                WeldholeParamVisible = viewModel.BellyPathOptimizeViewModel.WeldholeParamVisible;
                LeaverootParamVisible = viewModel.BellyPathOptimizeViewModel.LeaverootParamVisible;
                WingsCutLast = viewModel.BellyPathOptimizeViewModel.WingsCutLast;
                IsCrcActive = viewModel.BellyPathOptimizeViewModel.IsCrcActive;
                CutCrc = viewModel.BellyPathOptimizeViewModel.CutCrc;
                IsHoleCutAll = viewModel.BellyPathOptimizeViewModel.IsHoleCutAll;
                EnableRootClearOptimization = viewModel.BellyPathOptimizeViewModel.EnableRootClearOptimization;
            });
        }

        /// <summary>
        /// Mirrors ReadData: copies each setting into the container's nested view model and also
        /// updates OverArrisJiggleParamModel's optimization flag. Only then does it call
        /// viewModel.SaveData, so the write sees all the new values.
        /// </summary>
        public void SaveData()
        {
            UnitHelpers.TempSwitchToMetric(()=> 
            {
                AutoUseCraftViewModel viewModel = SimpleIoc.Default.GetInstance<AutoUseCraftViewModel>();
                viewModel.BellyPathOptimizeViewModel.DisToWing = DisToWing;
                viewModel.BellyPathOptimizeViewModel.EnableBellyPathOptimize = EnableBellyPathOptimize;
                viewModel.BellyPathOptimizeViewModel.DisToTrunct = DisToTrunct;
                viewModel.BellyPathOptimizeViewModel.IsCompleteTruncat = IsCompleteTruncat;
                viewModel.BellyPathOptimizeViewModel.LeaveRootHeight = LeaveRootHeight;
                viewModel.BellyPathOptimizeViewModel.IsNormalAutoAdjust = IsNormalAutoAdjust;
                viewModel.BellyPathOptimizeViewModel.IsOpenRootCleaning = IsOpenRootCleaning;
                viewModel.BellyPathOptimizeViewModel.ClearRootOffset = ClearRootOffset;
                viewModel.BellyPathOptimizeViewModel.RootClearType = RootClearType;
                viewModel.BellyPathOptimizeViewModel.LeaveRootType = LeaveRootType;
                viewModel.BellyPathOptimizeViewModel.RootCleanApplyTo = RootCleanApplyTo;
                viewModel.BellyPathOptimizeViewModel.RootCleanRatio = RootCleanRatio;
                viewModel.BellyPathOptimizeViewModel.IsRootRatioTextEnable = IsRootRatioTextEnable;
                viewModel.BellyPathOptimizeViewModel.WeldholeParamVisible = WeldholeParamVisible;
                viewModel.BellyPathOptimizeViewModel.LeaverootParamVisible = LeaverootParamVisible;
                viewModel.BellyPathOptimizeViewModel.WingsCutLast = WingsCutLast;
                viewModel.BellyPathOptimizeViewModel.IsCrcActive = IsCrcActive;
                viewModel.BellyPathOptimizeViewModel.CutCrc = CutCrc;
                viewModel.BellyPathOptimizeViewModel.IsHoleCutAll = IsHoleCutAll;
                viewModel.BellyPathOptimizeViewModel.EnableRootClearOptimization = EnableRootClearOptimization;
                viewModel.OverArrisJiggleParamModel.EnableRootClearOptimization = EnableRootClearOptimization;
                viewModel.SaveData();
            });
        }

        /// <summary>
        /// Returns a message for one out-of-range property. It returns an empty string when the
        /// value is within its inclusive bounds or when the name is not one of the six checked
        /// properties.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                switch (columnName)
                {
                    case "DisToWing":
                        {
                            // A negative DisToWing, for example, returns the field label followed
                            // by the range text. Bounds print through "0.######", with up to six
                            // decimals and trailing zeros dropped.
                            if ( DisToWing < MinRange || DisToWing > MaxRange)
                            {
                                return $"{Localizer.LS("NcEditorWPF.View.BellyPathOptimizeDialog.DisToWing", "与翼板高度H:")}{string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), MinRange.ToString("0.######"), MaxRange.ToString("0.######"))}";
                            }

                            return string.Empty;
                        }

                    case "DisToTrunct":
                        {
                            if (DisToTrunct < MinRange || DisToTrunct > MaxRange)
                            {
                                return $"{Localizer.LS("NcEditorWPF.View.BellyPathOptimizeDialog.DisToTruncat", "孔边距D:")}{string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), MinRange.ToString("0.######"), MaxRange.ToString("0.######"))}";
                            }

                            return string.Empty;
                        }

                    case "LeaveRootHeight":
                        {
                            if (LeaveRootHeight < MinRange || LeaveRootHeight > MaxRange)
                            {
                                return $"{Localizer.LS("NcEditorWPF.View.BellyPathOptimizeDialog.RootHeight", "留根高度H:")}{string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), MinRange.ToString("0.######"), MaxRange.ToString("0.######"))}";
                            }

                            return string.Empty;
                        }

                    case "ClearRootOffset":
                        {
                            if (ClearRootOffset < MinClearRootOffset || ClearRootOffset > MaxClearRootOffset)
                            {
                                // This message carries only the range text, without a field label.
                                return $"{string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), MinClearRootOffset.ToString("0.######"), MaxClearRootOffset.ToString("0.######"))}";
                            }
                            return string.Empty;
                        }

                    case "RootCleanRatio":
                        {
                            if (RootCleanRatio < MinRatio || RootCleanRatio > MaxRatio)
                            {
                                return $"{Localizer.LS("NcEditorWPF.View.CreateWeldHoleDialog.RadiusRatio", "半径百分比")}{":"}{string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), MinRatio.ToString("0.######"), MaxRatio.ToString("0.######"))}";
                            }

                            return string.Empty;
                        }

                    case "CutCrc":
                        {
                            if (CutCrc < MinCutCrc || CutCrc > MaxCutCrc)
                            {
                                return $"{Localizer.LS("NcEditorWPF.View.CreateWeldHoleDialog.CrcColin", "补偿大小：")}{string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), MinCutCrc.ToString("0.######"), MaxCutCrc.ToString("0.######"))}";
                            }
                            return string.Empty;
                        }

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
                // Runs all six indexer checks, joins the non-empty messages with newlines and
                // prefixes a localized title. An all-valid state yields an empty string, which
                // SubmitCommand requires before saving and sending.
                List<string> properties = new List<string>()
                {
                    this["DisToWing"],
                    this["DisToTrunct"],
                    this["LeaveRootHeight"],
                    this["ClearRootOffset"],
                    this["RootCleanRatio"],
                    this["CutCrc"],
                };
                var report = string.Join(System.Environment.NewLine, properties.Where<String>(t => !string.IsNullOrEmpty(t)));
                if (!string.IsNullOrEmpty(report))
                {
                    // The title is added only when at least one message exists, so a valid state
                    // stays empty.
                    report = Localizer.LS("NcEditorWPF.View.BellyPathOptimizeDialog.Title", "H型钢腹板路径优化") + ":\n" + report;
                }
                return report;
            }
        }
    }
}
