/*
 * Handles the request to send one screened specimen for confirmatory testing, plus a refresh of
 * the confirmatory laboratory list from the facility web service. GetInitialScreeningConfData
 * loads the request fields into a table and keeps the adapter that reads them in daInitialConf.
 * Update then writes that table back through the same adapter, so it needs that load done first on
 * the same instance. Update saves locally first: the screening row and, when the request is sent,
 * confirmatory-stage test rows and the client's status. If a connection is found, it then posts
 * the saved rows to the screening web service and marks them uploaded.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using ElmeNex.InitialScreeningWS;

/*
 * Name             : SendConfLabDAO.cs
 * Description      : Request for confirmatory test of a screened specimen: the confirmatory
 *                    laboratory (CDTL) and the drug tests it is to confirm
 */
class SendConfLabDAO
{
    /// <summary>
    /// Set by GetInitialScreeningConfData. Update writes the edited table through it, so the load
    /// has to happen before Update on this instance.
    /// </summary>
    private MySqlDataAdapter daInitialConf;

    /// <summary>Refreshes the confirmatory laboratories known here from the central server.</summary>
    public void UpdateCDTLListFromWS()
    {
        // The connection stays open across the loop because SaveOrUpdate runs once for each
        // facility returned.
        Globals.dataLayer.Open();
        // A null list from the service is treated as an empty array, so the loop then saves
        // nothing.
        foreach (ElmeNex.FacilityWS.wsRefFacility facility in new ElmeNex.FacilityWS.FacilityWSService().getRefFacilityList() ?? new ElmeNex.FacilityWS.wsRefFacility[0])
        {
            // Only facilities whose service equals the confirmatory laboratory code are stored;
            // all other entries are skipped.
            if (Constants.REFCODE_SERVICE_CLB.Equals(facility.service)) ElmeNex.Synchronizer.BaseSyncronizer.SaveOrUpdate("ref_facility", facility);
        }
        Globals.dataLayer.Close();
    }

    /// <summary>SQL of the confirmatory laboratories (facilityno, facilityname).</summary>
    public string GetRefFacilityList()
    {
        // Returns SQL text rather than data, for the caller to run; the service code is embedded
        // as a quoted literal.
        return "select facilityNo, facilityName from ref_facility where service = '" + Constants.REFCODE_SERVICE_CLB + "' order by facilityName";
    }

    /// <summary>The screened drug tests (testtype, then drug and result) that can be confirmed.</summary>
    public DataTable GetDtoTestResultForConfirmatory(string ccfNo, string facilityNo)
    {
        // Only initial-stage rows with a positive or negative result are listed. The left joins
        // keep a test whose codes have no ref_code match, but its description then comes out null.
        // cfNo is passed as null because this query does not use it.
        return Fill("select a.testType, concat(b.codeDesc, ' - ', c.codeDesc) 'Drug Test' from dto_test_result a "
            + "left join ref_code b on (a.testType = b.codeVal) left join ref_code c on (a.testResult = c.codeVal) "
            + "where a.ccfNo = @ccfNo and a.facilityNo = @facilityNo and a.testStage = '" + Constants.REFCODE_TESTSTAGE_INI + "' "
            + "and a.testResult in ('" + Constants.REFCODE_TEST_RESULT_POSITIVE + "', '" + Constants.REFCODE_TEST_RESULT_NEGATIVE + "') order by b.codeDesc", null, ccfNo, facilityNo);
    }

    /// <summary>The drug tests already requested for confirmation.</summary>
    public DataTable GetDtoTestResultConfirmatoryList(string ccfNo, string facilityNo)
    {
        // Lists the confirmatory-stage test types, i.e. the rows Update inserts when the request
        // is sent.
        return Fill("select testType from dto_test_result where ccfNo = @ccfNo and facilityNo = @facilityNo and testStage = '" + Constants.REFCODE_TESTSTAGE_CFM + "'",
            null, ccfNo, facilityNo);
    }

    /// <summary>The request fields of the screening record, editable through Update.</summary>
    public DataTable GetInitialScreeningConfData(string cfNo, string ccfNo, string facilityNo)
    {
        daInitialConf = new MySqlDataAdapter(Command("select ccfNo, cfNo, facilityNo, specimenCollDt, testResult, confirmatoryLab, sentToConfirmatoryLab, sentToConfirmatoryLabDt, "
            + "specimenRelDt, specimenRelTo, specimenRelToCourier, onlineTag, updatedBy, updatedDt from dto_initial_screening "
            + "where cfNo = @cfNo and ccfNo = @ccfNo and facilityNo = @facilityNo", cfNo, ccfNo, facilityNo));
        // The command builder generates the update command for daInitialConf from this select.
        // With OverwriteChanges, its WHERE clause uses only the primary key columns, so a later
        // save overwrites whatever is stored in that row.
        new MySqlCommandBuilder(daInitialConf).ConflictOption = ConflictOption.OverwriteChanges;
        DataTable dt = new DataTable();
        daInitialConf.Fill(dt);
        return dt;
    }

