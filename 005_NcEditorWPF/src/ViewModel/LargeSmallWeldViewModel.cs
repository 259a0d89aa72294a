/*
 * Backs a weld-settings dialog that holds a weld type flag, a straight-cut flag, the weld
 * thickness text and a weld-select flag bound from the view. On Submit it checks the thickness,
 * packs the values into a LargeSmallStruct in unmanaged memory and sends it to the editor engine
 * through dataService.Adapter with TM_GET_WELDTECHNICS. The constructor subscribes to static
 * NcEditorNetEvent events: the show event records the child window handle, and the close event,
 * like a successful submit, sends a null message under the "LargeSmallWeldDialog" token. In inch
 * mode the default thickness and the upper bound are converted to inches, and the accepted value
 * goes back to metric when packed.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using Bravevia.Laser.CommonControls;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using NcEditor;
using NcEditorWPF.Logic;
using NcEditorWPF.Model;
using NcEditorWPF.View.Dialog;

namespace NcEditorWPF.ViewModel
{
    public class LargeSmallWeldViewModel : ViewModelBase
    {
        private IDataService dataService;

        private RelayCommand<object> submitCommand;
        private RelayCommand cancelCommand;

        /// <summary>
        /// Upper thickness bound in the display unit; the constructor replaces it in inch mode, so
        /// 9999 holds only for metric.
        /// </summary>
        private readonly double maxValue = 9999;
        private bool type = true;
        private bool isStrightCut = true;
        /// <summary>
        /// weldThick is the last accepted value; weldThickStr is the raw bound text, which may be
        /// non-numeric until Submit checks it.
        /// </summary>
        private double weldThick = 1;
        public string weldThickStr = "1";
        private bool isWeldSelect = true;

        public LargeSmallWeldViewModel(IDataService dataService, CommonCommandService commandService)
        {
            this.dataService = dataService;
            NcEditorNetEvent.ShowDiaogEvent += NcEditorNetEvent_ShowDiaogEvent;
            NcEditorNetEvent.CloseDiaogEvent += NcEditorNetEvent_CloseDiaogEvent;
            // Default and bound are both converted so that they share the unit the user types in.
            if (UnitHelpers.UnitType == Unit.UNIT_INCH)
            {
                weldThick = UnitHelpers.MeterToInch(weldThick, false);
                weldThickStr = weldThick.ToString("0.00");
                maxValue = UnitHelpers.MeterToInch(maxValue, false);
            }
        }
        ~LargeSmallWeldViewModel()
        {
            NcEditorNetEvent.ShowDiaogEvent -= NcEditorNetEvent_ShowDiaogEvent;
            NcEditorNetEvent.CloseDiaogEvent -= NcEditorNetEvent_CloseDiaogEvent;
        }

        private void NcEditorNetEvent_CloseDiaogEvent(int DialogID)
        {
            Messenger.Default.Send((object)null, "LargeSmallWeldDialog");
        }
        private void NcEditorNetEvent_ShowDiaogEvent(int EditMode, int DialogID, ValueType hWnd)
        {
            // Unboxing cast: hWnd must hold a boxed IntPtr, otherwise an InvalidCastException is
            // thrown.
            ChildHwnd = (IntPtr)hWnd;
        }

        public IntPtr ChildHwnd { get; set; }
        public bool Type
        {
            get { return type; }
            // Set raises PropertyChanged only when the value differs.
            set { if (Set(ref type, value)) { } }
        }
        public bool IsStrightCut
        {
            get { return isStrightCut; }
            set { if (Set(ref isStrightCut, value)) { } }
        }
        public string WeldThickStr
        {
            get
            {
                return weldThickStr;
            }
            set
            {
                if (Set(ref weldThickStr, value))
                {

                }
            }
        }
        public bool IsWeldSelect
        {
            get { return isWeldSelect; }
            set { if (Set(ref isWeldSelect, value)) { } }
        }

        public RelayCommand<object> SubmitCommand
        {
            get
            {
                // Created once on first read and reused afterwards; the setter can replace it.
                if (submitCommand == null)
                {
                    submitCommand = new RelayCommand<object>(Submit);
                }
                return submitCommand;
            }
            set
            {
                submitCommand = value;
            }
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
            // Focusing the OK button moves focus out of a text box, so text bound with the default
            // LostFocus trigger reaches WeldThickStr before it is read.
            if (datacontext is LargeSmallWeldManageDialog dialog)
            {
                dialog.btn_OK.Focus();
            }
            // TryParse uses the current culture. On failure the text is reset to the last accepted
            // value and the dialog stays open.
            if (!Double.TryParse(weldThickStr, out double thick))
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.ViewModel.InputNum", "请输入数字"));
                WeldThickStr = weldThick.ToString();
            }
            else if (thick < 0 || thick - maxValue > 0)
            {
                // Metric example: -1 and 10000 are rejected and 9999 is accepted, because the
                // bounds are inclusive.
                MessageBox.Show(Localizer.LS("NcEditorWPF.ViewModel.RightNum", $"请输入0 -{Math.Round(maxValue, 4)}范围内数字"));
                WeldThickStr = weldThick.ToString();
            }
            else
            {
                // The accepted value is kept in the display unit. In inch mode it is converted
                // back to metric before it goes to the engine.
                weldThick = thick;
                // Type true maps to WeldType 0 and false to 1. This dialog always sends
                // WeldLocation -1 and zero custom params.
                LargeSmallStruct lss = new LargeSmallStruct
                {
                    WeldType = Type ? 0 : 1,
                    WeldLocation = -1,
                    IsStrightCut = IsStrightCut,
                    WeldThick = UnitHelpers.UnitType == Unit.UNIT_INCH ? UnitHelpers.InchToMeter(weldThick, false) : weldThick,
                    IsWeldSelect = IsWeldSelect,
                    CustomParam1 = 0,
                    CustomParam2 = 0
                };
                // The buffer is sized to the marshaled struct and freed in finally, so it is valid
                // only while SendNcEditorMsg runs, even if that call throws.
                IntPtr ipData = Marshal.AllocHGlobal(Marshal.SizeOf(lss));
                try
                {
                    Marshal.StructureToPtr(lss, ipData, true);
                    dataService.Adapter.SendNcEditorMsg(NcEditorMsg.TM_GET_WELDTECHNICS, ipData, IntPtr.Zero);
                    // The close message is sent only after the engine message has gone out.
                    Messenger.Default.Send((object)null, "LargeSmallWeldDialog");
                }
                finally
                {
                    Marshal.FreeHGlobal(ipData);
                }
            }
        }
        /// <summary>
        /// Reset changes no field, so entered values persist after Cancel.
        /// </summary>
        public void Cancel()
        {
            Reset();
        }

        private void Reset()
        {
        }
    }
}
