// Stand-in for DevExpress.Xpf.Grid's GridControl (not served here): a plain WPF control whose view lists the rows of
// ItemsSource in a ListBox, showing the values of its columns, sorted by SortInfo and filtered by FilterCriteria and
// the view's search text. Rows are flat: there are no group rows, so a row handle is the row's visible index, group
// indexes and group summaries are kept, not used, and CustomSummary is never raised. A cell (GridCell) edits its
// field and raises its column's Validate.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using DevExpress.Data.Filtering;

namespace DevExpress.Xpf.Grid
{
    /// <summary>
    /// Base of the data controls: the data source, the rows it shows and the view that shows them.
    /// </summary>
    public partial class DataControlBase : Control
    {
        public const int InvalidRowHandle = int.MinValue;

        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(object), typeof(DataControlBase), new FrameworkPropertyMetadata(null, OnItemsSourceChanged));

        public static readonly DependencyProperty ViewProperty =
            DependencyProperty.Register("View", typeof(DataViewBase), typeof(DataControlBase), new FrameworkPropertyMetadata(null, OnViewChanged));

        public static readonly DependencyProperty SelectedItemProperty =
            DependencyProperty.Register("SelectedItem", typeof(object), typeof(DataControlBase), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedItemChanged));

        public static readonly DependencyProperty CurrentColumnProperty =
            DependencyProperty.Register("CurrentColumn", typeof(GridColumn), typeof(DataControlBase), new FrameworkPropertyMetadata(null));

        private int dataUpdateLevel;

        static DataControlBase()
        {
            // The control shows its view.
            var presenter = new FrameworkElementFactory(typeof(ContentPresenter));
            presenter.SetBinding(ContentPresenter.ContentProperty, new Binding("View") { RelativeSource = RelativeSource.TemplatedParent });
            TemplateProperty.OverrideMetadata(typeof(DataControlBase), new FrameworkPropertyMetadata(new ControlTemplate(typeof(DataControlBase)) { VisualTree = presenter }));
        }

        public object ItemsSource
        {
            get { return GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public DataViewBase View
        {
            get { return (DataViewBase)GetValue(ViewProperty); }
            set { SetValue(ViewProperty, value); }
        }

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public GridColumn CurrentColumn
        {
            get { return (GridColumn)GetValue(CurrentColumnProperty); }
            set { SetValue(CurrentColumnProperty, value); }
        }

        /// <summary>
        /// The rows shown, in their shown order.
        /// </summary>
        internal ListCollectionView Rows { get; private set; }

        /// <summary>
        /// The row of a row handle; null for an invalid handle.
        /// </summary>
        public object GetRow(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? Rows.GetItemAt(rowHandle) : null;
        }

        public bool IsValidRowHandle(int rowHandle)
        {
            return Rows != null && rowHandle >= 0 && rowHandle < Rows.Count;
        }

        /// <summary>
        /// Holds back RefreshData until the matching EndDataUpdate, so a batch of changes refreshes once.
        /// </summary>
        public void BeginDataUpdate()
        {
            dataUpdateLevel++;
        }

        public void EndDataUpdate()
        {
            if (dataUpdateLevel > 0 && --dataUpdateLevel == 0)
                RefreshData();
        }

        /// <summary>
        /// Sorts and filters the rows again.
        /// </summary>
        public virtual void RefreshData()
        {
            if (dataUpdateLevel == 0)
                Rows?.Refresh();
        }

        /// <summary>
        /// True when the row passes the control's filters; the grid adds its own.
        /// </summary>
        internal virtual bool FitsFilter(object row)
        {
            return View == null || View.FitsSearch(row);
        }

        internal virtual void ApplySort(ListCollectionView rows)
        {
        }

        private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (DataControlBase)d;
            IList list = e.NewValue as IList ?? (e.NewValue as IEnumerable)?.Cast<object>().ToList();
            control.Rows = list == null ? null : new ListCollectionView(list) { Filter = control.FitsFilter };
            if (control.Rows != null)
                control.ApplySort(control.Rows);
            control.View?.ConnectRows();
        }

        private static void OnViewChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is DataViewBase oldView)
                oldView.DataControl = null;
            if (e.NewValue is DataViewBase newView)
            {
                newView.DataControl = (DataControlBase)d;
                newView.ConnectRows();
            }
        }

        private static void OnSelectedItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (DataControlBase)d;
            if (control.View != null && control.Rows != null && e.NewValue != null)
            {
                int handle = control.Rows.IndexOf(e.NewValue);
                if (handle >= 0)
                    control.View.FocusedRowHandle = handle;
            }
        }
    }

    [ContentProperty("Columns")]
    public partial class GridControl : DataControlBase
    {
        public static readonly DependencyProperty FilterCriteriaProperty =
            DependencyProperty.Register("FilterCriteria", typeof(CriteriaOperator), typeof(GridControl), new FrameworkPropertyMetadata(null, (d, e) => ((GridControl)d).RefreshData()));

        public GridControl()
        {
            Columns = new GridColumnCollection();
            // The columns are the grid's logical children, so that they take its data context.
            Columns.CollectionChanged += (s, e) =>
            {
                foreach (GridColumn column in e.OldItems ?? new GridColumn[0])
                    RemoveLogicalChild(column);
                foreach (GridColumn column in e.NewItems ?? new GridColumn[0])
                    AddLogicalChild(column);
                View?.ConnectColumns();
            };
            GroupSummary = new GridSummaryItemCollection();
            SortInfo = new GridSortInfoCollection();
            SortInfo.Changed += (s, e) =>
            {
                if (Rows != null)
                    ApplySort(Rows);
            };
        }

        public GridColumnCollection Columns { get; }

        /// <summary>
        /// The summaries of each group of rows.
        /// </summary>
        public GridSummaryItemCollection GroupSummary { get; }

        /// <summary>
        /// Raised for each step of a summary whose SummaryType is Custom.
        /// </summary>
        public event EventHandler<CustomSummaryEventArgs> CustomSummary;

        protected override IEnumerator LogicalChildren
        {
            get { return Columns.GetEnumerator(); }
        }

        /// <summary>
        /// The sort of the rows, first entry first.
        /// </summary>
        public GridSortInfoCollection SortInfo { get; }

        public CriteriaOperator FilterCriteria
        {
            get { return (CriteriaOperator)GetValue(FilterCriteriaProperty); }
            set { SetValue(FilterCriteriaProperty, value); }
        }

        /// <summary>
        /// Whether groups open by themselves; the rows of this stand-in are never grouped.
        /// </summary>
        public bool AutoExpandAllGroups { get; set; }

        /// <summary>
        /// Drops the filter on the column's field.
        /// </summary>
        public void ClearColumnFilter(string fieldName)
        {
            if (FilterCriteria is BinaryOperator binary && binary.PropertyName == fieldName)
                FilterCriteria = null;
        }

        public object GetFocusedRow()
        {
            return View == null ? null : GetRow(View.FocusedRowHandle);
        }

        /// <summary>
        /// The selected rows: the focused one, if any.
        /// </summary>
        public int[] GetSelectedRowHandles()
        {
            return View != null && IsValidRowHandle(View.FocusedRowHandle) ? new[] { View.FocusedRowHandle } : new int[0];
        }

        public int GetRowHandleByListIndex(int listIndex)
        {
            var source = Rows?.SourceCollection as IList;
            if (source == null || listIndex < 0 || listIndex >= source.Count)
                return InvalidRowHandle;
            int handle = Rows.IndexOf(source[listIndex]);
            return handle < 0 ? InvalidRowHandle : handle;
        }

        public int GetRowHandleByVisibleIndex(int visibleIndex)
        {
            return IsValidRowHandle(visibleIndex) ? visibleIndex : InvalidRowHandle;
        }

        /// <summary>
        /// Redraws the row's item.
        /// </summary>
        public void RefreshRow(int rowHandle)
        {
            View?.RefreshRowItem(GetRow(rowHandle));
        }

        // Rows are flat: no handle is a group row, every row shows ("expanded") and none has a parent or children.
        public bool IsGroupRowHandle(int rowHandle)
        {
            return false;
        }

        public bool IsGroupRowExpanded(int rowHandle)
        {
            return true;
        }

        public void ExpandGroupRow(int rowHandle)
        {
        }

        public void CollapseGroupRow(int rowHandle)
        {
        }

        public void CollapseAllGroups()
        {
        }

        public int GetParentRowHandle(int rowHandle)
        {
            return InvalidRowHandle;
        }

        public int GetChildRowCount(int rowHandle)
        {
            return 0;
        }

        public int GetChildRowHandle(int rowHandle, int childIndex)
        {
            return InvalidRowHandle;
        }

        /// <summary>
        /// A row shows the cell of each visible column, in a row (table) or a column (card).
        /// </summary>
        internal DataTemplate CreateRowTemplate(Orientation orientation)
        {
            var panel = new FrameworkElementFactory(typeof(StackPanel));
            panel.SetValue(StackPanel.OrientationProperty, orientation);
            foreach (var column in Columns.Where(c => c.Visible && !string.IsNullOrEmpty(c.FieldName)))
            {
                var cell = new FrameworkElementFactory(typeof(GridCell));
                cell.SetValue(GridCell.FieldNameProperty, column.FieldName);
                cell.SetValue(MarginProperty, new Thickness(4, 1, 4, 1));
                cell.SetValue(ToolTipProperty, column.Header);
                panel.AppendChild(cell);
            }
            return new DataTemplate { VisualTree = panel };
        }

        internal override bool FitsFilter(object row)
        {
            return (FilterCriteria == null || FilterCriteria.Fit(row)) && base.FitsFilter(row);
        }

        internal override void ApplySort(ListCollectionView rows)
        {
            using (rows.DeferRefresh())
            {
                rows.SortDescriptions.Clear();
                foreach (var sort in SortInfo)
                    rows.SortDescriptions.Add(new SortDescription(sort.FieldName, sort.SortOrder));
            }
        }
    }

    public partial class GridColumnCollection : ObservableCollection<GridColumn>
    {
    }

    /// <summary>
    /// A column of the grid, bound to the data by FieldName.
    /// </summary>
    public partial class GridColumn : FrameworkContentElement
    {
        public string FieldName { get; set; }

        public object Header { get; set; }

        public bool Visible { get; set; } = true;

        public int VisibleIndex { get; set; } = -1;

        public DataTemplateSelector CellTemplateSelector { get; set; }

        /// <summary>
        /// The column's place among the grouping columns; -1 when the rows are not grouped by it.
        /// </summary>
        public int GroupIndex { get; set; } = -1;

        /// <summary>
        /// Raised to check a value typed in a cell of the column before it is posted.
        /// </summary>
        public event EventHandler<GridCellValidationEventArgs> Validate;

        internal void RaiseValidate(GridCellValidationEventArgs e)
        {
            Validate?.Invoke(this, e);
        }
    }

    public partial class GridSummaryItemCollection : ObservableCollection<GridSummaryItem>
    {
    }

    /// <summary>
    /// One sort of the grid: a field (a property path of the row) and a direction.
    /// </summary>
    public partial class GridSortInfo
    {
        private ListSortDirection sortOrder;

        public GridSortInfo(string fieldName, ListSortDirection sortOrder)
        {
            FieldName = fieldName;
            this.sortOrder = sortOrder;
        }

        public string FieldName { get; }

        public ListSortDirection SortOrder
        {
            get { return sortOrder; }
            set
            {
                sortOrder = value;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        internal event EventHandler Changed;
    }

    /// <summary>
    /// The grid's sorts; adding, removing or redirecting one sorts the rows again.
    /// </summary>
    public partial class GridSortInfoCollection : ObservableCollection<GridSortInfo>
    {
        internal event EventHandler Changed;

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            foreach (GridSortInfo item in e.OldItems ?? new GridSortInfo[0])
                item.Changed -= OnItemChanged;
            foreach (GridSortInfo item in e.NewItems ?? new GridSortInfo[0])
                item.Changed += OnItemChanged;
            base.OnCollectionChanged(e);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        private void OnItemChanged(object sender, EventArgs e)
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
