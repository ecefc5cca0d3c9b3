using System.Collections.Generic;
using System.Data;

namespace ElmeNex.Synchronizer
{
    /// <summary>
    /// Base of the synchronizers that copy central rows into the local tables: the local row of
    /// a record (found or new) and its write-back.
    /// </summary>
    public class BaseSyncronizer
    {
        private readonly Dictionary<DataTable, IDbDataAdapter> adapters = new Dictionary<DataTable, IDbDataAdapter>();

        /// <summary>
        /// The first row the SELECT finds, or a new row of its table when none; the data layer
        /// must be open.
        /// </summary>
        protected DataRow InitializeDataRow(string selectSql)
        {
            IDbDataAdapter ida = null;
            DataTable table = Globals.dataLayer.CreateDataTable(ref ida, selectSql, "sync");
            adapters[table] = ida;
            if (table.Rows.Count > 0) return table.Rows[0];
            return table.NewRow();
        }

        /// <summary>
        /// Writes the row got from InitializeDataRow back to its table; a new row joins the table
        /// here, once its key is filled.
        /// </summary>
        protected void ExecuteUpdate(DataRow row)
        {
            if (row.RowState == DataRowState.Detached) row.Table.Rows.Add(row);
            Globals.dataLayer.Update(adapters[row.Table], row.Table);
        }

        protected static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "\\'");
        }
    }
}
