using System.Collections.Generic;
using System.Windows.Input;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using NcEditor;

namespace NcEditorWPF.Logic
{
    /// <summary>
    /// Enabled and checked state of a ribbon button whose command is the engine's.
    /// </summary>
    public class ButtonStatu : ObservableObject
    {
        private bool _isEnabled;
        private bool _isChecked;

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { Set(ref _isEnabled, value); }
        }

        public bool IsChecked
        {
            get { return _isChecked; }
            set { Set(ref _isChecked, value); }
        }
    }

    /// <summary>
    /// The one command the views bind their engine buttons to: its parameter is the engine
    /// command's name, sent to the engine through the adapter. It can run when the engine
    /// handles that command and enables it; the answer is kept in ButtonCheckStatus.
    /// </summary>
    public class CommonCommandService
    {
        private readonly IDataService _dataService;

        public CommonCommandService(IDataService dataService)
        {
            _dataService = dataService;
            CommonCommand = new RelayCommand<string>(Execute, CanExecute);
        }

        public ICommand CommonCommand { get; }

        public Dictionary<string, ButtonStatu> ButtonCheckStatus { get; } = new Dictionary<string, ButtonStatu>();

        private void Execute(string name)
        {
            if (string.IsNullOrEmpty(name))
                return;
            _dataService.Adapter?.SendNcEditorMsg(name);
        }

        private bool CanExecute(string name)
        {
            var adapter = _dataService.Adapter;
            if (adapter == null || string.IsNullOrEmpty(name))
                return false;
            var cmdUI = new CNcCmdUI();
            bool enabled = adapter.OnUpdateCmdMsg(name, cmdUI) && cmdUI.bEnable;
            ButtonStatu status;
            if (!ButtonCheckStatus.TryGetValue(name, out status))
                ButtonCheckStatus[name] = status = new ButtonStatu();
            status.IsEnabled = enabled;
            return enabled;
        }
    }
}
