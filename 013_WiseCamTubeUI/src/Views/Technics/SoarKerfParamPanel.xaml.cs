/*
 * Code-behind only loads the panel's XAML-defined content through InitializeComponent.
 */
using System.Windows.Controls;

namespace WiseCamTubeUI.Views.Technics
{
    public partial class SoarKerfParamPanel : UserControl
    {
        public SoarKerfParamPanel()
        {
            InitializeComponent();
        }
    }
}
