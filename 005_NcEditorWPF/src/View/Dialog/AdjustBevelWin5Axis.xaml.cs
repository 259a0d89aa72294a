using System.Windows;
using CommonServiceLocator;
using GalaSoft.MvvmLight.Messaging;
using NcEditorWPF.ViewModel;

namespace NcEditorWPF.View.Dialog
{
    /// <summary>
    /// Bevel angle adjustment of an I-steel part on a five-axis machine.
    /// Its view model closes it through the "CloseAdjustBevelAngleDlg5Axis" message: true accepts, false cancels.
    /// </summary>
    public partial class AdjustBevelWin5Axis : Window
    {
        public AdjustBevelWin5Axis()
        {
            InitializeComponent();
            DataContext = ServiceLocator.Current.GetInstance<AdjustBevel5AxisViewModel>();
            Messenger.Default.Register<object>(this, "CloseAdjustBevelAngleDlg5Axis", result => DialogResult = result as bool?);
            Closed += (sender, e) => Messenger.Default.Unregister<object>(this, "CloseAdjustBevelAngleDlg5Axis");
        }
    }
}
