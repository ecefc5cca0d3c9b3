// Part of the central stand-in: the central database, with the rule that columns carry the
// names of the DTO properties. A DTO's values come from its `xxxXML` date twins, `xxxStr`
// number twins and ushort character flags ('Y' = 89), the key from its `id` object; a row
// read back sets the value, its `xxxSpecified` and its `xxxXML` twin.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Xml;
using MySql.Data.MySqlClient;

namespace CentralServer
{
    public class Db : IDisposable
    {
        private readonly MySqlConnection conn;

        public Db()
        {
            conn = new MySqlConnection(Program.ConnString);
            conn.Open();
        }

        public void Dispose()
        {
            conn.Dispose();
        }

        /// <summary>Runs SQL with the values bound to @p0, @p1, ...</summary>
        public DataTable Query(string sql, params object[] values)
        {
            DataTable table = new DataTable();
            new MySqlDataAdapter(Command(sql, values)).Fill(table);
            return table;
        }

        public int Execute(string sql, params object[] values)
        {
            return Command(sql, values).ExecuteNonQuery();
        }

        public object Scalar(string sql, params object[] values)
        {
            object value = Command(sql, values).ExecuteScalar();
            return value == DBNull.Value ? null : value;
        }

        public T[] Read<T>(string sql, params object[] values) where T : new()
        {
            List<T> list = new List<T>();
            foreach (DataRow row in Query(sql, values).Rows) list.Add(ToDto<T>(row));
            return list.ToArray();
        }

        public T ReadOne<T>(string sql, params object[] values) where T : new()
        {
            T[] list = Read<T>(sql, values);
            return list.Length > 0 ? list[0] : default(T);
        }

        /// <summary>Inserts the DTO as a row of the table, or replaces the row with its key.</summary>
        public void Save(string table, object dto)
        {
            if (dto == null) return;
            List<string> names = new List<string>();
            List<object> values = new List<object>();
            foreach (DataColumn col in Query("select * from `" + table + "` limit 0").Columns)
            {
                object value;
                if (TryGetValue(dto, col, out value))
                {
                    names.Add(col.ColumnName);
                    values.Add(value);
                }
            }
            List<string> marks = new List<string>();
            List<string> updates = new List<string>();
            for (int i = 0; i < names.Count; i++)
            {
                marks.Add("@p" + i);
                updates.Add("`" + names[i] + "` = values(`" + names[i] + "`)");
            }
            Execute("insert into `" + table + "` (`" + string.Join("`, `", names.ToArray()) + "`) values (" + string.Join(", ", marks.ToArray()) +
                ") on duplicate key update " + string.Join(", ", updates.ToArray()), values.ToArray());
        }

        public static T ToDto<T>(DataRow row) where T : new()
        {
            T dto = new T();
            PropertyInfo idProperty = typeof(T).GetProperty("id");
            object id = null;
            if (idProperty != null && !idProperty.PropertyType.IsPrimitive && idProperty.PropertyType != typeof(string))
            {
                id = Activator.CreateInstance(idProperty.PropertyType);
                idProperty.SetValue(dto, id, null);
            }
            foreach (DataColumn col in row.Table.Columns)
            {
                if (row[col] == DBNull.Value) continue;
                if (id != null && Set(id, col.ColumnName, row[col])) continue;
                Set(dto, col.ColumnName, row[col]);
            }
            return dto;
        }

        private static bool Set(object target, string name, object value)
        {
            PropertyInfo p = Property(target.GetType(), name);
            if (p == null || !p.CanWrite) return false;
            Type type = p.PropertyType;
            if (type == typeof(ushort)) value = (ushort)value.ToString()[0];
            else if (type == typeof(string) && value is DateTime) value = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
            else if (type == typeof(byte[]) || type == typeof(string)) value = type == typeof(string) ? value.ToString() : value;
            else value = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            p.SetValue(target, value, null);
            SetIfExists(target, p.Name + "Specified", true);
            if (value is DateTime) SetIfExists(target, p.Name + "XML", XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.Unspecified));
            else if (type != typeof(string) && type != typeof(byte[])) SetIfExists(target, p.Name + "Str", value.ToString());
            return true;
        }

        private static void SetIfExists(object target, string name, object value)
        {
            PropertyInfo p = target.GetType().GetProperty(name);
            if (p != null && p.CanWrite && p.PropertyType == value.GetType()) p.SetValue(target, value, null);
        }

        private static bool TryGetValue(object dto, DataColumn col, out object value)
        {
            value = null;
            PropertyInfo idProperty = dto.GetType().GetProperty("id");
            object id = idProperty == null ? null : idProperty.GetValue(dto, null);
            if (id != null && Property(id.GetType(), col.ColumnName) != null) return TryGetValue(id, col.ColumnName, out value);
            return TryGetValue(dto, col.ColumnName, out value);
        }

        private static bool TryGetValue(object target, string name, out object value)
        {
            value = null;
            PropertyInfo p = Property(target.GetType(), name);
            if (p == null || !p.CanRead) return false;
            Type type = target.GetType();
            object raw = p.GetValue(target, null);
            string text = Text(type.GetProperty(p.Name + "XML"), target) ?? Text(type.GetProperty(p.Name + "Str"), target);
            PropertyInfo specified = type.GetProperty(p.Name + "Specified");
            if (p.PropertyType == typeof(DateTime))
            {
                if (text != null) value = DateTime.Parse(text, CultureInfo.InvariantCulture);
                else if ((specified != null && (bool)specified.GetValue(target, null)) || (specified == null && (DateTime)raw != DateTime.MinValue)) value = raw;
            }
            else if (p.PropertyType == typeof(ushort) && text != null)
                value = text == "" ? null : text.Substring(0, 1);
            else if (p.PropertyType == typeof(ushort))
                value = (ushort)raw == 0 ? null : ((char)(ushort)raw).ToString();
            else if (p.PropertyType == typeof(string) || p.PropertyType == typeof(byte[]))
                value = raw;
            else if (text != null)
                value = text == "" ? null : Convert.ChangeType(text, p.PropertyType, CultureInfo.InvariantCulture);
            else if (specified == null || (bool)specified.GetValue(target, null))
                value = raw;
            else
                return false;
            return true;
        }

        private static string Text(PropertyInfo p, object target)
        {
            return p == null || p.PropertyType != typeof(string) ? null : (string)p.GetValue(target, null);
        }

        private static PropertyInfo Property(Type type, string column)
        {
            return type.GetProperty(column, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
        }

        private MySqlCommand Command(string sql, object[] values)
        {
            MySqlCommand cmd = new MySqlCommand(sql, conn);
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return cmd;
        }
    }
}
