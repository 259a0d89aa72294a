/*
 * Window that hosts a technics view model.
 */
using System.Windows;
using WiseCamTubeUI.ViewModels.Technics;

namespace WiseCamTubeUI.Views.Dialogs
{
    public partial class TechnicsWindow : Window
    {
        public TechnicsWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the window through UIManager, bound to the given view model, with the view model's
        /// Title as caption; the out value is discarded.
        /// </summary>
        internal static void ShowTechnicWindow<T>(T technics) where T : BaseTechViewModel, new()
        {
            UIManager.ShowWindow<TechnicsWindow, T>(technics, out _, technics.Title);
        }
    }
}
