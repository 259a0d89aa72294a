/*
 * Code-behind for a ribbon dialog that closes itself on an object message with the
 * "UIClose2DEditDialog" token and disposes its dialog view host after closing. When unloaded, it
 * drops the registration and sends "DialogUnLoaded". It has no Loaded handler.
 */
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Windows;
using Kino.Toolkit.Wpf;

namespace NcEditorWPF.View
{
    /// <summary>
    /// TubeToolPath2DEditWindow.xaml 的交互逻辑
    /// </summary>
    public partial class TubeToolPath2DEditWindow : ExtendedRibbonWindow
    {
        public TubeToolPath2DEditWindow()
        {
            InitializeComponent();

            // The one-argument Close overload below fits the Action<object> the messenger expects.
            Messenger.Default.Register<object>(this, "UIClose2DEditDialog", Close);


            this.SourceInitialized += TubeToolPath2DEditWindow_SourceInitialized;

            // Unregistering stops the static messenger from keeping a reference to this window.
            this.Unloaded += (sender, e) =>
            {
                Messenger.Default.Unregister<object>(this, "UIClose2DEditDialog");

                this.SourceInitialized -= TubeToolPath2DEditWindow_SourceInitialized;

                Messenger.Default.Send<object>(this, "DialogUnLoaded");
            };

            this.Closed += TubeToolPath2DEditWindow_Closed;
        }

        private void TubeToolPath2DEditWindow_SourceInitialized(object sender, EventArgs e)
        {
            // SourceInitialized comes after the native window handle exists, which lets the
            // title-bar minimize button be hidden.
            if (!CanMinimize)
                this.HideMinimizeButtons();
        }

        private void TubeToolPath2DEditWindow_Closed(object sender, EventArgs e)
        {
            NcEditorDialogViewHost.Dispose();
            NcEditorDialogViewHost = null;
        }

        /// <summary>
        /// Ignores the message payload and closes the window.
        /// </summary>
        private void Close(object value)
        {
            Close();
        }
    }
}
