/*
 * Flange weld dialog window that closes itself when a message arrives under the "LCWeldDialog"
 * token, as well as on Cancel. Its view model comes from the service locator and has
 * InitializeParams called before it becomes the DataContext. The two radio-button handlers swap
 * the preview image between the leg and waist variants, picking the Chinese resource only when
 * Localizer.Lang is "zh-CN".
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using GalaSoft.MvvmLight.Messaging;
using CommonServiceLocator;
using NcEditorWPF.ViewModel;
using Bravevia.NcEditor.Localization;

namespace NcEditorWPF.View.Dialog
{
    /// <summary>
    ///  法兰余头焊接管理窗体
    /// </summary>
    public partial class LCWeldCrcDialog : Window
    {
        private Logic.IDataService dataService;

        /// <summary>
        /// 法兰余头焊接管理窗体
        /// </summary>
        public LCWeldCrcDialog(Logic.IDataService ncEditorDataService)
        {
            InitializeComponent();
            Icon = new DrawingImage();
            dataService = ncEditorDataService;
            {
                // Any object message sent on this token calls Close(object), which is bound here
                // as an Action<object>.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<object>(this, "LCWeldDialog", Close);
            }
            LCWeldCrcViewModel weldCrcViewModel = ServiceLocator.Current.GetInstance<LCWeldCrcViewModel>();
            // InitializeParams runs before DataContext is assigned, so the bindings first read the
            // freshly initialised values. A null instance simply leaves DataContext null.
            if (weldCrcViewModel != null)
                weldCrcViewModel.InitializeParams();
            DataContext = weldCrcViewModel;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="obj">通知的信息</param>
        private void Close(object obj)
        {
            // Overload resolution picks the parameterless Window.Close here, so this is not
            // recursion.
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

        /// <summary>
        /// 法兰侧面相贯 选中事件
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">事件参数</param>
        private void LegCut_Checked(object sender, RoutedEventArgs e)
        {
            // Any language other than "zh-CN" falls back to the English image. If the resource is
            // not a BitmapImage, the "as" cast yields null and the preview is cleared.
            var bitmapImage = Localizer.Lang == "zh-CN" ?
                             Application.Current.FindResource("Tube_Weld_LCWeldCrcLeg_cn") as BitmapImage : Application.Current.FindResource("Tube_Weld_LCWeldCrcLeg_en") as BitmapImage;
            ShowImg.Source = bitmapImage;
        }
        /// <summary>
        ///  法兰腰部相贯 选中事件
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">事件参数</param>
        private void WaistCut_Checked(object sender, RoutedEventArgs e)
        {
            var bitmapImage = Localizer.Lang == "zh-CN" ?
                             Application.Current.FindResource("Tube_Weld_LCWeldCrcWaist_cn") as BitmapImage : Application.Current.FindResource("Tube_Weld_LCWeldCrcWaist_en") as BitmapImage;
            ShowImg.Source = bitmapImage;
        }
    }
}
