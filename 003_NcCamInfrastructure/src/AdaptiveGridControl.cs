/*
 * Lets the owner of a DevExpress grid define or adjust its columns once, when the grid first
 * loads. Handlers of CustomizeColumnsEvent fill a CustomizeColumnEventArgs list. Each entry either
 * updates the existing grid column with the same FieldName or adds a new column. New columns get
 * GridMultiEditorsTemplateSelector. For each cell it finds the column in the field descriptions of
 * the grid's ItemsSource and takes the template of that name from the grid's own resources.
 */
namespace NcCam.Infrastructure
{
    using DevExpress.Xpf.Grid;
    using NcCamUI;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System;
    using System.Windows.Documents;
    using System.Windows.Controls;
    using System.ComponentModel;
    /// <summary>
    ///  由数据源自动生成的列
    /// </summary>
    public class CustomizeColumnEventArgs : EventArgs
    {
        /// <summary>
        /// Filled by CustomizeColumnsEvent handlers and applied in list order. If two entries share
        /// a FieldName, the first adds the column and the second overwrites its header, visibility
        /// and index.
        /// </summary>
        public List<CustomColumnInfo> CustomColumns = new List<CustomColumnInfo>();

    }
    public class AdaptiveGridControl : GridControl, IDisposable
    {
        public event CustomizeColumnsEventHandler CustomizeColumnsEvent;
        public AdaptiveGridControl()
        {
            this.Loaded += AdaptiveGridControlLoaded;
        }

        public void Dispose()
        {
            this.Loaded -= AdaptiveGridControlLoaded;
        }

        /// <summary>
        /// Set after the first Loaded, even when no handler supplied any column. Any later Loaded,
        /// such as after the grid is moved in the visual tree, leaves the columns as they are.
        /// </summary>
        private bool _isInitialized = false;
        private void AdaptiveGridControlLoaded(object sender, RoutedEventArgs e)
        {
            if (!_isInitialized)
            {
                CustomizeColumnEventArgs args = new CustomizeColumnEventArgs();
                CustomizeColumnsEvent?.Invoke(this, args);
                if (!args.CustomColumns.Any())
                {
                    this._isInitialized = true;
                    return;
                }

                foreach (var columnInfo in args.CustomColumns)
                {
                    // A column that already exists keeps its own cell template; only its header,
                    // visibility and visible index are overwritten.
                    var column = this.Columns.FirstOrDefault(item => item.FieldName == columnInfo.FieldName);
                    if (null == column)
                    {
                        var gridColumn = new GridColumn { FieldName = columnInfo.FieldName, Header = columnInfo.DisplayName, Visible = columnInfo.IsVisible, VisibleIndex = columnInfo.Index,CellTemplateSelector = new GridMultiEditorsTemplateSelector() };
                        Columns.Add(gridColumn);
                    }
                    else
                    {
                        column.Header = columnInfo.DisplayName;
                        column.Visible = columnInfo.IsVisible;
                        column.VisibleIndex = columnInfo.Index;
                    }
                }
                this._isInitialized = true;

            }

        }
    }

    public class GridMultiEditorsTemplateSelector : DataTemplateSelector
    {
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            var cellArg = (GridCellData)item;
            var grid = ((GridViewBase)cellArg.View).Grid;
            // When the ItemsSource does not implement IFieldDescriptionContainer, no template is
            // selected.
            var gridDescriptionContainer = grid.ItemsSource as IFieldDescriptionContainer;
            if (gridDescriptionContainer == null)
                return null;
            var filedDesc = gridDescriptionContainer.FieldDescriptions.FirstOrDefault(f => f.ColumnName == cellArg.Column.FieldName);
            string resourceName = filedDesc == null ? string.Empty : filedDesc.TemplateName;
            // Only the grid's own Resources dictionary is searched, not the resources of its
            // ancestors; when the key is not there, the result is null.
            return grid.Resources.Contains(resourceName) ? (DataTemplate)grid.Resources[resourceName] : null;
        }
    }
}
