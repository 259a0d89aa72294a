using System;
using System.ComponentModel;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Kino.Toolkit.Wpf;
using NcEditorWPF.ViewModel;

namespace NcEditorWPF.View
{
    /// <summary>
    /// The engine's 2D part editor in a window, with the ribbon of its edit mode
    /// (TubePart2DEditViewModel.EditType through Tube2DEditRiibonConvert). Closing first asks the
    /// engine's dialog to close; "UIClose2DEditDialog" closes the window when the engine is done.
    /// </summary>
    public partial class TubePart2DCadCamEditWindow : ExtendedRibbonWindow
    {
        private readonly TubePart2DEditViewModel _viewModel;

        public TubePart2DCadCamEditWindow()
        {
            InitializeComponent();
            _viewModel = SimpleIoc.Default.GetInstance<TubePart2DEditViewModel>();
            DataContext = _viewModel;

            Messenger.Default.Register<object>(this, "UIClose2DEditDialog", Close);
            SourceInitialized += TubePart2DCadCamEditWindow_SourceInitialized;
            Closing += TubePart2DCadCamEditWindow_Closing;
            // Once the window is drawn, the engine refreshes the cut lines (or the repair cut) and the dialog.
            ContentRendered += (sender, e) => _viewModel.ContentRenderd();
            Unloaded += delegate
            {
                Messenger.Default.Unregister<object>(this, "UIClose2DEditDialog");
                SourceInitialized -= TubePart2DCadCamEditWindow_SourceInitialized;
                Messenger.Default.Send<object>(this, "DialogUnLoaded");
            };
            Closed += TubePart2DCadCamEditWindow_Closed;
        }

        private void TubePart2DCadCamEditWindow_SourceInitialized(object sender, EventArgs e)
        {
            if (!CanMinimize) WindowExtensions.HideMinimizeButtons(this);
        }

        private void TubePart2DCadCamEditWindow_Closing(object sender, CancelEventArgs e)
        {
            _viewModel.UiClosing(sender, e);
        }

        private void TubePart2DCadCamEditWindow_Closed(object sender, EventArgs e)
        {
            NcEditorDialogViewHost.Dispose();
            NcEditorDialogViewHost = null;
        }

        private void Close(object value)
        {
            Close();
        }
    }
}
