/*
 * Records the wastage of DTK strips against a test result and updates inventory to match.
 * GetWastageSQLList and GetSelectedTestDetails supply the test results that can still be wasted
 * and their details. GetDtkWastage loads the wastage rows and keeps its adapter in
 * daDtoDtkWastage, so it must run on the same instance before Update. Inside one transaction,
 * Update adds one to the wasted count in the inventory sum, marks the barcoded kit as wasted when
 * there is one, sends all of it to the screening web service, and then saves the tables through
 * the stored adapters. If the service cannot be reached, the save still goes ahead with onlinetag
 * set to 'N'.
 */
using System;
using System.Data;
using System.Xml;
using ElmeNex.InitialScreeningWS;

class DtkWastageDetailDAO
{
    /// <summary>
    /// These adapters are filled by CreateDataTable(ref ...) in the loading methods, and Update
    /// reuses them to write back the same tables.
    /// </summary>
    private IDbDataAdapter daDtoDtkWastage;
    private IDbDataAdapter daDtkInventorySum;
    private IDbDataAdapter daDtkInventory;

    // SQL FOR TEST RESULTS NOT YET WASTED //
    public string GetWastageSQLList(string ccfNo, string facilityNo)
    {
        // Excludes product/barcode pairs already recorded in dto_dtk_wastage for this CCF and
        // facility; a null result barcode is compared as 'NONE', the same marker Update checks.
        // Only results with a testresult are listed, ordered by the 'desc' column.
        return "SELECT a.testtype 'id', CONCAT(a.productid, ' / ', b.codedesc) 'desc' " +
          "FROM dto_test_result a " +
          "LEFT JOIN ref_code b " +
          "ON a.testtype = b.codeval " +
          "WHERE CONCAT(a.productId, IFNULL(a.dtkbcno, 'NONE')) NOT IN " +
          "(SELECT CONCAT(b.productid, b.dtkbcno) FROM dto_dtk_wastage b WHERE b.ccfno = '" + StringUtil.ReplaceEscapeChars(ccfNo) + "' AND b.facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "') " +
          "AND a.ccfno = '" + StringUtil.ReplaceEscapeChars(ccfNo) + "' " +
          "AND a.facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "' " +
          "AND a.testresult IS NOT NULL order by 2";
    }

    public DataRow GetSelectedTestDetails(string ccfNo, string facilityNo, string testType, string testStage)
    {
        // Stays null when the query returns no rows; otherwise only the first matching row is
        // returned.
        DataRow dr = null;
        DataLayer dl = Globals.dataLayer;
        DataTable dt = dl.CreateDataTable("SELECT a.productid, a.dtkbcno, a.stripno, c.codedesc 'producttype', a.testdt " +
                                          "FROM dto_test_result a " +
                                          "LEFT JOIN ref_dtk_product b " +
                                          "ON b.productid = a.productid " +
                                          "LEFT JOIN ref_code c " +
                                          "ON b.producttype = c.codeval " +
                                          "WHERE a.ccfno = '" + StringUtil.ReplaceEscapeChars(ccfNo) + "' " +
                                          "AND a.facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "' " +
                                          "AND a.testtype = '" + StringUtil.ReplaceEscapeChars(testType) + "' " +
                                          "AND a.teststage = '" + StringUtil.ReplaceEscapeChars(testStage) + "'");
        if (dt != null && dt.Rows.Count > 0)
        {
            dr = dt.Rows[0];
        }
        return dr;
    }

    //SQL FOR GETTING SELECTED DTK WASTAGE//
    public DataTable GetDtkWastage(string ccfNo, string facilityNo, string productId, string dtkBcNo)
    {
        string sql = "SELECT * FROM dto_dtk_wastage " +
          "WHERE ccfno = '" + StringUtil.ReplaceEscapeChars(ccfNo) + "' " +
          "AND facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "' " +
          "AND productid = '" + StringUtil.ReplaceEscapeChars(productId) + "' " +
          "AND dtkbcno = '" + StringUtil.ReplaceEscapeChars(dtkBcNo) + "'";

        // The ref argument stores the adapter in daDtoDtkWastage, which Update later needs to save
        // this table.
        return Globals.dataLayer.CreateDataTable(ref daDtoDtkWastage, sql, "DtoInitialScreening");
    }

