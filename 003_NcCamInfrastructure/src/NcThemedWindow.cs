/*
 * ThemedWindow that restyles itself on every Loaded, since the handler is never removed. It reads
 * its ribbonControl2 member through EmitEngine.GetField and hands the ribbon to UIHelper for
 * restyling. Any exception from that step is swallowed. The finally block then applies the
 * TitleFontColorBrush and windowBackgroudColorBrush resources to the header, the border and the
 * four caption buttons.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Ribbon;
using NcCamUI;
using System;
using System.Windows;
using System.Windows.Media;

namespace NcCam.Infrastructure
{
    public class NcThemedWindow : ThemedWindow
    {
        private RibbonControl ribbonControl;
        public NcThemedWindow()
        {
            this.Loaded += NcThemedWindow_Loaded;
        }

        private void NcThemedWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                ribbonControl = EmitEngine.GetField(this, "ribbonControl2") as RibbonControl;
                UIHelper.ModifyRibbonControl(ribbonControl);
                UIHelper.ModifyTitleColor(ribbonControl, this.FindResource("TitleFontColorBrush") as SolidColorBrush);
            }
            catch(Exception)
            {

            }finally
            {

                // This runs even when the ribbon step threw, so a window without such a ribbon
                // still gets its header, border and button colours.
                this.HeaderForeground = this.FindResource("TitleFontColorBrush") as SolidColorBrush;
                this.BorderBrush = this.FindResource("windowBackgroudColorBrush") as SolidColorBrush;
                UIHelper.ModifyThemedWindowHeaderColor(this, this.FindResource("windowBackgroudColorBrush") as Brush);
                UIHelper.ModifyHeaderButtonColor(this, this.FindResource("TitleFontColorBrush") as SolidColorBrush, new ButtonType[] 
                {
                        ButtonType.PART_Minimize,
                        ButtonType.PART_Maximize,
                        ButtonType.PART_Restore,
                        ButtonType.PART_CloseButton
                });
            }
            
        }
    }
}
