/*
 * Sends messages to the NcEditor adapter to read the system state, run the permission check and
 * open the property view, passing results back through pointers to locals. IsValid and
 * ShowProperty use an adapter taken from the SimpleIoc data service on first use and cached.
 * GetSystemState works on whichever adapter it extends. Each send uses the null-conditional
 * operator, so with no adapter the locals keep their starting values.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;

namespace NcEditorWPF.Helper
{
    public static class AdapterHelper
    {
        private static NcEditor.NcEditorAdapter m_Adapter;
        public static int GetSystemState(this NcEditor.NcEditorAdapter ncEditorAdapter)
        {
            int state = 0;
            unsafe
            {
                // state stays 0 when the adapter is null; otherwise the adapter writes its answer
                // into this local through the pointer.
                ncEditorAdapter?.SendNcEditorMsg("GetSystemState", (IntPtr)(&state), IntPtr.Zero);
            }
       
            return state;
        }
        private static NcEditor.NcEditorAdapter Adapter
        {
            get
            {
                // Only a non-null adapter is cached, so while the service returns null every
                // access asks the container again.
                return m_Adapter ?? (m_Adapter = GalaSoft.MvvmLight.Ioc.SimpleIoc.Default.GetInstance<NcEditorWPF.Logic.IDataService>().Adapter);
            }
        }

        public static bool IsValid()
        {
            // Starts non-zero so that, with no adapter, the permission check is skipped and the
            // method returns false.
            int isValid =1;
            string str = "machinetype";
            string vendor = "";
            IntPtr machinetyoe = Marshal.StringToHGlobalAnsi(str);
            unsafe
            {
            char* pAxisMode = null;
            Adapter?.SendNcEditorMsg(NcEditor.NcEditorMsg.ExtraHardwareIUCmdParamEx, machinetyoe, (IntPtr)(&pAxisMode));
               // A null pointer yields a null vendor, which takes the else branch.
               vendor = Marshal.PtrToStringAnsi((IntPtr)pAxisMode);
            }
            if (vendor == "5Axis")
            {
                unsafe
                {
                    // Preset to 4 before the call; the adapter reads and overwrites this same
                    // local, and only 0 counts as permitted.
                    isValid = 4;
                    Adapter?.SendNcEditorMsg("CheckPermission", IntPtr.Zero, (IntPtr)(&isValid));

                }
                if (isValid != 0)
                {
                    LogHelper.ShowMsg(Model.MsgLevel.Warning, Bravevia.Laser.CommonControls.Localizer.LS("NcEditorWPF.ViewModel.No5AxisPemission", "未授权，请使用管材套料钢构版加密狗"));
                }
            }
            else
            {
                unsafe
                {
                    Adapter?.SendNcEditorMsg("CheckPermission", IntPtr.Zero, (IntPtr)(&isValid));
                }
            }
            return isValid == 0;
        }
        public static void ShowProperty()
        {
            Adapter?.SendNcEditorMsg("Property");
        }

    }
}
