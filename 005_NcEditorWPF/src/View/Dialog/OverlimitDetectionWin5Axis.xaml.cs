using System.Windows;
using CommonServiceLocator;
using GalaSoft.MvvmLight.Messaging;
using NcEditorWPF.ViewModel;

namespace NcEditorWPF.View.Dialog
{
    /// <summary>
    /// Over-limit detection of the bevel angle and the B and C axes (five axes).
    /// Its view model closes it through the "CloseOverlimitDetectDlg5Axis" message: true accepts, false cancels.
    /// </summary>
    public partial class OverlimitDetectionWin5Axis : Window
    {
        public OverlimitDetectionWin5Axis()
        {
            InitializeComponent();
            DataContext = ServiceLocator.Current.GetInstance<OverlimitDetect5AxisViewModel>();
            Messenger.Default.Register<object>(this, "CloseOverlimitDetectDlg5Axis", result => DialogResult = result as bool?);
            Closed += (sender, e) => Messenger.Default.Unregister<object>(this, "CloseOverlimitDetectDlg5Axis");
        }
    }
}
