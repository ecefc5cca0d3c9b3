using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using MySql.Data.MySqlClient;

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

        /// <summary>
        /// Writes a record got from the central server into its local table, as a new row or
        /// over the row with its key: each column takes the record's field of the same name (or
        /// its id's), an unset field NULL and a character flag its letter. The data layer must
        /// be open; a null record writes nothing.
        /// </summary>
        public static void SaveOrUpdate(string table, object record)
        {
            if (record == null) return;
            List<string> fields = new List<string>();
            List<MySqlParameter> values = new List<MySqlParameter>();
            foreach (DataColumn col in Globals.dataLayer.CreateDataTable("select * from " + table + " limit 0").Columns)
            {
                PropertyInfo id = record.GetType().GetProperty("id");
                object owner = id != null && Field(id.PropertyType, col.ColumnName) != null ? id.GetValue(record, null) : record;
                PropertyInfo field = Field(owner.GetType(), col.ColumnName);
                if (field == null) continue;
                PropertyInfo specified = owner.GetType().GetProperty(field.Name + "Specified");
                object value = field.GetValue(owner, null);
                if (value is ushort) value = StringUtil.ConvertUShortToString((ushort)value);
                if (specified != null && !(bool)specified.GetValue(owner, null)) value = null;
                fields.Add(col.ColumnName + " = @p" + values.Count);
                values.Add(new MySqlParameter("@p" + values.Count, value ?? DBNull.Value));
            }
            string set = string.Join(", ", fields.ToArray());
            Globals.dataLayer.CreateCommandText("insert into " + table + " set " + set + " on duplicate key update " + set, values.ToArray()).ExecuteNonQuery();
        }

        private static PropertyInfo Field(Type type, string name)
        {
            return type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
        }
    }
}
