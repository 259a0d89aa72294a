/*
 * Code-behind for a ribbon dialog that closes itself when an object message with the
 * "UIClose2DEditDialog" token arrives, disposes its dialog view host after closing, and calls the
 * property helper once on first load. When unloaded, it drops its messenger registration and sends
 * "DialogUnLoaded".
 */
using GalaSoft.MvvmLight.Messaging;
using NcEditorWPF.ViewModel;
using System;
using System.Windows;
using Kino.Toolkit.Wpf;

namespace NcEditorWPF.View
{
    /// <summary>
    /// TubeDrawTruncate2DEditWindow.xaml 的交互逻辑
    /// </summary>
    public partial class TubeDrawTruncate2DEditWindow : ExtendedRibbonWindow
    {
        public TubeDrawTruncate2DEditWindow()
        {
            InitializeComponent();

            // The token limits this to close requests, and the one-argument Close overload below
            // fits the Action<object> the messenger expects.
            Messenger.Default.Register<object>(this, "UIClose2DEditDialog", Close);


            this.SourceInitialized += TubeDrawTruncate2DEditWindow_SourceInitialized;

            // Unregistering here keeps the static Messenger.Default from holding and closing this
            // window after it has gone.
            this.Unloaded += (sender, e) =>
            {
                Messenger.Default.Unregister<object>(this, "UIClose2DEditDialog");

                this.SourceInitialized -= TubeDrawTruncate2DEditWindow_SourceInitialized;

                Messenger.Default.Send<object>(this, "DialogUnLoaded");
            };

            this.Closed += TubeDrawTruncate2DEditWindow_Closed;

            this.Loaded += OnLoaded;
        }

        private void TubeDrawTruncate2DEditWindow_SourceInitialized(object sender, EventArgs e)
        {
            if (!CanMinimize)
                this.HideMinimizeButtons();
        }

        private void TubeDrawTruncate2DEditWindow_Closed(object sender, EventArgs e)
        {
            // Runs after the window has closed, so the host is disposed only once it is no longer
            // shown; the field is then cleared.
            NcEditorDialogViewHost.Dispose();
            NcEditorDialogViewHost = null;
        }

        private void OnLoaded(object sender, EventArgs e)
        {
            Helper.AdapterHelper.ShowProperty();

            // The handler removes itself, so ShowProperty runs only on the first Loaded event.
            this.Loaded -= OnLoaded;
        }

        /// <summary>
        /// Adapts the messenger callback by ignoring the payload.
        /// </summary>
        private void Close(object value)
        {
            Close();
        }
    }
}
