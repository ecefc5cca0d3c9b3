/*
 * Loads, checks and saves drug test results along with the test kit strips they use up, working
 * against the local database through Globals.dataLayer and mirroring the changes to a central
 * screening web service. GetDtoTestResult loads the result row and the adapter later used to save
 * it. IsValidDTK checks a strip against the inventory and certificate tables and keeps the
 * matching dtk_inventory_sum and dtk_inventory rows in instance fields. Update then writes the
 * result, the strip usage and the client status inside a transaction and pushes them through
 * UpdateWebService. Callers must use one instance and call GetDtoTestResult and IsValidDTK before
 * Update.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml;

using ElmeNex;
using ElmeNex.InitialScreeningWS;

using MySql.Data.MySqlClient;

/// <summary>
/// The instance fields carry state from IsValidDTK and GetDtoTestResult into Update and
/// UpdateWebService, so all of those calls must go through the same object.
/// </summary>
class TestDetailsDAO
    {
		const string upcmd = "update";

		/// <summary>
		/// Adapter filled by GetDtoTestResult; Update reuses it to write the edited result row
		/// back, so Update fails if GetDtoTestResult was not called on this instance.
		/// </summary>
		private IDbDataAdapter daDtoTestResult;
		/// <summary>
		/// Adapter for the dtk_inventory rows loaded in IsValidDTK; Update saves dtInventory
		/// through it only when a barcode was scanned.
		/// </summary>
		private IDbDataAdapter daDtkInventory;
		/// <summary>
		/// Adapter filled together with dtInventorySum in IsValidDTK.
		/// </summary>
		private IDbDataAdapter daDtkInventorySum;
		/// <summary>
		/// Matching dtk_inventory_sum rows for the strip checked by IsValidDTK; Update and
		/// UpdateWebService read Rows[0], so at least one row must have been found.
		/// </summary>
		private DataTable dtInventorySum;
		/// <summary>
		/// Stays null unless IsValidDTK ran with a non-blank barcode; Update,
		/// UpdateDtoInventoryValues and UpdateWebService all branch on that null.
		/// </summary>
		private DataTable dtInventory;
        /// <summary>
        /// Adapter used by populate_Test_Result to save the onlineTag changes on pending test
        /// result rows.
        /// </summary>
        private IDbDataAdapter daDrugTestResult;

		/// <summary>
		/// The user and server time are joined into this template when the instance is built, so
		/// they stay fixed for its lifetime; {0} is the result, {1} cfno, {2} ccfno, {3} facility.
		/// </summary>
		private String updateDtoInitialScreening = "update dto_initial_screening " +
			" SET testresult = '{0}', updatedby = '" + Globals.USERID + "', updateddt = '" + Globals.dataLayer.GetServerDateTime().ToString("yyyy-MM-dd HH:mm:ss") + "' WHERE cfno = '{1}' AND ccfno = '{2}'" +
			" AND facilityno = '{3}'";
        /// <summary>
        /// String.Format template that adds one used strip in the database itself; placeholders are
        /// facility, product, distributor, expiry date as yyyy-MM-dd, and a numeric strip number
        /// left unquoted.
        /// </summary>
        private String updateDtkInventorySum = "update dtk_inventory_sum set qtyStripsUsed=qtyStripsUsed+1, updatedby='" + Globals.USERID + "', updateddt='" + Globals.dataLayer.GetServerDateTime().ToString("yyyy-MM-dd HH:mm:ss") + "'" +
			" WHERE  facilityno = '{0}' and productid = '{1}' and distributorcd = '{2}' and dtkExpiryDt = '{3}' and stripno = {4}";
        /// <summary>
        /// Template that marks one barcoded strip as used, stamping the database's NOW();
        /// placeholders are product, facility, numeric strip number and barcode.
        /// </summary>
        private String updateDtkInventory = "update dtk_inventory set dtkstatus = '" + Constants.REFCODE_DTKSTATUS_USED + "', updatedby = '" + Globals.USERID + "', updateddt = NOW() " +
			 " WHERE productid = '{0}' and facilityno = '{1}' and stripno = {2} and dtkbcno = '{3}'";

        /// <summary>
        /// Fills the result drop-down with the enabled test result codes, ordered by description,
        /// with codeval as the value and codedesc as the display text.
        /// </summary>
        public void InitList(ComboBox cmbResult)
        {			
			ComboboxUtil.populateComboboxBySql("SELECT codeval, codedesc FROM ref_code WHERE (disableFlg='N' or disableFlg is null) and code = '"+Constants.REFCODE_TEST_RESULT+"' order by codeDesc", cmbResult, "codeval", "codedesc");
        }

		/// <summary>
		/// Loads the result rows for one ccf, facility, stage and test type, and fills
		/// daDtoTestResult by ref so Update can later save the edited table through the same
		/// adapter.
		/// </summary>
		public DataTable GetDtoTestResult(String ccfNo, String facilityNo, String testType, String testStage)
		{
			String sql = "SELECT * FROM dto_test_result WHERE ccfno = '" + StringUtil.ReplaceEscapeChars(ccfNo) + "' AND facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "' AND teststage = '" + StringUtil.ReplaceEscapeChars(testStage) + "' AND testtype = '" + StringUtil.ReplaceEscapeChars(testType) + "'";

            
			return Globals.dataLayer.CreateDataTable(ref daDtoTestResult, sql, "DtoTestResult");
		}

        /// <summary>
        /// Looks up the product type description by joining the product to ref_code on the type
        /// code.
        /// </summary>
        public String GetProductType(String productId)
        {
            String sql = 
                "SELECT b.codedesc " +
                "FROM ref_dtk_product a " +
                "LEFT JOIN ref_code b ON a.producttype = b.codeval " +
                "WHERE a.productid = '" + StringUtil.ReplaceEscapeChars(productId) + "'";

            // Only the first row is read; a product with no matching ref_code row gives DBNull
            // through the LEFT JOIN, whose ToString is "", so an empty string comes back either
            // way.
            DataTable dt = Globals.dataLayer.CreateDataTable(sql);
            if (dt != null && dt.Rows.Count > 0)
                if (dt.Rows[0][0] != null)
                    return dt.Rows[0][0].ToString();
                else return "";
            else return "";
        }

        /// <summary>
        /// Finds which product and strip number a scanned kit barcode belongs to at one facility;
        /// the strip number comes back through the ref parameter.
        /// </summary>
        public String GetProductIdByBarCode(String barCodeNo, String facilityNo, ref string stripNo)
        {
            String sql = "SELECT productid, stripno " +
                         "FROM dtk_inventory " +
                         "WHERE dtkbcno = '" + StringUtil.ReplaceEscapeChars(barCodeNo) + "' " +
                         "AND facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "'";
            // Cleared first so the caller sees "" for the strip when no barcode row matches.
            stripNo = "";
            DataTable dt = Globals.dataLayer.CreateDataTable(sql);
            if (dt != null && dt.Rows.Count > 0)
            {
                // Only the first matching inventory row is used if the barcode appears more than
                // once.
                if (dt.Rows[0]["stripno"] != null) stripNo = dt.Rows[0]["stripno"].ToString();
                if (dt.Rows[0][0] != null) return dt.Rows[0]["productid"].ToString();
                else return "";
            }
            else return "";
        }

        public String GetTestResultDesc(String codeVal)
        {
            // Matches on codeval alone, without a code group, so the first value the data layer
            // returns is used if a codeval appears in several groups.
            String sql = "SELECT codedesc FROM ref_code WHERE codeval = '" + StringUtil.ReplaceEscapeChars(codeVal) + "'";
            return StringUtil.IfNullReturnEmptyString(Globals.dataLayer.GetSingleValueBySQL(sql));
        }

        /// <summary>
        /// Lists the distributor, expiry and strip combinations in stock for a product and test
        /// type at the current Globals.FACILITYNO; the joins to ref_dtk_cert and ref_dtk_product
        /// keep only products present in both tables.
        /// </summary>
        public DataTable GetDtkInfo(string productId, string testType, string dtkExpiryDt)
        {
            string sql = "SELECT DISTINCT " +
                            "a.distributorcd, " +
                            "a.dtkExpiryDt, " +
                            "a.stripno " +
                         "FROM " +
                            "dtk_inventory_sum a " +
                            "INNER JOIN ref_dtk_cert b ON a.productid = b.productid " +
                            "INNER JOIN ref_dtk_product d ON a.productid = d.productid " +
                            "LEFT JOIN ref_drug_test_type r ON a.productid = r.productid AND a.stripno = r.stripno " +
                         "WHERE " +
                            "a.facilityno = '" + StringUtil.ReplaceEscapeChars(Globals.FACILITYNO) + "' " + 
                            "AND r.testtype = '" + StringUtil.ReplaceEscapeChars(testType) + "' " +
                            "AND a.productId = '" + StringUtil.ReplaceEscapeChars(productId) + "' " +
                            "AND a.dtkExpiryDt = '" + DateUtil.setToMySqlDateFormat(Convert.ToDateTime(dtkExpiryDt)) + "'";
                            
            return Globals.dataLayer.CreateDataTable(sql);
        }

		/// <summary>
		/// Returns true only when an available strip is found for the first row of dt and the
		/// product has a certificate covering that row's testdt; it also loads dtInventorySum and,
		/// for barcoded kits, dtInventory for Update to use.
		/// </summary>
		public bool IsValidDTK(DataTable dt, string stripNo, string distributorCd, string dtkExpiryDt)
		{
			String productId = "";
            String facilityNo = "";
			String dtkBcNo = "";
            String testType = "";
            DataTable StripList;
            String ccfNo = "";
            bool isValid = false;


			try
			{
                // Reset so state from an earlier check never reaches Update when this check finds
                // no strip.
                dtInventory = null;
                dtInventorySum = null;
                productId = dt.Rows[0]["productid"].ToString();
                facilityNo = dt.Rows[0]["facilityno"].ToString();
                testType = dt.Rows[0]["testtype"].ToString();
                ccfNo = dt.Rows[0]["ccfNo"].ToString();
				// A DBNull barcode turns into "" through ToString, which selects the no-barcode
				// branch below.
				if (dt.Rows[0]["dtkbcno"] != null) dtkBcNo = dt.Rows[0]["dtkbcno"].ToString();

                // Returns null when the strip number is not numeric or the query fails, and then
                // isValid stays false.
                StripList = this.GetAvailableRefDrugTestType(productId, facilityNo, dtkBcNo, testType, stripNo, distributorCd, dtkExpiryDt, ccfNo);
                if ( StripList != null && StripList.Rows.Count > 0)
                {
                    // check Dtk Inventory Summary validity
                    dtInventorySum = Globals.dataLayer.CreateDataTable(ref daDtkInventorySum, "SELECT * FROM dtk_inventory_sum WHERE facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "' AND productid = '" + StringUtil.ReplaceEscapeChars(productId) + "' " +
                        "AND distributorcd = '" + StringUtil.ReplaceEscapeChars(distributorCd) + "' AND dtkExpiryDt = '" + StringUtil.ReplaceEscapeChars(dtkExpiryDt) + "' AND stripno = " + StripList.Rows[0]["stripNo"], "dtk_inventory_sum");

                    // check Dtk Inventory validity
                    if (!dtkBcNo.Trim().Equals(""))
                    {
                        // Barcoded kit: the individual dtk_inventory row must be loaded before the
                        // certificate check.
                        if (StripList != null)
                        {
                            dtInventory = Globals.dataLayer.CreateDataTable(ref daDtkInventory, "SELECT facilityno, productid, stripno, dtkbcno, dtkstatus, updatedby, updateddt " +
                                "FROM dtk_inventory WHERE facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "' AND productid = '" + StringUtil.ReplaceEscapeChars(productId) + "' AND stripno = " + StripList.Rows[0]["stripNo"] + " AND" +
                                    " dtkbcno = '" + StringUtil.ReplaceEscapeChars(dtkBcNo) + "'", "dtk_inventory");


                            if (dtInventory != null)
                            {
                                isValid = IsFoundInRefDtkCert(productId, dt.Rows[0]["testdt"].ToString());
                            }
                        }                        
                    }
                    else
                    {
                        // No barcode: only the summary row is needed, so validity depends on the
                        // certificate check alone.
                        if (dtInventorySum != null)
                        {
                            isValid = IsFoundInRefDtkCert(productId, dt.Rows[0]["testdt"].ToString());
                        }
                    }
                }
			}
			catch (Exception ex)
			{
				// Rethrown to the caller; an exception here (for example a missing column in dt)
				// means no result, not a false one.
				throw ex;
			}

			return isValid;
		}

		/// <summary>
		/// Builds one query over ref_drug_test_type for the product and test type, restricted to
		/// the given strip in the summary stock and, when a barcode is given, to a NEW barcoded
		/// strip; any failure, including a non-numeric stripNo, returns null.
		/// </summary>
		private DataTable GetAvailableRefDrugTestType(string productId, string facilityNo, String dtkBcNo, string testType, string stripNo, string distributorCd, string dtkExpiryDt, String ccfno)
		{
			String sqlRDTT, sqlDILS, sqlDIL, sql;
            DataTable dt;

            try
            {
                // Parsing first keeps the strip number numeric before it is placed unquoted into
                // the SQL; "A1" throws here and ends in the catch.
                int stripNoValue = int.Parse(stripNo);

                sqlRDTT = "SELECT * " +
                        "FROM ref_drug_test_type " +
                        "WHERE testtype = '" + StringUtil.ReplaceEscapeChars(testType) + "' " +
                        "AND productid = '" + StringUtil.ReplaceEscapeChars(productId) + "'";

                // This subquery is left open; one of the two branches below always adds the
                // closing parenthesis.
                sqlDILS = " AND stripno IN (SELECT stripno " +
                                            "FROM dtk_inventory_sum " +
                                            "WHERE testtype = '" + StringUtil.ReplaceEscapeChars(testType) + "' " +
                                            "AND distributorcd = '" + StringUtil.ReplaceEscapeChars(distributorCd) + "' " +
                                            "AND dtkExpiryDt = '" + StringUtil.ReplaceEscapeChars(dtkExpiryDt) + "'" +
                                            " AND stripno = " + stripNoValue + " AND  productid = '" + StringUtil.ReplaceEscapeChars(productId) + "' AND facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "'";

                // Added only for barcoded kits: that exact strip must still have status NEW in
                // dtk_inventory.
                sqlDIL = " AND stripno IN (SELECT stripno " +
                                           "FROM dtk_inventory " +
                                           "WHERE stripno = " + stripNoValue + " AND productid = '" + StringUtil.ReplaceEscapeChars(productId) + "' AND facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) +
                                           "' AND dtkbcno = '" + StringUtil.ReplaceEscapeChars(dtkBcNo) + "'" +
                                           " AND dtkstatus = '" + Constants.REFCODE_DTKSTATUS_NEW + "')";

                // if stripCount - (used + wasted + pullout + transferred) > 0
                if (!IsDtkProdOfFullUsed(ccfno,productId))
                    sqlDILS = sqlDILS + " AND (IFNULL(qtystripsreg, 0) - (IFNULL(qtystripsused,0) + IFNULL(qtystripswasted, 0) + IFNULL(qtyStripsPulledOut,0) + IFNULL(qtyStripsTransferred,0))) > 0)";
                else
                    sqlDILS = sqlDILS + ")";

                sql = sqlRDTT + sqlDILS;

                if (dtkBcNo != null && !dtkBcNo.Trim().Equals(""))
                    sql = sql + sqlDIL;

                DtkInventoryLookUpDAO lookUpDao = new DtkInventoryLookUpDAO();

                // The query is run through the data layer directly; the lookUpDao created above
                // plays no part in the result.
                dt = Globals.dataLayer.CreateDataTable(sql,  "RefDrugTestType");
            }
            catch
            {
                // Every exception, including a SQL error, is turned into a null table, which the
                // caller reads as no available strip.
                dt = null;
            }

            return dt;
		}
		
		// Checking if the entered productId is in Full Qty then it should not allow to scan that product.
		public bool IsDtkProdOfFullUsed(string ccfno, string productId)
		{
			// Grouping by the first column gives one row per product, so only Rows[0] is read.
			string sql = "select a.productId, b.qtyTest, count(*) ctr from dto_test_result a, ref_dtk_product b " +
            " where a.productID=b.productid and b.productId='" + StringUtil.ReplaceEscapeChars(productId) + "' and a.ccfno='" + StringUtil.ReplaceEscapeChars(ccfno) + "' and a.testResult is null group by 1";


			 DataTable dt = Globals.dataLayer.CreateDataTable(sql);
		    Globals.dataLayer.Close(); // resolves the connection is busy issue
            // No pending rows for this product and ccf gives false, so the stock balance filter is
            // applied.
            if(dt.Rows.Count>0)
			{
			  // Convert.ToInt16 throws an OverflowException for counts above 32767.
			  if (Convert.ToInt16(dt.Rows[0]["qtyTest"].ToString())> Convert.ToInt16(dt.Rows[0]["ctr"].ToString()))
			  {
			      return true;
			  }
			  else return false;
			}
			 else return false;

		}


        /// <summary>
        /// Returns true when at least one certificate for the product has an issue date on or
        /// before the test date and an expiry date on or after it; any error, such as an
        /// unparseable testDt, gives false.
        /// </summary>
        private bool IsFoundInRefDtkCert(string productId, string testDt)
        {
            bool isFound = false;

            try
            {
                // check Drug Test Certificate
                string sql = "SELECT COUNT(*) FROM ref_dtk_cert " +
                             "WHERE productid = '" + StringUtil.ReplaceEscapeChars(productId) + "' " +
                             "AND '" + Convert.ToDateTime(testDt).ToString("yyyy/MM/dd") + "' >= cprissuedt " +
                             " AND '" + Convert.ToDateTime(testDt).ToString("yyyy/MM/dd") + "' <= cprexpirydt";

                // Reopened here because IsDtkProdOfFullUsed closes the shared connection during
                // the same validation.
                if (Globals.dataLayer.MyConnection.State == ConnectionState.Closed)
                    Globals.dataLayer.Open();
                int rowCount = Convert.ToInt32(Globals.dataLayer.GetSingleValueBySQL(sql).ToString());
                if (rowCount > 0)
                {
                    isFound = true;
                }
            }
            catch
            {
              isFound = false; 
            }

            return isFound;
        
        
        }

        /// <summary>
        /// Saves a validated test result: inside one transaction it writes the result row, strip
        /// usage, client status and barcoded inventory, then after commit updates the initial
        /// screening row and, for multi-type products, the sibling test type rows. IsValidDTK and
        /// GetDtoTestResult must have run first on this instance.
        /// </summary>
        public void Update(DataTable dtTestResult, String cfNo, String iniTestResult, ElmeNex.FrmTestDetails frmTestDetails)
		{
            DataTable TestList;
			IDbTransaction ts = Globals.dataLayer.BeginTransaction();

			try
			{
				// Update DtoTestResult
                String onlineTag ="Y";
                String clientId="";
				// The strip actually checked in IsValidDTK is copied onto the result row; this
				// throws if dtInventorySum was not loaded.
				dtTestResult.Rows[0]["stripno"] = dtInventorySum.Rows[0]["stripno"];
				dtTestResult.Rows[0]["updatedby"] = Globals.USERID;
                String facilityNo;
                facilityNo = dtTestResult.Rows[0]["facilityno"].ToString();
                clientId = StringUtil.IfNullReturnEmptyString(Globals.dataLayer.GetSingleValueBySQL("SELECT clientid FROM elmenex_dtl WHERE cfno = '" + StringUtil.ReplaceEscapeChars(cfNo) + "' AND facilityno = '" + StringUtil.ReplaceEscapeChars(dtTestResult.Rows[0]["facilityno"].ToString()) + "'"));
                string testResultDesc = this.GetTestResultDesc(iniTestResult);
                string testdt = StringUtil.IfNullReturnEmptyString(Globals.dataLayer.GetSingleValueBySQL("SELECT testdt FROM dto_initial_screening WHERE cfno = '" + StringUtil.ReplaceEscapeChars(cfNo) + "' AND ccfno = '" + StringUtil.ReplaceEscapeChars(dtTestResult.Rows[0]["ccfno"].ToString()) + "' AND facilityno = '" + StringUtil.ReplaceEscapeChars(dtTestResult.Rows[0]["facilityno"].ToString()) + "'"));
                // Increments qtyStripsUsed in memory only, so the web service payload built next
                // carries the new count.
                UpdateDtoInventorySumValues();
                // A failed web service push does not stop the local save; it only marks the row as
                // offline.
                try
                {
                    UpdateWebService(dtTestResult, cfNo, iniTestResult, clientId, testResultDesc, testdt);
                }
                catch (Exception ex)
                {
                    StringUtil.LogException(ex);
                    onlineTag = "N";
                }
				// "N" leaves the row for a later sync; "Y" means the central record was updated in
				// this call.
				dtTestResult.Rows[0]["onlinetag"] = onlineTag;
				dtTestResult.Rows[0]["updateddt"] = Globals.dataLayer.GetServerDateTime();
				Globals.dataLayer.Update(daDtoTestResult, dtTestResult);
                // Marks a barcoded strip as used in memory; it is saved through daDtkInventory
                // further down.
                UpdateDtoInventoryValues();

               // Looks for other INI results on the same ccf that already use this product and
               // strip under a different test type.
               TestList = Globals.dataLayer.CreateDataTable("select productid, stripno, testType, dtkExpiryDt from dto_test_result where ccfNo='" +
                    StringUtil.ReplaceEscapeChars(dtTestResult.Rows[0]["ccfno"].ToString()) + "' and facilityno='" + StringUtil.ReplaceEscapeChars(Globals.FACILITYNO) + "' and testStage='INI' and productid='" + StringUtil.ReplaceEscapeChars(dtInventorySum.Rows[0]["productid"].ToString()) +
                    "' and stripno='" + StringUtil.ReplaceEscapeChars(dtInventorySum.Rows[0]["stripno"].ToString()) + "' and testType<>'" + StringUtil.ReplaceEscapeChars(dtTestResult.Rows[0]["testType"].ToString()) + "'");

                // The database count of used strips goes up only when no other test type has
                // already used this strip, so one strip shared by several test types counts once.
                if (TestList == null || TestList.Rows.Count == 0)
                    Globals.dataLayer.ExecCommandText(String.Format(updateDtkInventorySum, StringUtil.ReplaceEscapeChars(dtInventorySum.Rows[0]["facilityNo"].ToString()), StringUtil.ReplaceEscapeChars(dtInventorySum.Rows[0]["productid"].ToString()), StringUtil.ReplaceEscapeChars(dtInventorySum.Rows[0]["distributorcd"].ToString()),
                        (Convert.ToDateTime(dtInventorySum.Rows[0]["dtkExpiryDt"])).ToString("yyyy-MM-dd"), Convert.ToInt32(dtInventorySum.Rows[0]["stripno"])));

				TestList = null;

                // The client's ElmeNex record is updated only when there is an overall initial
                // result and the client id, result description and test date were all found.
                if (!iniTestResult.Trim().Equals(""))
                {
                    if (!clientId.Equals("") && !testResultDesc.Equals("") && !testdt.Equals(""))
                    {
                        InitialScreeningDetailsDAO iniScreeningDao = new InitialScreeningDetailsDAO();
                        iniScreeningDao.UpdateElmeNex(clientId, testResultDesc, testdt);
                    }
                }

                // Copies the overall initial result onto the client detail row when one was
                // decided.
                if (!iniTestResult.Trim().Equals(""))
                {
                    Globals.dataLayer.ExecCommandText("UPDATE elmenex_dtl SET testresult = '" + StringUtil.ReplaceEscapeChars(iniTestResult) + "', updatedby = '" + Globals.USERID + "', updateddt = '" + Globals.dataLayer.GetServerDateTime().ToString("yyyy/MM/dd HH:mm:ss") + "' WHERE cfno = '" + StringUtil.ReplaceEscapeChars(cfNo) + 
                        "' AND facilityno = '" + StringUtil.ReplaceEscapeChars(dtTestResult.Rows[0]["facilityno"].ToString()) + "'");
                }

                if (dtInventory != null)
                {
                    Globals.dataLayer.Update(daDtkInventory, dtInventory);
                }			

				// The transaction ends here; the steps below are not covered by it.
				ts.Commit();
				UpdateInitialScreeningResult(cfNo, dtTestResult.Rows[0]["ccfno"].ToString(), dtTestResult.Rows[0]["facilityno"].ToString(), iniTestResult);

                // Products covering several test types: the chosen kit is copied onto the other
                // pending results of the same ccf and stage.
                if (frmTestDetails.ProductTestTypeList != null && frmTestDetails.ProductTestTypeList.Count > 1) {
                    string fixedList = "";
                    foreach (var productTestType in frmTestDetails.ProductTestTypeList) {
                        string str = "'" + StringUtil.ReplaceEscapeChars(Convert.ToString(productTestType)) + "'";
                        fixedList = fixedList + "," + str;
                    }
                    // Removes the leading comma; for the types A and B the loop builds ",'A','B'",
                    // which becomes "'A','B'".
                    fixedList = fixedList.Trim().Substring(1);

                    // The barcode column is set only when the saved row has a barcode, and only
                    // rows still without a result are touched.
                    Globals.dataLayer.ExecCommandText(  "UPDATE dto_test_result  set productId = '" + StringUtil.ReplaceEscapeChars(dtTestResult.Rows[0]["productid"].ToString()) + 
                                                        "'," + (string.IsNullOrEmpty(dtTestResult.Rows[0]["dtkbcno"].ToString()) ? "" : 
                                                        " dtkBCNo = '" + StringUtil.ReplaceEscapeChars(dtTestResult.Rows[0]["dtkbcno"].ToString()) + "',") +
                                                        " updatedBy = '" + Globals.USERID + "', updatedDt = '" + DateUtil.setToMySqlDateFormat(Globals.dataLayer.GetServerDateTime()) +
                                                        "', stripNo = '" + StringUtil.ReplaceEscapeChars(dtTestResult.Rows[0]["stripno"].ToString()) + "'" +
                                                        "  where facilityNo = '" + StringUtil.ReplaceEscapeChars(dtTestResult.Rows[0]["facilityNo"].ToString()) +
                                                        "'  and testStage = '" + StringUtil.ReplaceEscapeChars(dtTestResult.Rows[0]["testStage"].ToString()) +
                                                        "' and ccfNo = '" + StringUtil.ReplaceEscapeChars(dtTestResult.Rows[0]["ccfNo"].ToString()) +
                                                        "' and testType in (" + fixedList + ") and (testResult is null or testResult = '')");

                    //INSERT OR UPDATE LIVE
                    try
                    {
                        // Sends the saved result to the central service; failures here are written
                        // to the console and the local save stands.
                        wsDtoTestResult dtoTestResult = new wsDtoTestResult();
                        wsDtoTestResultId dtoTestResultId = new wsDtoTestResultId();
                        dtoTestResultId.ccfNo = dtTestResult.Rows[0]["ccfNo"].ToString();
                        dtoTestResultId.facilityNo = dtTestResult.Rows[0]["facilityNo"].ToString();
                        dtoTestResultId.testStage = dtTestResult.Rows[0]["testStage"].ToString();

                        dtoTestResult.id = dtoTestResultId;
                        dtoTestResult.testResult = dtTestResult.Rows[0]["testResult"].ToString();
                        dtoTestResult.testDtXML = XmlConvert.ToString(Convert.ToDateTime(dtTestResult.Rows[0]["testdt"].ToString()));
                        dtoTestResult.dtkExpiryDtXML = XmlConvert.ToString(Convert.ToDateTime(dtTestResult.Rows[0]["dtkExpiryDt"]));
                        dtoTestResult.productID = dtTestResult.Rows[0]["productid"].ToString();
                        dtoTestResult.dtkBcno = string.IsNullOrEmpty(dtTestResult.Rows[0]["dtkbcno"].ToString()) ? null : dtTestResult.Rows[0]["dtkbcno"].ToString();
                        dtoTestResult.stripNoStr = string.IsNullOrEmpty(dtTestResult.Rows[0]["stripno"].ToString()) ? null : dtTestResult.Rows[0]["stripno"].ToString();
                        dtoTestResult.updatedBy = Globals.USERID;
                        dtoTestResult.updatedDtXML = XmlConvert.ToString(Globals.dataLayer.GetServerDateTime());

                        ScreeningWSService ws = new ScreeningWSService();
                        // The client record is pushed first; without it the result call is skipped
                        // and only a console message is written.
                        if (Populate_elmenex(cfNo, clientId))
                        {
                            bool ValRes = Populate_elmenex_dtl(cfNo, clientId);
                            if (ValRes)
                            {
                                Populate_dto_specimen_col(cfNo, facilityNo);
                            }
                            // Started asynchronously, so its outcome is not known before Update
                            // returns.
                            ws.updateTestResult3Async(dtoTestResult);
                        }
                        else
                        {
                            Console.WriteLine("NO AVAILABLE CONNECTION TO CENTRAL DATABASE.");
                        }
                    }
                    catch (Exception)
                    {
                        Console.WriteLine("Cannot update web service. 'screeningWS.updateTestResult3Async(wsDtoTestResult)' not executed.");
                    }
                }
            }
			catch (Exception ex)
			{
				// Undoes the local writes made inside the transaction, then rethrows with the
				// original exception as the inner one.
				ts.Rollback();
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Adds one to qtyStripsUsed in the loaded summary row, starting at 1 when the column is
		/// empty; for 4 it becomes 5.
		/// </summary>
		private void UpdateDtoInventorySumValues()
		{
			if (dtInventorySum.Rows[0]["qtyStripsUsed"] != null && !dtInventorySum.Rows[0]["qtyStripsUsed"].ToString().Equals(""))
				dtInventorySum.Rows[0]["qtyStripsUsed"] = int.Parse(dtInventorySum.Rows[0]["qtyStripsUsed"].ToString()) + 1;
			else
				dtInventorySum.Rows[0]["qtyStripsUsed"] = 1;

			dtInventorySum.Rows[0]["updatedby"] = Globals.USERID;
            dtInventorySum.Rows[0]["updateddt"] = Globals.dataLayer.GetServerDateTime();

		}

		/// <summary>
		/// Marks the loaded barcoded strip as used; with no barcode there is no row and nothing
		/// changes.
		/// </summary>
		private void UpdateDtoInventoryValues()
		{
			if (dtInventory != null)
			{
				dtInventory.Rows[0]["dtkstatus"] = Constants.REFCODE_DTKSTATUS_USED;
				dtInventory.Rows[0]["updatedby"] = Globals.USERID;
                dtInventory.Rows[0]["updateddt"] = Globals.dataLayer.GetServerDateTime();
			}
		}

		/// <summary>
		/// Writes the overall initial result onto the dto_initial_screening row; a blank result
		/// leaves the row unchanged.
		/// </summary>
		private void UpdateInitialScreeningResult(string cfNo, string ccfNo, string facilityNo, String iniTestResult)
		{
			if (!iniTestResult.Trim().Equals(""))
			{
                Globals.dataLayer.ExecCommandText("UPDATE dto_initial_screening SET testresult = '" + StringUtil.ReplaceEscapeChars(iniTestResult) + "', updatedby = '" + Globals.USERID + "', updateddt = '" + Globals.dataLayer.GetServerDateTime().ToString("yyyy/MM/dd HH:mm:ss") + "' WHERE cfno = '" + StringUtil.ReplaceEscapeChars(cfNo) +
					"' AND ccfno = '" + StringUtil.ReplaceEscapeChars(ccfNo) + "' AND facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "'");
			}
		}

		/// <summary>
		/// Decides the overall initial screening result once the last INI test is being entered;
		/// otherwise it returns "". A positive latest result wins outright; else the stored results
		/// are combined, falling back to lastTestResult when none are stored.
		/// </summary>
		public String GetInitialScreeningResult(string cfNo, string ccfNo, string facilityNo, String lastTestResult)
		{
            String iniTestResult = "";
			// True only when exactly one INI row still has no result; zero or two or more pending
			// rows give false.
			if (isTestResultCompleted(ccfNo, facilityNo, Constants.REFCODE_TESTSTAGE_INI))			
			{
				if (lastTestResult.Equals(Constants.REFCODE_TEST_RESULT_POSITIVE))
				{
					iniTestResult = Constants.REFCODE_TEST_RESULT_POSITIVE;
				}
				else
				{					
                    iniTestResult = GetTestResultFromTestDetails(ccfNo, facilityNo, Constants.REFCODE_TESTSTAGE_INI);
					if (iniTestResult.Equals("")) iniTestResult = lastTestResult;
				}
			}

            return iniTestResult;
		}

		private bool isTestResultCompleted(string ccfNo, string facilityNo, String testStage)
		{
            String sql = "SELECT testresult FROM dto_test_result WHERE ccfno = '" + StringUtil.ReplaceEscapeChars(ccfNo) + "' AND facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + 
                "' AND teststage = '" + StringUtil.ReplaceEscapeChars(testStage) + "' AND testresult IS NULL";
            DataTable dt = Globals.dataLayer.CreateDataTable(sql, "ResultList");
			if (dt.Rows.Count == 1) return true;
			else return false;
		}

		/// <summary>
		/// Combines the stored results for a stage: any positive returns positive at once,
		/// otherwise at least one negative gives negative, and rows with neither give cancel; for
		/// example negative plus cancel gives negative, and no rows gives "".
		/// </summary>
		private string GetTestResultFromTestDetails(string ccfNo, string facilityNo, String testStage)
		{
			String sql = "SELECT testresult FROM dto_test_result WHERE ccfno = '" + StringUtil.ReplaceEscapeChars(ccfNo) + "' AND facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "' " +
				"AND teststage = '" + StringUtil.ReplaceEscapeChars(testStage) + "' AND testresult IS NOT NULL";
			DataTable dt = Globals.dataLayer.CreateDataTable(sql, "ResultList");
			string result = "";
			bool hasNegative = false;

			if (dt != null)
			{
				foreach (DataRow row in dt.Rows)
				{
					if (row[0].ToString().Equals(Constants.REFCODE_TEST_RESULT_NEGATIVE))
					{
						hasNegative = true;
					}

					if (row[0].ToString().Equals(Constants.REFCODE_TEST_RESULT_POSITIVE))
					{
						return Constants.REFCODE_TEST_RESULT_POSITIVE;
					}
				}					

				if (dt.Rows.Count > 0)
				{
					// result is still "" at this point, so only hasNegative chooses between cancel
					// and negative.
					if (result.Equals("") && !hasNegative)
					{
						result = Constants.REFCODE_TEST_RESULT_CANCEL;
					}
					else
					{
						result = Constants.REFCODE_TEST_RESULT_NEGATIVE;
					}
				}
			}

			return result;
		}

        /// <summary>
        /// True only when ClientConsentFormDAO.populatedto_client returns exactly "Y" for the
        /// client id.
        /// </summary>
        public bool Populate_elmenex(string cfno, string clientid)
        {
            string sret = "";
            ClientConsentFormDAO dao = new ClientConsentFormDAO();

                sret = dao.populatedto_client(clientid);
                if (sret == "Y") return true;
                else return false;

        }

        /// <summary>
        /// Returns what ClientConsentFormDAO.PopulateDto_Client_dtl reports for the consent form
        /// number.
        /// </summary>
        public bool Populate_elmenex_dtl(string cfno, String clientid)
        {
            bool ans = false;
            ClientConsentFormDAO dao = new ClientConsentFormDAO();

            ans = dao.PopulateDto_Client_dtl(cfno);

            return ans;
        }

        /// <summary>
        /// Pushes the form's specimen collection row when it is still flagged offline and marks it
        /// "Y" on success; returns "N" when no row exists or the push fails, and "Y" when the row
        /// was already online.
        /// </summary>
        public string Populate_dto_specimen_col(string cfno, String fno)
        {
            string ans = "Y";
                SpecimenCollectionDAO dscdao = new SpecimenCollectionDAO();
    
                DataTable dtres;
                IDbDataAdapter dadapter = null;
                dtres = Globals.dataLayer.CreateDataTable(ref dadapter, "select * from dto_specimen_coll where cfno='" + StringUtil.ReplaceEscapeChars(cfno.ToString()) + "' and facilityno='" + StringUtil.ReplaceEscapeChars(fno) + "'", "dtospecimen");

                // Only the first specimen row for the form and facility is considered.
                if (dtres.Rows.Count > 0)
                {
                    DataRow row = dtres.Rows[0];
                    if (row["onlineTag"].ToString() == "N")
                    {
                        ans = dscdao.SaveToWS_from_Specimen(row, cfno.ToString(), fno.ToString());
                        if (ans == "Y")
                        {
                            // The flag is saved through the adapter filled by the query above,
                            // only after the service answered "Y".
                            row["onlineTag"] = "Y"; Globals.dataLayer.Update(dadapter, dtres);
                        }
                    }
                }
                else
                {
                    ans = "N";
                }
            
            return ans;
        }

        /// <summary>
        /// Builds the payloads for the result, strip summary and optionally the barcoded strip,
        /// initial screening and client records, then sends them in one updateTestResult2 call; it
        /// throws when there is no connection or the client records cannot be pushed, which Update
        /// treats as offline.
        /// </summary>
        public void UpdateWebService(DataTable dtTestResult, string cfNo, string iniTestResult, String clientId, String testResultDesc, string testDt)
		{
			wsDtoTestResult dtoTestResult;
			wsDtoTestResultId dtoTestResultId;

			wsDtoInitialScreening dtoIniSceening = null;
			wsDtoInitialScreeningId dtoIniSceeningId = null;

			wsDtkInventorySum dtkInventorySum;
			wsDtkInventorySumId dtkInventorySumId;

			wsDtkInventory dtkInventory = null;
			wsDtkInventoryId dtkInventoryId = null;

			wsElmeNex wElmeNex = null;

			wsElmeNexDtl wElmeNexDtl = null;

            String facilityNo;
            dtoTestResult = new wsDtoTestResult();
			dtoTestResultId = new wsDtoTestResultId();

			dtoTestResultId.ccfNo = dtTestResult.Rows[0]["ccfno"].ToString();
			dtoTestResultId.facilityNo = dtTestResult.Rows[0]["facilityno"].ToString();
            dtoTestResult.dtkExpiryDtXML = XmlConvert.ToString(Convert.ToDateTime(dtTestResult.Rows[0]["dtkExpiryDt"]));

            facilityNo = dtTestResult.Rows[0]["facilityno"].ToString();
			dtoTestResultId.testStage = dtTestResult.Rows[0]["teststage"].ToString();
			dtoTestResultId.testType = dtTestResult.Rows[0]["testtype"].ToString();
			dtoTestResult.id = dtoTestResultId;
			dtoTestResult.productID = dtTestResult.Rows[0]["productid"].ToString().ToUpper();
			
			// The barcode is sent only for barcoded kits; otherwise the service receives null.
			if (dtInventory != null)
			{
				dtoTestResult.dtkBcno = dtTestResult.Rows[0]["dtkbcno"].ToString();
			}
			else
			{
				dtoTestResult.dtkBcno = null;
			}

			dtoTestResult.testDtXML = XmlConvert.ToString(Convert.ToDateTime(dtTestResult.Rows[0]["testdt"].ToString()));
			dtoTestResult.testRem = dtTestResult.Rows[0]["testrem"].ToString();
			dtoTestResult.testResult = dtTestResult.Rows[0]["testresult"].ToString();
			dtoTestResult.updatedBy = Globals.USERID;
			dtoTestResult.testCancelReason = dtTestResult.Rows[0]["testcancelreason"].ToString();

			dtoTestResult.stripNoStr = dtTestResult.Rows[0]["stripno"].ToString();

			// The initial screening and client records are built only when an overall initial
			// result was decided; otherwise they are sent as null.
			if (!iniTestResult.Trim().Equals(""))
			{
				dtoIniSceening = new wsDtoInitialScreening();
				dtoIniSceeningId = new wsDtoInitialScreeningId();

				dtoIniSceeningId.cfNo = cfNo;
				dtoIniSceeningId.ccfNo = dtTestResult.Rows[0]["ccfno"].ToString();
				dtoIniSceeningId.facilityNo = dtTestResult.Rows[0]["facilityno"].ToString();
				dtoIniSceening.testResult = iniTestResult;
				dtoIniSceening.updatedBy = Globals.USERID;
				dtoIniSceening.id = dtoIniSceeningId;

				wElmeNex = new wsElmeNex();
				wElmeNex.clientId = clientId;
				// For example, a result description of Negative and a test date string D give
				// "Initial Screening : Negative Test Date : D".
				wElmeNex.lastTran = "Initial Screening : " + testResultDesc + " Test Date : " + testDt;
				wElmeNex.updatedBy = Globals.USERID;
			}

			dtkInventorySum = new wsDtkInventorySum();
			dtkInventorySumId = new wsDtkInventorySumId();

			dtkInventorySumId.facilityNo = dtInventorySum.Rows[0]["facilityno"].ToString();
			dtkInventorySumId.productId = dtInventorySum.Rows[0]["productid"].ToString();
			// An unboxing cast: the stripno column must hold an Int32, and DBNull or any other
			// type throws InvalidCastException.
			dtkInventorySumId.stripNo = (int) dtInventorySum.Rows[0]["stripno"];
			dtkInventorySumId.distributorCd = dtInventorySum.Rows[0]["distributorcd"].ToString();
			dtkInventorySumId.dtkExpiryDtXML = XmlConvert.ToString(Convert.ToDateTime(dtInventorySum.Rows[0]["dtkExpiryDt"].ToString()));
			
			dtkInventorySum.id = dtkInventorySumId;
			// Carries the count already raised by UpdateDtoInventorySumValues in Update.
			dtkInventorySum.qtyStripsUsedStr = dtInventorySum.Rows[0]["qtyStripsUsed"].ToString();
			dtkInventorySum.updatedBy = Globals.USERID;

			if (dtInventory != null)
			{
				dtkInventory = new wsDtkInventory();
				dtkInventoryId = new wsDtkInventoryId();

				dtkInventoryId.dtkBcno = dtInventory.Rows[0]["dtkbcno"].ToString();
				dtkInventoryId.stripNo = (int) dtInventory.Rows[0]["stripno"];

				dtkInventory.id = dtkInventoryId;
				dtkInventory.facilityNo = dtInventory.Rows[0]["facilityno"].ToString();
				dtkInventory.productId = dtInventory.Rows[0]["productid"].ToString();
				dtkInventory.dtkStatus = Constants.REFCODE_DTKSTATUS_USED;
				dtkInventory.updatedBy = Globals.USERID;
			}

			if (!iniTestResult.Trim().Equals(""))
			{
				wElmeNexDtl = new wsElmeNexDtl();
				wElmeNexDtl.id = new wsElmeNexDtlId();
				wElmeNexDtl.id.cfNo = cfNo;
				wElmeNexDtl.id.facilityNo = dtTestResult.Rows[0]["facilityno"].ToString();
				wElmeNexDtl.updatedBy = Globals.USERID;
				wElmeNexDtl.testResult = iniTestResult;
			}
			    if (ConnectionUtil.IsConnected())
                    {
                        ScreeningWSService ws = new ScreeningWSService();
                        StringUtil.LogMsg("===>START ws.updateTestResult2", 1);
                        // With the client pushed, the detail, specimen and other pending results
                        // for this ccf go first so the central side has them before this result.
                        if (Populate_elmenex(cfNo, clientId))
                        {
                            bool ValRes = Populate_elmenex_dtl(cfNo, clientId);
                            if (ValRes) Populate_dto_specimen_col(cfNo, facilityNo);
                            populate_Test_Result(dtoTestResultId.ccfNo, facilityNo, dtoTestResultId.testType);
                          ws.updateTestResult2(dtoTestResult, dtoIniSceening, dtkInventorySum, dtkInventory, wElmeNex, wElmeNexDtl);
                        }
			            else if(Populate_elmenex_dtl(cfNo,clientId))
                        {
                            Populate_dto_specimen_col(cfNo, facilityNo);
                            ws.updateTestResult2(dtoTestResult, dtoIniSceening, dtkInventorySum, dtkInventory, wElmeNex, wElmeNexDtl);
                        }
                        else
                            throw new Exception("Central database records could not be populated.");
                        StringUtil.LogMsg("===>END ws.updateTestResult2", 2);
                    }
                    else 
                    {
                       System.Console.WriteLine("NO AVAILABLE CONNECTION TO CENTRAL DATABASE");
                       throw new Exception("NO AVAILABLE CONNECTION TO CENTRAL DATABASE");
                    }

        }

        /// <summary>
        /// Sends each offline result row of the same ccf and facility, other than the given test
        /// type, through insertTestResult and records the outcome in onlineTag before saving the
        /// rows through daDrugTestResult.
        /// </summary>
        private void populate_Test_Result(string ccfNo, String fno, String testType)
        {
            ScreeningWSService ws = new ScreeningWSService();
            // One payload object is reused for every row; each insert sends the values set in that
            // iteration.
            wsDtoTestResult wstestresult = new wsDtoTestResult();
            wstestresult.id = new wsDtoTestResultId();

            DataTable dttestresult = Globals.dataLayer.CreateDataTable(ref daDrugTestResult, "select * from dto_test_result where onlineTag='N' and ccfNo = '" + StringUtil.ReplaceEscapeChars(ccfNo) + "' and facilityNo = '" + StringUtil.ReplaceEscapeChars(fno) +"' and testType <> '" + StringUtil.ReplaceEscapeChars(testType) + "'", "DtoTestResult");

            if (dttestresult.Rows.Count > 0)
            {
                // Connectivity is checked once for the whole batch; when offline every row keeps
                // "N".
                bool connected = ConnectionUtil.IsConnected();
                for (int i = 0; i < dttestresult.Rows.Count; i++)
                {
                    DataRow row = dttestresult.Rows[i];
                    wstestresult.id.ccfNo = row["ccfno"].ToString();
                    wstestresult.id.facilityNo = row["facilityNo"].ToString();
                    wstestresult.id.testType = row["testType"].ToString();
                    wstestresult.productID = row["productId"].ToString() == ""?null:row["productId"].ToString();
                    wstestresult.testResult = row["testResult"].ToString() == ""?null:row["testResult"].ToString();
                    wstestresult.testDtXML = row["testDt"].ToString() == ""?null:XmlConvert.ToString(Convert.ToDateTime(row["testDt"].ToString())); 
                    wstestresult.dtkExpiryDtXML = row["dtkExpiryDt"].ToString() == ""?null:XmlConvert.ToString(Convert.ToDateTime(row["dtkExpiryDt"].ToString()));
                    wstestresult.id.testStage = row["testStage"].ToString();
                    wstestresult.createdBy = row["createdBy"].ToString();
                    wstestresult.createdDtXML = row["createdDt"].ToString()==""?null:XmlConvert.ToString(Convert.ToDateTime(row["createdDt"].ToString()));
                    wstestresult.updatedDtXML = row["updatedDt"].ToString()==""?null:XmlConvert.ToString(Convert.ToDateTime(row["updatedDt"].ToString()));
                    wstestresult.updatedBy = row["updatedBy"].ToString();
                    wstestresult.onlineTag = 'Y';
                    if (connected)
                    {
                        try
                        {
                            StringUtil.LogMsg("===>START ws.insertTestResult", 1);
                            ws.insertTestResult(wstestresult);
                            StringUtil.LogMsg("===>END ws.insertTestResult", 1);
                            row["Onlinetag"] = "Y";
                        }
                        catch(Exception db)
                        {
                            // One failed insert ends the loop, and the adapter save below is
                            // skipped, so rows set to "Y" in this pass are not stored.
                            throw new SystemException(db.Message);
                        }
                    }
                    else { row["Onlinetag"] = "N"; }
                }
                // Stores the new onlineTag values in dto_test_result.
                Globals.dataLayer.Update(daDrugTestResult, dttestresult);
            }    
        }
    }
