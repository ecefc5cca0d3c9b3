// Stand-in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine, .Shared,
// .ReportSource), a renderer that cannot be had here. A report holds the DataSet it is given and
// exports the rows of its first table as a comma-separated file; the .rpt layouts are not drawn.
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private DataSet dataSource;

        public DataSet DataSource
        {
            get { return dataSource; }
        }

        public virtual void SetDataSource(DataSet dataSet)
        {
            dataSource = dataSet;
        }

        // A header line of the column names, then one line per row; images are left out.
        public virtual void ExportToDisk(CrystalDecisions.Shared.ExportFormatType formatType, string fileName)
        {
            DataTable table = dataSource.Tables[0];
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < table.Columns.Count; i++)
            {
                sb.Append(i > 0 ? "," : "").Append(Quote(table.Columns[i].ColumnName));
            }
            sb.AppendLine();
            foreach (DataRow row in table.Rows)
            {
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    sb.Append(i > 0 ? "," : "").Append(Quote(row[i] is byte[] ? "" : Convert.ToString(row[i])));
                }
                sb.AppendLine();
            }
            File.WriteAllText(fileName, sb.ToString());
        }

        private static string Quote(string value)
        {
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }
    }

    public class ReportClass : ReportDocument
    {
    }
}

namespace CrystalDecisions.Shared
{
    public enum ExportFormatType
    {
        CharacterSeparatedValues
    }

    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport();
        string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(48);
    }
}
