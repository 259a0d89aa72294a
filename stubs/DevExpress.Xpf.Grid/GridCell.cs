// Stand-in for DevExpress.Xpf.Grid's cells and their in-place editors (not served here): a cell shows its column's
// field of the row; a field that can be written (a property with a setter, not [ReadOnly], not an image, of a type
// that a text converts to) is edited two-way, a bool in a check box, any other value in a text box. A check box
// posts each click; a text box posts a changed text when it loses the focus, on Enter or on the view's CommitEditing
// (Escape drops it). Posting raises the column's Validate with the row and the editor's value; unless a handler hid
// the editor (the view's HideEditor) or the value does not convert to the field's type, the value is written and
// the view's CellValueChanged gets the row, the field name and the old and new values. A dropped edit shows the old
// value again.
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace DevExpress.Xpf.Grid
{
    /// <summary>
    /// A cell of a row: the field FieldName (a property path) of its data context, the row.
    /// </summary>
    internal class GridCell : ContentControl
    {
        internal static readonly DependencyProperty FieldNameProperty =
            DependencyProperty.Register("FieldName", typeof(string), typeof(GridCell), new FrameworkPropertyMetadata(null, (d, e) => ((GridCell)d).ShowValue()));

        private Control editor;
        private DependencyProperty editorProperty;
        private BindingExpressionBase editBinding;
        private string shownText;
        private bool posting;
        private bool dropped;

        public GridCell()
        {
            Focusable = false;
            DataContextChanged += (s, e) => ShowValue();
        }

        public string FieldName
        {
            get { return (string)GetValue(FieldNameProperty); }
            set { SetValue(FieldNameProperty, value); }
        }

        /// <summary>
        /// Posts the text box's text when it was changed (a check box posts each click at once); false when the edit
        /// was dropped.
        /// </summary>
        internal bool Commit()
        {
            return !(editor is TextBox box) || box.Text == shownText || Post();
        }

        /// <summary>
        /// Drops the edit: the editor shows the field's value again, and a value being posted is not written.
        /// </summary>
        internal void Drop()
        {
            dropped = true;
            editBinding?.UpdateTarget();
            shownText = (editor as TextBox)?.Text;
        }

        /// <summary>
        /// Shows the field read-only, or in its editor bound two-way (written only when posted).
        /// </summary>
        private void ShowValue()
        {
            editor = null;
            editBinding = null;
            var field = FindField(out _);
            if (field == null || field.IsReadOnly || typeof(ImageSource).IsAssignableFrom(field.PropertyType) || !field.Converter.CanConvertFrom(typeof(string)))
            {
                SetBinding(ContentProperty, new Binding(FieldName) { Mode = BindingMode.OneWay });
                return;
            }
            var binding = new Binding(FieldName) { Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.Explicit };
            if (field.PropertyType == typeof(bool))
            {
                var box = new CheckBox();
                box.Click += (s, e) => Post();
                editor = box;
                editorProperty = ToggleButton.IsCheckedProperty;
            }
            else
            {
                var box = new TextBox { MinWidth = 40 };
                box.KeyDown += TextBox_KeyDown;
                editor = box;
                editorProperty = TextBox.TextProperty;
            }
            editBinding = editor.SetBinding(editorProperty, binding);
            editor.GotKeyboardFocus += Editor_GotKeyboardFocus;
            editor.LostKeyboardFocus += Editor_LostKeyboardFocus;
            BindingOperations.ClearBinding(this, ContentProperty);
            Content = editor;
        }

        /// <summary>
        /// Validates the editor's value through the column and writes it, unless the edit is dropped.
        /// </summary>
        private bool Post()
        {
            var view = FindView() as GridViewBase;
            var column = view?.Grid?.Columns.FirstOrDefault(c => c.FieldName == FieldName);
            var field = FindField(out var owner);
            if (posting || column == null || field == null || editBinding == null)
                return true;
            posting = true;
            dropped = false;
            view.EditingCell = this;
            try
            {
                var row = DataContext;
                var oldValue = field.GetValue(owner);
                column.RaiseValidate(new GridCellValidationEventArgs { Row = row, Value = editor.GetValue(editorProperty) });
                if (!dropped)
                {
                    editBinding.UpdateSource();
                    // A text that does not convert to the field's type is not written.
                    if (editBinding.HasError)
                        Drop();
                }
                if (dropped)
                    return false;
                view.RaiseCellValueChanged(new CellValueChangedEventArgs { Cell = new CellValue { Row = row, Property = FieldName }, OldValue = oldValue, Value = field.GetValue(owner) });
                shownText = (editor as TextBox)?.Text;
                return true;
            }
            finally
            {
                posting = false;
            }
        }

        /// <summary>
        /// The field's property and the object that holds it (the row, or the object a dotted path leads to); null
        /// when there is none.
        /// </summary>
        private PropertyDescriptor FindField(out object owner)
        {
            owner = DataContext;
            PropertyDescriptor field = null;
            foreach (var name in (FieldName ?? "").Split('.'))
            {
                if (field != null)
                    owner = field.GetValue(owner);
                field = owner == null ? null : TypeDescriptor.GetProperties(owner)[name];
                if (field == null)
                    return null;
            }
            return field;
        }

        private DataViewBase FindView()
        {
            DependencyObject element = this;
            while (element != null && !(element is DataViewBase))
                element = VisualTreeHelper.GetParent(element);
            return (DataViewBase)element;
        }

        private void Editor_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            var view = FindView();
            if (view == null)
                return;
            // The focused cell's row is the focused row.
            int handle = view.DataControl?.Rows?.IndexOf(DataContext) ?? -1;
            if (handle >= 0)
                view.FocusedRowHandle = handle;
            view.EditingCell = this;
            shownText = (editor as TextBox)?.Text;
        }

        private void Editor_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            Commit();
            var view = FindView();
            if (view != null && view.EditingCell == this)
                view.EditingCell = null;
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
                Commit();
            else if (e.Key == Key.Escape)
                Drop();
            else
                return;
            e.Handled = true;
        }
    }
}
