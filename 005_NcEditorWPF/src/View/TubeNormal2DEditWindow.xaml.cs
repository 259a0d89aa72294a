/*
 * Ribbon dialog for 2D tube section editing that closes itself when the "UIClose2DEditDialog"
 * message arrives. Before closing, it forwards the height typed in HeightTextBox to the data
 * service's adapter as a tube section reset. The message registration, the SourceInitialized
 * handler and the "DialogUnLoaded" notification follow the window's load and unload. The hosted
 * NcEditorDialogViewHost is disposed once the window has closed.
 */
using NcEditor;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Kino.Toolkit.Wpf;
using NcEditorWPF.Logic;
using NcEditorWPF.Model;
using System;
using System.Windows;
using System.Windows.Controls;
using static NcCamUI.WpfExtension;

namespace NcEditorWPF.View
{
    /// <summary>
    /// Interaction logic for TubeNormal2DEditWindow.xaml
    /// </summary>
    public partial class TubeNormal2DEditWindow : ExtendedRibbonWindow
    {
        public TubeNormal2DEditWindow()
        {
            InitializeComponent();

            // The Unloaded handler removes this registration, so the messenger stops calling Close
            // on a window that is gone.
            Messenger.Default.Register<object>(this, "UIClose2DEditDialog", Close);
            SourceInitialized += TubeNormal2DEditWindow_SourceInitialized;
            Unloaded += delegate
            {
                Messenger.Default.Unregister<object>(this, "UIClose2DEditDialog");
                SourceInitialized -= TubeNormal2DEditWindow_SourceInitialized;
                Messenger.Default.Send<object>(this, "DialogUnLoaded");
            };
            Closed += TubeNormal2DEditWindow_Closed;
        }


        /// <summary>
        /// Hiding the minimize button needs the native window handle, which exists only from
        /// SourceInitialized on.
        /// </summary>
        private void TubeNormal2DEditWindow_SourceInitialized(object sender, EventArgs e)
        {
            if (!CanMinimize) WindowExtensions.HideMinimizeButtons(this);
        }

        /// <summary>
        /// Disposes the hosted editor view and drops the field's reference after the window closes.
        /// </summary>
        private void TubeNormal2DEditWindow_Closed(object sender, EventArgs e)
        {
            NcEditorDialogViewHost.Dispose();
            NcEditorDialogViewHost = null;
        }

        private unsafe void Close(object value)
        {
            //如果修改圆管断面的法兰盘上的直径切割面上的长度值，需要用该值重置断面投影面板上的长度
            TextBox m_heighTextBox = this.FindVisualChild<TextBox>("HeightTextBox");
            IDataService m_dataService = SimpleIoc.Default.GetInstance<IDataService>();
            double height;
            // The reset is skipped, and the window still closes, when the text box or data service
            // is missing or the text is not a number.
            if (m_heighTextBox != null && m_dataService != null && double.TryParse(m_heighTextBox.Text, out height))
            {
                if (UnitHelpers.UnitType == Unit.UNIT_INCH)
                {
                    height = UnitHelpers.InchToMeter(height);
                }
                // The message carries the address of the local height, so the value is in meters
                // at this point and the pointer is valid only while this call runs.
                m_dataService.Adapter.SendNcEditorMsg(NcEditorMsg.WM_USER_TUBE_SECTION_RESET, new IntPtr(&height), IntPtr.Zero);
            }

            Close();
        }
    }
}
