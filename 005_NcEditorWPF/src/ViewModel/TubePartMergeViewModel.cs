/*
 * Holds and validates the settings of a tube merge dialog: a tail range, a selection type, a use
 * range, two flags, and a micro-connect count and length. Range limits are kept in metric units.
 * When UnitHelpers reports inch units, each limit is converted with MeterToInch at the moment it
 * is compared or shown. Setters reject out-of-range values with a message box and leave the field
 * unchanged. CheckInputValue repeats the same checks on the raw text of the dialog's text boxes.
 * The dialog must first hand itself to CheckInputValue; then Submit validates and closes the
 * dialog through the Messenger with true, and Cancel closes it with false.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using NcEditorWPF.Model;
using System.Windows.Forms;
using System.Windows;
using Bravevia.Laser.CommonControls;
using RelayCommand = GalaSoft.MvvmLight.Command.RelayCommand;
using NcEditorWPF.Logic;
using NcEditorWPF.View.Dialog;

namespace NcEditorWPF.ViewModel
{
    /// <summary>
    /// 轮廓合并对话框viewModel
    /// </summary>
    public class TubePartMergeViewModel : ViewModelBase
    {
        //DistanceEdit
        double nMaxRange = 10000;
        /// <summary>
        /// Tail range limits and default are metric values, and the tail range is accepted in [0,
        /// nMaxRange]. Inch mode converts these values on every use instead of storing separate
        /// inch limits, so changing one of them changes both modes.
        /// </summary>
        double nDefaultRange = 500;
        //MicroConnectEdit
        double nMinMicroConnectLen = 0.001;
        /// <summary>
        /// A micro-connect length is accepted in [nMinMicroConnectLen, nMaxMicroConnectLen], which
        /// is 0.001 to 100 in metric mode.
        /// </summary>
        double nMaxMicroConnectLen = 100;
        double nDefaultMicroConnectLen = 1;

        /// <summary>
        /// Defaults are assigned through the setters, so they pass the same range checks as user
        /// input. If the unit is neither inch nor metric, the fields keep their initializer values
        /// of 500 and 1.
        /// </summary>
        public TubePartMergeViewModel()
        {
            if (UnitHelpers.UnitType == Unit.UNIT_INCH)
            {
                TailRange = UnitHelpers.MeterToInch(nDefaultRange,true);
                MicroConnectLength = UnitHelpers.MeterToInch(nDefaultMicroConnectLen,true);
            }
            if(UnitHelpers.UnitType == Unit.UNIT_METRIC)
            {
                TailRange = nDefaultRange;
                MicroConnectLength = nDefaultMicroConnectLen;
            }
            // Assigning TailPart here also sets IsRangeEnable and IsTailEnable to true through the
            // SelectType setter.
            SelectType = MergeSelectType.TailPart;
            UseRange = UseRange.CurrentView;
        }

        double _nTail = 500;
        public double TailRange
        {
            get { return _nTail; }
            set
            {
                // The inch and metric branches are separate ifs. For any other unit type, the
                // assignment is ignored without a message.
                if (UnitHelpers.UnitType == Unit.UNIT_INCH)
                {
                    if (value >= 0 && value <= UnitHelpers.MeterToInch(nMaxRange, true))
                    {
                        // MVVM Light's Set raises PropertyChanged only when the value differs.
                        // Passing false means no PropertyChangedMessage is broadcast on the
                        // Messenger.
                        Set(ref _nTail, value, false, "TailRange");
                    }
                    else
                    {
                        // The brackets travel inside the format arguments, so {0} receives "[0 "
                        // and {1} receives the converted maximum followed by "]".
                        System.Windows.MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0 ", UnitHelpers.MeterToInch(nMaxRange, true).ToString() + "]"));
                    }
                }
                if(UnitHelpers.UnitType == Unit.UNIT_METRIC)
                {
                    if (value >= 0 && value <= nMaxRange)
                    {
                        Set(ref _nTail, value, false, "TailRange");
                    }
                    else
                    {
                        // The metric message spells out 10000 as text rather than reading
                        // nMaxRange, so the text has to be kept in step with that field here and
                        // in CheckInputValue.
                        System.Windows.MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0 ", " 10000]"));
                    }
                }
            }
        }

        MergeSelectType _selectType = MergeSelectType.TailPart;

        public MergeSelectType SelectType
        {
            get { return _selectType; }
            set
            {
                Set(ref _selectType, value, false, "SelectType");
                // Selected disables both the range and tail inputs, and every other type enables
                // them. The flags are reassigned even when Set found no change.
                if (value == MergeSelectType.Selected)
                {
                    IsRangeEnable = false;
                    IsTailEnable = false;
                }
                else
                {
                    IsRangeEnable = true;
                    IsTailEnable = true;
                }
            }
        }

        bool isStrightCut = true;

        public bool IsStrightCut
        {
            get { return isStrightCut; }
            set
            {
                Set(ref isStrightCut, value, false, "IsStrightCut");
            }
        }

        bool isMicroConnectAngleMinLocation = true;

        public bool IsMicroConnectAngleMinLocation
        {
            get { return isMicroConnectAngleMinLocation; }
            set
            {
                Set(ref isMicroConnectAngleMinLocation, value, false, "IsMicroConnectAngleMinLocation");
            }
        }

        UseRange _useRange = NcEditorWPF.ViewModel.UseRange.CurrentView;

        public UseRange UseRange
        {
            get { return _useRange; }
            set
            {
                Set(ref _useRange, value, false, "UseRange");
            }
        }

        int _microConnectCount = 5;
        public int MicroConnectCount
        {
            get { return _microConnectCount; }
            set
            {
                // The count must be between 1 and 100 in both unit modes.
                if (value >= 1 && value <= 100)
                {
                    Set(ref _microConnectCount, value, false, "MicroConnectCount");
                }
                else
                {
                    System.Windows.MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[1 ", " 100]"));
                }
            }
        }

        double _microConnectLength = 1;
        public double MicroConnectLength
        {
            get { return _microConnectLength; }
            set
            {
                if (UnitHelpers.UnitType == Unit.UNIT_INCH)
                {
                    if (value >= UnitHelpers.MeterToInch(nMinMicroConnectLen,true) && value <= UnitHelpers.MeterToInch(nMaxMicroConnectLen,true))
                    {
                        Set(ref _microConnectLength, value, false, "MicroConnectLength");
                    }
                    else
                    {
                        // The converted minimum is formatted with N5, five decimals, so a small
                        // inch value is shown with a fixed number of digits.
                        System.Windows.MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[" + UnitHelpers.MeterToInch(nMinMicroConnectLen, true).ToString("N5") + " ", UnitHelpers.MeterToInch(nMaxMicroConnectLen, true).ToString() + "]"));
                    }
                }
                if(UnitHelpers.UnitType == Unit.UNIT_METRIC)
                {
                    if (value >= nMinMicroConnectLen && value <= nMaxMicroConnectLen)
                    {
                        Set(ref _microConnectLength, value, false, "MicroConnectLength");
                    }
                    else
                    {
                        // These literals mirror nMinMicroConnectLen and nMaxMicroConnectLen for
                        // metric mode.
                        System.Windows.MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0.001 ", " 100]"));
                    }
                }
                
            }
        }

        bool _bRangeEnable = true;
        public bool IsRangeEnable
        {
            get { return _bRangeEnable; }
            set
            {
                Set(ref _bRangeEnable, value, false, "IsRangeEnable");
            }
        }

        bool _bTailEnable = true;
        public bool IsTailEnable
        {
            get { return _bTailEnable; }
            set
            {
                Set(ref _bTailEnable, value, false, "IsTailEnable");
            }
        }

        RelayCommand submitCommand;
        /// <summary>
        /// OK command.
        /// </summary>
        public RelayCommand SubmitCommand
        {
            get
            {
                // The command is created on the first read and reused afterwards unless the setter
                // replaces it.
                if (submitCommand == null)
                {
                    submitCommand = new RelayCommand(Submit);
                }

                return submitCommand;
            }
            set { submitCommand = value; }
        }

        RelayCommand cancelCommand;
        /// <summary>
        /// Cancel command.
        /// </summary>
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
            set { cancelCommand = value; }
        }

        /// <summary>
        /// Set only when CheckInputValue receives a non-null window, and read on every later call
        /// with null.
        /// </summary>
        private Window view;
        /// <summary>
        /// 检查输入值是否符合预设定值
        /// </summary>
        /// <param name="win"></param>
        /// <returns></returns>
        public bool CheckInputValue(Window win)
        {
            // A non-null window is only stored, and the call returns true without checking
            // anything. A null argument, as Submit passes, validates the stored dialog. With no
            // stored window the check passes, and a stored window that is not a
            // TubePartMergeDialog fails.
            if (win != null)
            {
                view = win;
                return true;
            }
            if (view == null) return true;
            TubePartMergeDialog dlg = view as TubePartMergeDialog;
            if (dlg == null) return false;

            //轮廓尖角裁剪大小
            string tailRange = dlg.tailRangeText.Text;
            // Fields are checked in order: tail, count, then length. The first failure shows a
            // message and stops the check.
            double tail = 0;
            if (string.IsNullOrEmpty(tailRange) || !double.TryParse(tailRange, out tail))
            {
                System.Windows.MessageBox.Show(Localizer.LS("NcEditorWPF.DingBat.PleaseInputNum", "请输入有效数字 !"));
                // Reassigning the current value changes nothing, so Set raises no notification.
                // That is why the text box is reset directly to the last accepted value. Returning
                // false keeps the dialog open.
                TailRange = _nTail;
                dlg.tailRangeText.Text = _nTail.ToString();
                return false;
            }
            // Applies the same per-unit bounds as the TailRange setter, but to the typed text,
            // which the setter may have rejected while the field kept its old value.
            if (UnitHelpers.UnitType == Unit.UNIT_INCH)
            {
                if(tail<0 || tail>UnitHelpers.MeterToInch(nMaxRange,true))
                {
                    System.Windows.MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0 ", UnitHelpers.MeterToInch(nMaxRange, true).ToString() + "]"));
                    TailRange = _nTail;
                    dlg.tailRangeText.Text = _nTail.ToString();
                    return false;
                }
            }
            if(UnitHelpers.UnitType == Unit.UNIT_METRIC)
            {
                if (tail < 0 || tail > nMaxRange)
                {
                    System.Windows.MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0 ", " 10000]"));
                    TailRange = _nTail;
                    dlg.tailRangeText.Text = _nTail.ToString();
                    return false;
                }
            }
            //微连接数量
            string count = dlg.countText.Text;
            // Parsed as an integer, so text like "2.5" counts as invalid input rather than out of
            // range.
            int intCount = 0;
            if (string.IsNullOrEmpty(count) || !int.TryParse(count, out intCount))
            {
                System.Windows.MessageBox.Show(Localizer.LS("NcEditorWPF.DingBat.PleaseInputNum", "请输入有效数字 !"));
                MicroConnectCount = _microConnectCount;
                dlg.countText.Text = _microConnectCount.ToString();
                return false;
            }
            if (int.TryParse(count, out intCount))
            {
                // For example, "0" or "101" fails here and the box is reset to the last accepted
                // count.
                if (intCount < 1 || intCount > 100)
                {
                    System.Windows.MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[1 ", " 100]"));
                    MicroConnectCount = _microConnectCount;
                    dlg.countText.Text = _microConnectCount.ToString();
                    return false;
                }
            }
            //微连接大小
            string microLength = dlg.lengthText.Text;
            double microDLength = 0;
            // Parsed as a double. In metric mode, "0.0005" parses but then fails the lower bound
            // of 0.001.
            if (string.IsNullOrEmpty(microLength) || !double.TryParse(microLength, out microDLength))
            {
                System.Windows.MessageBox.Show(Localizer.LS("NcEditorWPF.DingBat.PleaseInputNum", "请输入有效数字 !"));
                MicroConnectLength = _microConnectLength;
                dlg.lengthText.Text = _microConnectLength.ToString();
                return false;
            }
            if (UnitHelpers.UnitType == Unit.UNIT_INCH)
            {
                if(microDLength<UnitHelpers.MeterToInch(nMinMicroConnectLen, true) || microDLength>UnitHelpers.MeterToInch(nMaxMicroConnectLen, true))
                {
                    System.Windows.MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[" + UnitHelpers.MeterToInch(nMinMicroConnectLen, true).ToString("N5") + " ", UnitHelpers.MeterToInch(nMaxMicroConnectLen, true).ToString() + "]"));
                    MicroConnectLength = _microConnectLength;
                    dlg.lengthText.Text = _microConnectLength.ToString();
                    return false;
                }
            }
            if (UnitHelpers.UnitType == Unit.UNIT_METRIC)
            {
                if (microDLength < nMinMicroConnectLen || microDLength > nMaxMicroConnectLen)
                {
                    System.Windows.MessageBox.Show(string.Format(Localizer.LS("NcEditorWPF.DingBat.RightScale", "请输入{0} - {1}范围内的数字"), "[0.001 ", " 100]"));
                    MicroConnectLength = _microConnectLength;
                    dlg.lengthText.Text = _microConnectLength.ToString();
                    return false;
                }
            }
            
            // Reached only when all three texts parse and lie within their unit's bounds.
            return true;
        }

        /// <summary>
        /// 关闭对话框（isOk值为true）
        /// </summary>
        public void Submit()
        {
            // Validation failure returns early, so the dialog stays open. On success, true is sent
            // boxed as object with the token ClosePartMergeDialog.
            if (!CheckInputValue(null)) return;
            Messenger.Default.Send<object>(true, "ClosePartMergeDialog");
        }

        /// <summary>
        /// 关闭对话框（isOk值为false）
        /// </summary>
        public void Cancel()
        {
            // Cancel skips validation and sends false with the same token.
            Messenger.Default.Send<object>(false, "ClosePartMergeDialog");
        }
    }
}
