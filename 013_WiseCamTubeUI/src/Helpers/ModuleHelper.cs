/*
 * Registers and launches tool windows keyed by WindowType. ModuleEntryHelper's static constructor
 * uses reflection to gather its own public static methods that carry WindowTypeAttribute into
 * arrays indexed by the enum value. Alongside each method it stores the software the window
 * targets and the software for which a permission check applies, and it reads a global editor
 * parameter to decide whether CAD or CNC is running. ModuleCanExecuteHelper gathers
 * CanExecuteAttribute methods into a parallel checker array the same way. Execute gates a launch
 * on the target software and on permission; CanExecute asks the matching checker.
 */
using System;
using System.Linq;
using System.Reflection;
using NcEditor;
using WiseCamTubeUI.Views;

namespace WiseCamTubeUI.Helpers
{
    internal class ModuleHelper
    {
        public static void Execute(WindowType windowType)
        {
            var index = (int)windowType;
            // Indices outside the enum's range are ignored; each table has one slot per WindowType
            // name.
            if (index < 0 || index >= ModuleEntryHelper.showMethods.Length)
                return;

            // The window's target flags must include the running software, or the call does
            // nothing.
            if (!ModuleEntryHelper._targetSofts[index].HasFlag(ModuleEntryHelper.currentSoft))
                return;

            // The user target is also compared with the running software: RectTubeCrc lists CAD
            // there, so when currentSoft is CAD, UIManager.CheckPermission must pass before its
            // window opens.
            if (ModuleEntryHelper._targetUsers[index].HasFlag(ModuleEntryHelper.currentSoft) && !UIManager.CheckPermission())
                return;
            
            // Slots with no marked method stay null, and invoking them does nothing.
            ModuleEntryHelper.showMethods[index]?.Invoke();
        }

        public static bool CanExecute(WindowType windowType)
        {
            var index = (int)windowType;
            // Reading ModuleEntryHelper.showMethods here runs that class's static constructor,
            // including its global parameter lookup, before any checker is used.
            if (index < 0 || index >= ModuleEntryHelper.showMethods.Length)
                return false;

            // A window with no registered checker is always available.
            return ModuleCanExecuteHelper.funcCheckers[index]?.Invoke()??true;
        }
    }

    internal class ModuleEntryHelper
    {
        public static Action[] showMethods;
        public static TargetSoft[] _targetSofts;
        public static TargetSoft[] _targetUsers;
        public static TargetSoft currentSoft;

        /// <summary>
        /// Indexing by (int)WindowType needs the enum values to run from 0 without gaps, since the
        /// arrays are sized by the number of names.
        /// </summary>
        static ModuleEntryHelper()
        {
            var methods = typeof(ModuleEntryHelper).GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            var length = Enum.GetNames(typeof(WindowType)).Length;
            showMethods = new Action[length];
            _targetSofts = new TargetSoft[length];
            _targetUsers = new TargetSoft[length];

            foreach (var m in methods)
            {
                var attr = m.GetCustomAttribute<WindowTypeAttribute>();
                if (attr != null)
                {
                    var index = (int)attr.WindowType;
                    // CreateDelegate needs a static, parameterless void method; a marked method
                    // with another signature makes type initialization fail. If two methods name
                    // the same WindowType, whichever reflection returns last keeps the slot.
                    showMethods[index] = (Action)Delegate.CreateDelegate(typeof(Action), m);
                    _targetSofts[index] = attr.TargetSoft;
                    _targetUsers[index] = attr.TargetUser;
                }
            }

            // CAD is the default; only the exact string "1" for System/IsCNCStart selects CNC.
            currentSoft = TargetSoft.CAD;
            if (NcEditorAdapter.GetGlobalParams("System", "IsCNCStart") == "1")
                currentSoft = TargetSoft.CNC;
        }

