// Stand-in for DevExpress.Xpf.Grid's cell, summary and group data (not served here): what the grid hands to the
// project's template selectors and command handlers.
using System.Windows;
using DevExpress.Data;

namespace DevExpress.Xpf.Grid
{
    /// <summary>
    /// What a cell template selector gets: the cell's view and column.
    /// </summary>
    public partial class GridCellData
    {
        public DataViewBase View { get; set; }

        public GridColumn Column { get; set; }
    }

    /// <summary>
    /// A cell: its row and the field (Property) it shows.
    /// </summary>
    public partial class CellValue
    {
        public object Row { get; set; }

        public string Property { get; set; }
    }

    public partial class CellValueChangedEventArgs : RoutedEventArgs
    {
        public CellValue Cell { get; set; }

        public object OldValue { get; set; }

        public object Value { get; set; }
    }

    public partial class GridCellValidationEventArgs : RoutedEventArgs
    {
        public object Row { get; set; }

        public object Value { get; set; }
    }

    public partial class GridSummaryItem
    {
        public string FieldName { get; set; }

        public SummaryItemType SummaryType { get; set; }
    }

    /// <summary>
    /// One step of a custom summary over the rows: Start sets TotalValue up, Calculate adds a row
    /// (Row, FieldValue), Finalize ends it.
    /// </summary>
    public partial class CustomSummaryEventArgs : RoutedEventArgs
    {
        public object Row { get; set; }

        public object Item { get; set; }

        public CustomSummaryProcess SummaryProcess { get; set; }

        public object TotalValue { get; set; }

        public object FieldValue { get; set; }
    }

    public partial class RowHandle
    {
        public int Value { get; set; }
    }

    public partial class RowData
    {
        public RowHandle RowHandle { get; set; }
    }

    /// <summary>
    /// The data context of a group row's value.
    /// </summary>
    public partial class GridGroupValueData
    {
        public RowData RowData { get; set; }

        /// <summary>
        /// The value that the group's rows share.
        /// </summary>
        public object Value { get; set; }
    }
}
