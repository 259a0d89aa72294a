// Stand-in for DevExpress.Xpf.Editors' TextEdit (not served here): a plain WPF TextBox with the mask settings and
// EditValue the project sets; the mask is kept, not enforced. ButtonEdit is a TextEdit (its buttons are not drawn).
using System;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors
{
    public delegate void EditValueChangedEventHandler(object sender, EditValueChangedEventArgs e);

    public partial class EditValueChangedEventArgs : RoutedEventArgs
    {
        public EditValueChangedEventArgs(object oldValue, object newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; }

        public object NewValue { get; }
    }

    /// <summary>
    /// This stub offers only two mask kinds, whereas the DevExpress MaskType also has others, such
    /// as DateTime and RegEx.
    /// </summary>
    public enum MaskType
    {
        None,
        Numeric,
    }

    public partial class TextEdit : TextBox
    {
        public static readonly DependencyProperty MaskTypeProperty =
            DependencyProperty.Register("MaskType", typeof(MaskType), typeof(TextEdit), new FrameworkPropertyMetadata(MaskType.None));

        public static readonly DependencyProperty MaskProperty =
            DependencyProperty.Register("Mask", typeof(string), typeof(TextEdit), new FrameworkPropertyMetadata(string.Empty));

        public static readonly DependencyProperty MaskUseAsDisplayFormatProperty =
            DependencyProperty.Register("MaskUseAsDisplayFormat", typeof(bool), typeof(TextEdit), new FrameworkPropertyMetadata(false));

        public MaskType MaskType
        {
            get { return (MaskType)GetValue(MaskTypeProperty); }
            set { SetValue(MaskTypeProperty, value); }
        }

        public string Mask
        {
            get { return (string)GetValue(MaskProperty); }
            set { SetValue(MaskProperty, value); }
        }

        public bool MaskUseAsDisplayFormat
        {
            get { return (bool)GetValue(MaskUseAsDisplayFormatProperty); }
            set { SetValue(MaskUseAsDisplayFormatProperty, value); }
        }

        public static readonly DependencyProperty EditValueProperty =
            DependencyProperty.Register("EditValue", typeof(object), typeof(TextEdit), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnEditValueChanged));

        public static readonly RoutedEvent EditValueChangedEvent =
            EventManager.RegisterRoutedEvent("EditValueChanged", RoutingStrategy.Bubble, typeof(EditValueChangedEventHandler), typeof(TextEdit));

        private bool syncingText;

        /// <summary>
        /// The edited value; the text shows it, and typed text becomes it.
        /// </summary>
        public object EditValue
        {
            get { return GetValue(EditValueProperty); }
            set { SetValue(EditValueProperty, value); }
        }

        public event EditValueChangedEventHandler EditValueChanged
        {
            add { AddHandler(EditValueChangedEvent, value); }
            remove { RemoveHandler(EditValueChangedEvent, value); }
        }

        private static void OnEditValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var edit = (TextEdit)d;
            if (!edit.syncingText)
            {
                edit.syncingText = true;
                edit.Text = Convert.ToString(e.NewValue);
                edit.syncingText = false;
            }
            edit.RaiseEvent(new EditValueChangedEventArgs(e.OldValue, e.NewValue) { RoutedEvent = EditValueChangedEvent });
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            if (syncingText)
                return;
            syncingText = true;
            EditValue = Text;
            syncingText = false;
        }

        /// <summary>
        /// True while a binding of the editor holds a validation error.
        /// </summary>
        public bool HasValidationError
        {
            get { return Validation.GetHasError(this); }
        }

        /// <summary>
        /// Drops the validation error of the Text binding, if any.
        /// </summary>
        public void ClearError()
        {
            var expression = GetBindingExpression(TextProperty);
            if (expression != null)
                Validation.ClearInvalid(expression);
        }
    }

    public partial class ButtonEdit : TextEdit
    {
    }
}