        [WindowType(WindowType.QuickBuildNest, TargetSoft.CNC, TargetSoft.None)]
        public static void ShowQuickBuildNest()
        {
            UIManager.ShowMakeTubeWindow();
        }

        [WindowType(WindowType.RailingSplit, TargetSoft.CNC, TargetSoft.None)]
        public static void ShowRailingSplit()
        {
            UIManager.ShowRailingSplitWindow();
        }

        [WindowType(WindowType.RectTubeCrc, TargetSoft.All, TargetSoft.CAD)]
        public static void ShowRectTubeCrc()
        {
            Views.Dialogs.RectTubeCrcWindow window;
            UIManager.ShowWindow<Views.Dialogs.RectTubeCrcWindow, ViewModels.Dialogs.RectTubeCrcModel>(UIConfigurations.Instance.RectTubeCrcModel, out window);
        }
        
        [WindowType(WindowType.LCTubeCrc, TargetSoft.All, TargetSoft.CAD)]
        public static void ShowLCTubeCrc()
        {
            Views.Dialogs.LCTubeCrcWindow window;
            UIManager.ShowWindow<Views.Dialogs.LCTubeCrcWindow, ViewModels.Dialogs.LCTubeCrcModel>(UIConfigurations.Instance.LCTubeCrcModel, out window);
        }

        [WindowType(WindowType.TechSoarKerf, TargetSoft.CAD, TargetSoft.CAD)]
        public static void ShowTechSoarKerf()
        {
            Views.Dialogs.TechnicsWindow.ShowTechnicWindow<ViewModels.Technics.TechSoarKerfViewModel>(UIConfigurations.Instance.TechSoarKerf);
        }
    }

    internal class ModuleCanExecuteHelper
    {
        public static CanExecuteDelegate[] funcCheckers;

        static ModuleCanExecuteHelper()
        {
            var methods = typeof(ModuleCanExecuteHelper).GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            // Sized like showMethods, so both tables share the WindowType index.
            funcCheckers = new CanExecuteDelegate[Enum.GetNames(typeof(WindowType)).Length];

            foreach (var m in methods)
            {
                var attr = m.GetCustomAttribute<CanExecuteAttribute>();
                if (attr != null)
                {
                    // Each marked method must match CanExecuteDelegate, or type initialization
                    // fails.
                    funcCheckers[(int)attr.WindowType] = (CanExecuteDelegate)Delegate.CreateDelegate(typeof(CanExecuteDelegate), m);
                }
            }
        }

        /// <summary>
        /// Each checker asks the editor for the current tube type; without an adapter that is
        /// Failed, so these windows report unavailable.
        /// </summary>
        [CanExecute(WindowType.RectTubeCrc)]
        public static bool CanExecuteRectTubeCrc()
        {
            return FileHelper.GetCurrentTubeType() == TubeTypes.Rectangle;
        }

        [CanExecute(WindowType.LCTubeCrc)]
        public static bool CanExecuteLCTubeCrc()
        {
            var type = FileHelper.GetCurrentTubeType();
            if (type == TubeTypes.Angle || type == TubeTypes.Channel)
                return true;
            return false;
        }

        [CanExecute(WindowType.TechSoarKerf)]
        public static bool CanExecuteTechSoarKerf()
        {
            return FileHelper.GetCurrentTubeType() == TubeTypes.ISteel;
        }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    internal class WindowTypeAttribute : Attribute
    {
        public WindowType WindowType { get; private set; }

        public TargetSoft TargetSoft { get; private set; }

        public TargetSoft TargetUser { get; set; }

        public WindowTypeAttribute(WindowType windowType, TargetSoft targetSoft, TargetSoft targetUser)
        {
            this.WindowType = windowType;
            this.TargetSoft = targetSoft;
            TargetUser = targetUser;
        }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    internal class CanExecuteAttribute : Attribute
    {
        public WindowType WindowType { get; private set; }

        public CanExecuteAttribute(WindowType windowType)
        {
            this.WindowType = windowType;
        }
    }
}
