using GalaSoft.MvvmLight;

namespace NcEditorWPF.ViewModel
{
    /// <summary>
    /// One language of the language menu; Active marks the one in use.
    /// </summary>
    public class LangItem : ObservableObject
    {
        private bool _active;

        public LangItem(bool active)
        {
            _active = active;
        }

        public bool Active
        {
            get { return _active; }
            set { Set(ref _active, value); }
        }

        /// <summary>The language's name as shown in the menu.</summary>
        public string DisplayName { get; set; }

        /// <summary>The culture name, such as "zh-CN", that the engine is sent.</summary>
        public string Cultrue { get; set; }
    }
}
