// Stand-in for DevExpress.Xpf.Core's DropDownButton and SplitButton (not served here): plain WPF buttons whose
// PopupContent drops down under them. A DropDownButton drops it down when clicked; a SplitButton runs its command
// when clicked and drops it down from its arrow.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace DevExpress.Xpf.Core
{
    /// <summary>
    /// A button with a popup that shows PopupContent while IsPopupOpen; a click on a button in the popup closes it.
    /// </summary>
    public partial class DropDownButtonBase : Button
    {
        public static readonly DependencyProperty PopupContentProperty =
            DependencyProperty.Register("PopupContent", typeof(object), typeof(DropDownButtonBase), new FrameworkPropertyMetadata(null, (d, e) => ((DropDownButtonBase)d).popupPresenter.Content = e.NewValue));

        public static readonly DependencyProperty IsPopupOpenProperty =
            DependencyProperty.Register("IsPopupOpen", typeof(bool), typeof(DropDownButtonBase), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        private readonly ContentPresenter popupPresenter = new ContentPresenter();
        private readonly Popup popup;

        public DropDownButtonBase()
        {
            popup = new Popup
            {
                PlacementTarget = this,
                Placement = PlacementMode.Bottom,
                StaysOpen = false,
                Child = new Border { Background = SystemColors.MenuBrush, BorderBrush = SystemColors.ActiveBorderBrush, BorderThickness = new Thickness(1), Child = popupPresenter },
            };
            // The popup is not in the button's tree: it takes the button's data context.
            popup.SetBinding(DataContextProperty, new Binding("DataContext") { Source = this });
            popup.SetBinding(Popup.IsOpenProperty, new Binding("IsPopupOpen") { Source = this, Mode = BindingMode.TwoWay });
            popup.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler((s, e) => IsPopupOpen = false));
        }

        public object PopupContent
        {
            get { return GetValue(PopupContentProperty); }
            set { SetValue(PopupContentProperty, value); }
        }

        public bool IsPopupOpen
        {
            get { return (bool)GetValue(IsPopupOpenProperty); }
            set { SetValue(IsPopupOpenProperty, value); }
        }
    }

    public partial class DropDownButton : DropDownButtonBase
    {
        protected override void OnClick()
        {
            base.OnClick();
            IsPopupOpen = true;
        }
    }

    public partial class SplitButton : DropDownButtonBase
    {
        private static readonly ControlTemplate ArrowTemplate = CreateArrowTemplate();

        public SplitButton()
        {
            Template = ArrowTemplate;
        }

        /// <summary>
        /// The content, and on its right an arrow that opens the popup.
        /// </summary>
        private static ControlTemplate CreateArrowTemplate()
        {
            var arrow = new FrameworkElementFactory(typeof(ToggleButton));
            arrow.SetValue(DockPanel.DockProperty, Dock.Right);
            arrow.SetValue(ContentControl.ContentProperty, "\u25BE");
            arrow.SetBinding(ToggleButton.IsCheckedProperty, new Binding("IsPopupOpen") { RelativeSource = RelativeSource.TemplatedParent, Mode = BindingMode.TwoWay });
            var content = new FrameworkElementFactory(typeof(ContentPresenter));
            content.SetValue(FrameworkElement.MarginProperty, new Thickness(4, 1, 4, 1));
            content.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
            var panel = new FrameworkElementFactory(typeof(DockPanel));
            panel.AppendChild(arrow);
            panel.AppendChild(content);
            var border = new FrameworkElementFactory(typeof(Border));
            border.SetValue(Border.BackgroundProperty, new TemplateBindingExtension(BackgroundProperty));
            border.SetValue(Border.BorderBrushProperty, new TemplateBindingExtension(BorderBrushProperty));
            border.SetValue(Border.BorderThicknessProperty, new TemplateBindingExtension(BorderThicknessProperty));
            border.AppendChild(panel);
            return new ControlTemplate(typeof(SplitButton)) { VisualTree = border };
        }
    }
}
