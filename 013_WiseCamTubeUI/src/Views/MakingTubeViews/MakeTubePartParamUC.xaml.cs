/*
 * Code-behind only loads the control's XAML-defined content through InitializeComponent.
 */
using System.Windows.Controls;

namespace WiseCamTubeUI.Views.MakingTubeViews
{
    public partial class MakeTubePartParamUC : UserControl
    {
        public MakeTubePartParamUC()
        {
            InitializeComponent();
        }
    }
}
