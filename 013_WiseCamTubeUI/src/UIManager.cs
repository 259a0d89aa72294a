using System;
using System.Runtime.InteropServices;
using System.Windows;
using NcEditor;
using WiseCamTubeUI.Checking;
using WiseCamTubeUI.Helpers;
using WiseCamTubeUI.ViewModels.Dialogs;
using WiseCamTubeUI.ViewModels.MakingTubeModels;
using WiseCamTubeUI.ViewModels.RailingStaircaseDissection;
using WiseCamTubeUI.ViewModels.Technics;
using WiseCamTubeUI.Views;
using WiseCamTubeUI.Views.Dialogs;
using WiseCamTubeUI.Views.MakingTubeViews;

namespace WiseCamTubeUI
{
    /// <summary>
    /// Entry of the tube module windows, and the editor adapter they talk to.
    /// </summary>
    public static class UIManager
    {
        static UIManager()
        {
            // The adapter the program creates is the one every window sends its messages to.
            NcEditorAdapter.CreatedEvent += adapter => Adapter = adapter;
        }

        public static NcEditorAdapter Adapter { get; set; }

        /// <summary>
        /// Asks the editor for the licence; only an answer of 0 grants it, so without an editor
        /// the check fails.
        /// </summary>
        public static bool CheckPermission()
        {
            var isValid = Marshal.AllocHGlobal(sizeof(int));
            Marshal.WriteInt32(isValid, 1);
            Adapter?.SendNcEditorMsg("CheckPermission", IntPtr.Zero, isValid);
            var ret = Marshal.ReadInt32(isValid);
            Marshal.FreeHGlobal(isValid);
            return ret == 0;
        }

        /// <summary>
        /// Shows window TWin modally over a proxy of vm. A model that implements IModelUI is
        /// handed the window first; a technic's panel is put in the technics window. The models
        /// are saved when the window is confirmed.
        /// </summary>
        public static bool? ShowWindow<TWin, TVm>(TVm vm, out TWin window, string title = null)
            where TWin : Window, new()
            where TVm : class, new()
        {
            window = new TWin();
            if (title != null)
                window.Title = title;

            (vm as IModelUI)?.Initialize(window);
            if (vm is BaseTechViewModel technic && window is TechnicsWindow technicsWindow)
                technicsWindow.TechnicPanel.Content = technic.GetUI();

            bool? ret;
            using (var proxy = new ComplexViewModelProxy<TVm>(vm))
            {
                window.DataContext = proxy;
                ret = window.ShowDialog();
                window.DataContext = null;
            }

            if (ret == true)
                UIConfigurations.Save();
            return ret;
        }

        /// <summary>
        /// Quick nest: the tube made by parameters is nested.
        /// </summary>
        public static void ShowMakeTubeWindow()
        {
            ShowMakeTubeByParamWindow(true, null);
        }

        /// <summary>
        /// Makes a tube by parameters. isNest: the parts are nested on the stock tube, so the
        /// remaining length is checked and the nest parameters shown. param: generated
        /// MakeTubeParams (from the railing), which can go back to the previous step; null edits
        /// the saved ones. On confirm the parameters are sent to the editor as XML.
        /// </summary>
        public static MakeTubeWindowRet ShowMakeTubeByParamWindow(bool isNest = true, object param = null)
        {
            var vm = param as MakeTubeParams ?? UIConfigurations.Instance.MakeTubeParams;
            var cnc = ModuleEntryHelper.currentSoft == TargetSoft.CNC;
            vm.CheckRemaining = isNest;
            vm.CadNestParamVisible = isNest && !cnc ? Visibility.Visible : Visibility.Collapsed;
            vm.CncNestParamVisible = isNest && cnc ? Visibility.Visible : Visibility.Collapsed;
            vm.PreviousButtonVisible = param != null ? Visibility.Visible : Visibility.Collapsed;

            MakeTubeByParamWindow window;
            ShowWindow(vm, out window);
            if (window.MakeTubeWindowResult == MakeTubeWindowRet.Confirm)
                SendNcEditorMsg("MakeTubeByParam", XmlHelper.Serialize(vm), IntPtr.Zero);
            return window.MakeTubeWindowResult;
        }

        public static void ShowRailingSplitWindow()
        {
            ShowRailingWindow();
        }

        /// <summary>
        /// Railing of a staircase: the settings give the parts of the chosen kind, which are then
        /// made as a tube; "previous step" comes back to the settings.
        /// </summary>
        public static void ShowRailingWindow()
        {
            var vm = UIConfigurations.Instance.RaillingSetting;
            // The links of the rows are not saved: they are set again on the loaded rows.
            foreach (var group in vm.AllParams)
            {
                foreach (var row in group.DataGroup)
                {
                    row._pg = group;
                    row._vm = vm;
                }
            }
            if (vm.AllParams.Count == 0)
                vm.AddTabItemCmd.Execute(null);

            while (true)
            {
                RailingSettingDlg dlg;
                ShowWindow(vm, out dlg);
                if (dlg.SettingDialogResult == RailingSettingDlgRet.Exit)
                    return;
                UIConfigurations.Save();

                var tubeParam = new RailingToTubeParam(vm).Convert(dlg.SettingDialogResult);
                if (ShowMakeTubeByParamWindow(true, tubeParam) != MakeTubeWindowRet.PreviousStep)
                    return;
            }
        }

        /// <summary>
        /// U path of the selected parts in one step; the editor gets the lead-in, the lead-out and
        /// whether to cut the part (three doubles, a layout assigned here).
        /// </summary>
        public static void ShowOneKeyUPathWindow()
        {
            var vm = UIConfigurations.Instance.OneKeyUPathModel;
            OneKeyUPathWindow window;
            if (ShowWindow(vm, out window) != true)
                return;

            var data = new double[] { vm.LeadIn, vm.LeadOut, vm.CutPart ? 1 : 0 };
            var ptr = Marshal.AllocHGlobal(sizeof(double) * data.Length);
            Marshal.Copy(data, 0, ptr, data.Length);
            Adapter?.SendNcEditorMsg("OneKeyUPath", ptr, IntPtr.Zero);
            Marshal.FreeHGlobal(ptr);
        }

        /// <summary>
        /// The parametric design is the editor's own module: it is asked to open it.
        /// </summary>
        public static void ShowParametricDesign()
        {
            Adapter?.SendNcEditorMsg("ExcelImportForParametricDesign", IntPtr.Zero, IntPtr.Zero);
        }

        private static void SendNcEditorMsg(string msg, string wParam, IntPtr lParam)
        {
            var ptr = Marshal.StringToHGlobalAnsi(wParam);
            Adapter?.SendNcEditorMsg(msg, ptr, lParam);
            Marshal.FreeHGlobal(ptr);
        }
    }
}
