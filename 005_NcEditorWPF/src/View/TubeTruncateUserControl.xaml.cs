/*
 * Code-behind for a ribbon control for tube truncation. Once loaded, it shifts the ribbon title
 * and sets its font, then asks the adapter for the software type. Software type 1 hides both
 * auto-subsection controls, and any other value shows them.
 */
using DevExpress.Xpf.Editors;
using GalaSoft.MvvmLight.Ioc;
using NcEditorWPF.Logic;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Ribbon;
using System.Windows.Media;
using static NcCamUI.WpfExtension;

namespace NcEditorWPF.View
{
    /// <summary>
    /// TubeTruncateUserControl.xaml 的交互逻辑
    /// </summary>
    public partial class TubeTruncateUserControl : UserControl
    {
        public TubeTruncateUserControl()
        {
            this.InitializeComponent();
            // The ribbon's visual tree is only complete after loading, so setup waits for Loaded.
            this.Loaded += TubeTruncateUserControl_Loaded;
        }

        private void TubeTruncateUserControl_Loaded(object sender, RoutedEventArgs e)
        {
            TextBlock titleTextBlock = MainRibbon.FindVisualChild<TextBlock>("titleTextBlock");
            titleTextBlock.Margin = new Thickness(0, 4, 0, 0);
            titleTextBlock.FontFamily = new FontFamily("Segoe UI");

            IDataService dataService = SimpleIoc.Default.GetInstance<IDataService>();
            int softType = 0;
            unsafe
            {
                // The call writes the software type into the local through its address. If nothing
                // is written it stays 0, which counts as any type other than 1.
                dataService.Adapter.SendNcEditorMsg("GetSoftType", (IntPtr)(&softType), IntPtr.Zero);
            }
            // Both auto-subsection controls are always set together, so the group and its button
            // never differ in visibility.
            if (softType == 1)
            {
                button_AutoSubsectionGroup.Visibility = Visibility.Collapsed;
                button_AutoSubsection.Visibility = Visibility.Collapsed;
            }
            else
            {
                button_AutoSubsectionGroup.Visibility = Visibility.Visible;
                button_AutoSubsection.Visibility = Visibility.Visible;
            }
        }
    }
}
