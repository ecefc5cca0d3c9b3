/*
 * Builds strip inventory figures for one facility from dtk_inventory_sum, counting only products
 * whose ref_dtk_cert entry covers the current server date. Both methods format that date as
 * yyyy/MM/dd to bound the certificate check. One returns a summary table and the other reports
 * whether any product has fallen to or below a configured minimum.
 */
using System;
using System.Data;
internal class DtkInventoryListDAO
{
    public DataTable GetDtkInventorySumList(String facilityNo)
    {
        String sql, strDateTime;
        DataTable dt;
        // The server's clock, not the local one, sets the day, so the certificate window matches
        // the database's date.
        DateTime now = Globals.dataLayer.GetServerDateTime();
        strDateTime = now.ToString("yyyy/MM/dd");

        // Null quantities count as 0 and Qty Available is registered minus used, wasted, pulled
        // out and transferred, for example 100 - (40 + 5 + 10 + 0) = 45. PT Used is shown but not
        // subtracted here. Grouping by product and expiry date gives one row per product per
        // expiry date.
        sql = "SELECT a.productid, b.productname AS 'Product', dtkExpiryDt as 'Expiry Date', "
              + "SUM(IFNULL(a.qtystripsreg, 0) - (IFNULL(a.qtyStripsUsed, 0) + IFNULL(a.qtyStripsWasted, 0) + "
              + "IFNULL(a.qtyStripsPulledOut, 0) + IFNULL(a.qtyStripsTransferred, 0))) AS 'Qty Available', "
              + "SUM(IFNULL(a.qtystripsreg, 0)) AS 'Qty Registered', "
              + "SUM(IFNULL(a.qtystripsused, 0)) AS 'Qty Used', "
              + "SUM(IFNULL(a.qtyStripsPulledOut, 0))  AS 'Qty Pulled Out', "
              + "SUM(IFNULL(a.qtyStripsWasted, 0))  AS 'Qty Wasted', "
              + "SUM(IFNULL(a.qtyStripsTransferred, 0))  AS 'Qty Transferred', "
              + "SUM(IFNULL(a.ptUsed, 0))  AS 'PT Used' "

              + "FROM dtk_inventory_sum a INNER JOIN ref_dtk_product b ON a.productid = b.productid "
              + "WHERE a.facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "' AND a.productid "
              + "IN (SELECT productid FROM ref_dtk_cert WHERE  '" + strDateTime + " 23:59:59' "
              + ">= cprissuedt  AND '" + strDateTime + " 00:00:01' <= cprexpirydt) GROUP BY a.productid, dtkExpiryDt";
        dt = Globals.dataLayer.CreateDataTable(sql, "DtkInventorySum");

        return dt;
    }

    public bool IsInventoryLow(String facilityNo)
    {
        String sql, strDateTime;
        DataTable dt;
        DateTime now = Globals.dataLayer.GetServerDateTime();
        strDateTime = now.ToString("yyyy/MM/dd");

        // Groups by product alone, so every expiry date is summed, and ptUsed is also subtracted.
        // A total equal to the ref_param minimum counts as low.
        sql = "SELECT productid from dtk_inventory_sum "
           + " WHERE  productid "
           + "IN (SELECT productid FROM ref_dtk_cert WHERE  '" + strDateTime + " 23:59:59' "
           + ">= cprissuedt  AND '" + strDateTime + " 00:00:01' <= cprexpirydt) "
           + " AND facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "' "
           + " GROUP BY productid HAVING "
           + " SUM(IFNULL(qtystripsreg, 0) - (IFNULL(ptUsed, 0) + IFNULL(qtyStripsUsed, 0) + IFNULL(qtyStripsWasted, 0) + "
           + "IFNULL(qtyStripsPulledOut, 0) + IFNULL(qtyStripsTransferred, 0))) <= (SELECT paramval FROM ref_param where paramCd = '" + Constants.PARAMCD_MIN_DTKINVENTORY + "') ";
        dt = Globals.dataLayer.CreateDataTable(sql, "Inventory");

        // Any returned product row means at least one product is at or below the minimum.
        if (dt.Rows.Count > 0)
        {
            return true;
        }
        return false;
    }
}
