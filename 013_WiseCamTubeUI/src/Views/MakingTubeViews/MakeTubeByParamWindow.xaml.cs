/*
 * Dialog for making a tube from parameters. It finds its MakeTubeParams through the proxy set as
 * DataContext, listens for that view model's close request, and turns the reported state into
 * MakeTubeWindowResult and DialogResult. Button clicks anywhere in the window reach one handler
 * that dispatches on the button's Name. Unloading detaches the close handler.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WiseCamTubeUI.Checking;
using WiseCamTubeUI.ViewModels.MakingTubeModels;
using WiseCamTubeUI.ViewModels.RailingStaircaseDissection;

namespace WiseCamTubeUI.Views.MakingTubeViews
{
    public partial class MakeTubeByParamWindow : Window
    {
        private MakeTubeParams vm;
        public MakeTubeWindowRet MakeTubeWindowResult { get; set; }

        public MakeTubeByParamWindow()
        {
            InitializeComponent();
            // Registered at window level, so Click events bubbling up from any button inside the
            // window's content arrive here.
            this.AddHandler(Button.ClickEvent, new RoutedEventHandler(OnButtonClick));

            this.DataContextChanged += (sender, e) =>
                {
                    // Only a proxy that wraps MakeTubeParams is picked up; any other DataContext
                    // leaves vm unchanged.
                    if (e.NewValue is ComplexViewModelProxy<MakeTubeParams>)
                    {
                        var p = e.NewValue as ComplexViewModelProxy<MakeTubeParams>;
                        if (p.ViewModel is MakeTubeParams)
                        {
                            vm = p.ViewModel as MakeTubeParams;
                            vm.CloseRequested += ViewModel_CloseRequested;
                        }
                    }
                };
        }

        void ViewModel_CloseRequested(object sender, CloseStateEventArgs e)
        {
            this.MakeTubeWindowResult = e.State;
            // Only the Confirm state gives DialogResult true; every other state gives false.
            this.DialogResult = e.State == MakeTubeWindowRet.Confirm;
        }

        protected override void OnContentRendered(EventArgs e)
        {
            base.OnContentRendered(e);
            // After the first render the window stops resizing itself to its content, keeping the
            // size fitted to the initial layout.
            SizeToContent = SizeToContent.Manual;
        }

        /// <summary>
        /// 处理事件
        /// </summary>
        private static void OnButtonClick(object s, RoutedEventArgs e)
        {
            // OriginalSource is the innermost element clicked, so only clicks that originate on a
            // named Button get past this check.
            Button btn = e.OriginalSource as Button;
            if (btn?.Name == null)
                return;

            switch (btn.Name)
            {
                // A close button's DataContext is expected to be a proxy of a TubePartParam, which
                // removes itself.
                case "tagClose":
                    ((btn.DataContext as ViewModelProxy).ViewModel as TubePartParam).RemoveCommand.Execute(null);
                    break;
                // An add button's DataContext is expected to be a proxy of MakeTubeParams; the
                // click source is passed as the command parameter.
                case "tagAdd":
                    ((btn.DataContext as ViewModelProxy).ViewModel as MakeTubeParams).TubeShape.NewPartCommand.Execute(e.Source);
                    break;
            }
        }

        private void Window_Unloaded(object sender, RoutedEventArgs e)
        {
            if (vm != null)
            {
                // Detaching here stops the view model from holding a reference to this window.
                vm.CloseRequested -= ViewModel_CloseRequested;
                vm = null;
            }
        }
    }
}
