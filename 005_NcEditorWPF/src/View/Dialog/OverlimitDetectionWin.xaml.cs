using System.Windows;
using CommonServiceLocator;
using GalaSoft.MvvmLight.Messaging;
using NcEditorWPF.ViewModel;

namespace NcEditorWPF.View.Dialog
{
    /// <summary>
    /// Over-limit detection of the bevel angle (three axes).
    /// Its view model closes it through the "CloseOverlimitDetectDlg" message: true accepts, false cancels.
    /// </summary>
    public partial class OverlimitDetectionWin : Window
    {
        public OverlimitDetectionWin()
        {
            InitializeComponent();
            DataContext = ServiceLocator.Current.GetInstance<OverlimitDetectViewModel>();
            Messenger.Default.Register<object>(this, "CloseOverlimitDetectDlg", result => DialogResult = result as bool?);
            Closed += (sender, e) => Messenger.Default.Unregister<object>(this, "CloseOverlimitDetectDlg");
        }
    }
}
