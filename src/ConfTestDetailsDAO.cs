/*
 * Reads and writes confirmatory drug-test records for a screened client through the shared
 * Globals.dataLayer, building every SQL statement as a string with values passed through EscapeSql
 * or StringUtil.ReplaceEscapeChars. The lookup methods fill a result combo box, load
 * dto_test_result rows for one ccfno, facility, test type and stage, and resolve the analyst name,
 * product type and result descriptions. Update drives a save: it looks up the client id, result
 * description and confirmatory test date, pushes the changes to the InitialScreeningWS web service
 * first, then writes dto_initial_screening, dto_test_result, elmenex and elmenex_dtl locally,
 * recording in onlinetag whether the web call succeeded. GetConfirmatoryResult derives the overall
 * confirmatory result from the individual test rows of the CFM stage.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Xml;

/// <summary>
/// Apart from Globals, the only state kept between calls is the data adapter below.
/// </summary>
internal class ConfTestDetailsDAO
{
    /// <summary>
    /// Filled through the ref parameter of CreateDataTable in GetDtoTestResult, so the adapter
    /// stays with this instance after each load.
    /// </summary>
    private IDbDataAdapter daDtoTestResult;

    /// <summary>
    /// Initialize drop-down boxes
    /// </summary>
    /// <param name="cmbResult"></param>
    public void InitList(ComboBox cmbResult)
    {
        // Lists only enabled codes (flag 'N' or null) of the test-result code group, sorted by
        // description; codeval becomes each item's value and codedesc its displayed text.
        string sqlResult = "SELECT codeval, codedesc FROM ref_code WHERE (disableFlg='N' or disableFlg is null) and code = '" +
            Constants.REFCODE_TEST_RESULT + "' order by codeDesc";

        ComboboxUtil.populateComboboxBySql(sqlResult, cmbResult, "codeval", "codedesc");
    }

    /// <summary>
    /// Retrieves a list of detailed test results
    /// </summary>
    /// <param name="ccfNo"></param>
    /// <param name="facilityNo"></param>
    /// <param name="testType"></param>
    /// <param name="testStage"></param>
    /// <returns></returns>
    public DataTable GetDtoTestResult(string ccfNo, string facilityNo, string testType, string testStage)
    {
        // All four keys must match; a null argument becomes an empty string through EscapeSql, so
        // it matches only rows whose column is empty.
        string sql = "SELECT * FROM dto_test_result WHERE ccfno = '" + EscapeSql(ccfNo) + "' AND facilityno = '" + EscapeSql(facilityNo) + 
            "' AND teststage = '" + EscapeSql(testStage) + "' AND testtype = '" + EscapeSql(testType) + "'";

        return Globals.dataLayer.CreateDataTable(ref daDtoTestResult, sql, "DtoTestResult");
    }

    /// <summary>
    /// Returns the name of the currently logged in analyst
    /// </summary>
    /// <returns></returns>
    public string GetCurrentAnalyst()
    {
        // Builds "last, first middle"; each null name part is replaced by an empty string so
        // CONCAT never returns null, e.g. last "L", first "F" and no middle name give "L, F " with
        // a trailing space.
        string sql = "SELECT CONCAT(IFNULL(userlname,''), ', ', IFNULL(userfname, ''), ' ', IFNULL(usermname, '')) AS 'fullname' " +
            "FROM sna_users WHERE userid = '" + Globals.USERID + "'";

        // When no user row matches, the null result is turned into "".
        return StringUtil.IfNullReturnEmptyString(Globals.dataLayer.GetSingleValueBySQL(sql));
    }

    /// <summary>
    /// Returns the description of a product id
    /// </summary>
    /// <param name="productId"></param>
    /// <returns></returns>
    public string GetProductType(string productId)
    {
        // The LEFT JOIN keeps the product even when its producttype has no matching code, leaving
        // the description null; the join matches on codeval alone, without a code-group filter.
        string sql =
            "SELECT b.codedesc " +
            "FROM ref_dtk_product a LEFT JOIN ref_code b " +
            "ON a.producttype = b.codeval " +
            "WHERE a.productid = '" + StringUtil.ReplaceEscapeChars(productId) + "'";

        DataTable dataTable = Globals.dataLayer.CreateDataTable(sql);

        // Only the first row is read; a missing table or an empty result returns "".
        if (dataTable != null && dataTable.Rows.Count > 0)
        {
            if (dataTable.Rows[0][0] != null)
                return dataTable.Rows[0][0].ToString();
            else
                return "";
        }
        else
            return "";
    }


    /// <summary>
    /// Gets the test result description for the specified DTO test result value
    /// </summary>
    /// <param name="codeVal"></param>
    /// <returns></returns>
    public string GetTestResultDesc(string codeVal)
    {
        // Matches on codeval only, with no code-group filter; a missing code yields "". Update
        // uses this description in the client's last-transaction text.
        return StringUtil.IfNullReturnEmptyString(Globals.dataLayer.GetSingleValueBySQL("SELECT codedesc FROM ref_code WHERE codeval = '" + EscapeSql(codeVal) + "'"));
    }

    /// <summary>
    /// Saves the first row of dtTestResult as the confirmatory (CFM) result and, when
    /// confTestResult is non-empty, carries it to the screening and client tables. Only Rows[0] is
    /// used, so the table needs at least one row. The order is lookups, web service, then local
    /// writes.
    /// </summary>
    public void Update(DataTable dtTestResult, string cfNo, string confTestResult)
    {
        try
        {
            // Starts as "Y" and is switched to "N" in the catch below, so the local rows record
            // whether the online update went through.
            string onlineTag = "Y";
            // The client id comes from the elmenex_dtl row for this cfno and facility; when none
            // is found it is "", which later skips UpdateElmeNex.
            string clientId = StringUtil.IfNullReturnEmptyString(Globals.dataLayer.GetSingleValueBySQL("SELECT clientid FROM elmenex_dtl WHERE cfno = '" + EscapeSql(cfNo) + 
                "' AND facilityno = '" + EscapeSql(dtTestResult.Rows[0]["facilityno"].ToString()) + "'"));
            string testResultDesc = GetTestResultDesc(confTestResult);
            // The confirmatory test date kept on the initial screening; this text goes to the web
            // service and into elmenex.lasttran.
            string testDt = StringUtil.IfNullReturnEmptyString(Globals.dataLayer.GetSingleValueBySQL("SELECT cfmtestdt FROM dto_initial_screening WHERE cfno = '" + EscapeSql(cfNo) + 
                "' AND ccfno = '" + EscapeSql(dtTestResult.Rows[0]["ccfno"].ToString()) + "' AND facilityno = '" +
                StringUtil.ReplaceEscapeChars(dtTestResult.Rows[0]["facilityno"].ToString()) + 
                "'"));

            //Online Processing
            try
            {
                // Runs before any local write; a failure here is logged and swallowed so the local
                // save still happens.
                UpdateWebService(dtTestResult, cfNo, confTestResult, clientId, testResultDesc, testDt);
            }
            catch (Exception ex)
            {
                onlineTag = "N";
                StringUtil.LogException(ex);
            }
 
            //Update DTO_INITIAL_SCREENING
            UpdateConfirmatoryResult(cfNo, dtTestResult.Rows[0]["ccfno"].ToString(), dtTestResult.Rows[0]["facilityno"].ToString(), confTestResult);

            //Updating DTO_TEST_RESULT
            dtTestResult.Rows[0]["updatedby"] = Globals.USERID;
            // The audit fields and onlinetag are set on the row as well as written by the SQL
            // below, so the caller's table shows the saved values.
            dtTestResult.Rows[0]["updateddt"] = Globals.dataLayer.GetServerDateTime();
            dtTestResult.Rows[0]["onlinetag"] = onlineTag;

            // Updates the existing CFM row found by ccfno, test type and facility. An empty
            // chiefChemist or testCancelReason is stored as SQL null, testDt passes through
            // DateUtil.ConvertDateTimeMinToDbNull, and uploadedDt is server time formatted
            // yyyy/MM/dd HH:mm:ss.
            Globals.dataLayer.ExecCommandText(
                "update dto_test_result set onlineTag = '" + onlineTag + "', " +
                    "testResult = '" + EscapeSql(dtTestResult.Rows[0]["testResult"].ToString()) + "'," +
                    "chemist = '" + EscapeSql(dtTestResult.Rows[0]["chemist"].ToString()) + "', " +
                    "testDt = " + DateUtil.ConvertDateTimeMinToDbNull(dtTestResult.Rows[0]["testDt"].ToString()) + ", " +
                    "chiefChemist = " + (dtTestResult.Rows[0]["chiefChemist"].ToString() == "" ? "null, " :
                        "'" + EscapeSql(dtTestResult.Rows[0]["chiefChemist"].ToString()) + "', ") +
                    "testRem = '" + StringUtil.ReplaceEscapeChars(dtTestResult.Rows[0]["testRem"].ToString()) + "', " +
                    "quantitationResult = '" + StringUtil.ReplaceEscapeChars(dtTestResult.Rows[0]["quantitationResult"].ToString()) + "', " +
                    "cutOffValue = '" + StringUtil.ReplaceEscapeChars(dtTestResult.Rows[0]["cutOffValue"].ToString()) + "', " +
                    "testCancelReason = " + (dtTestResult.Rows[0]["testCancelReason"].ToString() == "" ? "null, " :
                        "'" + EscapeSql(dtTestResult.Rows[0]["testCancelReason"].ToString()) + "', ") +
                    "uploadedBy = '" + Globals.USERID + "', " +
                    "uploadedDt = '" + Globals.dataLayer.GetServerDateTime().ToString("yyyy/MM/dd HH:mm:ss") + "' " +
                "where ccfNo = '" + EscapeSql(dtTestResult.Rows[0]["ccfno"].ToString()) + "' " +
                "and testType = '" + EscapeSql(dtTestResult.Rows[0]["testType"].ToString()) + "' " +
                "and testStage = 'CFM' " +
                "and facilityNo = '" + EscapeSql(dtTestResult.Rows[0]["facilityno"].ToString()) + "'");

            //Updating ELMENEX_DTL
            if (!confTestResult.Equals(""))
            {
                // The elmenex last transaction is updated only when all three lookups produced
                // text; the elmenex_dtl update below runs either way.
                if (!clientId.Equals("") && !testResultDesc.Equals("") && !testDt.Equals(""))
                {
                    UpdateElmeNex(clientId, testResultDesc, testDt);
                }
                // Marks the client detail record as confirmatory done and stores the new result
                // code.
                Globals.dataLayer.ExecCommandText(
                    "UPDATE elmenex_dtl SET testresult = '" + EscapeSql(confTestResult) + "', " +
                    "updatedby = '" + Globals.USERID + "', " +
                    "transtat = '" + Constants.REFCODE_TRANSTAT_CONFIRMATORY_DONE + "', " +
                    "updateddt = '" + Globals.dataLayer.GetServerDateTime().ToString("yyyy/MM/dd HH:mm:ss") + "' " +
                    "WHERE cfno = '" + EscapeSql(cfNo) + "' AND facilityno = '" + EscapeSql(dtTestResult.Rows[0]["facilityno"].ToString()) + "'");
            }

        }
        catch (Exception ex)
        {
            // Failures from the lookups or the local writes reach the caller; web-service failures
            // do not, since they are caught above.
            throw ex;
        }
    }
    
    /// <summary>
    /// Writes "Confirmatory Test : &lt;desc&gt; Test Date : &lt;date&gt;" into lasttran with the
    /// database's NOW() as update time, the same text sent as lastTran to the web service.
    /// </summary>
    private void UpdateElmeNex(string clientId, string testResult, string testDt)
    {
        Globals.dataLayer.ExecCommandText("UPDATE elmenex SET lasttran = 'Confirmatory Test : " + EscapeSql(testResult) + " Test Date : " + 
            EscapeSql(testDt) + "', " + "updatedby = '" + Globals.USERID + "', updateddt = NOW() WHERE clientid = '" + StringUtil.ReplaceEscapeChars(clientId) + "'");
    }

    /// <summary>
    /// Updates confirmatory test result in DTO_INITIAL_SCREENING
    /// </summary>
    /// <param name="cfNo"></param>
    /// <param name="confTestResult"></param>
    private void UpdateConfirmatoryResult(string cfNo, string ccfNo, string facilityNo, string confTestResult)
    {
        // A blank or whitespace-only result leaves dto_initial_screening untouched.
        if (!confTestResult.Trim().Equals(""))
        {
            Globals.dataLayer.ExecCommandText("UPDATE dto_initial_screening SET cfmtestresult = '" + EscapeSql(confTestResult) + "', " +
                "updatedby = '" + Globals.USERID + "', updateddt = NOW() WHERE cfno = '" + EscapeSql(cfNo) + "' AND ccfno = '" + EscapeSql(ccfNo) + 
                "' AND facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "'");
        }
    }
 
    /// <summary>
    /// Returns true only when exactly one row of the stage still has a null testresult; zero
    /// pending rows, or two or more, give false.
    /// </summary>
    private bool isTestResultCompleted(string ccfNo, string facilityNo, string testStage)
    {
        string sql = "SELECT testresult FROM dto_test_result WHERE ccfno = '" +  EscapeSql(ccfNo) + "' AND facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + 
                "' AND teststage = '" + EscapeSql(testStage) + "' AND testresult IS NULL";
        DataTable dtTestResult = Globals.dataLayer.CreateDataTable(sql, "ResultList");
        if (dtTestResult.Rows.Count == 1)
        {
            return true;
        }
        return false;
    }
    
    /// <summary>
    /// Returns "" unless isTestResultCompleted holds. A positive lastTestResult wins at once;
    /// otherwise the stored results are combined, and lastTestResult is used when no row has a
    /// result yet. Example: stored {cancel, negative} with lastTestResult negative gives negative.
    /// </summary>
    public string GetConfirmatoryResult(string cfNo, string ccfNo, string facilityNo, string lastTestResult)
    {
        string retTestResult = "";
        if (isTestResultCompleted(ccfNo, facilityNo, Constants.REFCODE_TESTSTAGE_CFM))
        {
            if (lastTestResult.Equals(Constants.REFCODE_TEST_RESULT_POSITIVE))
            {
                retTestResult = Constants.REFCODE_TEST_RESULT_POSITIVE;
            }
            else
            {
                retTestResult = GetTestResultFromTestDetails(ccfNo, facilityNo, Constants.REFCODE_TESTSTAGE_CFM);
                if (retTestResult.Equals(""))
                {
                    retTestResult = lastTestResult;
                }
            }
        }
        return retTestResult;
    }

    /// <summary>
    /// Any positive row returns positive immediately; otherwise any negative gives negative, rows
    /// holding only other values give cancel, and no rows give "". Example: {cancel, negative} sets
    /// hasNeg and yields negative; {cancel} yields cancel.
    /// </summary>
    private string GetTestResultFromTestDetails(string ccfNo, string facilityNo, string testStage)
    {
        string sql = "SELECT testresult FROM dto_test_result WHERE ccfno = '" +  EscapeSql(ccfNo) + "' AND facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) +
                "' AND teststage = '" + EscapeSql(testStage) + "' AND testresult IS NOT NULL";
        DataTable dtTestResult = Globals.dataLayer.CreateDataTable(sql, "ResultList");

        string retTestResult = "";
        bool hasNeg = false;
        if (dtTestResult != null)
        {
            foreach (DataRow dr in dtTestResult.Rows)
            {
                if (dr[0].ToString().Equals(Constants.REFCODE_TEST_RESULT_NEGATIVE))
                {
                    hasNeg = true;
                }

                if (dr[0].ToString().Equals(Constants.REFCODE_TEST_RESULT_POSITIVE))
                    return Constants.REFCODE_TEST_RESULT_POSITIVE;
            }

            if (dtTestResult.Rows.Count > 0)
            {
                // retTestResult is still "" at this point, so the choice depends only on hasNeg.
                if (retTestResult.Equals("") && !hasNeg)
                {
                    retTestResult = Constants.REFCODE_TEST_RESULT_CANCEL;
                }
                else
                {
                    retTestResult = Constants.REFCODE_TEST_RESULT_NEGATIVE;
                }
            }
        }
        return retTestResult;
    }

    /// <summary>
    /// Null becomes "" so callers can concatenate without a null check; any other value goes
    /// through ReplaceEscapeChars.
    /// </summary>
    private static string EscapeSql(string value)
    {
        return value == null ? "" : StringUtil.ReplaceEscapeChars(value);
    }

    /// <summary>
    /// Builds the web-service payloads from the first row of dtTestResult and sends them together
    /// in one updateTestResult2 call.
    /// </summary>
    private void UpdateWebService(DataTable dtTestResult, string cfNo, string confTestResult, string clientId, string testResultDesc, string testDt)
    {
        ElmeNex.InitialScreeningWS.ScreeningWSService myService = new ElmeNex.InitialScreeningWS.ScreeningWSService();
        ElmeNex.InitialScreeningWS.wsDtoTestResult myPoco = new ElmeNex.InitialScreeningWS.wsDtoTestResult();

        myPoco.id = new ElmeNex.InitialScreeningWS.wsDtoTestResultId();
        myPoco.id.ccfNo = dtTestResult.Rows[0]["ccfno"].ToString();
        myPoco.id.facilityNo = dtTestResult.Rows[0]["facilityno"].ToString();
        myPoco.id.testStage = dtTestResult.Rows[0]["teststage"].ToString();
        myPoco.id.testType = dtTestResult.Rows[0]["testtype"].ToString();

        // A blank product id is sent as null; any other value is upper-cased.
        if (!dtTestResult.Rows[0]["productid"].ToString().Trim().Equals(""))
        {
            myPoco.productID = dtTestResult.Rows[0]["productid"].ToString().ToUpper();
        }
        else
        {
            myPoco.productID = null;
        }
        if (dtTestResult.Rows[0]["dtkbcno"]  != null &&
            !dtTestResult.Rows[0]["dtkbcno"].ToString().Trim().Equals(""))
        {
            myPoco.dtkBcno = dtTestResult.Rows[0]["dtkbcno"].ToString();
        }
        else
        {
            myPoco.dtkBcno = null;
        }

        myPoco.chemist = dtTestResult.Rows[0]["chemist"].ToString();
        // Parses the testdt text into a DateTime and writes it in XML Schema date-time format; an
        // empty or unparsable date throws, which Update catches as an online failure and records
        // onlinetag "N".
        myPoco.testDtXML = XmlConvert.ToString(Convert.ToDateTime(dtTestResult.Rows[0]["testdt"].ToString()));
        myPoco.testRem = dtTestResult.Rows[0]["testrem"].ToString();
        myPoco.quantitationResult = dtTestResult.Rows[0]["quantitationresult"].ToString();
        myPoco.cutOffValue = dtTestResult.Rows[0]["cutoffvalue"].ToString();
        myPoco.testResult = dtTestResult.Rows[0]["testresult"].ToString();
        myPoco.updatedBy = Globals.USERID;
        // Cancel reason and strip number are always sent as null, whatever the row holds.
        myPoco.testCancelReason = null;
        myPoco.stripNoStr = null;
        ElmeNex.InitialScreeningWS.wsDtoInitialScreening scrPoco = null;
        ElmeNex.InitialScreeningWS.wsElmeNex clntPoco = null;
        // The screening and client payloads are built only for a non-blank confirmatory result;
        // otherwise null is passed for them.
        if (!confTestResult.Trim().Equals(""))
        {
            scrPoco = new ElmeNex.InitialScreeningWS.wsDtoInitialScreening();

            scrPoco.id = new ElmeNex.InitialScreeningWS.wsDtoInitialScreeningId();
            scrPoco.id.cfNo = cfNo;
            scrPoco.id.ccfNo = dtTestResult.Rows[0]["ccfno"].ToString();
            scrPoco.id.facilityNo = dtTestResult.Rows[0]["facilityno"].ToString();

            scrPoco.testResult = null;
            scrPoco.cfmTestResult = confTestResult;
            scrPoco.updatedBy = Globals.USERID;

            clntPoco = new ElmeNex.InitialScreeningWS.wsElmeNex();
            clntPoco.clientId = clientId;
            clntPoco.updatedBy = Globals.USERID;
            // The same text UpdateElmeNex writes locally.
            clntPoco.lastTran = "Confirmatory Test : " + testResultDesc + " Test Date : " + testDt;
        }

        ElmeNex.InitialScreeningWS.wsElmeNexDtl dtlPoco = null;
        // The client detail payload follows the same non-blank rule and carries the
        // confirmatory-done transaction status.
        if (!confTestResult.Trim().Equals(""))
        {
            dtlPoco = new ElmeNex.InitialScreeningWS.wsElmeNexDtl();

            dtlPoco.id = new ElmeNex.InitialScreeningWS.wsElmeNexDtlId();
            dtlPoco.id.cfNo = cfNo;
            dtlPoco.id.facilityNo = dtTestResult.Rows[0]["facilityno"].ToString();
            dtlPoco.updatedBy = Globals.USERID;
            dtlPoco.testResult = confTestResult;
            dtlPoco.tranStat = Constants.REFCODE_TRANSTAT_CONFIRMATORY_DONE;
        }
        // The third and fourth payload arguments are always null here.
        myService.updateTestResult2(myPoco, scrPoco, null, null, clntPoco, dtlPoco);
    }
}
