using System.Data;
using System.Windows.Forms;

/// <summary>
/// Fills a ComboBox from a query; index 0 is an empty placeholder meaning "none chosen".
/// </summary>
public static class ComboboxUtil
{
    public static void populateComboboxBySql(string sql, ComboBox cmb, string valueMember, string displayMember)
    {
        DataTable dt = Globals.dataLayer.CreateDataTable(sql);
        DataRow blank = dt.NewRow();
        foreach (DataColumn col in dt.Columns)
        {
            if (col.DataType == typeof(string)) blank[col] = "";
        }
        dt.Rows.InsertAt(blank, 0);
        cmb.DataSource = null;
        cmb.DisplayMember = displayMember;
        cmb.ValueMember = valueMember;
        cmb.DataSource = dt;
    }
}
