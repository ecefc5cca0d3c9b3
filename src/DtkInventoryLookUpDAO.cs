using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

/*
 * Name             : DtkInventoryLookUpDAO.cs
 * Description      : Looks up the drug test kits (DTK) of the facility's inventory that a
 *                    drug test can use
 */
class DtkInventoryLookUpDAO
{
    /// <summary>
    /// The kits in stock for a drug test, one row per product and expiry date (productId,
    /// dtkExpiryDt, dtkDesc), the earliest expiry first.
    /// </summary>
    public DataTable GetDtkList(string facilityNo, string testType)
    {
        return Globals.dataLayer.CreateDataTable(
            "select distinct a.productId, a.dtkExpiryDt, concat(d.productName, ' (', a.productId, ') exp. ', date_format(a.dtkExpiryDt, '%Y-%m-%d')) as dtkDesc "
            + "from dtk_inventory_sum a inner join ref_drug_test_type r on (a.productId = r.productId and a.stripNo = r.stripNo) "
            + "inner join ref_dtk_product d on (a.productId = d.productId) "
            + "where a.facilityNo = @facilityNo and r.testType = @testType "
            + "and (ifnull(a.qtyStripsReg, 0) - (ifnull(a.qtyStripsUsed, 0) + ifnull(a.qtyStripsWasted, 0) + ifnull(a.qtyStripsPulledOut, 0) + ifnull(a.qtyStripsTransferred, 0))) > 0 "
            + "order by a.dtkExpiryDt",
            new MySqlParameter("@facilityNo", facilityNo), new MySqlParameter("@testType", testType));
    }

    /// <summary>The drug tests one strip of a product performs.</summary>
    public List<string> GetProductTestTypeList(string productId, string stripNo)
    {
        DataTable dt = Globals.dataLayer.CreateDataTable("select testType from ref_drug_test_type where productId = @productId and stripNo = @stripNo",
            new MySqlParameter("@productId", productId), new MySqlParameter("@stripNo", stripNo));
        List<string> list = new List<string>();
        foreach (DataRow row in dt.Rows) list.Add(row["testType"].ToString());
        return list;
    }
}
