/*
 * Backs the special-weld dialog. It binds a weld type flag, a weld location flag, the thickness
 * text and a weld-select flag. On Submit it checks the thickness, packs the values into a
 * LargeSmallStruct in unmanaged memory and sends it through dataService.Adapter with
 * TM_GET_SPECIALWELDTECHNICS. After that it posts a null message under the "SpecialWeldDialog"
 * token, as the static close event also does. The thickness and its 0–9999 bound are used exactly
 * as entered, with no unit conversion.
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
    public class SpecialWeldViewModel : ViewModelBase
    {
        private IDataService dataService;

        private RelayCommand<object> submitCommand;
        private RelayCommand cancelCommand;

        /// <summary>
        /// Inclusive upper bound for the thickness, checked in Submit.
        /// </summary>
        private readonly double maxValue = 9999;
        private bool type = true;
        private bool location = true;
        /// <summary>
        /// weldThick keeps the last accepted value, which Submit restores into the text when the
        /// input is rejected.
        /// </summary>
        private double weldThick = 1;
        public string weldThickStr = "1";
        private bool isWeldSelect = true;

        public SpecialWeldViewModel(IDataService dataService, CommonCommandService commandService)
        {
            this.dataService = dataService;
            NcEditorNetEvent.ShowDiaogEvent += NcEditorNetEvent_ShowDiaogEvent;
            NcEditorNetEvent.CloseDiaogEvent += NcEditorNetEvent_CloseDiaogEvent;
        }
        ~SpecialWeldViewModel()
        {
            NcEditorNetEvent.ShowDiaogEvent -= NcEditorNetEvent_ShowDiaogEvent;
            NcEditorNetEvent.CloseDiaogEvent -= NcEditorNetEvent_CloseDiaogEvent;
        }

        private void NcEditorNetEvent_CloseDiaogEvent(int DialogID)
        {
            Messenger.Default.Send((object)null, "SpecialWeldDialog");
        }
        private void NcEditorNetEvent_ShowDiaogEvent(int EditMode, int DialogID, ValueType hWnd)
        {
            // hWnd must box an IntPtr, otherwise the unboxing cast throws.
            ChildHwnd = (IntPtr)hWnd;
        }

        public IntPtr ChildHwnd { get; set; }
        public bool Type
        {
            get { return type; }
            // Set raises PropertyChanged only on a real change.
            set { if (Set(ref type, value)) { } }
        }
        public bool Location
        {
            get { return location; }
            set { if (Set(ref location, value)) { } }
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
                // Built lazily on first read and then reused.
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
            // Moving focus to OK lets a text box bound on LostFocus push its pending text before
            // weldThickStr is parsed.
            if (datacontext is SpecialWeldManageDialog dialog)
            {
                dialog.btn_OK.Focus();
            }
            // Unparsable text shows a message and restores the last accepted value.
            if (!Double.TryParse(weldThickStr, out double thick))
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.ViewModel.InputNum", "请输入数字"));
                WeldThickStr = weldThick.ToString();
            }
            else if (thick < 0 || thick - maxValue > 0)
            {
                // Example: -0.5 or 10000 is rejected, while 0 and 9999 pass.
                MessageBox.Show(Localizer.LS("NcEditorWPF.ViewModel.RightNum", $"请输入0 -{Math.Round(maxValue, 4)}范围内数字"));
                WeldThickStr = weldThick.ToString();
            }
            else
            {
                weldThick = thick;
                // Type and Location true each map to 0 and false to 1. IsStrightCut is always true
                // here.
                LargeSmallStruct lss = new LargeSmallStruct
                {
                    WeldType = Type ? 0 : 1,
                    WeldLocation = Location ? 0 : 1,
                    WeldThick = weldThick,
                    IsWeldSelect = IsWeldSelect,
                    IsStrightCut = true,
                    CustomParam1 = 0,
                    CustomParam2 = 0,
                };
                // The unmanaged buffer lives only for the SendNcEditorMsg call and is freed in
                // finally even on an exception.
                IntPtr ipData = Marshal.AllocHGlobal(Marshal.SizeOf(lss));
                try
                {
                    Marshal.StructureToPtr(lss, ipData, true);
                    dataService.Adapter.SendNcEditorMsg(NcEditorMsg.TM_GET_SPECIALWELDTECHNICS, ipData, IntPtr.Zero);
                    // Only reached on valid input, so a rejected value keeps the dialog open.
                    Messenger.Default.Send((object)null, "SpecialWeldDialog");
                }
                finally
                {
                    Marshal.FreeHGlobal(ipData);
                }
            }
        }
        /// <summary>
        /// Cancel changes no state.
        /// </summary>
        public void Cancel()
        {
        }
    }
}
