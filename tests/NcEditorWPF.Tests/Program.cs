using GalaSoft.MvvmLight.Ioc;
using NcEditor;
using NcEditorWPF.Logic;
using Xunit;

// The program's services live in one container, as in the program.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NcEditorWPF.Tests
{
    /// <summary>
    /// The data service and the engine's adapter joined as ViewModelLocator.Init&lt;AdapterDataService&gt;
    /// and App join them (the rest of Init opens WPF windows): the service is registered, then the
    /// adapter's creation hands it to the service and to 013's UIManager.
    /// </summary>
    internal static class Program
    {
        static Program()
        {
            SimpleIoc.Default.Register<IDataService, AdapterDataService>();
            SimpleIoc.Default.GetInstance<IDataService>();
            // As the program's App does, 013's UIManager is handed the adapter that is created.
            NcEditorAdapter.CreatedEvent += adapter => WiseCamTubeUI.UIManager.Adapter = adapter;
            new NcEditorAdapter();
        }

        public static IDataService DataService => SimpleIoc.Default.GetInstance<IDataService>();
    }
}
