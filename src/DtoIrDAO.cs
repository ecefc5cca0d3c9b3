/*
 * Downloads approved incident reports for this facility from a central web service and applies
 * them to the local database. The constructor fetches the report list once and keeps it in a
 * field. DownloadDtoIr and DownloadIR2 both walk that same array, so a new instance is needed to
 * see newer reports. DownloadDtoIr applies each requested field change with a guarded UPDATE,
 * copies the applied reports into dto_ir and stamps their download date on the server. DownloadIR2
 * instead re-synchronizes whole client, screening and test records through ProcessIR and stamps
 * each report. LoadDtoIr fills the table behind DtDtoIr, and every statement is built as text with
 * EscapeSqlValue and QuoteIdentifier.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;

using ElmeNex;
using ElmeNex.ClientRegistrationWSService;
using ElmeNex.DtoIrWS;
using ElmeNex.Synchronizer;
using UtilityWSService = ElmeNex.UtilityWS.UtilityWSService;


/// <summary>
/// Summary description for DtoIrDAO
/// </summary>
public class DtoIrDAO
{
    /// <summary>
    /// Stays null until LoadDtoIr runs; DownloadDtoIr calls LoadDtoIr at its end, so after a
    /// download the property returns the refreshed list.
    /// </summary>
    private DataTable dtDtoIr;
    public DataTable DtDtoIr
    {
        get
        {
            return dtDtoIr;
        }
    }

    private String labelFacility = Globals.FACILITYTYPE == Constants.REFCODE_SERVICE_SCR ? "Screening" : "Confirmatory";

    /// <summary>
    /// These synchronizers are created once per instance and reused by every ProcessIR call made
    /// while DownloadIR2 walks the array.
    /// </summary>
    ElmeNexSynchronizer elmeNexSync = new ElmeNexSynchronizer();
    ElmeNexDtlSynchronizer elmeNexDtlSync = new ElmeNexDtlSynchronizer();
    DtoTestResultSyncronizer dtoTestResultSync = new DtoTestResultSyncronizer();
    /// <summary>
    /// Filled only by the constructor; it stays null when offline or when a connection error was
    /// swallowed, and both download methods treat null as "no approved IR".
    /// </summary>
    wsDtoIr[] wsDtoIrArray;

    /// <summary>
    /// Used by the constructor to fetch the list and by DownloadIR2 to stamp each processed report
    /// back on the server.
    /// </summary>
    DtoIrWSService dtoIrWSService = new DtoIrWSService();

    /// <summary>
    /// Fetches the reports for Globals.FACILITYNO immediately. An exception whose message contains
    /// "underlying connection" is logged and leaves the array null; any other exception is logged
    /// and rethrown to the caller.
    /// </summary>
    public DtoIrDAO()
    {
        if (ConnectionUtil.IsConnected())
        {
            try
            {                
                wsDtoIrArray = dtoIrWSService.getDtoIrList(Globals.FACILITYNO);                                 
            }
            catch (Exception ex)
            {
                StringUtil.LogException(ex);

                if (!ex.Message.Contains("underlying connection"))
                {
                    throw ex;
                }
            }
        }
        else
        {
            FormUtil.IDTOMISMsg("Internet connection problem!\nCannot download possible approved Incident Reports\nfrom IDTOMIS central server.\nPlease try another time.");
        }
    }

    /// <summary>
    /// Opens Globals.dataLayer for the whole run and closes it after reloading the grid table, so
    /// callers need not manage the connection here.
    /// </summary>
    public void DownloadDtoIr()
    {
        Globals.dataLayer.Open();

        string ccfNo, fldName, oldVal, newVal;
        string sideLine, sqlStrStmt, resultTestType;
        List<wsDtoIr> wsDtoIrList = new List<wsDtoIr>();

        StringUtil.LogMsg("DtoIrDAO.DownloadDtoIr():");
        if (wsDtoIrArray != null)
        {
            foreach (wsDtoIr wsir in wsDtoIrArray)
            {
                // Each report gets its own transaction: a failing report is rolled back and logged
                // at the catch below, and the loop continues with the next one.
                IDbTransaction trans = Globals.dataLayer.BeginTransaction();

                ccfNo = wsir.ccfNo.Trim();
                fldName = wsir.dataReq.Trim();
                // Values are trimmed and upper-cased, and null becomes empty, so both the SET
                // value and the WHERE comparison use the normalized form.
                oldVal = (wsir.oldVal ?? "").Trim().ToUpper();
                newVal = (wsir.newVal ?? "").Trim().ToUpper();
                // Template with {0} table, {1} column, {2} new value and {3} old value. For
                // example, ccfNo A1 with clientLName changing from SMITH to SMYTH gives UPDATE
                // elmenex_dtl SET `clientLName` = 'SMYTH' WHERE ccfNo = 'A1' AND facilityNo =
                // '<this facility>' AND `clientLName` = 'SMITH'. The old-value condition makes the
                // update match nothing once the change is already applied.
                sideLine = "UPDATE {0} SET {1} = '{2}' WHERE ccfNo = '" + EscapeSqlValue(ccfNo)
                            + "' AND facilityNo = '" + Globals.FACILITYNO
                            + "' AND {1} = '{3}'";         
                try
                {
                    switch (wsir.dataReq)
                    {
                        case "testResult":
                            //1. check if refered initial screening result has already been changed
                            resultTestType = wsir.testType.Trim();
                            sqlStrStmt = string.Format(sideLine, "dto_test_result", QuoteIdentifier(fldName), EscapeSqlValue(newVal), EscapeSqlValue(oldVal));
                            // A screening facility changes its initial-stage result; any other
                            // facility type changes the confirmatory-stage result. The testType
                            // condition limits the change to the single test named in the report.
                            if (Constants.REFCODE_SERVICE_SCR.Equals(Globals.FACILITYTYPE))
                            {
                                sqlStrStmt += (" AND testStage = '" + Constants.REFCODE_TESTSTAGE_INI + "'");
                            }
                            else
                            {
                                sqlStrStmt += (" AND testStage = '" + Constants.REFCODE_TESTSTAGE_CFM + "'");
                            }
                            sqlStrStmt += (" AND testType = '" + EscapeSqlValue(resultTestType) + "'");
                            //if the record is already been updated skip, else update
                            if (Convert.ToInt32(Globals.dataLayer.ExecCommandText(sqlStrStmt)) > 0)
                            {
                                // The {0} placeholder receives the overall initial screening
                                // result, which is derived below from the individual test results.
                                sqlStrStmt = "UPDATE dto_initial_screening SET " + QuoteIdentifier(fldName) + " = '{0}' WHERE ccfNo = '" + EscapeSqlValue(wsir.ccfNo) + "' " +
                                    "AND facilityNo = '" + Globals.FACILITYNO + "'";
                                // A single negative change only makes the overall result negative
                                // if no other initial-stage test is still positive. For example,
                                // one remaining positive urine test gives a count of 1, so the
                                // overall result stays positive. A positive change always makes
                                // the overall result positive.
                                if (Constants.REFCODE_TEST_RESULT_NEGATIVE.Equals(newVal))
                                {
                                    //check if overall result(for:Urine,Oral,Alcohol,Other) in IS has positive entry.If none then update it to negative else positive
                                    sqlStrStmt = string.Format(sqlStrStmt, InitialScreeningPositiveTestResult(wsir.ccfNo) == 0 ? Constants.REFCODE_TEST_RESULT_NEGATIVE : Constants.REFCODE_TEST_RESULT_POSITIVE);
                                }
                                else
                                {
                                    sqlStrStmt = string.Format(sqlStrStmt, Constants.REFCODE_TEST_RESULT_POSITIVE);
                                }
                                Globals.dataLayer.ExecCommandText(sqlStrStmt);
                                wsDtoIrList.Add(wsir);
                            }
                            break;
                        default:
                            // Birth dates are reparsed from the raw report values and rewritten in
                            // the MySQL datetime format, replacing the upper-cased text so the
                            // WHERE comparison matches the stored column.
                            if ("clientBDt".Equals(wsir.dataReq))
                            {
                                oldVal = DateUtil.setToMySqlDateTimeFormat(Convert.ToDateTime(wsir.oldVal.Trim()));
                                newVal = DateUtil.setToMySqlDateTimeFormat(Convert.ToDateTime(wsir.newVal.Trim()));
                            }

                            sqlStrStmt = string.Format(sideLine, "elmenex_dtl", QuoteIdentifier(fldName), EscapeSqlValue(newVal), EscapeSqlValue(oldVal));
                            // For the middle name, an empty value stands for NULL. In SQL, = ''
                            // never matches a NULL column, so the generated fragments are
                            // rewritten to is NULL and = NULL. The Replace calls find their
                            // targets because QuoteIdentifier yields the same text that
                            // string.Format inserted.
                            if ("clientMName".Equals(fldName))
                            {
                                if (string.IsNullOrEmpty(oldVal))
                                {
                                    sqlStrStmt = sqlStrStmt.Replace("AND " + QuoteIdentifier(fldName) + " = ''", "AND " + QuoteIdentifier(fldName) + " is NULL");
                                }
                                if (string.IsNullOrEmpty(newVal))
                                {
                                    sqlStrStmt = sqlStrStmt.Replace("SET " + QuoteIdentifier(fldName) + " = ''", "SET " + QuoteIdentifier(fldName) + " = NULL");
                                }
                            }

                            // Only when the detail row really changed is the matching client
                            // master row in elmenex updated, keyed by clientId instead of ccfNo.
                            if (Globals.dataLayer.ExecCommandText(sqlStrStmt) > 0)
                            {
                                // Placeholders: {0} column, {1} new value, {2} old value, {3}
                                // clientId. Only the WHERE clause contains = '{2}', so the first
                                // Replace turns just the old-value test into is NULL.
                                string commandStmt = "UPDATE elmenex SET {0} = '{1}' WHERE clientId = '{3}' AND {0} = '{2}'";

                                if ("clientMName".Equals(fldName))
                                {
                                    if (string.IsNullOrEmpty(oldVal))
                                    {
                                        commandStmt = commandStmt.Replace("= '{2}'", "is NULL");
                                    }
                                    else if (string.IsNullOrEmpty(newVal))
                                    {
                                        commandStmt = commandStmt.Replace("'{1}'", "NULL");
                                    }
                                }


                                // The clientId is looked up by ccfNo alone, without the facility
                                // condition used for the detail update above.
                                string clientIdSql = "SELECT clientId FROM elmenex_dtl WHERE ccfNo = '" + EscapeSqlValue(ccfNo) + "'";
                                string ClientId = Globals.dataLayer.GetSingleValueBySQL(clientIdSql).ToString();

                                sqlStrStmt = string.Format(commandStmt, QuoteIdentifier(fldName), EscapeSqlValue(newVal), EscapeSqlValue(oldVal), EscapeSqlValue(ClientId));
                                Globals.dataLayer.ExecCommandText(sqlStrStmt);
                                wsDtoIrList.Add(wsir);
                            }

                            break;
                    }
                    // The commit is reached only when no statement for this report threw; skipped
                    // reports are also committed, with nothing changed.
                    trans.Commit();
                }
                catch (Exception e)
                {
                    trans.Rollback();
                    StringUtil.LogException(e);
                }
            }

            // Only reports that actually changed a row are recorded locally and stamped on the
            // server.
            if (wsDtoIrList.Count > 0)
            {
                
                try
                {                    
                    // Returns a quoted, comma-separated list such as 'IR1','IR2' that is placed
                    // directly inside the IN clause of the server-side update below.
                    string updateDownloadStr = InsertUpdateDtoIr(wsDtoIrList);
                    if (!string.IsNullOrEmpty(updateDownloadStr))
                    {
                        UtilityWSService utilService = new UtilityWSService();

                        bool resOut;
                        bool affectedRowOut;
                        // The server stamps downloadedDt with the local data layer's server time
                        // for the listed IRNos of this facility. The '?' is bound to that time by
                        // the utility service.
                        utilService.updateDownloadInfo("UPDATE dto_ir SET downloadedDt = ?  where IRNo in (" + updateDownloadStr + ") and facilityNo = '" + Globals.FACILITYNO + "' ", Globals.dataLayer.GetServerDateTime(), true, null, out resOut, out affectedRowOut);
                        MessageBox.Show("Approved IR downloaded.");
                    }
                }                               
                catch (Exception e)
                {
                    StringUtil.LogException(e);
                    MessageBox.Show("IR download process partially successfull.\n");
                }

            }
        }
        else
        {
            MessageBox.Show("No latest approved IR at this moment.");
        }

        // Runs before Close so the reload still has the open connection.
        LoadDtoIr();        

        Globals.dataLayer.Close();
    }

    /// <summary>
    /// Builds the grid query over all dto_ir rows, newest approval first. For gender changes, the
    /// old and new codes are shown through their ref_code descriptions; all other values are shown
    /// as stored. The INNER JOIN on dataReq hides reports whose dataReq has no ref_code entry.
    /// </summary>
    public void LoadDtoIr()
    {
        StringBuilder sqlStrStmt = new StringBuilder();

        sqlStrStmt.Append("SELECT a.IRNo, a.IRDt, a.dtApproved, a.ccfNo, ");
        sqlStrStmt.Append("f.facilityName 'Change Requested By', e.codeDesc 'Change Description', b.codeDesc 'Change on', ");
        sqlStrStmt.Append("IF(a.dataReq='clientGender',(select x.codeDesc from ref_code x where x.codeVal = a.oldVal), a.oldVal) 'Old Value',");
        sqlStrStmt.Append("IF(a.dataReq='clientGender',(select y.codeDesc from ref_code y where y.codeVal = a.newVal), a.newVal) 'New Value',g.facilityName 'Affected Facility' ");
        sqlStrStmt.Append("FROM dto_ir a LEFT JOIN ref_code b ON b.codeVal = a.testType LEFT JOIN sna_users c ON c.userID = a.IRFrom ");
        sqlStrStmt.Append("LEFT JOIN ref_employee d ON d.empNo = c.empNo INNER JOIN ref_code e ON e.codeVal = a.dataReq LEFT JOIN ref_facility f ON f.facilityNo=a.facilityNo ");
        sqlStrStmt.Append("LEFT JOIN ref_facility g ON g.facilityNo=a.affectedFacilityNo ORDER BY a.dtApproved DESC ");

        dtDtoIr = Globals.dataLayer.CreateDataTable(sqlStrStmt.ToString(), "DtoIr");  
    }

    /// <summary>
    /// Counts positive initial-stage test results for the ccfNo at this facility. DownloadDtoIr
    /// uses this count to decide the overall screening result after a negative change.
    /// </summary>
    private int InitialScreeningPositiveTestResult(string ccfNo)
    {
        string sqlStrStmt = "SELECT COUNT(*) FROM dto_test_result WHERE ccfNo = '" + EscapeSqlValue(ccfNo) + "' " +
                            "AND testResult = '" + Constants.REFCODE_TEST_RESULT_POSITIVE + "' AND testStage = '" + Constants.REFCODE_TESTSTAGE_INI + "'" +
                            " AND facilityNo = '" + Globals.FACILITYNO + "'";
        return Convert.ToInt32(Globals.dataLayer.GetSingleValueBySQL(sqlStrStmt));
    }

    /// <summary>
    /// Writes each applied report into dto_ir, each in its own transaction, and returns the quoted
    /// IRNos that were committed. On the first failure it rolls that report back and rethrows, and
    /// reports already committed stay written.
    /// </summary>
    private string InsertUpdateDtoIr(List<wsDtoIr> wsDtoIrList)
    {
        string sqlStrStmt, sideLine, dtoIrInsStmt;
        int wsDtoIrRecordCount = 0;

        string sIRNo = "";

        StringUtil.LogMsg("DtoIrDAO.InsertUpdateDtoIr(List<ElmeNex.DtoIrWS.wsDtoIr> wsDtoIrList):");

        foreach (wsDtoIr wsDtoIr in wsDtoIrList)
        {
            IDbTransaction trans = Globals.dataLayer.BeginTransaction();

            try
            {
                // The key fragment does two jobs. It is used as SET text on insert, and with
                // commas turned into AND it becomes the WHERE clause. For example, IRNo = 'IR9',
                // facilityNo = 'F1' becomes IRNo = 'IR9' AND facilityNo = 'F1'.
                sideLine = "IRNo = '" + EscapeSqlValue(wsDtoIr.id.irno) + "', ";
                sideLine += "facilityNo = '" + EscapeSqlValue(wsDtoIr.id.facilityNo)+"'";

                wsDtoIrRecordCount = Convert.ToInt32(Globals.dataLayer.GetSingleValueBySQL("SELECT COUNT(*) FROM dto_ir WHERE " + sideLine.Replace(",", " AND")));
                // A count of 1 produces an UPDATE with the key in the WHERE clause; a count of 0
                // produces an INSERT ... SET with the key columns placed in front of the other
                // values.
                dtoIrInsStmt = ((wsDtoIrRecordCount == 1) ? "UPDATE " : "INSERT INTO ") + "dto_ir SET ";

                sqlStrStmt = "ccfNo = " + (string.IsNullOrEmpty(wsDtoIr.ccfNo) ? "NULL" : "'" + EscapeSqlValue(wsDtoIr.ccfNo) + "'") + ", ";
                // A date that the DateUtil helper turns into DBNull is written as NULL; any other
                // date is formatted for MySQL and quoted.
                sqlStrStmt += "dtApproved = " + (Convert.IsDBNull(DateUtil.ConvertDateTimeMinToDbNull(wsDtoIr.dtApproved)) ? "NULL"
                    : "'" + DateUtil.setToMySqlDateTimeFormat(Convert.ToDateTime(wsDtoIr.dtApproved)) + "'") + ", ";
                sqlStrStmt += "IRType = " + (string.IsNullOrEmpty(wsDtoIr.irType) ? "NULL" : "'" + EscapeSqlValue(wsDtoIr.irType) + "'") + ", ";
                // IRDt, IRFrom, createdBy and createdDt have no NULL branch and are always written
                // as quoted values.
                sqlStrStmt += "IRDt = '" + DateUtil.setToMySqlDateTimeFormat(Convert.ToDateTime(wsDtoIr.irDt)) + "', ";
                sqlStrStmt += "IRFrom = '" + EscapeSqlValue(wsDtoIr.irFrom) + "', ";
                sqlStrStmt += "IRStat = " + (string.IsNullOrEmpty(wsDtoIr.irStat) ? "NULL" : "'" + EscapeSqlValue(wsDtoIr.irStat) + "'") + ", ";
                sqlStrStmt += "ApprovedBy = " + (string.IsNullOrEmpty(wsDtoIr.approvedBy) ? "NULL" : "'" + EscapeSqlValue(wsDtoIr.approvedBy) + "'") + ", ";
                sqlStrStmt += "IRRem = " + (string.IsNullOrEmpty(wsDtoIr.irRem) ? "NULL" : "'" + EscapeSqlValue(wsDtoIr.irRem) + "'") + ", ";
                sqlStrStmt += "createdBy = '" + EscapeSqlValue(wsDtoIr.createdBy) + "', ";
                sqlStrStmt += "createdDt = '" + DateUtil.setToMySqlDateTimeFormat(Convert.ToDateTime(wsDtoIr.createdDt)) + "', ";
                sqlStrStmt += "updatedBy = " + (string.IsNullOrEmpty(wsDtoIr.updatedBy) ? "NULL" : "'" + EscapeSqlValue(wsDtoIr.updatedBy) + "'") + ", ";
                sqlStrStmt += "updatedDt = " + (Convert.IsDBNull(DateUtil.ConvertDateTimeMinToDbNull(wsDtoIr.updatedDt)) ? "NULL"
                    : "'" + DateUtil.setToMySqlDateTimeFormat(Convert.ToDateTime(wsDtoIr.updatedDt)) + "'") + ", ";
                sqlStrStmt += "dataReq = " + (string.IsNullOrEmpty(wsDtoIr.dataReq) ? "NULL" : "'" + EscapeSqlValue(wsDtoIr.dataReq) + "'") + ", ";
                sqlStrStmt += "oldVal = " + (string.IsNullOrEmpty(wsDtoIr.oldVal) ? "NULL" : "'" + EscapeSqlValue(wsDtoIr.oldVal) + "'") + ", ";
                sqlStrStmt += "newVal = " + (string.IsNullOrEmpty(wsDtoIr.newVal) ? "NULL" : "'" + EscapeSqlValue(wsDtoIr.newVal) + "'") + ", ";
                sqlStrStmt += "testType = " + (string.IsNullOrEmpty(wsDtoIr.testType) ? "NULL" : "'" + EscapeSqlValue(wsDtoIr.testType) + "'") + ", ";
                // This list version ends at downloadedDt. The single-report overload below also
                // writes downloadedBy and the affected-facility columns.
                sqlStrStmt += "IRApprovalRem = "
                    + (string.IsNullOrEmpty(wsDtoIr.irApprovalRem)
                        ? "NULL"
                        : "'" + EscapeSqlValue(wsDtoIr.irApprovalRem) + "'");
                sqlStrStmt += ", downloadedDt = " + (Convert.IsDBNull(DateUtil.ConvertDateTimeMinToDbNull(wsDtoIr.downloadedDt)) ? "NULL"
                    : "'" + DateUtil.setToMySqlDateTimeFormat(Convert.ToDateTime(wsDtoIr.downloadedDt)) + "'");

                dtoIrInsStmt += ((wsDtoIrRecordCount == 0) ? sideLine + ", " : "");
                dtoIrInsStmt += sqlStrStmt + ((wsDtoIrRecordCount == 1) ? " WHERE " + sideLine.Replace(",", " AND") : "");

                Globals.dataLayer.ExecCommandText(dtoIrInsStmt);

                trans.Commit();
                // An IRNo is added only after its commit succeeds, so the returned list never
                // names a rolled-back report.
                sIRNo += ((string.IsNullOrEmpty(sIRNo))?"":",")+"'"+ EscapeSqlValue(wsDtoIr.id.irno) + "'";
            }
            catch (Exception e)
            {
                trans.Rollback();
                throw e;
            }
        }//foreach

        return sIRNo;
    }

    /// <summary>
    /// Same insert-or-update logic for one report, plus downloadedBy and the three
    /// affected-facility columns. It opens no transaction of its own and runs inside the one
    /// DownloadIR2 holds, and any exception propagates to that caller.
    /// </summary>
    private void InsertUpdateDtoIr(wsDtoIr wsDtoIr)
    {
        string sqlStrStmt, sideLine, dtoIrInsStmt;
        int wsDtoIrRecordCount = 0;

        try
        {
            sideLine = "IRNo = '" + EscapeSqlValue(wsDtoIr.id.irno) + "', ";
            sideLine += "facilityNo = '" + EscapeSqlValue(wsDtoIr.id.facilityNo) + "'";

            wsDtoIrRecordCount = Convert.ToInt32(Globals.dataLayer.GetSingleValueBySQL("SELECT COUNT(*) FROM dto_ir WHERE " + sideLine.Replace(",", " AND")));
            dtoIrInsStmt = ((wsDtoIrRecordCount == 1) ? "UPDATE " : "INSERT INTO ") + "dto_ir SET ";

            sqlStrStmt = "ccfNo = " + (string.IsNullOrEmpty(wsDtoIr.ccfNo) ? "NULL" : "'" + EscapeSqlValue(wsDtoIr.ccfNo) + "'") + ", ";
            sqlStrStmt += "dtApproved = " + (Convert.IsDBNull(DateUtil.ConvertDateTimeMinToDbNull(wsDtoIr.dtApproved)) ? "NULL"
                : "'" + DateUtil.setToMySqlDateTimeFormat(Convert.ToDateTime(wsDtoIr.dtApproved)) + "'") + ", ";
            sqlStrStmt += "IRType = " + (string.IsNullOrEmpty(wsDtoIr.irType) ? "NULL" : "'" + EscapeSqlValue(wsDtoIr.irType) + "'") + ", ";
            sqlStrStmt += "IRDt = '" + DateUtil.setToMySqlDateTimeFormat(Convert.ToDateTime(wsDtoIr.irDt)) + "', ";
            sqlStrStmt += "IRFrom = '" + EscapeSqlValue(wsDtoIr.irFrom) + "', ";
            sqlStrStmt += "IRStat = " + (string.IsNullOrEmpty(wsDtoIr.irStat) ? "NULL" : "'" + EscapeSqlValue(wsDtoIr.irStat) + "'") + ", ";
            sqlStrStmt += "ApprovedBy = " + (string.IsNullOrEmpty(wsDtoIr.approvedBy) ? "NULL" : "'" + EscapeSqlValue(wsDtoIr.approvedBy) + "'") + ", ";
            sqlStrStmt += "IRRem = " + (string.IsNullOrEmpty(wsDtoIr.irRem) ? "NULL" : "'" + EscapeSqlValue(wsDtoIr.irRem) + "'") + ", ";
            sqlStrStmt += "createdBy = '" + EscapeSqlValue(wsDtoIr.createdBy) + "', ";
            sqlStrStmt += "createdDt = '" + DateUtil.setToMySqlDateTimeFormat(Convert.ToDateTime(wsDtoIr.createdDt)) + "', ";
            sqlStrStmt += "updatedBy = " + (string.IsNullOrEmpty(wsDtoIr.updatedBy) ? "NULL" : "'" + EscapeSqlValue(wsDtoIr.updatedBy) + "'") + ", ";
            sqlStrStmt += "updatedDt = " + (Convert.IsDBNull(DateUtil.ConvertDateTimeMinToDbNull(wsDtoIr.updatedDt)) ? "NULL"
                : "'" + DateUtil.setToMySqlDateTimeFormat(Convert.ToDateTime(wsDtoIr.updatedDt)) + "'") + ", ";
            sqlStrStmt += "dataReq = " + (string.IsNullOrEmpty(wsDtoIr.dataReq) ? "NULL" : "'" + EscapeSqlValue(wsDtoIr.dataReq) + "'") + ", ";
            sqlStrStmt += "oldVal = " + (string.IsNullOrEmpty(wsDtoIr.oldVal) ? "NULL" : "'" + EscapeSqlValue(wsDtoIr.oldVal) + "'") + ", ";
            sqlStrStmt += "newVal = " + (string.IsNullOrEmpty(wsDtoIr.newVal) ? "NULL" : "'" + EscapeSqlValue(wsDtoIr.newVal) + "'") + ", ";
            sqlStrStmt += "testType = " + (string.IsNullOrEmpty(wsDtoIr.testType) ? "NULL" : "'" + EscapeSqlValue(wsDtoIr.testType) + "'") + ", ";
            sqlStrStmt += "IRApprovalRem = "
                + (string.IsNullOrEmpty(wsDtoIr.irApprovalRem)
                    ? "NULL"
                    : "'" + EscapeSqlValue(wsDtoIr.irApprovalRem) + "'")
                + ", ";

            sqlStrStmt += "downloadedDt = " + (Convert.IsDBNull(DateUtil.ConvertDateTimeMinToDbNull(wsDtoIr.downloadedDt)) ? "NULL"
                : "'" + DateUtil.setToMySqlDateTimeFormat(Convert.ToDateTime(wsDtoIr.downloadedDt)) + "'") + ",";
            sqlStrStmt += "downloadedBy = " + (string.IsNullOrEmpty(wsDtoIr.downloadedBy) ? "NULL" : "'" + EscapeSqlValue(wsDtoIr.downloadedBy) + "'")
                + ",";
            sqlStrStmt += "affectedFacilityNo = " + (string.IsNullOrEmpty(wsDtoIr.affectedFacilityNo) ? "NULL" : "'" + EscapeSqlValue(wsDtoIr.affectedFacilityNo) + "'") + ",";
            sqlStrStmt += "affectedFacilityDownloadedDt = " + (Convert.IsDBNull(DateUtil.ConvertDateTimeMinToDbNull(wsDtoIr.affectedFacilityDownloadedDt)) ? "NULL" : "'" + DateUtil.setToMySqlDateTimeFormat(Convert.ToDateTime(wsDtoIr.affectedFacilityDownloadedDt)) + "'") + ",";
            sqlStrStmt += "affectedFacilityDownloadedBy = " + (string.IsNullOrEmpty(wsDtoIr.affectedFacilityDownloadedBy) ? "NULL" : "'" + EscapeSqlValue(wsDtoIr.affectedFacilityDownloadedBy) + "'");
            
            dtoIrInsStmt += ((wsDtoIrRecordCount == 0) ? sideLine + ", " : "");
            dtoIrInsStmt += sqlStrStmt + ((wsDtoIrRecordCount == 1) ? " WHERE " + sideLine.Replace(",", " AND") : "");

            Globals.dataLayer.ExecCommandText(dtoIrInsStmt);
        }
        catch (Exception e)
        {            
            throw e;
        }
    }

    /// <summary>
    /// Unlike DownloadDtoIr, this method neither opens nor closes Globals.dataLayer and does not
    /// reload the grid table. Each report is processed and stamped inside its own transaction, and
    /// a failure rolls it back, shows the ccfNo and moves on.
    /// </summary>
    public void DownloadIR2()
    {
        int recordCount = 0;

        StringUtil.LogMsg("DtoIrDAO.DownloadIR2():");
        if (wsDtoIrArray != null)
        {
            foreach (wsDtoIr wsir in wsDtoIrArray)
            {
                IDbTransaction trans = Globals.dataLayer.BeginTransaction();
                string checkFacilityNo = wsir.id.facilityNo;

                try
                {
                    recordCount = 0;
                    // For the REFCODE_SERVICE_CLB facility type, a report is processed only if a
                    // local detail row exists for its ccfNo. The row is checked under the affected
                    // facility when this facility raised the report, and under the raising
                    // facility otherwise. With no row, the report is skipped.
                    if (Globals.FACILITYTYPE == Constants.REFCODE_SERVICE_CLB)
                    {
                        if (Globals.FACILITYNO == wsir.id.facilityNo)
                        {
                            checkFacilityNo = wsir.affectedFacilityNo;
                        }

                        recordCount = Convert.ToInt32(Globals.dataLayer.GetSingleValueBySQL(string.Format("select count(*) from elmenex_dtl where facilityNo='{0}' and ccfno='{1}'", EscapeSqlValue(checkFacilityNo), EscapeSqlValue(wsir.ccfNo))).ToString());
                        if (recordCount == 0)
                        {
                            trans.Rollback();
                            continue;
                        }
                    }

                    // The record data is synchronized first; the report row is then saved, and
                    // only afterwards is the server stamped, so a failed sync leaves the report
                    // unstamped.
                    ProcessIR(wsir.id.facilityNo, wsir.ccfNo.Trim(), wsir.affectedFacilityNo);
                    InsertUpdateDtoIr(wsir);

                    // The server keeps separate download stamps for the raising facility and the
                    // affected facility, and the stamp is chosen by which of the two this facility
                    // is.
                    if (Globals.FACILITYNO == wsir.id.facilityNo)
                    {
                        dtoIrWSService.stampDownloadIr(Globals.USERID, wsir.id);
                    }
                    else
                    {
                        dtoIrWSService.stampAffectedDownloadIr(Globals.USERID, wsir.id);
                    }

                    trans.Commit();
                }
                catch (Exception e)
                {
                    trans.Rollback();
                    FormUtil.HandleMessageException(e);
                    FormUtil.IDTOMISMsg(string.Format("Problem's encountered on CCFNo:{0}. \nPlease try again later for this CCFNo", wsir.ccfNo.Trim()));
                }
            }
            // Returning here skips the "no approved IR" message, which is shown only when the
            // constructor left the array null.
            return;
        }

        MessageBox.Show("No latest approved IR at this moment.");
    }


    /// <summary>
    /// Synchronizes the client, client detail, initial screening and test result records
    /// affected by a downloaded IR.
    /// For a screening facility, the data is taken from the affected facility once its
    /// transaction has reached confirmatory done.
    /// For other facilities, the initial screening results are synchronized when this is the
    /// affected facility, and the confirmatory data of the affected facility is synchronized
    /// when this facility raised the IR.
    /// </summary>
    /// <param name="facilityNo"></param>
    /// <param name="cfNo"></param>
    /// <param name="affectedFacilityNo"></param>
    private void ProcessIR(string facilityNo, string cfNo, string affectedFacilityNo)
    {
        try
        {
            ClientRegistrationWSService wsService = new ClientRegistrationWSService();
            SpecimenReceiptDAO receiptDAO = new SpecimenReceiptDAO();
            DataTable dtDtoInitialScreening;
            DataRow drDtoInitialScreening;

            wsElmeNexDtlId id = new wsElmeNexDtlId();
            id.cfNo = cfNo;

            // Screening facility: data is pulled only when this facility raised the report. It is
            // also pulled when this is the affected facility and its transaction status is
            // confirmatory done; then facilityNo is switched so the checks below match.
            if (Globals.FACILITYTYPE == Constants.REFCODE_SERVICE_SCR)
            {
                if (Globals.FACILITYNO == affectedFacilityNo)
                {
                    if (GetTranStat(affectedFacilityNo,cfNo) == Constants.REFCODE_TRANSTAT_CONFIRMATORY_DONE)
                    {
                        facilityNo = affectedFacilityNo;
                    }
                }

                if (facilityNo == Globals.FACILITYNO)
                {

                    id.facilityNo = facilityNo;
                    wsElmeNexDtl w = wsService.getElmeNexDtl(id);
                    elmeNexSync.SaveOrUpdateAll(w.clientId);
                    elmeNexDtlSync.SaveOrUpdateAll(cfNo, facilityNo);
                    receiptDAO.LoadDataSet(cfNo, cfNo, facilityNo);
                    dtDtoInitialScreening = receiptDAO.DtoInitialScreeningDataTable;
                    // Rows[0] requires LoadDataSet to have produced at least one screening row. An
                    // empty table throws, and DownloadIR2 rolls back that report.
                    drDtoInitialScreening = dtDtoInitialScreening.Rows[0];
                    receiptDAO.PopulateDtoInitialScreeningFromWS(cfNo, cfNo, facilityNo, ref dtDtoInitialScreening, ref drDtoInitialScreening);
                    receiptDAO.Update();
                    dtoTestResultSync.SaveOrUpdateAll(cfNo, facilityNo);
                }
            }
            else
            {

                // Other facility types: as the affected facility, the initial-stage results are
                // re-synchronized only when the raising facility's detail row has a non-empty
                // status.
                if (Globals.FACILITYNO == affectedFacilityNo)
                {
                    if (GetTranStat(facilityNo, cfNo) != "")
                    {
                        dtoTestResultSync.SaveOrUpdateAllINI(cfNo, facilityNo);
                    }
                }

                // As the raising facility, the affected facility's records are pulled and the
                // confirmatory results are synchronized, following the same steps as the screening
                // branch.
                if (facilityNo == Globals.FACILITYNO)
                {
                    facilityNo = affectedFacilityNo;
                    id.facilityNo = facilityNo;

                    wsElmeNexDtl w = wsService.getElmeNexDtl(id);
                    elmeNexSync.SaveOrUpdateAll(w.clientId);
                    elmeNexDtlSync.SaveOrUpdateAll(cfNo, facilityNo);
                    receiptDAO.LoadDataSet(cfNo, cfNo, facilityNo);
                    dtDtoInitialScreening = receiptDAO.DtoInitialScreeningDataTable;
                    drDtoInitialScreening = dtDtoInitialScreening.Rows[0];
                    receiptDAO.PopulateDtoInitialScreeningFromWS(cfNo, cfNo, facilityNo, ref dtDtoInitialScreening, ref drDtoInitialScreening);
                    receiptDAO.Update();
                    dtoTestResultSync.SaveOrUpdateAllCFM(cfNo, facilityNo);
                }
            }
        }
        catch (Exception e)
        {
            throw e;
        }
    }

    /// <summary>
    /// Returns true if any local detail row is still marked onlineTag 'N' in one of the three
    /// listed statuses. Otherwise it returns true if any initial screening row is marked 'N'. The
    /// second query runs only when the first count is zero.
    /// </summary>
    public bool HasOffline()
    {
        string sqlStmt = string
                    .Format("select count(*) from elmenex_dtl a where a.onlineTag='N' and a.tranStat in ('{0}','{1}','{2}')",
                        Constants.REFCODE_TRANSTAT_INISCREENDONE,
                        Constants.REFCODE_TRANSTAT_FOR_CONFIRMATORY_TEST, Constants.REFCODE_TRANSTAT_CONFIRMATORY_DONE);

        int res = Convert.ToInt32(Globals.dataLayer.GetSingleValueBySQL(sqlStmt).ToString());
        if (res == 0)
        {
            res = Convert.ToInt32(Globals.dataLayer.GetSingleValueBySQL("select count(*) from dto_initial_screening where onlineTag='N'").ToString());
            if (res == 0)
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Gets the transaction status of the client detail record, e.g. to see if a confirmatory test was performed.
    /// </summary>
    /// <param name="facilityNo">facility whose transaction status is read</param>
    /// <param name="cfNo"></param>
    /// <returns></returns>
    private string GetTranStat(string facilityNo, string cfNo)
    {
        // The status is read for the given facility and ccfNo, and the scalar result is converted
        // with ToString; ProcessIR compares it with the confirmatory-done code or with the empty
        // string.
        return Globals.dataLayer.GetSingleValueBySQL(string.Format("select tranStat from elmenex_dtl where facilityNo='{0}' and ccfno='{1}'", EscapeSqlValue(facilityNo), EscapeSqlValue(cfNo))).ToString();
    }

    /// <summary>
    /// Reads the clientId of the detail row for the given facility and ccfNo, converted with
    /// ToString.
    /// </summary>
    private string GetClientId(string facilityNo, string cfNo)
    {
        return Globals.dataLayer.GetSingleValueBySQL(string.Format("select clientId from elmenex_dtl where facilityNo='{0}' and ccfno='{1}'", EscapeSqlValue(facilityNo), EscapeSqlValue(cfNo))).ToString();
    }

    /// <summary>
    /// Backslashes are doubled first, so the backslash added before each quote is not doubled
    /// again. For example, O'Brien becomes O\'Brien and a\b becomes a\\b. Null stays null, which
    /// string concatenation treats as empty.
    /// </summary>
    private static string EscapeSqlValue(string value)
    {
        return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "\\'");
    }

    /// <summary>
    /// Wraps a column name in backticks and doubles any backtick inside it, so testResult becomes
    /// `testResult`. A null name throws on Replace.
    /// </summary>
    private static string QuoteIdentifier(string name)
    {
        return "`" + name.Replace("`", "``") + "`";
    }
}
