using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using GalaSoft.MvvmLight.Messaging;
using CommonServiceLocator;
using NcEditor;
using NcEditorWPF.ViewModel;
using Bravevia.NcEditor.Localization;

namespace NcEditorWPF.View.Dialog
{
    /// <summary>
    /// 特殊过孔管理窗体 
    /// </summary>
    public partial class SpecialWeldManageDialog : Window
    {
        private Logic.IDataService dataService;

        /// <summary>
        /// 特殊过孔管理窗体 
        /// </summary>
        public unsafe SpecialWeldManageDialog(Logic.IDataService ncEditorDataService)
        {
            InitializeComponent();
            Icon = new DrawingImage();
            dataService = ncEditorDataService;
            {
                Messenger.Default.Register<object>(this, "SpecialWeldDialog", Close);
            }
            // Filled by the editor through a pointer to this stack local, so it must stay a local
            // in this unsafe constructor and start at 0.
            double oneDontDetectWeldThick = 0;//补偿厚度大于2倍管壁厚度的最小值，方便用户设置
            // The message writes one double into the address passed as the second pointer; the
            // first pointer is unused, hence IntPtr.Zero.
            dataService.Adapter.SendNcEditorMsg(NcEditorMsg.GetOneDontDetectWeldThick, IntPtr.Zero, new IntPtr(&oneDontDetectWeldThick));
            // Rounds up to two decimals so the suggested value never falls below the editor's
            // minimum, e.g. 4.123 becomes 4.13.
            double thickaccount = Math.Ceiling(oneDontDetectWeldThick*100)/100;
            // ToString uses the current culture, so the text may hold a comma separator; the view
            // model must parse it the same way.
            tb_WeldThick.Text = thickaccount.ToString();
            var viewModel = ServiceLocator.Current.GetInstance<SpecialWeldViewModel>();
            // The view model is seeded by hand with the same string shown to the user before it
            // becomes the DataContext, so the text box's binding keeps that suggestion.
            viewModel.weldThickStr = tb_WeldThick.Text;
            DataContext = viewModel;
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="obj">通知的信息</param>
        private void Close(object obj)
        {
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
        /// 翼板焊接 选中事件
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">事件参数</param>
        private void WeldWing_Checked(object sender, RoutedEventArgs e)
        {
            // Also fires during InitializeComponent because Wing starts checked, giving the
            // initial picture.
            var bitmapImage = Localizer.Lang == "zh-CN" ?
                             Application.Current.FindResource("Tube_Weld_WingWeld_cn") as BitmapImage : Application.Current.FindResource("Tube_Weld_WingWeld_en") as BitmapImage;
            ShowImg.Source = bitmapImage;
        }
        /// <summary>
        /// 腹板焊接 选中事件
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">事件参数</param>
        private void WeldAbdomen_Checked(object sender, RoutedEventArgs e)
        {
            var bitmapImage = Localizer.Lang == "zh-CN" ?
                             Application.Current.FindResource("Tube_Weld_BellyWeld_cn") as BitmapImage : Application.Current.FindResource("Tube_Weld_BellyWeld_en") as BitmapImage;
            ShowImg.Source = bitmapImage;
        }
    }
}
