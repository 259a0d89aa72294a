using NcEditorWPF.Helper;

namespace NcEditorWPF.Model
{
    /// <summary>
    /// Settings shared by every automatic craft: whether they are applied to imported parts.
    /// </summary>
    public class AutoUseCraftCommonParamModel : GalaSoft.MvvmLight.ObservableObject
    {
        private bool _useForImport;

        [Persist]
        public bool UseForImport
        {
            get { return _useForImport; }
            set { Set(ref _useForImport, value); }
        }

        /// <summary>
        /// Nothing here can be out of range, so there is never an error.
        /// </summary>
        public string Error => string.Empty;
    }
}
