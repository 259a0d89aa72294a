using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using Kino.Toolkit.Wpf;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace NcEditorWPF
{
    public partial class NcViewModelBase : ViewModelBase, IWithView
    {
        public ObservableDictionary<string, ICommand> Commands
        {
            get { return _commands; }
            set { Set(ref _commands, value); }
        }
        ObservableDictionary<string, ICommand> _commands = new ObservableDictionary<string, ICommand>();

        public void AddCommand(string key, Action executeMethod, Func<bool> canExecuteMethod = null)
        {
            _commands[key] = new RelayCommand(executeMethod, canExecuteMethod);
        }
        public void AddCommand<T>(string key, Action<T> executeMethod, Func<T, bool> canExecuteMethod = null)
        {
            _commands[key] = new RelayCommand<T>(executeMethod, canExecuteMethod);
        }
        public void RemoveCommand(string key)
        {
            if (_commands.ContainsKey(key))
            {
                _commands.Remove(key);
            }
        }

        public virtual FrameworkElement View { get; set; }
    }
}
