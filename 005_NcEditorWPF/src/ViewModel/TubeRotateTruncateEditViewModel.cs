/*
 * Lets the tube rotate and truncate edit view read, change and act on editor settings. Every read,
 * write and command is forwarded to the editor through dataService.Adapter.SendNcEditorMsg.
 * Getters pass the address of a local variable that the message fills, and setters pass the
 * address of the incoming value, so the view model keeps none of these values itself. Commands are
 * built anew on each property read. An InvalidateMenuUI message from the Messenger makes bound
 * views re-read RotatedAngle.
 */
using System;
using System.Windows;
using GalaSoft.MvvmLight;
using NcEditorWPF.Logic;
using NcEditor;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using System.Windows.Forms;

namespace NcEditorWPF.ViewModel
{
    /// <summary>
    /// 管切-平面切割-修改视图ViewModel
    /// </summary>
    public class TubeRotateTruncateEditViewModel : ViewModelBase
    {
        IDataService dataService;

        /// <summary>
        /// ViewModel构造函数
        /// </summary>
        /// <param name="dataService">数据服务</param>
        public TubeRotateTruncateEditViewModel(IDataService dataService)
        {
            this.dataService = dataService;
            // Registers for IntPtr messages tagged InvalidateMenuUI; the handler ignores the
            // pointer itself.
            Messenger.Default.Register<IntPtr>(this, "InvalidateMenuUI", InvalidateMenuUI);
        }

        /// <summary>
        /// 应用到所有平面
        /// </summary>
        public unsafe bool ApplyToAll
        {
            get
            {
                // The getter returns whatever the local holds after the message, which is false if
                // the editor does not write to it.
                bool value = false;
                dataService.Adapter.SendNcEditorMsg(NcEditorMsg.TM_GET_APPLYTOALL, new IntPtr(&value), IntPtr.Zero);
                return value;
            }
            set
            {
                // Passes the address of the value parameter and raises no PropertyChanged, so
                // bindings see the new state only when they re-read the property.
                dataService.Adapter.SendNcEditorMsg(NcEditorMsg.TM_SET_APPLYTOALL, new IntPtr(&value), IntPtr.Zero);
            }
        }

        /// <summary>
        /// 随动绕轴
        /// </summary>
        public unsafe bool AutoRotate
        {
            get
            {
                bool value = false;
                dataService.Adapter.SendNcEditorMsg(NcEditorMsg.TM_GET_AUTOROTATE, new IntPtr(&value), IntPtr.Zero);
                return value;
            }
            set
            {
                dataService.Adapter.SendNcEditorMsg(NcEditorMsg.TM_SET_AUTOROTATE, new IntPtr(&value), IntPtr.Zero);
            }
        }

        /// <summary>
        /// 已绕轴角度
        /// </summary>
        public unsafe string RotatedAngle
        {
            get
            {
                double angle = 0;
                dataService.Adapter.SendNcEditorMsg(NcEditorMsg.TM_GET_ROTATEDANGLE, new IntPtr(&angle), IntPtr.Zero);

                // 删除浮点数的无效0的字符
                var strValue = angle.ToString("f3").TrimEnd(new char[] { '0' });
                // Trims padding from the three-decimal text: 12.5 gives "12.500" then "12.5", and
                // 90 gives "90.000", then "90.", then "90".
                if (strValue[strValue.Length - 1] == '.')
                    return strValue.Substring(0, strValue.Length - 1);
                return strValue;
            }
        }

        /// <summary>
        /// 是否能进行绕轴
        /// </summary>
        public unsafe bool CanRotateAngle
        {
            get
            {
                // Starts as true, so rotation counts as allowed unless the editor writes false.
                bool value = true;
                dataService.Adapter.SendNcEditorMsg(NcEditorMsg.TM_CANROTATEANGEL, new IntPtr(&value), IntPtr.Zero);
                return value;
            }
        }

        /// <summary>
        /// 每次绕轴角度
        /// </summary>
        public unsafe string AnglePerRotation
        {
            get
            {
                double angle = 0;
                dataService.Adapter.SendNcEditorMsg(NcEditorMsg.TM_GET_ANGLEPERROTATION, new IntPtr(&angle), IntPtr.Zero);

                // 删除浮点数的无效0的字符
                var strValue = angle.ToString("f3").TrimEnd(new char[] { '0' });
                if (strValue[strValue.Length - 1] == '.')
                    return strValue.Substring(0, strValue.Length - 1);
                return strValue;
            }
        }

        /// <summary>
        /// Reads the current angle, opens a number editor 50 pixels left of and 2 pixels below the
        /// mouse, and on OK stores the normalized angle back in the editor.
        /// </summary>
        public unsafe RelayCommand AnglePerRotationCommand
        {
            get
            {
                return new RelayCommand(() =>
                {
                    double angle = 0;
                    dataService.Adapter.SendNcEditorMsg(NcEditorMsg.TM_GET_ANGLEPERROTATION, new IntPtr(&angle), IntPtr.Zero);

                    var dlg = new NcEditorWPF.View.Dialog.NumEditWindow(angle);
                    var pnt = System.Windows.Forms.Control.MousePosition;
                    dlg.Left = pnt.X - 50;
                    dlg.Top = pnt.Y + 2;
                    if (dlg.ShowDialog() == true)
                    {
                        angle = dlg.OutNum;
                        // Normalizes to a magnitude below 360: -450 becomes 450 and then 90, and
                        // 720 becomes 0.
                        if (angle < 0) angle = -angle;
                        angle %= 360;
                        dataService.Adapter.SendNcEditorMsg(NcEditorMsg.TM_SET_ANGLEPERROTATION, new IntPtr(&angle), IntPtr.Zero);
                        // The getter reads from the editor, so the view has to be told to fetch
                        // the stored value again.
                        RaisePropertyChanged("AnglePerRotation");
                    }
                });
            }
        }

        public RelayCommand RotateClockwise
        {
            get
            {
                return new RelayCommand(() =>
                {
                    // The clockwise command sends RotatePreFace.
                    dataService.Adapter.SendNcEditorMsg("RotatePreFace");
                });
            }
        }

        public RelayCommand RotateAntiClockwise
        {
            get
            {
                return new RelayCommand(() =>
               {
                   // The anticlockwise command sends RotateNextFace.
                   dataService.Adapter.SendNcEditorMsg("RotateNextFace");
               });
            }
        }

        public RelayCommand ManualAdjustCommand
        {
            get
            {
                return new RelayCommand(() =>
               {
                   dataService.Adapter.SendNcEditorMsg("ManualAdjust");
               });
            }
        }

        public RelayCommand RotateReset
        {
            get
            {
                return new RelayCommand(() =>
               {
                   dataService.Adapter.SendNcEditorMsg("RotateReset");
               });
            }
        }

        public void InvalidateMenuUI(IntPtr param)
        {
            // Only RotatedAngle is refreshed; the other properties are re-read only when something
            // else notifies them.
            RaisePropertyChanged("RotatedAngle");
        }
    }
}