    /// <summary>
    /// Saves the request; when sent (sendToConfTag), the drug tests the filter picks from the
    /// initial screening (an SQL condition on dto_test_result) get a confirmatory test and the
    /// client is pending for confirmatory test. The request goes to the central server when it
    /// answers, else it waits for the upload of offline transactions. Needs the data layer open.
    /// </summary>
    public void Update(DataTable dtInitialConf, bool sendToConfTag, string cfNo, string filterStr)
    {
        // Only the first row is saved; an empty table throws here before any transaction begins.
        DataRow dr = dtInitialConf.Rows[0];
        string ccfNo = dr["ccfNo"].ToString();
        string facilityNo = dr["facilityNo"].ToString();

        // Any exception between here and the commit rolls back and is rethrown, so the upload step
        // below is never reached after a failed local save.
        IDbTransaction ts = Globals.dataLayer.BeginTransaction();
        try
        {
            // N marks the row as not yet on the central server. It becomes Y only after the web
            // service call below returns.
            dr["onlineTag"] = "N";
            dr["updatedBy"] = Globals.USERID;
            dr["updatedDt"] = Globals.dataLayer.GetServerDateTime();
            daInitialConf.Update(dtInitialConf);
            if (sendToConfTag)
            {
                // Copies each initial-stage test of the CCF as a confirmatory-stage row; INSERT
                // IGNORE skips a row that collides with a unique key already stored, so repeating
                // a send does not fail on duplicates. filterStr is appended verbatim after the
                // stage condition, so it must be empty or begin with " and".
                Command("insert ignore into dto_test_result (ccfNo, facilityNo, testStage, testType, onlineTag, createdBy, createdDt, updatedBy, updatedDt) "
                    + "select ccfNo, facilityNo, '" + Constants.REFCODE_TESTSTAGE_CFM + "', testType, 'N', @userId, now(), @userId, now() from dto_test_result "
                    + "where ccfNo = @ccfNo and facilityNo = @facilityNo and testStage = '" + Constants.REFCODE_TESTSTAGE_INI + "'" + filterStr, cfNo, ccfNo, facilityNo).ExecuteNonQuery();
                // The client record is matched by cfNo, not ccfNo, and moves to the
                // for-confirmatory-test status.
                Command("update elmenex_dtl set tranStat = '" + Constants.REFCODE_TRANSTAT_FOR_CONFIRMATORY_TEST + "', statDt = now(), updatedBy = @userId, updatedDt = now() "
                    + "where cfNo = @cfNo and facilityNo = @facilityNo", cfNo, ccfNo, facilityNo).ExecuteNonQuery();
            }
            ts.Commit();
        }
        catch (Exception ex)
        {
            ts.Rollback();
            throw new Exception(ex.Message, ex);
        }

        // Runs after the commit, and its failures are only logged. The local rows then keep
        // onlineTag N and are left for the offline upload.
        try
        {
            if (ConnectionUtil.IsConnected())
            {
                UploadDrgTxnDAO uploadDrgTxnDAO = new UploadDrgTxnDAO();
                wsElmeNexDtl elmeNexDtl = new wsElmeNexDtl();
                elmeNexDtl.id = new wsElmeNexDtlId();
                elmeNexDtl.id.cfNo = cfNo;
                elmeNexDtl.id.facilityNo = facilityNo;
                // When the request is only saved and not sent, tranStat stays null, so the status
                // is not changed.
                elmeNexDtl.tranStat = sendToConfTag ? Constants.REFCODE_TRANSTAT_FOR_CONFIRMATORY_TEST : null;
                elmeNexDtl.updatedBy = Globals.USERID;
                // Reads the committed rows back, so the service receives the stored values,
                // including the server timestamps. Rows[0] assumes the screening row still exists.
                new ScreeningWSService().updateSendConfLab(
                    uploadDrgTxnDAO.ConstructWSDtoInitialScreening(Fill("select * from dto_initial_screening where cfNo = @cfNo and ccfNo = @ccfNo and facilityNo = @facilityNo", cfNo, ccfNo, facilityNo).Rows[0]),
                    null, elmeNexDtl,
                    uploadDrgTxnDAO.ConstructWSDtoTestResultList(Fill("select * from dto_test_result where ccfNo = @ccfNo and facilityNo = @facilityNo and testStage = '"
                        + Constants.REFCODE_TESTSTAGE_CFM + "'", cfNo, ccfNo, facilityNo)));
                Command("update dto_initial_screening set onlineTag = 'Y', uploadedBy = @userId, uploadedDt = now() where cfNo = @cfNo and ccfNo = @ccfNo and facilityNo = @facilityNo",
                    cfNo, ccfNo, facilityNo).ExecuteNonQuery();
                // Marks every test result row of the CCF as uploaded, whatever its stage.
                Command("update dto_test_result set onlineTag = 'Y', uploadedBy = @userId, uploadedDt = now() where ccfNo = @ccfNo and facilityNo = @facilityNo",
                    cfNo, ccfNo, facilityNo).ExecuteNonQuery();
            }
        }
        catch (Exception ex)
        {
            StringUtil.LogException(ex);
        }
    }

    private static MySqlCommand Command(string sql, string cfNo, string ccfNo, string facilityNo)
    {
        return Globals.dataLayer.CreateCommandText(sql, new MySqlParameter("@cfNo", cfNo), new MySqlParameter("@ccfNo", ccfNo),
            new MySqlParameter("@facilityNo", facilityNo), new MySqlParameter("@userId", Globals.USERID));
    }

    private static DataTable Fill(string sql, string cfNo, string ccfNo, string facilityNo)
    {
        DataTable dt = new DataTable();
        new MySqlDataAdapter(Command(sql, cfNo, ccfNo, facilityNo)).Fill(dt);
        return dt;
    }
}
