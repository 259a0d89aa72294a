/*
 * Code-behind for a grouped card-view grid that keeps cell editing tidy. It commits any pending
 * edit when the main window raises HwndHostFocused. It also commits when a click lands outside any
 * row. Focus and double-clicks on group rows or invalid rows are blocked, and group rows expand or
 * collapse on a left click. TryCommitEdit is the shared step: it commits the open editor and
 * clears the current column.
 */
using System.Windows.Controls;
using System.Windows.Input;
using NcEditorWPF.Util;
using DevExpress.Xpf.Grid;

namespace NcEditorWPF.View
{
    /// <summary>
    /// Interaction logic for PartListViewControl.xaml
    /// </summary>
    public partial class PartListViewControl : UserControl
    {
        #region Constructors

        public PartListViewControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// This runs on every visual parent change. When the control has been removed (Parent is
        /// null) nothing is subscribed. Otherwise the handler is attached to the hosting
        /// MainWindow, which GetWindow can only find once the control sits in a window's tree.
        /// </summary>
        protected override void OnVisualParentChanged(System.Windows.DependencyObject oldParent)
        {
            base.OnVisualParentChanged(oldParent);
            if (Parent == null) return;
            var window = System.Windows.Window.GetWindow(this) as MainWindow;
            window.HwndHostFocused += OnHwndHostFocused;
        }

        private void OnHwndHostFocused()
        {
            TryCommitEdit();
        }

        /// <summary>
        /// Clearing CurrentColumn after the commit leaves no cell holding edit focus.
        /// </summary>
        private void TryCommitEdit()
        {
            grid.View.CommitEditing();
            grid.CurrentColumn = null;
        }

        /// <summary>
        /// When the target row is a group row or invalid, the focus change is cancelled so focus
        /// stays on the current data row. Otherwise the edit is committed only if the view reports
        /// no validation error, which leaves an invalid value in its editor for correction.
        /// </summary>
        private void CardView_FocusedRowChanged(object sender, GroupRowCancelCardView.CanceledEventArgs e)
        {
            if (grid.IsGroupRowHandle(e.NewRowHandle) || !grid.IsValidRowHandle(e.NewRowHandle))
            {
                e.Cancel = true;
                return;
            }

            if (grid.View.ValidationError == null)
            {
                grid.View.CommitEditing();
            }
        }

        /// <summary>
        /// Marking the double-click handled on group or invalid rows keeps the view's own
        /// double-click handling from running there.
        /// </summary>
        private void CardView_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            int rowHandle = grid.View.GetRowHandleByMouseEventArgs(e);
            if (grid.IsGroupRowHandle(rowHandle) || !grid.IsValidRowHandle(rowHandle))
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// A left click on a valid group row only toggles its expansion. A click that hits no valid
        /// row, such as empty space, commits the edit. Clicks on data rows fall through to the view
        /// unchanged.
        /// </summary>
        private void CardView_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton != MouseButton.Left) return;

            int rowHandle = grid.View.GetRowHandleByMouseEventArgs(e);

            if (grid.IsGroupRowHandle(rowHandle) && grid.IsValidRowHandle(rowHandle))
            {
                if (grid.IsGroupRowExpanded(rowHandle)) grid.CollapseGroupRow(rowHandle); else grid.ExpandGroupRow(rowHandle);
                return;
            }

            if (!grid.IsValidRowHandle(rowHandle))
            {
                TryCommitEdit();
            }
        }
        #endregion

    }
}
