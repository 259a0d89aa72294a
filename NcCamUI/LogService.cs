using System.Windows;

namespace NcCamUI
{
    /// <summary>
    /// Shows the warnings of the program to its user.
    /// </summary>
    public class LogService : ILogService
    {
        public void ShowWarning(string message)
        {
            MessageBox.Show(message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
        }
    }
}
