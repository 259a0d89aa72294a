using System.Windows.Controls;

namespace NcEditorWPF.View
{
    /// <summary>
    /// Ribbon of the 2D edit window for one edit mode; its DataContext is the window's
    /// TubePart2DEditViewModel.
    /// </summary>
    public partial class TubePart2DCadCamRibbonUserControl : UserControl
    {
        public TubePart2DCadCamRibbonUserControl()
        {
            InitializeComponent();
        }
    }
}
