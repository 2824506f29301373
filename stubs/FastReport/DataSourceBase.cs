// Stands in for FastReport.Data.DataSourceBase: a data source registered on a report, which the report uses when Enabled.
using System.Data;

namespace FastReport.Data
{
    public class DataSourceBase
    {
        public DataSourceBase(string name, DataTable table) { Name = name; Table = table; }

        public string Name { get; }
        public DataTable Table { get; }
        public bool Enabled { get; set; }
    }
}
