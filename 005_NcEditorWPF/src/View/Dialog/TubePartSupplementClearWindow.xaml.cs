using System.Windows;
using NcEditorWPF.ViewModel;

namespace NcEditorWPF.View.Dialog
{
    /// <summary>
    /// Clears the fill (Supplement) or the flattening (Separation) of the cut faces of tube
    /// parts; the two share this form and differ in their view model.
    /// </summary>
    public partial class TubePartSupplementClearWindow : Window
    {
        public enum ClearType
        {
            Supplement,
            Separation,
        }

        public TubePartSupplementClearWindow(ClearType clearType)
        {
            InitializeComponent();
            if (clearType == ClearType.Supplement)
                DataContext = new TubePartSupplementClearViewModel();
            else
                DataContext = new TubePartCompleteClearViewModel();
        }
    }
}
