/*
 * Lists, checks and removes drug test kit wastage records for a given ccf number and facility.
 * Delete removes one wastage record inside a transaction, then decrements the strip inventory
 * summary and, for a real kit barcode, updates that kit's inventory row. The two private helpers
 * read a row through a data adapter, change it in memory and write it back through the same
 * adapter. CanAddWastage reports whether any test result is still without a matching wastage
 * record.
 */
using System;
using System.Data;

class DtkWastageListDAO
{
    /// <summary>
    /// Left joins keep each wastage row even when its product or code lookups are missing; the
    /// product type comes through the product's producttype, the drug through the row's testtype.
    /// The quoted aliases become the column headings of the returned table.
    /// </summary>
    public DataTable GetDtkWastageList(string ccfNo, string facilityNo)
    {      
        // The query

        string strSQL = @"
            SELECT
                a.stripno,
                a.productid 'Product ID',
                a.dtkbcno 'BC/DTK/Reagent ID',
                c.codedesc 'Product Type',
                d.codedesc 'Drug',
                a.testdt 'Date Wasted',
                a.wastageRem 'Remarks'
            FROM
                dto_dtk_wastage a
                    LEFT JOIN ref_dtk_product b
                        ON b.productid = a.productid
                    LEFT JOIN ref_code c
                        ON b.producttype = c.codeval
                    LEFT JOIN ref_code d
                        ON a.testtype = d.codeval                    
            WHERE
                a.ccfno = '" + StringUtil.ReplaceEscapeChars(ccfNo) + @"' and
                a.facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + @"'";

        DataTable dtResult = Globals.dataLayer.CreateDataTable(strSQL, "DtkWastage");          

        return dtResult;                
    }

    public bool CanAddWastage(string ccfNo, string facilityNo)
    {
        // Counts test results for this ccf and facility whose product id joined with kit barcode
        // has no wastage record. A null barcode is read as 'NONE', so product P1 with no barcode
        // is matched against the key "P1NONE".
        string strSQL =
            " SELECT COUNT(*) " +
            " FROM dto_test_result a " +
            " WHERE CONCAT(a.productId, IFNULL(a.dtkbcno, 'NONE')) NOT IN ( " +
            " SELECT CONCAT(b.productid, b.dtkbcno) " +
            " FROM dto_dtk_wastage b	" +
            " WHERE b.ccfno = '" + StringUtil.ReplaceEscapeChars(ccfNo) + "' AND b.facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "' " +
            " ) " +
            " AND a.ccfno = '" + StringUtil.ReplaceEscapeChars(ccfNo) + "' " +
            " AND a.facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "'";       

        long lngCount = (long)Globals.dataLayer.GetSingleValueBySQL(strSQL);

        // Any unmatched test result, even one, allows more wastage.
        if (lngCount > 0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    public void Delete(string ccfNo, string facilityNo, string productId, string dtkBcNo, int stripNo)
    {
        // The commit comes only after all three steps, so an exception in any of them leads to the
        // rollback and is then rethrown to the caller.
        IDbTransaction dbTransaction = Globals.dataLayer.BeginTransaction();
        try
        {
            // The Delete Statement

            string deleteSQL =
                "DELETE FROM dto_dtk_wastage " +
                "WHERE ccfno = '" + StringUtil.ReplaceEscapeChars(ccfNo) + "' " +
                "AND facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "' " +
                "AND productid = '" + StringUtil.ReplaceEscapeChars(productId) + "' " +
                "AND dtkbcno = '" + StringUtil.ReplaceEscapeChars(dtkBcNo) + "' " +
                "AND stripno = " + stripNo;

            Globals.dataLayer.ExecCommandText(deleteSQL);

            // Update Inv Sum Qty

            UpdateDtkInventorySum(facilityNo, productId, stripNo);

            // Update Dtk Inv only if DTK is not NONE

            if (!dtkBcNo.Equals("NONE"))
            {
                // "NONE" marks a record with no real kit barcode, which has no row of its own in
                // dtk_inventory to update.
                UpdateDtkInventory(facilityNo, productId, dtkBcNo, stripNo);
            }            
            
            dbTransaction.Commit();
        }
        catch (Exception ex)
        {
            dbTransaction.Rollback();
            throw ex;
        }
    }

    private void UpdateDtkInventory(string facilityNo, string productid, string dtkBcNo, int stripNo)
    {
        // Retrieve Inv

        string selectStr =
            "SELECT facilityno, productid, stripno, dtkbcno, dtkstatus, updateddt, updatedby " +
            "FROM dtk_inventory " +
            "WHERE facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "' " +
            "AND productid = '" + StringUtil.ReplaceEscapeChars(productid) + "' " +
            "AND dtkbcno = '" + StringUtil.ReplaceEscapeChars(dtkBcNo) + "' " +
            "AND stripno = " + stripNo;       

        IDbDataAdapter dbDataAdapter = null;
        // The adapter is passed by ref and filled here, so that the Update at the end writes the
        // changed row back through it.
        DataTable dtResult = Globals.dataLayer.CreateDataTable(ref dbDataAdapter, selectStr, "DtkInventory");

        // With no matching row nothing is changed before Update is called.
        if (dtResult != null && dtResult.Rows.Count > 0)
        {
            dtResult.Rows[0]["updateddt"] = Globals.dataLayer.GetServerDateTime();
            dtResult.Rows[0]["updatedby"] = Globals.USERID;            
            // The kit's status is set to the used code on the first matching row.
            dtResult.Rows[0]["dtkstatus"] = Constants.REFCODE_DTKSTATUS_USED;
        }

        Globals.dataLayer.Update(dbDataAdapter, dtResult);
    }

    private void UpdateDtkInventorySum(string facilityNo, string productId, int stripNo)
    {
        // Retrieve Inv Sum

        string sqlString =
            "SELECT " +
                "facilityno, productid, stripno, qtystripswasted, updateddt, updatedby " +
            "FROM dtk_inventory_sum " +
                "WHERE facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "' " +
                "AND productid = '" + StringUtil.ReplaceEscapeChars(productId) + "' " +
                "AND stripno = " + stripNo;    

        IDbDataAdapter dbDataAdapter = null;
        DataTable dtResult = Globals.dataLayer.CreateDataTable(ref dbDataAdapter, sqlString, "DtkInventorySum");

        if (dtResult != null && dtResult.Rows.Count > 0)
        {
            dtResult.Rows[0]["updateddt"] = Globals.dataLayer.GetServerDateTime();
            dtResult.Rows[0]["updatedby"] = Globals.USERID;
            // Removing a wastage record lowers the wasted count by one, e.g. 5 becomes 4; a null
            // or DBNull count is set to 0 rather than decremented.
            dtResult.Rows[0]["qtystripswasted"] = (dtResult.Rows[0]["qtystripswasted"] == null || dtResult.Rows[0]["qtystripswasted"] == DBNull.Value) ? 0 : (int)(dtResult.Rows[0]["qtystripswasted"]) - 1;
        }

        Globals.dataLayer.Update(dbDataAdapter, dtResult);
    }
}
