using System;
using System.Collections;
using System.Data;
using System.Text;
using MySql.Data.MySqlClient;

/// <summary>
/// DAO class for the search of dtk_inventory_tran (wastage and pull-out of DTKs)
/// </summary>
class WastagePullOutSearchDAO
{
    /// <summary>
    /// Get the description of the transaction type (ref_code)
    /// </summary>
    public String GetTranTypeDesc(String tranType)
    {
        object desc = Globals.dataLayer.CreateCommandText("SELECT codeDesc FROM ref_code WHERE codeVal = @tranType",
            new MySqlParameter("@tranType", tranType)).ExecuteScalar();
        return desc == null ? tranType : desc.ToString();
    }

    /// <summary>
    /// SQL of the products that have transactions of the type in the facility
    /// </summary>
    public String GetProductListSQL(String facilityNo, String tranType)
    {
        return "SELECT DISTINCT a.productid, b.productname FROM dtk_inventory_tran a INNER JOIN ref_dtk_product b ON a.productid = b.productid "
            + "WHERE a.facilityno = '" + MySqlHelper.EscapeString(facilityNo) + "' AND a.invTranType = '" + MySqlHelper.EscapeString(tranType) + "' ORDER BY b.productname";
    }

    /// <summary>
    /// Search dtk_inventory_tran; the criteria come escaped for SQL text (StringUtil.ReplaceEscapeChars)
    /// and are bound as parameters
    /// </summary>
    public DataTable Search(SortedList criteria)
    {
        StringBuilder sql = new StringBuilder("SELECT a.invTrandt 'Transaction Date', a.productid, b.productname 'Product', a.dtkExpiryDt, "
            + "a.dtkbcno 'Bar Code', a.qty 'Quantity', a.invTranRem 'Remarks' "
            + "FROM dtk_inventory_tran a LEFT JOIN ref_dtk_product b ON a.productid = b.productid "
            + "WHERE a.facilityno = @facility AND a.invTranType = @tranType");
        if (criteria.ContainsKey("invTranDtFr"))
        {
            sql.Append(" AND a.invTrandt >= @invTranDtFr AND a.invTrandt < DATE_ADD(@invTranDtTo, INTERVAL 1 DAY)");
        }
        if (criteria.ContainsKey("dtkBcno"))
        {
            sql.Append(" AND a.dtkbcno = @dtkBcno");
        }
        if (criteria.ContainsKey("product"))
        {
            sql.Append(" AND a.productid = @product");
        }
        sql.Append(" ORDER BY a.invTrandt DESC");

        MySqlCommand cmd = Globals.dataLayer.CreateCommandText(sql.ToString());
        foreach (DictionaryEntry criterion in criteria)
        {
            cmd.Parameters.AddWithValue("@" + criterion.Key, criterion.Value.ToString().Replace("''", "'"));
        }
        DataTable dt = new DataTable("DtkInventoryTran");
        new MySqlDataAdapter(cmd).Fill(dt);
        return dt;
    }
}
