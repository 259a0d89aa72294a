/*
 * Edits a top and a bottom value, each checked against a unit-dependent range, and passes them
 * with the Type, Location and IsWeldSelect choices to the native editor. InitializeParams asks the
 * editor for a material code and, for two of those codes, for a size table. From that table it
 * keeps one thickness per Location choice, so that toggling Location refills both boxes. Submit
 * checks both strings again, packs everything into a LargeSmallStruct in unmanaged memory and
 * sends it. Two static editor events record the dialog's window handle and, like a successful
 * Submit, send a message on the "LCWeldDialog" token.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using NcEditorWPF.Logic;
using NcEditorWPF.Model;
using NcEditorWPF.View.Dialog;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using Bravevia.Laser.CommonControls;
namespace NcEditorWPF.ViewModel
{
    public class LCWeldCrcViewModel : ViewModelBase
    {
        private IDataService dataService;
        private RelayCommand<object> submitCommand;
        private RelayCommand cancelCommand;

        public IntPtr ChildHwnd { get; set; }

        /// <summary>
        /// Upper bound in metric mode. In inch mode the check uses
        /// UnitHelpers.MeterToInch(maxValue, true), while the message shows MeterToInch(maxValue,
        /// false) rounded to two decimals.
        /// </summary>
        private readonly double maxValue = 9999;
        /// <summary>
        /// Thickness copied into both boxes when Location is false; InitializeParams fills it,
        /// already converted to inches in inch mode.
        /// </summary>
        private double legThickTemp = 0;
        /// <summary>
        /// Thickness copied into both boxes when Location is true; it is filled and converted the
        /// same way as legThickTemp.
        /// </summary>
        private double waistThickTemp = 0;
        /// <summary>
        /// Every native message this class sends goes through dataService.Adapter; commandService
        /// is not stored. The two static event subscriptions added here are removed again in the
        /// finalizer.
        /// </summary>
        public LCWeldCrcViewModel(IDataService dataService, CommonCommandService commandService)
        {
            this.dataService = dataService;
            NcEditor.NcEditorNetEvent.ShowDiaogEvent += NcEditorNetEvent_ShowDiaogEvent;
            NcEditor.NcEditorNetEvent.CloseDiaogEvent += NcEditorNetEvent_CloseDiaogEvent;
        }

        ~LCWeldCrcViewModel()
        {
            NcEditor.NcEditorNetEvent.ShowDiaogEvent -= NcEditorNetEvent_ShowDiaogEvent;
            NcEditor.NcEditorNetEvent.CloseDiaogEvent -= NcEditorNetEvent_CloseDiaogEvent;
        }

        private void NcEditorNetEvent_CloseDiaogEvent(int DialogID)
        {
            // Sends a null payload on the "LCWeldDialog" token, the same signal a successful
            // Submit sends; DialogID is not checked.
            Messenger.Default.Send<object>(null, "LCWeldDialog");
        }

        private void NcEditorNetEvent_ShowDiaogEvent(int EditMode, int DialogID, ValueType hWnd)
        {
            // The boxed value is unboxed straight to IntPtr, so a boxed value of any other type
            // throws InvalidCastException.
            ChildHwnd = (IntPtr)hWnd;
        }

        private bool type = true;
        /// <summary>
        /// Submit turns this into WeldType 2 when true and 3 when false.
        /// </summary>
        public bool Type
        {
            get { return type; }
            set
            {
                Set<bool>(ref type, value);
            }
        }

        private bool location = false;
        /// <summary>
        /// Submit turns this into WeldLocation 0 when true and 1 when false. Setting it also
        /// overwrites both boxes with the thickness kept for the new choice.
        /// </summary>
        public bool Location
        {
            get { return location; }
            set
            {
                Set<bool>(ref location, value);
                // True copies waistThickTemp and false copies legThickTemp into both values,
                // formatted to two decimals (2.5 becomes "2.50"); the strings then pass through
                // the validating setters below.
                if(location)
                {
                    topCrcValue = waistThickTemp;
                    TopCrcValueStr = waistThickTemp.ToString("0.00");
                    btmCrcValue = waistThickTemp;
                    BtmCrcValueStr = waistThickTemp.ToString("0.00");
                }
                else
                {
                    topCrcValue = legThickTemp;
                    TopCrcValueStr = legThickTemp.ToString("0.00");
                    btmCrcValue = legThickTemp;
                    BtmCrcValueStr = legThickTemp.ToString("0.00");
                }
            }
        }

        /// <summary>
        /// The number last placed in the top box by InitializeParams, Location or Submit. The
        /// string field is what the view binds to and what Submit parses.
        /// </summary>
        private double topCrcValue = 0;
        private string topCrcValueStr = "0";
        public string TopCrcValueStr
        {
            get { return topCrcValueStr; }
            set
            {
                double tempValue = 0;

                // Rejected text shows a message and returns before Set, so topCrcValueStr keeps
                // its previous text and no change notification is raised.
                if (!double.TryParse(value, out tempValue))
                {
                    MessageBox.Show(Localizer.LS("NcEditorWPF.ViewModel.InputNum", "请输入数字"));
                    return;
                }

                // The range depends on the current unit: inch mode uses the converted bound and
                // metric mode uses maxValue. Any other UnitType skips the range check, so only
                // parsing is enforced.
                if (UnitHelpers.UnitType == Unit.UNIT_INCH)
                {
                    if (tempValue < 0 || tempValue > UnitHelpers.MeterToInch(maxValue, true))
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0 ", Math.Round(UnitHelpers.MeterToInch(maxValue, false), 2).ToString() + "]"));
                        return;
                    }
                }
                else if (UnitHelpers.UnitType == Unit.UNIT_METRIC)
                {
                    if (tempValue < 0 || tempValue > maxValue)
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0 ", " 9999]"));
                        return;
                    }
                }

                Set<string>(ref topCrcValueStr, value);
            }
        }
        private double btmCrcValue = 0;
        private string btmCrcValueStr = "0";
        /// <summary>
        /// Validates exactly like TopCrcValueStr: the text must parse, then pass the unit-dependent
        /// 0-to-maxValue check, and rejected text leaves btmCrcValueStr unchanged.
        /// </summary>
        public string BtmCrcValueStr
        {
            get { return btmCrcValueStr; }
            set
            {
                double tempValue = 0;
                if (!double.TryParse(value, out tempValue))
                {
                    MessageBox.Show(Localizer.LS("NcEditorWPF.ViewModel.InputNum", "请输入数字"));
                    return;
                }

                if (UnitHelpers.UnitType == Unit.UNIT_INCH)
                {
                    if (tempValue < 0 || tempValue > UnitHelpers.MeterToInch(maxValue, true))
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0 ", Math.Round(UnitHelpers.MeterToInch(maxValue, false), 2).ToString() + "]"));
                        return;
                    }
                }
                else if (UnitHelpers.UnitType == Unit.UNIT_METRIC)
                {
                    if (tempValue < 0 || tempValue > maxValue)
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0 ", " 9999]"));
                        return;
                    }
                }

                Set<string>(ref btmCrcValueStr, value);
            }
        }

        private bool isWeldSelect = true;
        /// <summary>
        /// Copied unchanged into weldData.IsWeldSelect by Submit.
        /// </summary>
        public bool IsWeldSelect
        {
            get { return isWeldSelect; }
            set { Set<bool>(ref isWeldSelect, value); }
        }

        /// <summary>
        /// Created on first read and cached; a value assigned through the setter replaces the
        /// cached command.
        /// </summary>
        public RelayCommand<object> SubmitCommand
        {
            get
            {
                if (submitCommand == null)
                {
                    submitCommand = new RelayCommand<object>(Submit);
                }
                return submitCommand;
            }
            set { submitCommand = value; }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                if (cancelCommand == null)
                {
                    cancelCommand = new RelayCommand(Cancel);
                }
                return cancelCommand;
            }
            set
            {
                cancelCommand = value;
            }
        }

        public void Submit(object datacontext)
        {
            // Only an LCWeldCrcDialog parameter gets the focus step; any other argument skips it
            // and the values are still submitted.
            var curDlg = datacontext as LCWeldCrcDialog;
            if(curDlg != null)
            {
                // Moving focus to the OK button lets a text box whose binding updates on lost
                // focus push its text into the string properties before they are parsed below.
                curDlg.btn_OK.Focus();
            }
            // Both strings are checked again with the setters' rules. On any failure a message is
            // shown and the method returns before anything is sent.
            double topTemp = 0;
            if (!double.TryParse(topCrcValueStr, out topTemp))
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.ViewModel.InputNum", "请输入数字"));
                TopCrcValueStr = topCrcValueStr.ToString();
                return;
            }

            if (UnitHelpers.UnitType == Unit.UNIT_INCH)
            {
                if (topTemp < 0 || topTemp > UnitHelpers.MeterToInch(maxValue, true))
                {
                    MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0 ", Math.Round(UnitHelpers.MeterToInch(maxValue, false), 2).ToString() + "]"));
                    TopCrcValueStr = topCrcValueStr.ToString();
                    return;
                }
            }
            else if (UnitHelpers.UnitType == Unit.UNIT_METRIC)
            {
                if (topTemp < 0 || topTemp > maxValue)
                {
                    MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0 ", " 9999]"));
                    TopCrcValueStr = topCrcValueStr.ToString();
                    return;
                }
            }

            // The bottom value is checked after the top one, so a bad top value is reported first
            // and the bottom value is not examined.
            double btmTemp = 0;
            if (!double.TryParse(btmCrcValueStr, out btmTemp))
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.ViewModel.InputNum", "请输入数字"));
                BtmCrcValueStr = btmCrcValueStr.ToString();
                return;
            }

            if (UnitHelpers.UnitType == Unit.UNIT_INCH)
            {
                if (btmTemp < 0 || btmTemp > UnitHelpers.MeterToInch(maxValue, true))
                {
                    MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0 ", Math.Round(UnitHelpers.MeterToInch(maxValue, false), 2).ToString() + "]"));
                    return;
                }
            }
            else if (UnitHelpers.UnitType == Unit.UNIT_METRIC)
            {
                if (btmTemp < 0 || btmTemp > maxValue)
                {
                    MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0 ", " 9999]"));
                    BtmCrcValueStr = btmCrcValueStr.ToString();
                    return;
                }
            }

            // These assignments happen only after both values have passed every check.
            topCrcValue = topTemp;
            btmCrcValue = btmTemp;
            LargeSmallStruct weldData;
            // For example, Type true with Location false gives WeldType 2 and WeldLocation 1.
            // WeldThick is always 0 and IsStrightCut is always false.
            weldData.WeldType  = Type == true ? 2 : 3;
            weldData.WeldLocation = Location == true ? 0 : 1;
            weldData.WeldThick = 0;
            weldData.CustomParam1 = topCrcValue;
            weldData.CustomParam2 = btmCrcValue;
            weldData.IsWeldSelect = IsWeldSelect;
            weldData.IsStrightCut = false;
            // The buffer is sized to the marshalled struct and freed in finally as soon as
            // SendNcEditorMsg returns or throws, so the receiver has to read it during the call.
            IntPtr data = Marshal.AllocHGlobal(Marshal.SizeOf(weldData));
            try
            {
                Marshal.StructureToPtr(weldData, data, true);
                dataService.Adapter.SendNcEditorMsg(NcEditor.NcEditorMsg.NCEDITOR_MSG_SETLCWELDSIZEBYSECODEDLG, data, IntPtr.Zero);
                // The signal is sent only if the native send did not throw.
                Messenger.Default.Send<object>(null, "LCWeldDialog");
            }
            finally
            {
                Marshal.FreeHGlobal(data);
            }
        }

        public void Cancel()
        {
            Reset();
        }

        unsafe public void InitializeParams()
        {
            // materialID starts at int.MaxValue and is passed by address so the editor can write
            // into it, then it is lowered by one. An untouched value becomes int.MaxValue - 1,
            // which matches neither 4 nor 5 and takes the zeroing branch.
            int materialID = int.MaxValue;
            dataService.Adapter.SendNcEditorMsg(NcEditor.NcEditorMsg.NCEDITOR_MSG_GETLCMATERIAL, new IntPtr(&materialID), IntPtr.Zero);
            materialID = materialID - 1;

            if (materialID == 4 || materialID == 5)
            {
                // Eight doubles are pinned with fixed so the native side can write into them
                // through a stable pointer; only indexes 3 and 4 are read afterwards.
                double[] values = new double[8];
                fixed (double* ptrValues = values)
                {
                    dataService.Adapter.SendNcEditorMsg(NcEditor.NcEditorMsg.NCEDITOR_MSG_GETLCWELDSIZE, new IntPtr(&materialID), new IntPtr(ptrValues));
                }

                double thickValue = 0;
                // For code 5 both thicknesses come from values[3], so toggling Location shows the
                // same number. Otherwise values[4] goes to the Location-false thickness and
                // values[3] to the Location-true thickness, and the initial value follows the
                // current Location.
                if (materialID == 5)
                {
                    thickValue = waistThickTemp = legThickTemp = values[3] ;
                }
                else
                {
                    legThickTemp = values[4];
                    waistThickTemp = values[3];
                    thickValue = location == true ? values[3] : values[4];
                }

                // The stored thicknesses are converted once here, so later Location toggles reuse
                // inch values without converting again.
                if (UnitHelpers.UnitType == Unit.UNIT_INCH)
                {
                    thickValue = UnitHelpers.MeterToInch(thickValue, false);
                    waistThickTemp = UnitHelpers.MeterToInch(waistThickTemp, false);
                    legThickTemp = UnitHelpers.MeterToInch(legThickTemp, false);
                }
                // Both boxes start equal; for example, thickValue 1.2 shows "1.20" in each. The
                // string setters validate it like typed input.
                topCrcValue = thickValue;
                TopCrcValueStr = thickValue.ToString("0.00");
                btmCrcValue = thickValue;
                BtmCrcValueStr = thickValue.ToString("0.00");
            }
            else
            {
                // Any other material code zeroes everything, so toggling Location afterwards also
                // shows "0.00".
                waistThickTemp = 0;
                legThickTemp = 0;
                topCrcValue = 0;
                TopCrcValueStr = "0.00";
                btmCrcValue = 0;
                BtmCrcValueStr = "0.00";
            }
        }

        private void Reset()
        {

        }
    }
}
