using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Bravevia.NcEditor.Localization;
using CommonServiceLocator;
using NcEditorWPF.ViewModel;

namespace NcEditorWPF.View.Dialog
{
    /// <summary>
    ///  大小头焊接管理窗体
    /// </summary>
    public partial class LargeSmallWeldManageDialog : Window
    {
        /// <summary>
        /// 大小头焊接管理窗体
        /// </summary>
        public LargeSmallWeldManageDialog()
        {
            // The picture is chosen once here, so switching language while the dialog is open
            // leaves the old picture until it is reopened.
            InitializeComponent();
            Icon = new DrawingImage();
            var bitmapImage = Localizer.Lang == "zh-CN" ?
                             Application.Current.FindResource("Tube_Weld_LargeSmallWeld_cn") as BitmapImage : Application.Current.FindResource("Tube_Weld_LargeSmallWeld_en") as BitmapImage;
            LSWeldImg.Source=bitmapImage;
            // The token must match the message sent to close this dialog; Close(object) is the
            // registered handler, not the parameterless Window.Close.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<object>(this, "LargeSmallWeldDialog", Close);
            // Set after InitializeComponent: the radio buttons bound to the view model's flags then
            // override the unbound ones' defaults.
            DataContext = ServiceLocator.Current.GetInstance<LargeSmallWeldViewModel>();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="obj">通知的信息</param>
        private void Close(object obj)
        {
            // Calls the parameterless Window.Close, so this does not recurse into itself.
            Close();
        }
        /// <summary>
        /// CANCEL按钮事件
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">事件参数</param>
        private void CancelBtn_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
