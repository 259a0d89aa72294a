using System.Windows;
using CommonServiceLocator;
using GalaSoft.MvvmLight.Messaging;
using NcEditorWPF.ViewModel;

namespace NcEditorWPF.View.Dialog
{
    /// <summary>
    /// Bevel settings of the shared BevelSettingViewModel, which reads the three text boxes on OK.
    /// Its view model closes it through the "CloseBevelSetWindow" message: true accepts, false cancels.
    /// </summary>
    public partial class BevelSettingWindow : Window
    {
        public BevelSettingWindow()
        {
            InitializeComponent();
            DataContext = ServiceLocator.Current.GetInstance<BevelSettingViewModel>();
            Messenger.Default.Register<object>(this, "CloseBevelSetWindow", result => DialogResult = result as bool?);
            Closed += (sender, e) => Messenger.Default.Unregister<object>(this, "CloseBevelSetWindow");
        }
    }
}
