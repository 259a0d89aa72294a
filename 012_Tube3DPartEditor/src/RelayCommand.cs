/*
 * ICommand adapters around delegates for WPF bindings: RelayCommand runs an Action, and
 * RelayCommand<T> converts the command parameter to T before passing it to both delegates. Without
 * a canExecute delegate a command is always enabled and ignores CanExecuteChanged subscriptions;
 * with one, subscribers are hooked to CommandManager.RequerySuggested, so WPF asks again after
 * input, and RaiseCanExecuteChanged forces that requery. Execute checks CanExecute itself, so a
 * direct call on a disabled command does nothing.
 */
using System;
using System.Windows.Input;

namespace Tube3DPartEditor
{
    /// <summary>
    /// 非泛型命令UI绑定器
    /// </summary>
    public class RelayCommand : ICommand
    {
        /// <summary>
        /// execute is never null once constructed; canExecute stays null when none was given, which
        /// every member reads as always enabled.
        /// </summary>
        readonly Action execute;
        readonly Func<bool> canExecute;
        /// <summary>
        /// Holds the handlers strongly, as CommandManager.RequerySuggested keeps only weak
        /// references; without it a handler referenced nowhere else could be collected and stop
        /// receiving requery notices.
        /// </summary>
        EventHandler requerySuggestedLocal;

        /// <summary>
        /// 初始化命令
        /// </summary>
        /// <param name="execute">执行方法</param>
        /// <param name="keepTargetAlive"></param>
        public RelayCommand(Action execute, bool keepTargetAlive = false)
            : this(execute, null, keepTargetAlive)
        {
        }
        /// <summary>
        /// 初始化命令
        /// </summary>
        /// <param name="execute">执行方法</param>
        /// <param name="canExecute">是否可用</param>
        /// <param name="keepTargetAlive"></param>
        public RelayCommand(Action execute, Func<bool> canExecute, bool keepTargetAlive = false)
        {
            this.execute = execute ?? throw new ArgumentNullException("execute");
            if (canExecute == null)
            {
                return;
            }
            this.canExecute = canExecute;
        }
        /// <summary>
        /// 当命令可用性发生变化时触发
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add
            {
                // With no canExecute the answer never changes, so subscriptions are simply
                // dropped.
                if (this.canExecute == null)
                {
                    return;
                }
                this.requerySuggestedLocal += value;
                CommandManager.RequerySuggested += value;
            }
            remove
            {
                if (this.canExecute == null)
                {
                    return;
                }
                this.requerySuggestedLocal -= value;
                CommandManager.RequerySuggested -= value;
            }
        }

        /// <summary>
        /// 手动触发命令可用性重新计算
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            // InvalidateRequerySuggested is global: every command hooked to CommandManager is
            // asked again, not only this one.
            CommandManager.InvalidateRequerySuggested();
        }

        ///<summary>
        /// 是否可执行命令
        /// </summary>
        /// <param name="parameter">可执行参数</param>
        /// <returns>true/false</returns>
        public bool CanExecute(object parameter)
        {
            if (this.canExecute == null)
            {
                return true;
            }
            return this.canExecute();
        }

        ///<summary>
        /// 执行命令
        /// </summary>
        /// <param name="parameter">参数</param>
        public virtual void Execute(object parameter)
        {
            // Re-checks with the same parameter, so code calling Execute directly cannot run a
            // command that is currently disabled.
            if (!CanExecute(parameter) || this.execute == null)
            {
                return;
            }
            this.execute();
        }
    }

    /// <summary>
    /// 泛型命令UI绑定器
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class RelayCommand<T> : ICommand
    {
        /// <summary>
        /// Same roles as in RelayCommand, with both delegates receiving the parameter converted to
        /// T.
        /// </summary>
        readonly Action<T> execute;
        readonly Func<T, bool> canExecute;
        EventHandler requerySuggestedLocal;
        /// <summary>
        /// 初始化命令
        /// </summary>
        /// <param name="execute">执行方法</param>
        /// <param name="keepTargetAlive"></param>
        public RelayCommand(Action<T> execute, bool keepTargetAlive = false)
            : this(execute, null, keepTargetAlive)
        {
        }
        /// <summary>
        /// 初始化命令
        /// </summary>
        /// <param name="execute">执行方法</param>
        /// <param name="canExecute">是否可用</param>
        /// <param name="keepTargetAlive"></param>
        public RelayCommand(Action<T> execute, Func<T, bool> canExecute, bool keepTargetAlive = false)
        {
            this.execute = execute ?? throw new ArgumentNullException("execute");
            if (canExecute == null)
            {
                return;
            }
            this.canExecute = canExecute;
        }
        /// <summary>
        /// 当命令可用性发生变化时触发
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add
            {
                // As in RelayCommand, a command without canExecute never needs requery notices.
                if (this.canExecute == null)
                {
                    return;
                }
                this.requerySuggestedLocal += value;
                CommandManager.RequerySuggested += value;
            }
            remove
            {
                if (this.canExecute == null)
                {
                    return;
                }
                this.requerySuggestedLocal -= value;
                CommandManager.RequerySuggested -= value;
            }
        }

        /// <summary>
        /// 手动触发命令可用性重新计算
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            CommandManager.InvalidateRequerySuggested();
        }

        ///<summary>
        /// 是否可执行命令
        /// </summary>
        /// <param name="parameter">可执行参数</param>
        /// <returns>true/false</returns>
        public bool CanExecute(object parameter)
        {
            if (canExecute == null)
            {
                return true;
            }
            // A parameter that is already a T is used as is; a null parameter gives default(T);
            // otherwise Convert.ChangeType needs a parameter that implements IConvertible.
            return this.canExecute(ConvertParameter(parameter));
        }

        ///<summary>
        /// 执行命令
        /// </summary>
        /// <param name="parameter">参数</param>
        public virtual void Execute(object parameter)
        {
            if (!CanExecute(parameter) || execute == null)
            {
                return;
            }
            // The parameter is converted once in CanExecute and again here, the same way each
            // time, so both delegates see the same value.
            this.execute(ConvertParameter(parameter));
        }

        /// <summary>
        /// Worked cases for T = int: a boxed 7 comes back as 7, null gives 0, the string "12" goes
        /// through Convert.ChangeType and gives 12, and "abc" makes ChangeType throw
        /// FormatException; for T = string, an int 5 becomes "5".
        /// </summary>
        private static T ConvertParameter(object parameter)
        {
            if (parameter is T value)
            {
                return value;
            }
            if (parameter == null)
            {
                return default(T);
            }
            return (T)Convert.ChangeType(parameter, typeof(T));
        }
    }
}
