/*
 * Reads and saves the confirmatory-test stage of a screening record, keeping the local database
 * and a remote screening web service in step. GetInitialScreening fills a DataTable and stores the
 * adapter in daInitialScreening, and Update writes that same table back through that adapter, so
 * GetInitialScreening must run on the same instance before Update. Update first sends the row to
 * the web service and notes whether it was reachable. Then, inside one local transaction, it
 * either runs the cancellation path (status change, deletion of confirmatory tests, refusal log,
 * clearing of the confirmatory columns) or marks the test done for a new entry, and finally saves
 * the row. The remaining select methods build lookup lists and user name strings.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

/// <summary>
/// Data Access module for ElmeNex Confirmatory Details
/// </summary>
class ConfirmatoryDetailsDAO
{
    /// <summary>
    /// Set through the ref argument in GetInitialScreening and reused by Update to write the row
    /// back; it holds no adapter until GetInitialScreening has run on this instance.
    /// </summary>
    private IDbDataAdapter daInitialScreening;

    #region SELECT

    /// <summary>
    /// Builds, but does not run, a lookup query over enabled codes (disableFlg 'N' or null). Tag 1
    /// selects cancellation reasons and tag 2 selects confirmatory test methods, each sorted by
    /// description.
    /// </summary>
    public string GetListQuery(int tag)
    {
        string query = "";
        string single = "SELECT codeval, codedesc FROM ref_code WHERE (disableFlg='N' or disableFlg is null)";
        switch (tag)
        {
            case 1: // Cancellation of Confirmatory options on Screening Results to fail Confirmatory Drugs Test sent to Confirmatory Lab
                query = single + " and code = '" + Constants.REFCODE_TEST_CANCEL_REASON + "'";
                break;
            case 2: // Drug Test Method
                query = single + " and code = '" + Constants.REFCODE_TEST_METHOD_CONFSCREEN + "'";
                break;
        }
        // Any tag other than 1 or 2 leaves query empty, so the returned text is only " order by
        // codeDesc" with no SELECT; callers must pass 1 or 2.
        query = query + " order by codeDesc";
        return query;
    }

    public string GetUserByEmpDesignation(string empDesignation)
    {
        // Joins employee, user and reference employee rows on empNo for an active employee with
        // the given designation, giving "userid||Lname, Fname Mname". CONCAT_ws with an empty
        // separator joins its arguments and skips NULL name parts, so a missing middle name leaves
        // just a trailing space.
        string getUserByEmpDesignation = "SELECT CONCAT_ws('',d.userid, '||', CONCAT_ws('',r.empLname, ', ', r.empFname, ' ', r.empMname)) AS 'fullname' FROM acr_employee a, sna_users d, ref_employee r WHERE a.empDesignation = '" + StringUtil.ReplaceEscapeChars(empDesignation) + "' AND r.empNo=a.empNo AND a.empNo = d.empNo AND a.empstatus = 'A'";
        object value = Globals.dataLayer.GetSingleValueBySQL(getUserByEmpDesignation);
        // A null value is turned into an empty string, so callers always get a string back.
        if (value == null)
            return "";
        else
            return value.ToString();
    }

    public string GetUserByEmpDesignationCHEM(string empDesignation, string userid)
    {
        // Same lookup as GetUserByEmpDesignation, narrowed to one userid. An empty result
        // therefore means that this user is not an active employee with that designation.
        string getUserByEmpDesignation = "SELECT CONCAT_ws('',d.userid, '||', CONCAT_ws('',r.empLname, ', ', r.empFname, ' ', r.empMname)) AS 'fullname' FROM acr_employee a, sna_users d, ref_employee r WHERE a.empDesignation = '" + StringUtil.ReplaceEscapeChars(empDesignation) + "' AND d.empNo=r.empNo AND a.empNo = d.empNo AND a.empstatus = 'A' AND d.userid='" + StringUtil.ReplaceEscapeChars(userid) + "'";
        object value = Globals.dataLayer.GetSingleValueBySQL(getUserByEmpDesignation);
        if (value == null)
            return "";
        else
            return value.ToString();
    }

    public DataTable GetInitialScreening(string cfNo, string ccfNo, string facilityNo)
    {
        // The LEFT JOINs keep the record when the result code, chemists, lab head or facility are
        // unset, while the comma join to elmenex_dtl b acts as an inner join: a record with no
        // matching detail row (same cfno and facilityno) returns no rows. transtat and the display
        // names come from these joins.
        string query = 
            "SELECT a.cfno, a.ccfno, a.facilityno, a.onlinetag, a.specimencolldt, a.cfmfailuretoconfirmreason, a.cfmlabhead, a.cfmtestdt, a.cfmtestresult, a.cfmtestmethod, a.cfmfailuretoconfirmrem, a.cfmchiefchemist, a.cfmchemist, c.codedesc 'Result', b.transtat," +
            "a.updatedby, a.updateddt, a.testdt, a.confirmatorylab, a.senttoconfirmatorylab, a.senttoconfirmatorylabdt, CONCAT(d.userlname, ', ', d.userfname, ' ', d.usermname) 'ChemistName', CONCAT(e.userlname, ', ', e.userfname, ' ', e.usermname) 'HeadLabName', f.facilityname 'DTL', CONCAT(mm.userlname, ', ', mm.userfname, ' ', mm.usermname) 'ChemName', a.cfmresultrem " +
            "FROM dto_initial_screening a " +
            "LEFT JOIN ref_facility f ON  a.facilityno = f.facilityno " +
            "LEFT JOIN ref_code c ON a.cfmTestResult = c.codeval " +
            "LEFT JOIN sna_users d ON a.cfmChiefChemist = d.userid " +
            "LEFT JOIN sna_users e ON a.cfmLabHead = e.userid " +
            "LEFT JOIN sna_users mm ON a.cfmchemist = mm.userid, elmenex_dtl b " +
            "WHERE b.cfno = a.cfno " +
            "AND b.facilityno = a.facilityno " +
            "AND a.cfno = '" + StringUtil.ReplaceEscapeChars(cfNo) + "' AND a.ccfno = '" + StringUtil.ReplaceEscapeChars(ccfNo) + "' " +
            "AND a.facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "'";
        // A second query over dto_initial_screening alone, with the same three-part key, is passed
        // along with the adapter reference. It names only the table's own columns, which are the
        // ones Update sets before saving; joined names such as ChemistName are for display.
        return Globals.dataLayer.CreateDataTable(ref daInitialScreening, query, "DtoInitialScreening",
            "SELECT cfno, ccfno, facilityno, cfmfailuretoconfirmreason, cfmlabhead, cfmtestdt, cfmtestresult, cfmtestmethod, cfmfailuretoconfirmrem, cfmchiefchemist, updatedby, updateddt, onlinetag, confirmatorylab, senttoconfirmatorylab, senttoconfirmatorylabdt, cfmchemist, cfmresultrem " +
            "FROM dto_initial_screening WHERE cfno = '" + StringUtil.ReplaceEscapeChars(cfNo) + "' AND ccfno = '" + StringUtil.ReplaceEscapeChars(ccfNo) + "' AND facilityno ='" + StringUtil.ReplaceEscapeChars(facilityNo) + "'");
    }

    /// <summary>
    /// Lists the tests of one stage for a specimen, with product type, drug, result and analyst
    /// names looked up through LEFT JOINs so that tests with missing references still appear,
    /// ordered by drug description.
    /// </summary>
    public DataTable GetTestDetails(string ccfNo, string facilityNo, string testStage)
    {
        // IFNULL keeps the analyst column from becoming NULL. With no matching user, every part is
        // empty except the literal ' ', so the column holds a single space.
        string query =
            "SELECT a.testtype, a.productid 'Product ID', a.dtkBcno 'BC/DTK /Reagent ID', c.codedesc 'Product Type', d.codeDesc 'Drug', a.testDt 'Test Date/Time', e.codedesc 'Result', a.quantitationResult 'Quantitation Result', a.cutoffvalue 'Cut-Off Value', a.testRem 'Remarks', CONCAT(IFNULL(CONCAT(x.userlname, ', '),''), IFNULL(x.userfname, ''), ' ', IFNULL(x.usermname, '')) AS 'Analyst/Chemist' "+
            "FROM dto_test_result a " +
            "LEFT JOIN ref_code d ON a.testtype = d.codeval " +
            "LEFT JOIN ref_code e ON a.testresult = e.codeval " +
            "LEFT JOIN ref_dtk_product b ON a.productid = b.productid " +
            "LEFT JOIN ref_code c ON b.producttype = c.codeval " +
            "LEFT JOIN sna_users x ON a.chemist = x.userid " +
            "WHERE a.ccfNo = '" + StringUtil.ReplaceEscapeChars(ccfNo) + "' AND a.facilityNo = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "' " +
            "AND a.testStage = '" + StringUtil.ReplaceEscapeChars(testStage) + "' ORDER BY Drug";
        // No adapter reference is passed here, unlike GetInitialScreening, so this table is read
        // for display and Update does not save it.
        return Globals.dataLayer.CreateDataTable(query, "DtoTestResult");
    }
    #endregion

    #region UPDATE INSERT DELETE

    /// <summary>
    /// Saves dt, which must come from GetInitialScreening; only Rows[0] is read or changed. isNew
    /// decides whether a non-cancelled save also moves the client status to confirmatory done.
    /// </summary>
    public void Update(DataTable dt, bool isNew)
    {
        // Any exception after this point rolls the transaction back and is rethrown. The remote
        // call made in UpdateWebService is outside this transaction and is not undone by the
        // rollback.
        IDbTransaction transaction = Globals.dataLayer.BeginTransaction();

        try
        {
            // Starts as Y and becomes N when the web service is unreachable or the connection
            // check fails; the final value is stored on the row and in the refusal log.
            string onlineTag = "Y";

            //Get Client ID
            string clientId = Globals.dataLayer.GetSingleValueBySQL("SELECT clientid FROM elmenex_dtl WHERE cfno = '" + StringUtil.ReplaceEscapeChars(dt.Rows[0]["cfno"].ToString()) + "' AND facilityno = '" + StringUtil.ReplaceEscapeChars(dt.Rows[0]["facilityno"].ToString()) + "'").ToString();

            // Stays empty when no result code is chosen; it is passed to UpdateWebService and
            // UpdateStatus.
            string testResultDesc = "";
            //Get Facility Name
            string confLabName = StringUtil.IfNullReturnEmptyString(Globals.dataLayer.GetSingleValueBySQL("SELECT facilityname FROM ref_facility WHERE facilityno = '" + StringUtil.ReplaceEscapeChars(dt.Rows[0]["confirmatorylab"].ToString()) + "'"));

            //Get Current Date/Time
            string currDt = StringUtil.IfNullReturnEmptyString(Globals.dataLayer.GetSingleValueBySQL("SELECT NOW()"));

            StringUtil.LogMsg("Before Saving Confirmatory Master", 0);
            // The result description is looked up only when a code is set; Trim makes a code of
            // only spaces count as none.
            if (dt.Rows[0]["cfmtestresult"] != null && !dt.Rows[0]["cfmtestresult"].ToString().Trim().Equals(""))
            {
                
                testResultDesc = Globals.dataLayer.GetSingleValueBySQL("SELECT codedesc FROM ref_code WHERE codeval = '" + StringUtil.ReplaceEscapeChars(dt.Rows[0]["cfmtestresult"].ToString()) + "'").ToString();
            }


            try
            {
                StringUtil.LogMsg("Before Saving Confirmatory Master at web service", 1);
                // The remote save runs before any local write, so its outcome can decide onlineTag
                // first.
                UpdateWebService(dt, clientId, isNew, testResultDesc, currDt, confLabName);
            }
            catch (System.Net.WebException ex)
            {
                // Only a WebException counts as offline: the local save goes on and the row is
                // tagged N.
                onlineTag = "N";
                StringUtil.LogMsg("After Saving Confirmatory Master at web service - OFFLINE", 1);
                StringUtil.LogMsg(ex.Message + "\nStack Trace:" + ex.StackTrace, 1);
            }
            catch (Exception ex)
            {
                // Any other failure from the service aborts the whole save; the rethrow reaches
                // the outer catch, which rolls back.
                StringUtil.LogMsg("After Saving Confirmatory Master at web service - EXCEPTION", 1);
                throw ex;
            }
            
            // Even after a successful remote call, a failed ConnectionUtil.IsConnected check still
            // tags the row N.
            if(onlineTag.Equals("Y") && ConnectionUtil.IsConnected())
            {
                onlineTag = "Y";
            }
            else
            {
                onlineTag = "N";
            }
            
            dt.Rows[0]["onlinetag"] = onlineTag;

            //Check if Confirmatory is Cancelled
            if (dt.Rows[0]["cfmfailuretoconfirmreason"] != null && !dt.Rows[0]["cfmfailuretoconfirmreason"].ToString().Equals(""))
            {
                //Update Client Status
                UpdateCancelConfStatus(dt.Rows[0]["ccfno"].ToString(), dt.Rows[0]["cfno"].ToString(), dt.Rows[0]["facilityno"].ToString(), clientId, currDt, confLabName);
                // The refusal log reads the lab, reason and remarks from the row, so it must run
                // before those columns are cleared below.
                InsertRefusalLog(dt.Rows[0]["ccfno"].ToString(), dt.Rows[0]["facilityno"].ToString(), dt.Rows[0]["confirmatorylab"].ToString(), dt.Rows[0]["cfmfailuretoconfirmreason"].ToString(), dt.Rows[0]["cfmfailuretoconfirmrem"].ToString(), onlineTag);

                //Update Status
                dt.Rows[0]["confirmatorylab"] = null;
                // Cancellation returns the record to its state before it was sent: the sent flag
                // goes back to N and every confirmatory field is cleared, with DBNull.Value for
                // the two date columns.
                dt.Rows[0]["senttoconfirmatorylab"] = "N";
                dt.Rows[0]["senttoconfirmatorylabdt"] = DBNull.Value;
                dt.Rows[0]["cfmfailuretoconfirmreason"] = null;
                dt.Rows[0]["cfmfailuretoconfirmrem"] = null;
                dt.Rows[0]["cfmlabhead"] = null;
                dt.Rows[0]["cfmtestdt"] = DBNull.Value;
                dt.Rows[0]["cfmtestresult"] = null;
                dt.Rows[0]["cfmtestmethod"] = null;
                dt.Rows[0]["cfmchiefchemist"] = null;
                dt.Rows[0]["cfmchemist"] = null;
                dt.Rows[0]["cfmresultrem"] = null;
            }
            else
            {
                // Without a cancellation reason, the status and lasttran text change only for a
                // new entry; editing an existing result just saves the row.
                if (isNew)
                    UpdateStatus(dt.Rows[0]["cfno"].ToString(), dt.Rows[0]["facilityno"].ToString(), clientId, testResultDesc, dt.Rows[0]["cfmtestdt"].ToString());
            }

            dt.Rows[0]["updatedby"] = Globals.USERID;
            // The audit time comes from the database server, not the local clock.
            dt.Rows[0]["updateddt"] = Globals.dataLayer.GetServerDateTime();

            // Saved last so the cleared or updated columns, onlinetag and audit fields go out in
            // one write before Commit.
            Globals.dataLayer.Update(daInitialScreening, dt);
            transaction.Commit();
        }
        catch (Exception ex)
        {
            transaction.Rollback();
            throw ex;
        }
    }

    /// <summary>
    /// Copies each initial-stage test with a positive result into a new confirmatory-stage row with
    /// the same ccfno, facilityno and testtype, filling only the audit columns; result columns are
    /// left empty.
    /// </summary>
    private void InsertTestDetailsForConfirmatory(string ccfNo, string facilityNo)
    {
        string query =
            "INSERT INTO dto_test_result (ccfno, facilityno, testtype, teststage, createdby, createddt, updatedby, updateddt) " +
            "SELECT ccfno, facilityno, testtype, '" + Constants.REFCODE_TESTSTAGE_CFM + "', '" + StringUtil.ReplaceEscapeChars(Globals.USERID) + "', NOW(), '" + StringUtil.ReplaceEscapeChars(Globals.USERID) + "', NOW() FROM dto_test_result WHERE ccfno = '" + StringUtil.ReplaceEscapeChars(ccfNo) + "' AND facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "' " +
            "AND teststage = '" + Constants.REFCODE_TESTSTAGE_INI + "' AND testresult = '" + Constants.REFCODE_TEST_RESULT_POSITIVE + "'";
        Globals.dataLayer.ExecCommandText(query);
    }

    /// <summary>
    /// Sets the detail status to confirmatory done and writes the test date into the client's
    /// lasttran text.
    /// </summary>
    private void UpdateStatus(string cfNo, string facilityNo, string clientId, string testResult, string testDt)
    {
        //Update to client status test done
        UpdateElmeNexDtl(cfNo, facilityNo, Constants.REFCODE_TRANSTAT_CONFIRMATORY_DONE);

        // The date part is the row's cfmtestdt as printed by ToString in Update, embedded after
        // "Confirmatory Test : Test Date : ".
        Globals.dataLayer.ExecCommandText("UPDATE elmenex SET lasttran = 'Confirmatory Test : Test Date : " + StringUtil.ReplaceEscapeChars(testDt) + "', updatedby = '" + Globals.USERID + "', updateddt = NOW() WHERE clientid = '" + StringUtil.ReplaceEscapeChars(clientId) + "'");
    }

    /// <summary>
    /// Cancellation counterpart of UpdateStatus: sets the refused-by-confirmatory status and
    /// records the lab name and current server time in lasttran.
    /// </summary>
    private void UpdateCancelConfStatus(string ccfNo, string cfNo, string facilityNo, string clientId, string currDt, string confLabName)
    {
        //Update to client status To next login
        UpdateElmeNexDtl(cfNo, facilityNo, Constants.REFCODE_TRANSTAT_REFBYCONF);

        // currDt is the text of SELECT NOW() read at the start of Update, so the refusal date
        // matches the one sent to the web service.
        Globals.dataLayer.ExecCommandText("UPDATE elmenex SET lasttran = 'Refused By Confirmatory Lab : " + StringUtil.ReplaceEscapeChars(confLabName) + " on Refusal Date : " + StringUtil.ReplaceEscapeChars(currDt) + "', updatedby = '" + Globals.USERID + "', updateddt = NOW() WHERE clientid = '" + StringUtil.ReplaceEscapeChars(clientId) + "'");

        //Delete tests for cancelled case
        Globals.dataLayer.ExecCommandText(
            "DELETE FROM dto_test_result WHERE ccfNo = '" + StringUtil.ReplaceEscapeChars(ccfNo) + "' AND facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "' " +
            "AND teststage = '" + Constants.REFCODE_TESTSTAGE_CFM + "'");
    }

    /// <summary>
    /// Appends one refusal row dated by the server's NOW(). onlineTag is inserted without escaping;
    /// Update only ever passes Y or N.
    /// </summary>
    private void InsertRefusalLog(string ccfNo, string facilityNo, string confLab, string refusalReason, string refusalRem, string onlineTag)
    {
        Globals.dataLayer.ExecCommandText(
            "INSERT INTO  dto_conf_refusal_log (facilityNo, confirmatorylab, ccfno, refusaldt, refusalreason, refusalrem, onlinetag, createdby, createddt, updatedby, updateddt) " +
            "VALUES ('" + StringUtil.ReplaceEscapeChars(facilityNo) + "', '" + StringUtil.ReplaceEscapeChars(confLab) + "', '" + StringUtil.ReplaceEscapeChars(ccfNo) + "', NOW(), '" + StringUtil.ReplaceEscapeChars(refusalReason) + "', '" + StringUtil.ReplaceEscapeChars(refusalRem) + "', '" + onlineTag + "', '" + Globals.USERID + "', NOW(), '" + Globals.USERID + "', NOW())");
    }

    /// <summary>
    /// Sets transtat and stamps both updateddt and statdt with the server time formatted as
    /// yyyy/MM/dd HH:mm:ss.
    /// </summary>
    private void UpdateElmeNexDtl(string cfNo, string facilityNo, string tranStat)
    {
        string query =
            "UPDATE elmenex_dtl SET transtat = '" + tranStat + "', updatedby = '" + Globals.USERID + "', updateddt = '" + Globals.dataLayer.GetServerDateTime().ToString("yyyy/MM/dd HH:mm:ss") + "', statdt = '" + Globals.dataLayer.GetServerDateTime().ToString("yyyy/MM/dd HH:mm:ss") + "' " +
            "WHERE cfno = '" + StringUtil.ReplaceEscapeChars(cfNo) + "' AND facilityno = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "'";
        Globals.dataLayer.ExecCommandText(query);
    }
    #endregion

    #region Web Function Calls
    /// <summary>
    /// Builds service objects from Rows[0] and sends them in one call: cancelConfDetails when a
    /// cancellation reason is set, otherwise updateConfDetails. Network failures surface to Update
    /// as WebException.
    /// </summary>
    private void UpdateWebService(DataTable dt, string clientId, bool isNew, string testResultDesc, string currDt, string confLabName)
    {
        #region WEBSERVICE Parameters
        //Object on Confirmatory Master 
        ElmeNex.InitialScreeningWS.wsDtoInitialScreening scr = new ElmeNex.InitialScreeningWS.wsDtoInitialScreening();
        ElmeNex.InitialScreeningWS.wsDtoInitialScreeningId id = new ElmeNex.InitialScreeningWS.wsDtoInitialScreeningId();
        // The id object must be attached before its key fields are set through scr.id.
        scr.id = id;

        scr.id.cfNo = dt.Rows[0]["cfno"].ToString();
        scr.id.ccfNo = dt.Rows[0]["ccfno"].ToString();
        scr.id.facilityNo = dt.Rows[0]["facilityno"].ToString();
        scr.updatedBy = Globals.USERID;
        
        //Object on Client Master 
        ElmeNex.InitialScreeningWS.wsElmeNex client = null;

        //Object on ElmeNex Details Master
        ElmeNex.InitialScreeningWS.wsElmeNexDtl clntdtl = null;
        // client, clntdtl and clntdtlid stay null until one of the branches below fills them.
        ElmeNex.InitialScreeningWS.wsElmeNexDtlId clntdtlid = null;

        #endregion

        //if cancelled, need to do cancellation procedure
        if (dt.Rows[0]["cfmfailuretoconfirmreason"] != null && !dt.Rows[0]["cfmfailuretoconfirmreason"].ToString().Equals(""))
        {
            // The cancellation branch uses the same test as Update, so the remote and local paths
            // always agree on whether this is a cancellation.
            scr.cfmFailureToConfirmReason = dt.Rows[0]["cfmfailuretoconfirmreason"].ToString();
            scr.cfmFailureToConfirmRem = dt.Rows[0]["cfmfailuretoconfirmrem"].ToString();

            //Update elmenex
            client = new ElmeNex.InitialScreeningWS.wsElmeNex();
            client.clientId = clientId;
            client.updatedBy = Globals.USERID;
            client.lastTran = "Refused By Confirmatory Lab : " + confLabName + " on Refusal Date : " + currDt;
            
            //Update client details
            clntdtl = new ElmeNex.InitialScreeningWS.wsElmeNexDtl();
            clntdtlid = new ElmeNex.InitialScreeningWS.wsElmeNexDtlId();
            clntdtl.id = clntdtlid;

            clntdtl.id.cfNo = dt.Rows[0]["cfno"].ToString();
            clntdtl.id.facilityNo = dt.Rows[0]["facilityno"].ToString(); 
            clntdtl.updatedBy = Globals.USERID;
            clntdtl.tranStat = Constants.REFCODE_TRANSTAT_REFBYCONF;

            //Delete row
            ElmeNex.InitialScreeningWS.wsDtoTestResultId[] tstrsltid = null;

            // Reads the confirmatory-stage test keys from the local database. Update calls this
            // method before UpdateCancelConfStatus deletes those rows, so they still exist here
            // and the service is told to delete the same set.
            DataTable dtTestResult = Globals.dataLayer.CreateDataTable("SELECT ccfno, facilityno, teststage, testtype FROM dto_test_result WHERE ccfno = '" + StringUtil.ReplaceEscapeChars(dt.Rows[0]["ccfno"].ToString()) + "' AND facilityno = '" + StringUtil.ReplaceEscapeChars(dt.Rows[0]["facilityno"].ToString()) + "' AND teststage = '" + Constants.REFCODE_TESTSTAGE_CFM + "'");

            // With no confirmatory tests, tstrsltid stays null rather than an empty array.
            if (dtTestResult.Rows.Count > 0)
            {
                sbyte cnt = 0;
                // One slot per row, filled in order by cnt; only testtype varies, as the other key
                // parts come from the record.
                tstrsltid = new ElmeNex.InitialScreeningWS.wsDtoTestResultId[dtTestResult.Rows.Count];

                foreach (DataRow dr in dtTestResult.Rows)
                {
                    ElmeNex.InitialScreeningWS.wsDtoTestResultId tstrlt = new ElmeNex.InitialScreeningWS.wsDtoTestResultId();
                    tstrlt.ccfNo = dt.Rows[0]["ccfno"].ToString();
                    tstrlt.facilityNo = dt.Rows[0]["facilityno"].ToString();
                    tstrlt.testStage = Constants.REFCODE_TESTSTAGE_CFM;
                    tstrlt.testType = dr["testtype"].ToString();
                    tstrsltid[cnt] = tstrlt;
                    cnt++;
                }
            }

            //Update in Refusal Log
            ElmeNex.InitialScreeningWS.wsDtoConfRefusalLog cnfrfsl = new ElmeNex.InitialScreeningWS.wsDtoConfRefusalLog();
            ElmeNex.InitialScreeningWS.wsDtoConfRefusalLogId lgid = new ElmeNex.InitialScreeningWS.wsDtoConfRefusalLogId();
            cnfrfsl.id = lgid;

            cnfrfsl.id.ccfNo = dt.Rows[0]["ccfno"].ToString();
            cnfrfsl.id.facilityNo = dt.Rows[0]["facilityno"].ToString();
            cnfrfsl.onlineTag = 89;
            cnfrfsl.refusalReason = dt.Rows[0]["cfmfailuretoconfirmreason"].ToString();
            cnfrfsl.refusalRem = dt.Rows[0]["cfmfailuretoconfirmrem"].ToString();
            cnfrfsl.confirmatoryLab = dt.Rows[0]["confirmatorylab"].ToString();
            cnfrfsl.createdBy = Globals.USERID;
            cnfrfsl.updatedBy = Globals.USERID;

            // A new proxy is created for each call, with its timeout taken from application
            // settings.
            ElmeNex.InitialScreeningWS.ScreeningWSService wsdto = new ElmeNex.InitialScreeningWS.ScreeningWSService();
            wsdto.Timeout = ElmeNex.Properties.Settings.Default.CheckTimeOut;
            wsdto.cancelConfDetails(scr, client, clntdtl, cnfrfsl, tstrsltid);
        }
        else
        {
            // Reasons are nulled explicitly so the service does not treat this save as a
            // cancellation.
            scr.cfmFailureToConfirmReason = null;
            scr.cfmFailureToConfirmRem = null;
            scr.cfmLabHead = dt.Rows[0]["cfmlabhead"].ToString();
            // cfmtestdt is turned into text, parsed back to a DateTime, then written in XML date
            // format. An empty date gives "" and Convert.ToDateTime throws FormatException, which
            // is not a WebException, so Update rolls back.
            scr.cfmTestDtXML = System.Xml.XmlConvert.ToString(Convert.ToDateTime(dt.Rows[0]["cfmtestdt"].ToString()));
            // An empty result code or result remark is sent as null, while the other text fields
            // go as empty strings.
            scr.cfmTestResult = (dt.Rows[0]["cfmtestresult"].ToString() == "") ? null : dt.Rows[0]["cfmtestresult"].ToString();
            scr.cfmtestMethod = dt.Rows[0]["cfmtestmethod"].ToString();
            scr.cfmChemist = dt.Rows[0]["cfmchemist"].ToString();
            scr.cfmChiefChemist = dt.Rows[0]["cfmchiefchemist"].ToString();
            scr.cfmResultRem = (dt.Rows[0]["cfmresultrem"].ToString() == "") ? null : dt.Rows[0]["cfmresultrem"].ToString();

            //First Time Confirmatory Update
            ElmeNex.InitialScreeningWS.wsDtoTestResult[] tstrslt = null;

            //Update elmenex
            StringUtil.LogMsg("Befre ElmeNex - Confirmatory Master at web service ", 1);
            client = new ElmeNex.InitialScreeningWS.wsElmeNex();
            client.clientId = clientId;
            client.updatedBy = Globals.USERID;
            client.lastTran = "Confirmatory Test: Test Date : " + dt.Rows[0]["cfmtestdt"].ToString();

            //Update client detail
            clntdtl = new ElmeNex.InitialScreeningWS.wsElmeNexDtl();
            clntdtlid = new ElmeNex.InitialScreeningWS.wsElmeNexDtlId();
            clntdtl.id = clntdtlid;

            clntdtl.id.cfNo = dt.Rows[0]["cfno"].ToString();
            clntdtl.id.facilityNo = dt.Rows[0]["facilityno"].ToString();
            clntdtl.updatedBy = Globals.USERID;
            // Same status that UpdateStatus sets locally, so both sides show the test as done.
            clntdtl.tranStat = Constants.REFCODE_TRANSTAT_CONFIRMATORY_DONE;
            StringUtil.LogMsg("ElmeNex Trainstat: " + clntdtl.tranStat, 1);

            ElmeNex.InitialScreeningWS.ScreeningWSService wsdto = new ElmeNex.InitialScreeningWS.ScreeningWSService();
            wsdto.Timeout = ElmeNex.Properties.Settings.Default.CheckTimeOut;
            // No test results are sent; tstrslt is still null at this point.
            wsdto.updateConfDetails(scr, client, clntdtl, tstrslt);
            StringUtil.LogMsg("Confirmatory DATA sent to Central using web service ", 1);
        }
    }
    #endregion
}
