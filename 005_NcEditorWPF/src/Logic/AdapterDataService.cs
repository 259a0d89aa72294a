/*
 * Data service for the tube mode: it sets the soft type to LaserTube, takes its adapter from
 * NcEditorAdapter.CreatedEvent, and opens the 2D CAD/CAM edit window modally when a
 * Show2DEditDialog message arrives.
 */
using System.Windows;
using NcEditor;

namespace NcEditorWPF.Logic
{
    public class AdapterDataService : IDataService
    {
        public AdapterDataService()
        {
            ActiveSoftType = SoftType.LaserTube;
            NcEditorAdapter.CreatedEvent += (adapter =>
            {
                // The new adapter goes to whichever service the locator returns, which need not be
                // this instance.
                IDataService service = ViewModel.ViewModelLocator.GetDataService();
                if (service is AdapterDataService)
                {
                    (service as AdapterDataService).Adapter = adapter;
                }
            });

            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<ViewModel.TubePart2DEditType>(
                this, "Show2DEditDialog", ShowPart2DEditDialog);
        }

        private void ShowPart2DEditDialog(ViewModel.TubePart2DEditType obj)
        {
            View.TubePart2DCadCamEditWindow _cadcamEditWindow = new View.TubePart2DCadCamEditWindow();
            _cadcamEditWindow.ShowDialog();
        }

        public NcEditorAdapter Adapter { get; set; }

        public SoftType ActiveSoftType { get; set; }
    }
}