    // FUNCTION FOR UPDATE DTK WASTAGE //
    public void Update(DataTable dtDtkWastage)
    {
        // Both inventory tables and the wastage table are saved under this one transaction, so a
        // failure at any step rolls all of them back.
        IDbTransaction dbTrx = Globals.dataLayer.BeginTransaction();
        try
        {
            string onlineTag = "Y"; 
            // Only the first row is used; an empty table makes this indexing throw, and the outer
            // catch then rolls back.
            string facilityNo = dtDtkWastage.Rows[0]["facilityno"].ToString();
            string productId = dtDtkWastage.Rows[0]["productid"].ToString();
            // The stripno value must be a boxed int, or this cast throws.
            int stripNo = (int)dtDtkWastage.Rows[0]["stripno"];

            // Update the Dtk_Inventory_Sum 
            DataTable dtDtkInventorySum = UpdateDtkInventorySumValues(facilityNo, productId, stripNo);

            // Update the Dtk_Inventory count
            DataTable dtDtkInventory = null;
            // A dtkbcno of "NONE" means the wastage has no kit barcode: no dtk_inventory row is
            // loaded or saved, and null is passed to the web service.
            if (!dtDtkWastage.Rows[0]["dtkbcno"].ToString().Equals("NONE"))
            {
                dtDtkInventory = UpdateDtkInventoryValues(facilityNo, productId, dtDtkWastage.Rows[0]["dtkbcno"].ToString(), stripNo);
            }

            // CALL THE WEB SERVICE //
            try
            {
                // The service is called before any local save, so the onlinetag written below
                // records whether this call succeeded.
                UpdateWebService(dtDtkWastage, dtDtkInventorySum, dtDtkInventory);
            }
            catch (System.Net.WebException)
            {
                onlineTag = "N";
            }
            catch (Exception exc)
            {
                throw exc;
            }

            dtDtkWastage.Rows[0]["onlinetag"] = onlineTag;

            // Saves go through the adapters filled by GetDtkWastage and the two Update...Values
            // methods; the dtk_inventory save is guarded by the same "NONE" check that decided
            // whether that table was loaded.
            Globals.dataLayer.Update(daDtoDtkWastage, dtDtkWastage);
            Globals.dataLayer.Update(daDtkInventorySum, dtDtkInventorySum);

            if (!dtDtkWastage.Rows[0]["dtkbcno"].ToString().Equals("NONE"))
            {
                Globals.dataLayer.Update(daDtkInventory, dtDtkInventory);
            }

            dbTrx.Commit();
        }
        catch (Exception exc)
        {
            dbTrx.Rollback();
            throw exc;
        }
    }

    // FUNCTION FOR UPDATE DTK INVENTORY //
    private DataTable UpdateDtkInventoryValues (string facilityNo, string productid, string dtkBcNo, int stripNo)
    {
        // Matches one physical strip by facility, product, barcode and strip number; stripNo is
        // added unquoted because it is numeric.
        string sql = "SELECT facilityno, productid, stripno, dtkbcno, dtkstatus, updateddt, updatedby FROM dtk_inventory " +
          "WHERE facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "' " +
          "AND productid = '" + StringUtil.ReplaceEscapeChars(productid) + "' " +
          "AND dtkbcno = '" + StringUtil.ReplaceEscapeChars(dtkBcNo) + "' " +
          "AND stripno = " + stripNo;

        DataTable dtDtkInventory = Globals.dataLayer.CreateDataTable(ref daDtkInventory, sql, "DtkInventory");
        // If nothing matches, the table is returned with no changes.
        if (dtDtkInventory != null && dtDtkInventory.Rows.Count > 0)
        {
            dtDtkInventory.Rows[0]["updateddt"] = Globals.dataLayer.GetServerDateTime();
            dtDtkInventory.Rows[0]["updatedby"] = Globals.USERID;
            dtDtkInventory.Rows[0]["dtkstatus"] = Constants.REFCODE_DTKSTATUS_WASTED;
        }

        return dtDtkInventory;
    }

