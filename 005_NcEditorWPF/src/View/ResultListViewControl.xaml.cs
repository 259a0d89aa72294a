/*
 * Code-behind for a grouped result grid. It commits edits when the main window's HwndHostFocused
 * event fires and drives the view's search from a text editor. A left press on a group row toggles
 * that group. A single click on the IsChecked cell flips that flag. The press handler deals with
 * group rows, while the release handler acts only on a focused data row. EnableImmediatePosting is
 * switched off at the start of every release and switched back on only just before a checkbox
 * toggle is posted.
 */
using System.Windows.Input;

using Cursors = System.Windows.Input.Cursors;
using UserControl = System.Windows.Controls.UserControl;
using Window = System.Windows.Window;

using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;

namespace NcEditorWPF.View
{
    /// <summary>
    /// Interaction logic for ResultListViewControl.xaml
    /// </summary>
    public partial class ResultListViewControl : UserControl
    {
        #region Constructors

        public ResultListViewControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Subscribes only when a parent exists, because GetWindow needs the control to be inside a
        /// window; the hosting window is cast to MainWindow.
        /// </summary>
        protected override void OnVisualParentChanged(System.Windows.DependencyObject oldParent)
        {
            base.OnVisualParentChanged(oldParent);
            if (Parent == null) return;
            var window = Window.GetWindow(this) as MainWindow;
            window.HwndHostFocused += OnHwndHostFocused;
        }

        /// <summary>
        /// This does nothing when no editor is open; otherwise it commits and clears CurrentColumn
        /// so no cell stays in edit mode.
        /// </summary>
        private void OnHwndHostFocused()
        {
            if (!grid.View.IsEditing) return;
            grid.View.CommitEditing();
            grid.CurrentColumn = null;
        }

        /// <summary>
        /// Marking the event handled stops further routing. A non-empty search auto-expands all
        /// groups so matches inside collapsed groups show. A null or empty value turns
        /// auto-expansion off, and a value that is not a string becomes a null search.
        /// </summary>
        private void TextEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            e.Handled = true;
            var search = e.NewValue as string;
            grid.AutoExpandAllGroups = !string.IsNullOrEmpty(search);
            view.SearchString = search;
        }

        /// <summary>
        /// A left press anywhere in a group row toggles it and is marked handled, so the grid's
        /// default handling is skipped. The exception is an element whose parent is named "Field",
        /// which keeps the click for itself.
        /// </summary>
        private void view_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var rowHandle = view.GetRowHandleByMouseEventArgs(e);
            if (!grid.IsGroupRowHandle(rowHandle)) return;
            var fe = e.OriginalSource as System.Windows.FrameworkElement;
            if (fe?.Parent is System.Windows.FrameworkElement parent && parent.Name == "Field") return;
            if (grid.IsGroupRowExpanded(rowHandle)) grid.CollapseGroupRow(rowHandle); else grid.ExpandGroupRow(rowHandle);
            e.Handled = true;
        }

        /// <summary>
        /// Example: clicking the IsChecked cell of a focused TubeResultModel row turns immediate
        /// posting on, flips IsChecked from false to true, then commits and posts so the change
        /// reaches the row at once. Negative focused handles, clicks outside a cell and other
        /// columns are ignored.
        /// </summary>
        private void view_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (!view.AllowEditing) return;
            if (view.EnableImmediatePosting) view.EnableImmediatePosting = false;
            if (view.FocusedRowHandle < 0) return;

            if (view.GetCellElementByMouseEventArgs(e) == null) return;
            if (grid.CurrentColumn?.FieldName != "IsChecked") return;

            if (!(grid.GetFocusedRow() is Model.TubeResultModel res)) return;
            if (!view.EnableImmediatePosting) view.EnableImmediatePosting = true;
            res.IsChecked = !res.IsChecked;
            view.CommitEditing(true);
            view.PostEditor();
        }
        #endregion

    }
}
