using System;
using System.Windows.Input;
using WiseCamTubeUI.Helpers;

namespace WiseCamTubeUI
{
    /// <summary>
    /// CanExecuteChanged of the commands, raised when WPF requeries; and the commands that open a
    /// module window.
    /// </summary>
    public class CommandEvent
    {
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        /// <summary>
        /// A command that opens the window of windowType, enabled as ModuleHelper allows it.
        /// </summary>
        public static ICommand CreateCommand(WindowType windowType)
        {
            return new ModelCommand(() => ModuleHelper.Execute(windowType), () => ModuleHelper.CanExecute(windowType));
        }
    }
}