    // FUNCTION FOR UPDATE DTK INVENTORY SUM //
    private DataTable UpdateDtkInventorySumValues(string facilityNo, string productId, int stripNo)
    {
        string sql = "SELECT facilityno, productid, stripno, qtystripswasted, updateddt, updatedby FROM dtk_inventory_sum " +
          "WHERE facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "' " +
          "AND productid = '" + StringUtil.ReplaceEscapeChars(productId) + "' " +
          "AND stripno = " + stripNo;

        DataTable dtDtkInventorySum = Globals.dataLayer.CreateDataTable(ref daDtkInventorySum, sql, "DtkInventorySum");
        if (dtDtkInventorySum != null && dtDtkInventorySum.Rows.Count > 0) {
            dtDtkInventorySum.Rows[0]["updateddt"] = Globals.dataLayer.GetServerDateTime();
            dtDtkInventorySum.Rows[0]["updatedby"] = Globals.USERID;
            // A null or DBNull count becomes 1; otherwise it goes up by one, so 4 becomes 5.
            dtDtkInventorySum.Rows[0]["qtystripswasted"] = (dtDtkInventorySum.Rows[0]["qtystripswasted"] == null || Convert.IsDBNull(dtDtkInventorySum.Rows[0]["qtystripswasted"])) ? 1 : (int)dtDtkInventorySum.Rows[0]["qtystripswasted"] + 1;
        }

        return dtDtkInventorySum;
    }

    private void UpdateWebService(DataTable dtDtkWastage, DataTable dtInventorySum, DataTable dtInventory)
    {
        ScreeningWSService webService = new ScreeningWSService();
        wsDtoDtkWastage wsDtoDtkWastage = new wsDtoDtkWastage();
        wsDtoDtkWastage.id = new wsDtoDtkWastageId();
        wsDtoDtkWastage.id.ccfNo = dtDtkWastage.Rows[0]["ccfno"].ToString();
        wsDtoDtkWastage.id.dtkBcno = dtDtkWastage.Rows[0]["dtkbcno"].ToString();
        wsDtoDtkWastage.id.facilityNo = dtDtkWastage.Rows[0]["facilityno"].ToString();
        wsDtoDtkWastage.id.productId = dtDtkWastage.Rows[0]["productid"].ToString();
        // dtwasted and testdt are turned into text, parsed as DateTime and written as XML
        // date-time strings. An empty or unparseable value throws a FormatException, which is not
        // a WebException, so Update rolls back.
        wsDtoDtkWastage.dtWastedXML = XmlConvert.ToString(System.Convert.ToDateTime(dtDtkWastage.Rows[0]["dtwasted"].ToString()));
        wsDtoDtkWastage.testDtXML = XmlConvert.ToString(System.Convert.ToDateTime(dtDtkWastage.Rows[0]["testdt"].ToString()));
        wsDtoDtkWastage.onlineTag = 'Y';
        wsDtoDtkWastage.wastageRem = dtDtkWastage.Rows[0]["wastagerem"].ToString();
        wsDtoDtkWastage.testType = dtDtkWastage.Rows[0]["testtype"].ToString();
        wsDtoDtkWastage.stripNoStr = dtDtkWastage.Rows[0]["stripno"].ToString(); 
        wsDtoDtkWastage.createdBy = Globals.USERID;
        wsDtoDtkWastage.updatedBy = Globals.USERID;

        wsDtkInventorySum wsInventorySum = new wsDtkInventorySum();
        wsInventorySum.id = new wsDtkInventorySumId();
        // Reads the first row of the sum table; if the sum query found no row, this throws and
        // Update rolls back.
        wsInventorySum.id.facilityNo = dtInventorySum.Rows[0]["facilityno"].ToString();
        wsInventorySum.id.productId = dtInventorySum.Rows[0]["productid"].ToString();
        wsInventorySum.id.stripNo = (int)dtInventorySum.Rows[0]["stripno"];
        wsInventorySum.qtyStripsWastedStr = dtInventorySum.Rows[0]["qtystripswasted"].ToString();
        wsInventorySum.updatedBy = Globals.USERID;

        wsDtkInventory wsInventory = null;
        // wsInventory stays null for a wastage without a barcode, matching the null dtInventory
        // that Update passes in.
        if (dtInventory != null) {
            wsInventory = new wsDtkInventory();
            wsInventory.id = new wsDtkInventoryId();
            wsInventory.id.dtkBcno = dtInventory.Rows[0]["dtkbcno"].ToString();
            wsInventory.id.stripNo = (int)dtInventory.Rows[0]["stripno"];
            wsInventory.productId = dtInventory.Rows[0]["productid"].ToString();
            wsInventory.facilityNo = dtInventory.Rows[0]["facilityno"].ToString();
            wsInventory.dtkStatus = Constants.REFCODE_DTKSTATUS_WASTED;
            wsInventory.updatedBy = Globals.USERID;
        }

        // Sends the wastage record, the updated sum and the optional kit status together in one
        // service call.
        webService.insertDtoDtkWastage2(wsDtoDtkWastage, wsInventorySum, wsInventory);
    }
}
