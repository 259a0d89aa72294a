/*
 * Static helpers that restyle DevExpress ThemedWindow and RibbonControl templates by finding named
 * template parts in the visual tree and changing their brushes, sizes, margin or visibility. Each
 * helper stops quietly when a part is missing or of another type, and because it works on template
 * parts it only has an effect once those templates are applied.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Ribbon;
using NcCamUI;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
namespace NcCam.Infrastructure
{
    /// <summary>
    /// Member names are used as template part names via ToString, so renaming one breaks the
    /// lookup.
    /// </summary>
    public enum ButtonType
    {
        None,
        PART_Minimize,
        PART_Maximize,
        PART_Restore,
        PART_CloseButton,
    }

    // 封装一些 UI 的公共方法
    public static class UIHelper
    {
        // 由于MainWindow使用了DX的ThemedWindow顶部被Header占一块区域 
        public static void ModifyRibbonControl(Control control)
        {
            // Any other control leaves the ribbon untouched; the steps run in order and return
            // early, so a missing later part leaves the earlier background change in place.
            RibbonControl ribbonControl = control as RibbonControl;

            if (ribbonControl == null)
                return;

            // 【1】去掉背景
            var parentTabControl = ribbonControl.FindVisualChild<ScrollViewer>("PART_ScrollViewer");
            if (parentTabControl == null)
                return;
            string themeName = IoC.Get<IPresentationService>().CurrentPresentation.Name;
            // Only the theme named DarkTheme keeps its background and gets top and bottom borders
            // of 1 instead; every other theme takes the ribbonColorBrush resource.
            if (themeName != "DarkTheme")
            {
                parentTabControl.Background = ribbonControl.FindResource("ribbonColorBrush") as SolidColorBrush;
            }
            else
            {
                parentTabControl.BorderThickness = new Thickness(0, 1, 0, 1);
            }
            // 【2】去掉占的区域
            var pageCategoriesPane = ribbonControl.FindVisualChild<FrameworkElement>("PART_PageCategoriesPane");
            Grid rootGrid = ribbonControl.FindVisualChild<FrameworkElement>("PART_HeaderAndTabsLayout") as Grid;
            if (rootGrid == null)
                return;
            var tabBackground = rootGrid.FindVisualChild<FrameworkElement>("PART_TabBackground") as ContentControl;
            if (tabBackground == null)
                return;
            var pageHeaderBackground = tabBackground.FindVisualChild<FrameworkElement>("PageHeaderBackground");
            if (pageHeaderBackground == null || pageCategoriesPane == null)
                return;
            // Collapsing the header row, zeroing the page header height and hiding the categories
            // pane together reclaim the strip above the tabs; RowDefinitions[1] needs at least two
            // rows in that grid.
            rootGrid.RowDefinitions[1].Height = new GridLength(0);
            pageHeaderBackground.Height = 0;
            pageCategoriesPane.Visibility = Visibility.Hidden;
        }

        // 修改主窗口标题栏顶部背景色
        public static void ModifyThemedWindowHeaderColor(ThemedWindow themedWindow, Brush color)
        {
            var themedWindowHeader = themedWindow.FindVisualChild<FrameworkElement>("PART_HeaderBorder") as ThemedWindowHeader;
            if (themedWindowHeader == null)
                return;

            themedWindowHeader.BorderBrush = color;
            themedWindowHeader.Background = color;
        }

        // 修改指定标题栏按钮的颜色
        public static void ModifyHeaderButtonColor(ThemedWindow themedWindow, SolidColorBrush color, params ButtonType[] buttonList)
        {
            foreach (var button in buttonList)
            {
                // Buttons that are not found are skipped, so a list may name parts a theme lacks.
                var headerButton = themedWindow.FindVisualChild<FrameworkElement>(button.ToString()) as HeaderItemControl;

                if (headerButton == null)
                {
                    continue;
                }

                headerButton.Foreground = color;
            }

        }

        // 修改标题栏 Title 颜色
        public static void ModifyTitleColor(Control control, SolidColorBrush color)
        {
            RibbonControl ribbonControl = control as RibbonControl;

            if (ribbonControl == null)
                return;

            DXRibbonWindowTitlePanel titlePanel = ribbonControl.FindVisualChild<FrameworkElement>("PART_TitlePanel") as DXRibbonWindowTitlePanel;

            if (titlePanel == null)
                return;

            // Only TextBlocks held directly as the content of ContentControl children are
            // recolored; other title panel children are ignored.
            foreach (var item in titlePanel.Children)
            {
                ContentControl contentControl = item as ContentControl;
                if (contentControl != null)
                {
                    var content = contentControl.Content as TextBlock;

                    if (content != null)
                        content.Foreground = color;

                }
            }
        }

        // 修改 Ribbon 的位置(单位像素)
        public static void ModifyRibbonPosition(ThemedWindow themedWindow,Thickness marginPix)
        {
            var grid = themedWindow.FindVisualChild<FrameworkElement>("PART_SelectedPage") as Grid;
            if (grid == null)
                return ;

            // Replaces the whole margin of the selected page grid rather than adding to it.
            grid.Margin = marginPix;
        }
    }
}
