/*
 * Ribbon dialog for 2D tube truncation editing that closes when the "UIClose2DEditDialog" message
 * arrives. On unload it unregisters and reports "DialogUnLoaded". It hides its minimize button
 * when minimizing is disallowed and disposes its hosted NcEditorDialogViewHost after closing.
 */
using GalaSoft.MvvmLight.Messaging;
using Kino.Toolkit.Wpf;

namespace NcEditorWPF.View
{
    /// <summary>
    /// Interaction logic for TubeTruncate2DEditWindow.xaml
    /// </summary>
    public partial class TubeTruncate2DEditWindow : ExtendedRibbonWindow
    {
        public TubeTruncate2DEditWindow()
        {
            InitializeComponent();

            Messenger.Default.Register<object>(this, "UIClose2DEditDialog", Close);
            SourceInitialized += TubeTruncate2DEditWindow_SourceInitialized;
            Unloaded += delegate
            {
                Messenger.Default.Unregister<object>(this, "UIClose2DEditDialog");
                SourceInitialized -= TubeTruncate2DEditWindow_SourceInitialized;
                Messenger.Default.Send<object>(this, "DialogUnLoaded");
            };
            Closed += TubeTruncate2DEditWindow_Closed;
        }

        private void TubeTruncate2DEditWindow_SourceInitialized(object sender, System.EventArgs e)
        {
            if (!CanMinimize) WindowExtensions.HideMinimizeButtons(this);
        }

        /// <summary>
        /// Releases the hosted editor view and clears the field once the window has closed.
        /// </summary>
        private void TubeTruncate2DEditWindow_Closed(object sender, System.EventArgs e)
        {
            NcEditorDialogViewHost.Dispose();
            NcEditorDialogViewHost = null;
        }

        /// <summary>
        /// Adapts Window.Close to the messenger's Action&lt;object&gt; signature; the message
        /// payload is ignored.
        /// </summary>
        private void Close(object value)
        {
            Close();
        }
    }
}
