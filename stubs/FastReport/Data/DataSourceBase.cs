// Stands in for FastReport.Data.DataSourceBase: a registered table, used in a report only when enabled.
using System.Data;

namespace FastReport.Data
{
    public class DataSourceBase
    {
        internal DataSourceBase(string name, DataTable table)
        {
            Name = name;
            Table = table;
        }

        public string Name { get; }

        internal DataTable Table { get; }

        public bool Enabled { get; set; }
    }
}
