// Stand-in for DevExpress.Xpf.Grid's views (not served here): a plain WPF control that lists its grid's rows in a
// ListBox, each row showing the cells of the grid's columns (GridCell); the focused row is the ListBox's selected row.
// The open editor is the cell editor that has the keyboard focus; CommitEditing posts it, HideEditor drops its edit,
// and a posted value raises CellValueChanged. Rows are not grouped, so GroupValueTemplate is kept, not used.
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace DevExpress.Xpf.Grid
{
    /// <summary>
    /// Base of the views; DataControl is the control that shows the view.
    /// </summary>
    public partial class DataViewBase : Control
    {
        public static readonly DependencyProperty FocusedRowHandleProperty =
            DependencyProperty.Register("FocusedRowHandle", typeof(int), typeof(DataViewBase), new FrameworkPropertyMetadata(DataControlBase.InvalidRowHandle, OnFocusedRowHandleChanged));

        public static readonly DependencyProperty SearchStringProperty =
            DependencyProperty.Register("SearchString", typeof(string), typeof(DataViewBase), new FrameworkPropertyMetadata(null, (d, e) => ((DataViewBase)d).DataControl?.RefreshData()));

        public static readonly DependencyProperty AllowEditingProperty =
            DependencyProperty.Register("AllowEditing", typeof(bool), typeof(DataViewBase), new FrameworkPropertyMetadata(true));

        private static readonly DataTemplate ImageCellTemplate = CreateImageCellTemplate();

        private ListBox rowsList;

        static DataViewBase()
        {
            var list = new FrameworkElementFactory(typeof(ListBox), "PART_Rows");
            TemplateProperty.OverrideMetadata(typeof(DataViewBase), new FrameworkPropertyMetadata(new ControlTemplate(typeof(DataViewBase)) { VisualTree = list }));
        }

        public DataControlBase DataControl { get; internal set; }

        public int FocusedRowHandle
        {
            get { return (int)GetValue(FocusedRowHandleProperty); }
            set { SetValue(FocusedRowHandleProperty, value); }
        }

        /// <summary>
        /// Rows are shown only when one of the SearchColumns (all columns when empty) contains this
        /// text, case ignored.
        /// </summary>
        public string SearchString
        {
            get { return (string)GetValue(SearchStringProperty); }
            set { SetValue(SearchStringProperty, value); }
        }

        /// <summary>
        /// Field names searched, separated by ';'.
        /// </summary>
        public string SearchColumns { get; set; }

        public bool AllowEditing
        {
            get { return (bool)GetValue(AllowEditingProperty); }
            set { SetValue(AllowEditingProperty, value); }
        }

        public bool EnableImmediatePosting { get; set; }

        /// <summary>
        /// The cell whose editor has the keyboard focus; null when no editor is open.
        /// </summary>
        internal GridCell EditingCell { get; set; }

        public bool IsEditing
        {
            get { return EditingCell != null; }
        }

        public object ValidationError
        {
            get { return null; }
        }

        /// <summary>
        /// The visible index of the first row in sight.
        /// </summary>
        public int TopRowIndex
        {
            get
            {
                var scrollViewer = rowsList == null ? null : FindScrollViewer(rowsList);
                return scrollViewer == null ? 0 : (int)scrollViewer.VerticalOffset;
            }
        }

        public bool CommitEditing()
        {
            return CommitEditing(false);
        }

        /// <summary>
        /// Posts the open editor's changed value; false when the edit was dropped.
        /// </summary>
        public bool CommitEditing(bool forceCommit)
        {
            return EditingCell == null || EditingCell.Commit();
        }

        public void PostEditor()
        {
            EditingCell?.Commit();
        }

        /// <summary>
        /// Drops the open editor's edit; called from a column's Validate, the value is not written.
        /// </summary>
        public void HideEditor()
        {
            EditingCell?.Drop();
        }

        public void ScrollIntoView(int rowHandle)
        {
            ScrollIntoView(DataControl?.GetRow(rowHandle));
        }

        public void ScrollIntoView(object row)
        {
            if (row != null)
                rowsList?.ScrollIntoView(row);
        }

        /// <summary>
        /// The handle of the row under the mouse; InvalidRowHandle outside the rows.
        /// </summary>
        public int GetRowHandleByMouseEventArgs(MouseEventArgs e)
        {
            var item = GetCellElementByMouseEventArgs(e) as ListBoxItem;
            return item == null ? DataControlBase.InvalidRowHandle : rowsList.ItemContainerGenerator.IndexFromContainer(item);
        }

        /// <summary>
        /// The element of the row under the mouse, or null.
        /// </summary>
        public FrameworkElement GetCellElementByMouseEventArgs(MouseEventArgs e)
        {
            for (var element = e.OriginalSource as DependencyObject; element != null && element != rowsList; element = element is Visual ? VisualTreeHelper.GetParent(element) : LogicalTreeHelper.GetParent(element))
            {
                if (element is ListBoxItem item)
                    return item;
            }
            return null;
        }

        public override void OnApplyTemplate()
        {
            if (rowsList != null)
                rowsList.SelectionChanged -= RowsList_SelectionChanged;
            base.OnApplyTemplate();
            rowsList = GetTemplateChild("PART_Rows") as ListBox;
            if (rowsList != null)
            {
                rowsList.SelectionChanged += RowsList_SelectionChanged;
                rowsList.Resources[new DataTemplateKey(typeof(ImageSource))] = ImageCellTemplate;
            }
            ConnectColumns();
            ConnectRows();
        }

        /// <summary>
        /// Shows each row as the values of the grid's columns.
        /// </summary>
        internal void ConnectColumns()
        {
            if (rowsList != null)
                rowsList.ItemTemplate = (DataControl as GridControl)?.CreateRowTemplate(this is CardView ? Orientation.Vertical : Orientation.Horizontal);
        }

        internal void ConnectRows()
        {
            if (rowsList == null)
                return;
            if (rowsList.ItemsSource != DataControl?.Rows)
                rowsList.ItemsSource = DataControl?.Rows;
            rowsList.SelectedIndex = DataControl != null && DataControl.IsValidRowHandle(FocusedRowHandle) ? FocusedRowHandle : -1;
        }

        internal void RefreshRowItem(object row)
        {
            if (rowsList?.ItemContainerGenerator.ContainerFromItem(row) is ListBoxItem item)
            {
                item.Content = null;
                item.Content = row;
            }
        }

        internal bool FitsSearch(object row)
        {
            if (string.IsNullOrEmpty(SearchString))
                return true;
            var names = string.IsNullOrEmpty(SearchColumns)
                ? ((DataControl as GridControl)?.Columns.Select(c => c.FieldName) ?? Enumerable.Empty<string>())
                : SearchColumns.Split(';');
            foreach (var name in names)
            {
                var value = Data.Filtering.BinaryOperator.GetPropertyValue(row, name);
                if (value != null && value.ToString().IndexOf(SearchString, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    return true;
            }
            return false;
        }

        private void RowsList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int handle = rowsList.SelectedIndex < 0 ? DataControlBase.InvalidRowHandle : rowsList.SelectedIndex;
            if (handle == FocusedRowHandle)
                return;
            FocusedRowHandle = handle;
            // A view may refuse the change (coerce): the list follows the handle it kept.
            if (FocusedRowHandle != handle)
                ConnectRows();
        }

        private static void OnFocusedRowHandleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var view = (DataViewBase)d;
            view.ConnectRows();
            if (view.DataControl != null)
                view.DataControl.SelectedItem = view.DataControl.GetRow((int)e.NewValue);
        }

        /// <summary>
        /// An image value (a thumbnail) shows as the image.
        /// </summary>
        private static DataTemplate CreateImageCellTemplate()
        {
            var image = new FrameworkElementFactory(typeof(Image));
            image.SetBinding(Image.SourceProperty, new System.Windows.Data.Binding());
            image.SetValue(HeightProperty, 48.0);
            return new DataTemplate(typeof(ImageSource)) { VisualTree = image };
        }

        private static ScrollViewer FindScrollViewer(DependencyObject parent)
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                var found = child as ScrollViewer ?? FindScrollViewer(child);
                if (found != null)
                    return found;
            }
            return null;
        }
    }

    public partial class GridViewBase : DataViewBase
    {
        public GridControl Grid
        {
            get { return DataControl as GridControl; }
        }

        /// <summary>
        /// The template of a group row's value (its data a GridGroupValueData).
        /// </summary>
        public DataTemplate GroupValueTemplate { get; set; }

        /// <summary>
        /// Raised when an edited cell's value is posted to its row.
        /// </summary>
        public event EventHandler<CellValueChangedEventArgs> CellValueChanged;

        internal void RaiseCellValueChanged(CellValueChangedEventArgs e)
        {
            CellValueChanged?.Invoke(this, e);
        }
    }

    public partial class TableView : GridViewBase
    {
    }

    public partial class CardView : GridViewBase
    {
    }
}
