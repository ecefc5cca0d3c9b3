/*
 * Builds the ID-type choices for a combo box from ref_code. It leaves out ID types already in the
 * first column of the given table, but in edit mode the row being edited keeps its own type
 * selectable.
 */
using System;
using System.Data;
using System.Windows.Forms;

/// <summary>
/// DAO class for the ID selection form
/// </summary>
class ClientIDSearchDAO
{
    /// <summary>
    /// Initialize component
    /// </summary>
    /// <param name="cmb">Combo box</param>
    /// <param name="dt">DataTable</param>
    /// <param name="mode">Mode</param>
    /// <param name="rowIndex">Row index</param>
    public void InitList(ComboBox cmb, DataTable dt, int mode, int rowIndex)
    {
        String sqlString = "AND codeVal NOT IN (";

        foreach (DataRow dr in dt.Rows)
        {
            // The list is bare until the first item is added, so a separator goes only before the
            // second and later items.
            if (!sqlString.Equals("AND codeVal NOT IN ("))
            {
                sqlString = sqlString + ", ";
            }

            sqlString += "'" + StringUtil.ReplaceEscapeChars(dr[0].ToString()) + "'";
        }

        if (!sqlString.Equals("AND codeVal NOT IN ("))
        {
            if (mode == Constants.EDIT)
            {
                if (dt.Rows.Count > 1)
                {
                    // Edit mode cuts the edited row's own value from the list, whether a comma
                    // follows it or it sits at the end; e.g. ('A', 'B', 'C') with rowIndex on C
                    // becomes ('A', 'B').
                    sqlString = sqlString.Replace("'" + StringUtil.ReplaceEscapeChars(dt.Rows[rowIndex][0].ToString()) + "',", "");
                    sqlString = sqlString.Replace(", '" + StringUtil.ReplaceEscapeChars(dt.Rows[rowIndex][0].ToString()) + "'", "");
                    sqlString += ")";
                }
                else
                {
                    // A single row in edit mode is the edited row itself, so nothing is excluded.
                    sqlString = "";
                }
            }
            else
            {
                sqlString += ")";
            }
        }
        else
        {
            sqlString = "";
        }

        ComboboxUtil.populateComboboxBySql("SELECT codeval, codedesc FROM ref_code WHERE (disableFlg='N' or disableFlg is null) and code = 'IDTYPE' " + sqlString + " order by codeDesc", cmb, "codeval", "codedesc");
    }
}
