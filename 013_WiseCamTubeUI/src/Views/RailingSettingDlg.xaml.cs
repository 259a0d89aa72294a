/*
 * Railing settings dialog. Each generate button first checks the part count, then checks the
 * parameters; on success it records the part type to generate in SettingDialogResult and closes.
 * Each check shows a message box on the first failure and returns false, leaving the dialog open.
 * vm is read from the DataContext proxy when the window loads, and every check relies on it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WiseCamTubeUI.Checking;
using WiseCamTubeUI.ViewModels.RailingStaircaseDissection;
using Bravevia.NcEditor.Localization;

namespace WiseCamTubeUI.Views
{
    public partial class RailingSettingDlg : Window
    {
        private RaillingSettingViewModel vm;
        /// <summary>
        /// Starts as Exit, so closing the window without a generate button reports Exit.
        /// </summary>
        public RailingSettingDlgRet SettingDialogResult = RailingSettingDlgRet.Exit;

        public RailingSettingDlg()
        {
            InitializeComponent();
            AddHandler(Button.ClickEvent, new RoutedEventHandler(OnButtonClick));
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Assumes DataContext is a proxy wrapping a RaillingSettingViewModel.
            vm = (DataContext as ViewModelProxy).ViewModel as RaillingSettingViewModel;
        }

        private void Exit_Click(object sender, RoutedEventArgs e)
        {
            this.SettingDialogResult = RailingSettingDlgRet.Exit;
            this.Close();
        }

        private static void OnButtonClick(object sender, RoutedEventArgs e)
        {
            Button btn = e.OriginalSource as Button;
            // Any button named tagAdd adds a tab item on the view model.
            if (btn != null && btn.Name == "tagAdd")
            {
                ((btn.DataContext as ViewModelProxy).ViewModel as RaillingSettingViewModel).AddTabItemCmd.Execute(null);
            }
        }

        /// <summary>
        /// For flower and surface tubes, every group must have a non-zero length, and the count is
        /// the number of groups. For other types the count is one per detail row, or two for
        /// pillars. Example: 3 groups of 4 rows give 12 for flow but 24 for pillars, which exceeds
        /// the 20 limit.
        /// </summary>
        private bool CheckPartLimmt(int type)
        {
            var allParamGroup = vm.AllParams;
            int count = 0;
            if (type == (int)RailingSettingDlgRet.GenerateSurface || type == (int)RailingSettingDlgRet.GenerateFlower) // 2 花管， 3 面管
            {
                if (type == (int)RailingSettingDlgRet.GenerateFlower)
                {
                    foreach (var itg in allParamGroup)
                    {
                        if (itg.FlowerLength == 0)
                        {
                            MessageBox.Show(string.Format(Localizer.LS("RailingSettingDlg.InvalidFlowerLength", "第{0}跑花管长度不能为 0 ！"), itg.Index + 1));
                            return false;
                        }
                    }
                }
                else
                {
                    foreach (var itg in allParamGroup)
                    {
                        if (itg.SurfaceLength == 0)
                        {
                            MessageBox.Show(string.Format(Localizer.LS("RailingSettingDlg.InvalidSurfaceLength", "第{0}跑面管长度不能为 0 ！"), itg.Index + 1));
                            return false;
                        }
                    }
                }
                // One part per group once every length is non-zero.
                count = allParamGroup.Count;
            }
            else  //// 立柱数量计算
            {
                bool totalLenghtValid = true;
                foreach (var item in allParamGroup)
                {
                    // Stays true only if AllHeight exceeds MGDiameter times the cosine of the
                    // stair angle, converted from degrees, for every group. Example: MGDiameter 50
                    // and 60° give 25, so AllHeight must be above 25. It is computed for all types
                    // but only consulted for pillars.
                    totalLenghtValid &= vm.AllHeight > vm.MGDiameter*Math.Cos(item.StairsDeg*Math.PI/180);
                    foreach (var detail in item.DataGroup)
                    {
                        ++count; if (type == (int)RailingSettingDlgRet.GeneratePillar) ++count;
                    }
                }

                // For pillars a No answer keeps the dialog open; a Yes answer goes on to the
                // 20-part limit check.
                if (type == (int)RailingSettingDlgRet.GeneratePillar && !totalLenghtValid)
                {
                    if (MessageBox.Show("RailingSettingDlg.InvalidTotalLenght".LS("总高偏小，生成的参数可能异常，是否继续？"), "WiseCamTubeUI.MakeTube.Tips".LS("提示"), MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                        return false;
                }
            }

            // The limit of 20 applies to every part type.
            if (count > 20)
            {
                MessageBox.Show(Localizer.LS("NcEditorHost.ExceedPartTopLimit", "超过零件种类上限:20!"));
                return false;
            }
            return true;
        }


        /// <summary>
        /// Requires strictly decreasing diameters MG &gt; LZ &gt; SS &gt; HG and reports only the
        /// first pair that fails. Example: 50, 40, 40 fails at the LZ/SS check.
        /// </summary>
        private bool CheckDiameterValid()
        {
            if (vm.MGDiameter <= vm.LZDiameter)
            { 
                MessageBox.Show(Localizer.LS("RailingSettingDlg.LZDiameterTooBigger", "立柱直径必须小于面管直径!"), @"Warning", 
                    MessageBoxButton.OK, 
                    MessageBoxImage.Exclamation);
                return false;
            }

            if (vm.LZDiameter <= vm.SSDiameter)
            {
                MessageBox.Show(Localizer.LS("RailingSettingDlg.SSDiameterTooBigger", "流水直径必须小于立柱直径!"), @"Warning",
                    MessageBoxButton.OK,
                    MessageBoxImage.Exclamation);
                return false;
            }

            if (vm.SSDiameter <= vm.HGDiameter)
            {
                MessageBox.Show(Localizer.LS("RailingSettingDlg.HGDiameterTooBigger", "花管直径必须小于流水直径!"), @"Warning",
                    MessageBoxButton.OK,
                    MessageBoxImage.Exclamation);
                return false;
            }
            return true;
        }

        private bool CheckParamValid()
        {
            if (!CheckDiameterValid())
            {
                return false;
            }


            var paramGroup = vm.AllParams;

            // Holds the pillar diameter itself, which sets the lower bound of the allowed
            // inner-space range.
            double lzIRad = vm.LZDiameter;

            foreach (var viewModel in paramGroup)
            {
                foreach (var data in viewModel.DataGroup)
                {
                    // With LZDiameter 40 the allowed range is -40 to 200 inclusive; the first row
                    // outside it stops the check.
                    if (data.PillarInnerDiameter < -lzIRad || data.PillarInnerDiameter > 200)
                    {
                        MessageBox.Show(Localizer.LS("RailingSettingDlg.PillarInnerDiameterCheckLimitError", 
                            "立柱内空范围是[-立柱直径, 200]，请先设置范围内的立柱内空!"));
                        return false;
                    }
                }
            }

            return true;
        }

        private void GenerateFlow_Click(object sender, RoutedEventArgs e)
        {
            // Flow counts one part per detail row, and the pillar height prompt is not shown.
            if (!CheckPartLimmt((int)RailingSettingDlgRet.GenerateFlow))
                return;

            if (!CheckParamValid())
                return;

            SettingDialogResult = RailingSettingDlgRet.GenerateFlow;
            this.Close();
        }

        private void GenerateColumns_Click(object sender, RoutedEventArgs e)
        {
            // Pillars count two parts per row and may ask whether to continue when the total
            // height is too small.
            if (!CheckPartLimmt((int)RailingSettingDlgRet.GeneratePillar))
                return;
            if (!CheckParamValid())
                return;
            SettingDialogResult = RailingSettingDlgRet.GeneratePillar;
            this.Close();
        }
        protected override void OnContentRendered(EventArgs e)
        {
            base.OnContentRendered(e);
            // Same as in the other dialogs: after the first render the window no longer resizes
            // itself to its content.
            SizeToContent = SizeToContent.Manual;
        }

        private void GenerateFlower_Click(object sender, RoutedEventArgs e)
        {
            // Rejects any group with a zero flower length before counting.
            if (!CheckPartLimmt((int)RailingSettingDlgRet.GenerateFlower))
                return;

            if (!CheckParamValid())
                return;

            SettingDialogResult = RailingSettingDlgRet.GenerateFlower;
            Close();
        }

        private void GenerateSurface_Click(object sender, RoutedEventArgs e)
        {
            // Rejects any group with a zero surface length before counting.
            if (!CheckPartLimmt((int)RailingSettingDlgRet.GenerateSurface))
                return;

            if (!CheckParamValid())
                return;

            SettingDialogResult = RailingSettingDlgRet.GenerateSurface;
            Close();
        }
    }
}
