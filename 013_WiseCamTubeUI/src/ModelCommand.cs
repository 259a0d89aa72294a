/*
 * Wraps delegates as WPF ICommand objects: one runs a parameterless action, the other passes a T
 * to its action and predicate, taken either from a ViewModelProxy's view model or from the
 * parameter itself. Execute asks CanExecute first, so an action runs only when no predicate was
 * given or the predicate returns true.
 */
using System;
using System.Windows.Input;

namespace WiseCamTubeUI
{
    public class ModelCommand : CommandEvent, ICommand
    {
        private Action _action;
        private Func<bool> _func;

        public ModelCommand(Action action) : this(action, null) { }

        public ModelCommand(Action action, Func<bool> canExecute)
        {
            _action = action ?? throw new ArgumentNullException("action");
            _func = canExecute;
        }

        /// <summary>
        /// With no predicate the command is always enabled and the parameter is ignored.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            if (_func == null)
                return true;
            return _func();
        }

        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
            {
                _action();
            }
        }
    }

    public class ModelCommand<T> : CommandEvent, ICommand
    {
        private Action<T> _action;
        private Func<T, bool> _func;
        public ModelCommand(Action<T> action) : this(action, null) { }
        public ModelCommand(Action<T> action, Func<T, bool> canExecute)
        {
            this._action = action ?? throw new ArgumentNullException("action");
            _func = canExecute;
        }
        /// <summary>
        /// A disposed proxy is rejected before its view model is examined, and a proxy whose view
        /// model is not a T falls through to the direct T test below.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            if (_func == null)
                return true;

            if (parameter is WiseCamTubeUI.Checking.ViewModelProxy bind)
            {
                if (bind.IsDisposed)
                    return (false);

                if (bind.ViewModel is T val)
                    return (_func(val));
            }

            // A null parameter never matches T, so when a predicate is set it ends in the
            // exception below.
            if (parameter is T viewModel)
            {
                return (_func(viewModel));
            }

            throw new InvalidCastException();
        }

        /// <summary>
        /// Unlike CanExecute, this throws on any unmatched parameter even when no predicate was
        /// given.
        /// </summary>
        public void Execute(object parameter)
        {
            if (parameter is WiseCamTubeUI.Checking.ViewModelProxy bind)
            {
                if (bind.ViewModel is T val)
                {
                    // The unwrapped value is passed, so CanExecute goes straight to its direct T
                    // test.
                    if (CanExecute(val))
                        _action(val);
                    return;
                }
            }

            if (parameter is T viewModel)
            {
                if (CanExecute(parameter))
                    _action(viewModel);
                return;
            }

            throw new InvalidCastException();
        }
    }
}
