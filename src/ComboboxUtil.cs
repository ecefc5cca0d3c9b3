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

    /// <summary>
    /// Fills a multi-column combo from a query: each item shows the display column, then the
    /// value column, then the other named columns (up to four in all).
    /// </summary>
    public static void populateMultiComboBySql(string sql, MTGCComboBox cmb, string valueMember, string displayMember, string[] cols)
    {
        System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>(new string[] { displayMember, valueMember });
        foreach (string col in cols)
        {
            if (!names.Contains(col) && names.Count < 4) names.Add(col);
        }
        cmb.Items.Clear();
        foreach (DataRow dr in Globals.dataLayer.CreateDataTable(sql).Rows)
        {
            string[] texts = new string[4];
            for (int i = 0; i < 4; i++) texts[i] = i < names.Count ? dr[names[i]].ToString() : "";
            cmb.Items.Add(new MTGCComboBoxItem(texts[0], texts[1], texts[2], texts[3]));
        }
    }
}
