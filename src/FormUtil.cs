/*
 * Matching is by control name only and searches nested containers. Columns with no matching
 * control are skipped in both directions, and a required field is marked by a label whose Tag
 * holds the control's name.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Form helpers shared by the screens: messages, centring, the required-field check and the
/// copy between a DataRow and the controls named after its columns (txt/cmb/chk/dtp + column).
/// </summary>
public static class FormUtil
{
    /// <summary>
    /// Tried in this order, so for column Name a txtName control wins over cmbName.
    /// </summary>
    private static readonly string[] prefixes = { "txt", "cmb", "chk", "dtp", "rdo", "num" };

    public static void IDTOMISMsg(string msg)
    {
        MessageBox.Show(msg, "IDTOMIS", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    public static void HandleMessageException(Exception ex)
    {
        StringUtil.LogException(ex);
        MessageBox.Show(ex.Message, "IDTOMIS", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    public static void CenterForm(Form f)
    {
        Rectangle area = (f.MdiParent != null) ? f.MdiParent.ClientRectangle : Screen.PrimaryScreen.WorkingArea;
        f.StartPosition = FormStartPosition.Manual;
        // Centres within the area's size and clamps at 0: a 1000-pixel form in an 800-pixel area
        // gets x = max(0, -100) = 0.
        f.Location = new Point(Math.Max(0, (area.Width - f.Width) / 2), Math.Max(0, (area.Height - f.Height) / 2));
    }

    /// <summary>
    /// A label whose Tag names a control marks that control as required. Each empty one gets an
    /// error; the labels of the empty controls are returned, "" when all are filled.
    /// </summary>
    public static string CheckRequired(Form f, ErrorProvider ep)
    {
        string missing = "";
        ep.Clear();
        // Labels are visited depth-first, so the missing list follows the control tree order, not
        // the screen layout.
        foreach (Control label in new System.Collections.Generic.List<Control>(AllControls(f)))
        {
            if (!(label is Label) || label.Tag == null || label.Tag.ToString() == "") continue;
            Control[] found = f.Controls.Find(label.Tag.ToString(), true);
            // A Tag naming no control, or a filled control, adds nothing.
            if (found.Length == 0 || !IsEmpty(found[0])) continue;
            ep.SetError(found[0], label.Text + " is required.");
            // With labels "Last Name" and "CCF No" both empty, the result is "Last Name, CCF No".
            missing = missing + (missing == "" ? "" : ", ") + label.Text;
        }
        return missing;
    }

    public static void PopulateFormObject(Form f, DataRow dr)
    {
        foreach (DataColumn col in dr.Table.Columns)
        {
            Control c = FindControl(f, col.ColumnName);
            if (c == null) continue;
            object value = dr[col];
            // Only "Y", "1" or "True" check the box, case-sensitively; DBNull and any other value
            // uncheck it.
            if (c is CheckBox)
                ((CheckBox)c).Checked = value != DBNull.Value && (value.ToString() == "Y" || value.ToString() == "1" || value.ToString() == "True");
            else if (c is DateTimePicker)
            {
                // A DBNull date leaves the picker at its current value.
                if (value != DBNull.Value) ((DateTimePicker)c).Value = Convert.ToDateTime(value);
            }
            else if (c is ComboBox && ((ComboBox)c).DataSource != null)
            {
                // A null value in a bound combo falls back to the first item, or to -1 when the
                // list is empty.
                if (value == DBNull.Value) ((ComboBox)c).SelectedIndex = ((ComboBox)c).Items.Count > 0 ? 0 : -1;
                else ((ComboBox)c).SelectedValue = value.ToString();
            }
            else
                c.Text = value.ToString();
        }
    }

    public static void PopulateDBFromFormObject(Form f, DataRow dr)
    {
        foreach (DataColumn col in dr.Table.Columns)
        {
            Control c = FindControl(f, col.ColumnName);
            if (c == null || col.ReadOnly) continue;
            object value;
            if (c is CheckBox)
            {
                bool check = ((CheckBox)c).Checked;
                // The stored form follows the column type: bool, "Y"/"N" or 1/0, each of which the
                // read path turns back into a checked box.
                if (col.DataType == typeof(bool)) value = check;
                else if (col.DataType == typeof(string)) value = check ? "Y" : "N";
                else value = check ? 1 : 0;
            }
            else if (c is DateTimePicker)
                value = ((DateTimePicker)c).Value;
            else if (c is ComboBox && ((ComboBox)c).DataSource != null)
                value = ((ComboBox)c).SelectedValue;
            else
                value = c.Text;

            // Empty text or no combo selection becomes DBNull; an unchecked box gives false, "N"
            // or 0, not DBNull.
            if (value == null || value.ToString() == "")
                dr[col] = DBNull.Value;
            else if (col.DataType == typeof(DateTime))
            {
                DateTime date;
                if (value is DateTime) dr[col] = value;
                else if (DateTime.TryParse(value.ToString(), out date)) dr[col] = date;
            }
            else
                dr[col] = Convert.ChangeType(value, col.DataType);
        }
    }

    private static Control FindControl(Form f, string columnName)
    {
        foreach (string prefix in prefixes)
        {
            Control[] found = f.Controls.Find(prefix + columnName, true);
            if (found.Length > 0) return found[0];
        }
        return null;
    }

    private static bool IsEmpty(Control c)
    {
        if (c is ComboBox)
        {
            ComboBox cmb = (ComboBox)c;
            if (cmb.DataSource != null)
                return cmb.SelectedValue == null || cmb.SelectedValue.ToString() == "";
            // An unbound combo counts as filled if an item is selected or text was typed;
            // whitespace alone counts as empty.
            return cmb.SelectedIndex < 0 && cmb.Text.Trim() == "";
        }
        return c.Text.Trim() == "";
    }

    private static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent)
    {
        foreach (Control c in parent.Controls)
        {
            yield return c;
            foreach (Control child in AllControls(c)) yield return child;
        }
    }
}
