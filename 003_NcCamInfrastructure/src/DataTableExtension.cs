/*
 * Extension that copies a DataTable's column names into a new list, in column order. A table
 * without columns gives an empty list.
 */
using System.Collections.Generic;
using System.Data;
namespace NcCam.Infrastructure
{
    public  static class DataTableExtension
    {
        /// <summary>
        /// 获取DataTable列集合
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public static IList<string> GetColumnNames(this DataTable dataTable)
        {
            var columnSet = new List<string>();
            var columnCollection = dataTable.Columns;
            for (int i = 0; i < columnCollection.Count; i++)
            {
                columnSet.Add(columnCollection[i].ColumnName);
            }
            return columnSet;

        }
    }
}
