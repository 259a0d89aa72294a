/*
 * Backs the bevel settings dialog. The constructor asks the host, through dataService.Adapter, for
 * the language name and picks the Chinese or English list of bevel types. The dialog is passed in
 * through SettingWindow, and OnOK reads its three text boxes. Each box is checked against ranges
 * that depend on bevel direction and unit system. The first failure shows a message, restores a
 * fallback text and stops; only when all pass is true sent on the "CloseBevelSetWindow" message,
 * while OnCancel sends false.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using NcEditorWPF.Logic;
using NcEditorWPF.Model;
using NcEditorWPF.View.Dialog;
using System;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using System.Windows;
using GalaSoft.MvvmLight.Messaging;
using System.Linq;
using NcEditor;
using Bravevia.Laser.CommonControls;

namespace NcEditorWPF.ViewModel
{
    // Summary:
    //     设置倒角参数
    public class BevelSettingViewModel : ViewModelBase 
    {
        IDataService dataService;
        TubeBevelViewData _tubeBvelViewData;
        BevelSettingWindow _window;
        private RelayCommand okCommand;
        private RelayCommand cancelCommand;
        private bool _isNotMultiMarkDlg = true;
        /// <summary>
        /// Starts as true and stays true when the host returns an empty language name, so
        /// UpdateSelectItemList then uses the Chinese list.
        /// </summary>
        readonly bool isChinese = true;

        /// <summary>
        /// Texts written back into the angle boxes after invalid input; nothing in this file
        /// changes them.
        /// </summary>
        public string bevelAngleStr = "30";
        public string rotateAngleStr = "10";

        public unsafe BevelSettingViewModel(IDataService dataService, CommonCommandService commandService)
        {
            this.dataService = dataService;
            BevelViewData = new TubeBevelViewData();

            string lngName = "";
            IntPtr hglobal = IntPtr.Zero;
            string machinetype = "";
            char* lngPtr = null;
            // The address of the local pointer is passed so the host can store a pointer to an
            // ANSI string in it; if it stays null, PtrToStringAnsi yields null and the language
            // block below is skipped.
            dataService.Adapter.SendNcEditorMsg(NcEditorMsg.GET_LANGUAGENAME, new IntPtr(&lngPtr), IntPtr.Zero);
            lngName = Marshal.PtrToStringAnsi(new IntPtr(lngPtr));

            // Unmanaged copy of the requested entity name, needed as a raw pointer for the call
            // and released right after it.
            hglobal = Marshal.StringToHGlobalAnsi("machinetype");
            char* machinePtr = null;
            dataService.Adapter.SendNcEditorMsg(NcEditorMsg.ADAPTER_GET_ENTITY, hglobal, new IntPtr(&machinePtr));
            machinetype = Marshal.PtrToStringAnsi(new IntPtr(machinePtr));
            Marshal.FreeHGlobal(hglobal);

            // Comparison is case-insensitive through ToLower, so "ZH-CN" also selects Chinese;
            // with an empty name, SelectItemList and SelectTypeItm keep whatever TubeBevelViewData
            // set.
            if (!string.IsNullOrEmpty(lngName))
            {
                //如果系统语言为简体中文，初始化对应的
                if (lngName.ToLower() == "zh-cn")
                {
                    isChinese = true;
                    // Wraps a new collection around the items, so later changes to SelectItemList
                    // do not touch SelectItemListCN.
                    BevelViewData.SelectItemList = new ObservableCollection<BevelTypeItem>(BevelViewData.SelectItemListCN);
                }
                else
                {
                    isChinese = false;
                    BevelViewData.SelectItemList = new ObservableCollection<BevelTypeItem>(BevelViewData.SelectItemListUS);
                }
                // First() throws if the chosen list is empty.
                BevelViewData.SelectTypeItm = BevelViewData.SelectItemList.First();
            }
        }
        public TubeBevelViewData BevelViewData
        {
            get
            {
                return _tubeBvelViewData;
            }
            set
            {
                Set<TubeBevelViewData>(ref _tubeBvelViewData, value);
            }
        }

        /// <summary>
        /// Write-only; the cast throws if the window is not a BevelSettingWindow, and OnOK needs
        /// this set first because it reads the text boxes through _window.
        /// </summary>
        public Window SettingWindow
        {
            set
            {
                _window = (BevelSettingWindow)value;
            }
        }

        public bool IsNotMultiMarkDlg
        {
            get
            {
                return _isNotMultiMarkDlg;
            }
            set
            {
                Set<bool>(ref _isNotMultiMarkDlg, value);
            }
        }

        /// <summary>
        /// The argument, not the IsNotMultiMarkDlg property, decides the range: false forces
        /// UseRange to SelectedGraphics, true leaves UseRange unchanged; SelectTypeItm is not reset
        /// here.
        /// </summary>
        public void UpdateSelectItemList(bool isNotMultiMarkDlg)
        {
            if (BevelViewData == null)
                return;
            ObservableCollection<BevelTypeItem> selectItemList = new ObservableCollection<BevelTypeItem>(BevelViewData.SelectItemListUS);

            if (isChinese)
            {
                selectItemList = new ObservableCollection<BevelTypeItem>(BevelViewData.SelectItemListCN);
            }
            BevelViewData.SelectItemList = selectItemList;

            if(!isNotMultiMarkDlg)
            {
                BevelViewData.UseRange = ApplyRange.SelectedGraphics;
            }
        }

        /// <summary>
        /// Gets the OKCommand.
        /// </summary>
        public RelayCommand OKCommand
        {
            get
            {
                if (okCommand == null)
                {
                    // Created on first read and reused afterwards; the setter can replace it.
                    okCommand = new RelayCommand(() => OnOK());
                }

                return okCommand;
            }
            set
            {
                okCommand = value;
            }
        }
        public RelayCommand CancelCommand
        {
            get
            {
                if (cancelCommand == null)
                {
                    cancelCommand = new RelayCommand(() => OnCancel());
                }

                return cancelCommand;
            }
            set
            {
                cancelCommand = value;
            }
        }

        /// <summary>
        /// Checks bevel angle, then rotate value, then tube thickness; nothing is written into
        /// BevelViewData and the window closes only if every check passes.
        /// </summary>
        public void OnOK()
        {
            string _bevelAngleStr = _window.BevelAngleText.Text.ToString();
            // TryParse uses the current culture, so the decimal separator follows system settings.
            if (string.IsNullOrEmpty(_bevelAngleStr) || !double.TryParse(_bevelAngleStr, out double bevelAngle))
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.DingBat.PleaseInputNum", "请输入有效数字 !"));
                _window.BevelAngleText.Text = bevelAngleStr;
                return;
            }
            // Direction Ist allows -180 to 180; every other direction allows 0.01 to 85, so 90 is
            // rejected and the box is reset to "30".
            if (BevelViewData.BevelDir == TubeBevelDir.Ist)
            {
                if (bevelAngle < -180d || bevelAngle > 180d)
                {
                    MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), -180d, 180d));
                    _window.BevelAngleText.Text = bevelAngleStr;
                    return;
                }
            }
            else
            {
                if (bevelAngle < 0.01 || bevelAngle > 85)
                {
                    MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), 0.01, 85));
                    _window.BevelAngleText.Text = bevelAngleStr;
                    return;
                }
            }

            string _rotateAngleStr = _window.RotateAngleText.Text.ToString();
            if (string.IsNullOrEmpty(_rotateAngleStr) || !double.TryParse(_rotateAngleStr, out double rotateAngle))
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.DingBat.PleaseInputNum", "请输入有效数字 !"));
                _window.RotateAngleText.Text = rotateAngleStr;
                return;
            }
            // For Y and YNeg the rotate value is treated as a length, bounded by 1000 in metric or
            // MeterToInch(1000, true) in inch; other directions take an angle from -180 to 180.
            if (UnitHelpers.UnitType == Unit.UNIT_INCH)
            {
                if (BevelViewData.BevelDir == TubeBevelDir.Y || BevelViewData.BevelDir == TubeBevelDir.YNeg)
                {
                    if (rotateAngle <= 0 || rotateAngle > UnitHelpers.MeterToInch(1000d, true))
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0", (UnitHelpers.MeterToInch(1000d, true).ToString() + "]")));
                        // In inch mode the reset text is the converted default MeterToInch(10,
                        // true), not rotateAngleStr.
                        _window.RotateAngleText.Text = UnitHelpers.MeterToInch(10d, true).ToString();
                        return;
                    }
                }
                else
                {
                    if (rotateAngle < -180d || rotateAngle > 180d)
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), -180d, 180d));
                        _window.RotateAngleText.Text = rotateAngleStr;
                        return;
                    }
                }


            }
            // When the unit type is neither inch nor metric, the rotate value is not
            // range-checked.
            if (UnitHelpers.UnitType == Unit.UNIT_METRIC)
            {
                if (BevelViewData.BevelDir == TubeBevelDir.Y || BevelViewData.BevelDir == TubeBevelDir.YNeg)
                {
                    if (rotateAngle <= 0 || rotateAngle > 1000d)
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), 0, 1000));
                        _window.RotateAngleText.Text = rotateAngleStr;
                        return;
                    }
                }
                else
                {
                    if (rotateAngle < -180d || rotateAngle > 180d)
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), -180d, 180d));
                        _window.RotateAngleText.Text = rotateAngleStr;
                        return;
                    }
                }
            }

            string _tubeThickness = _window.TubeThicknessText.Text.ToString();
            if (string.IsNullOrEmpty(_tubeThickness) || !double.TryParse(_tubeThickness, out double tubeThickness))
            {
                MessageBox.Show(Localizer.LS("NcEditorWPF.DingBat.PleaseInputNum", "请输入有效数字 !"));
                _window.TubeThicknessText.Text = BevelViewData.TubeThickness.ToString();
                return;
            }
            // Thickness is range-checked only for direction V or UnKnown with the down surface;
            // any other combination accepts any parsed number.
            if (UnitHelpers.UnitType == Unit.UNIT_INCH)
            {
                if ((BevelViewData.BevelDir == TubeBevelDir.V || BevelViewData.BevelDir == TubeBevelDir.UnKnown) && (BevelViewData.VBevelSurface == Surface.DownSurface))
                {
                    if (tubeThickness < UnitHelpers.MeterToInch(0.05, false) || tubeThickness > UnitHelpers.MeterToInch(1000d, false))
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[" + UnitHelpers.MeterToInch(0.05, false), (UnitHelpers.MeterToInch(1000d, false).ToString() + "]")));
                        // The stored thickness is converted before being shown, matching the
                        // inch-scaled bounds above.
                        _window.TubeThicknessText.Text = UnitHelpers.MeterToInch(BevelViewData.TubeThickness, false).ToString();
                        return;
                    }
                }
            }
            if (UnitHelpers.UnitType == Unit.UNIT_METRIC)
            {
                if ((BevelViewData.BevelDir == TubeBevelDir.V || BevelViewData.BevelDir == TubeBevelDir.UnKnown) && (BevelViewData.VBevelSurface == Surface.DownSurface))
                {
                    // For example, 0.04 is rejected and the box returns to the stored
                    // TubeThickness.
                    if (tubeThickness < 0.05 || tubeThickness > 1000d)
                    {
                        MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), 0.05, 1000));
                        _window.TubeThicknessText.Text = BevelViewData.TubeThickness.ToString();
                        return;
                    }
                }
            }
            // Recipients registered on this token receive boxed true and close the window with a
            // confirmed result.
            Messenger.Default.Send<object>(true, "CloseBevelSetWindow");
        }

        public void OnCancel()
        {
            // Same token as OnOK with false, so the listener can tell cancel from confirm.
            Messenger.Default.Send<object>(false, "CloseBevelSetWindow");
        }
    }
}
