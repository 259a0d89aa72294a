using System.Windows.Controls;
using GalaSoft.MvvmLight.Ioc;
using NcEditorWPF.ViewModel;

namespace NcEditorWPF.View
{
    /// <summary>
    /// Ribbon of the rotate-then-truncate edit mode, over the shared
    /// TubeRotateTruncateEditViewModel.
    /// </summary>
    public partial class TubeRotateTruncateUserControl : UserControl
    {
        public TubeRotateTruncateUserControl()
        {
            InitializeComponent();
            DataContext = SimpleIoc.Default.GetInstance<TubeRotateTruncateEditViewModel>();
        }
    }
}
