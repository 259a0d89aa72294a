using System.Windows;

namespace WiseCamTubeUI.ViewModels
{
    /// <summary>
    /// View model of a module dialog: errors of its commands are shown to the user.
    /// </summary>
    public abstract class BaseModuleViewModel : BaseViewModel
    {
        protected void ProcessErrorMessage(string message)
        {
            MessageBox.Show(message, LSExtension.LS("WiseCamTubeUI.MakeTube.Tips", "提示"), MessageBoxButton.OK, MessageBoxImage.Warning);
        }
    }
}
