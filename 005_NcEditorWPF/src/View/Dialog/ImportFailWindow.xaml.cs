using System.Windows;

namespace NcEditorWPF.View.Dialog
{
    /// <summary>
    /// Lists the files an automatic import could not read; its DataContext is the
    /// ImportFailWindowViewModel that the engine's message describes.
    /// </summary>
    public partial class ImportFailWindow : Window
    {
        public ImportFailWindow()
        {
            InitializeComponent();
        }
    }
}
