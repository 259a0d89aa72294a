/*
 * Sends UPDATE_AUTOTECH_FLAG to the NC editor through UIManager.Adapter, either with a flag and a
 * parameter pointer or with both set to zero to clear the settings.
 */
using NcEditor;
using System;
using WiseCamTubeUI.ViewModels;

namespace WiseCamTubeUI.ViewModels.Technics
{
    internal static class TechnicHelper
    {
        public static void ClearAutoTechConfigs()
        {
            UIManager.Adapter.SendNcEditorMsg(NcEditorMsg.UPDATE_AUTOTECH_FLAG, new IntPtr(0), new IntPtr(0));
        }
        public static void ApplyTechnics(int flag, IntPtr param)
        {
            UIManager.Adapter.SendNcEditorMsg(NcEditorMsg.UPDATE_AUTOTECH_FLAG, new IntPtr(flag), param);
        }
    }
}
