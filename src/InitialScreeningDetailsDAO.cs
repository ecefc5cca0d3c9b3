using System;
using System.Data;
using MySql.Data.MySqlClient;
using ElmeNex.Synchronizer;

/*
 * Name             : InitialScreeningDetailsDAO.cs
 * Description      : Initial screening of a collected specimen: the screening record
 *                    (dto_initial_screening), its drug tests (dto_test_result, stage INI)
 *                    and the client's last transaction once the screening is done
 */
class InitialScreeningDetailsDAO
{
    /// <summary>
    /// The specimens of this facility pending for or done with initial screening, newest
    /// collection first; the name and CCF number filter when not empty.
    /// </summary>
    public DataTable GetInitialScreeningList(string lastName, string ccfNo)
    {
        return Fill("select a.cfNo, a.facilityNo, a.ccfNo 'CCF No', concat(ifnull(concat(a.clientLName, ', '), ''), ifnull(a.clientFName, ''), ' ', ifnull(a.clientMName, '')) 'Name', "
            + "b.specimenCd 'Specimen Code', b.specimenCollDt 'Collection Date/Time', c.codeDesc 'Status', a.tranStat from elmenex_dtl a "
            + "inner join dto_specimen_coll b on (a.cfNo = b.cfNo and a.facilityNo = b.facilityNo and a.ccfNo = b.ccfNo) left join ref_code c on (a.tranStat = c.codeVal) "
            + "where a.facilityNo = @facilityNo and a.tranStat in ('" + Constants.REFCODE_TRANSTAT_FOR_INISCREEN + "', '" + Constants.REFCODE_TRANSTAT_INISCREENDONE + "', '"
            + Constants.REFCODE_TRANSTAT_FOR_CONFIRMATORY_TEST + "') and a.clientLName like concat(@lastName, '%') and a.ccfNo like concat(@ccfNo, '%') order by b.specimenCollDt desc",
            null, ccfNo, Globals.FACILITYNO, lastName);
    }

    /// <summary>
    /// The client, collection and screening data of a CCF: Name, tranStat, specimenCollDt,
    /// testDt and testResult (both empty before the screening starts).
    /// </summary>
    public DataRow GetInitialScreening(string cfNo, string ccfNo, string facilityNo)
    {
        return Fill("select concat(ifnull(concat(a.clientLName, ', '), ''), ifnull(a.clientFName, ''), ' ', ifnull(a.clientMName, '')) as Name, a.tranStat, "
            + "b.specimenCollDt, c.testDt, c.testResult from elmenex_dtl a inner join dto_specimen_coll b on (a.cfNo = b.cfNo and a.facilityNo = b.facilityNo) "
            + "left join dto_initial_screening c on (b.cfNo = c.cfNo and b.ccfNo = c.ccfNo and b.facilityNo = c.facilityNo) "
            + "where a.cfNo = @cfNo and a.facilityNo = @facilityNo and b.ccfNo = @ccfNo", cfNo, ccfNo, facilityNo, null).Rows[0];
    }

    /// <summary>The drugs to be tested with their initial screening results so far.</summary>
    public DataTable GetTestList(string cfNo, string ccfNo, string facilityNo)
    {
        return Fill("select a.testType, b.codeDesc 'Drug', d.codeDesc 'Result', c.productID 'DTK', c.dtkBcno 'BC No', c.testDt 'Test Date', c.testRem 'Remarks' "
            + "from dto_drug_type a left join ref_code b on (a.testType = b.codeVal) "
            + "left join dto_test_result c on (a.ccfNo = c.ccfNo and a.facilityNo = c.facilityNo and a.testType = c.testType and c.testStage = '" + Constants.REFCODE_TESTSTAGE_INI + "') "
            + "left join ref_code d on (c.testResult = d.codeVal) where a.cfNo = @cfNo and a.ccfNo = @ccfNo and a.facilityNo = @facilityNo order by b.codeDesc",
            cfNo, ccfNo, facilityNo, null);
    }

    /// <summary>
    /// Starts or updates the screening record of the CCF with one pending test (no result) per
    /// drug to be tested; the record is sent to the central server when it answers, else it waits
    /// for the upload of offline transactions (onlineTag 'N').
    /// </summary>
    public void Save(string cfNo, string ccfNo, string facilityNo, DateTime testDt)
    {
        Globals.dataLayer.Open();
        IDbTransaction ts = Globals.dataLayer.BeginTransaction();
        try
        {
            Execute("insert into dto_initial_screening (ccfNo, cfNo, facilityNo, testDt, analyst, specimenCd, specimenCollDt, onlineTag, createdBy, createdDt, updatedBy, updatedDt) "
                + "select ccfNo, cfNo, facilityNo, @testDt, @userId, specimenCd, specimenCollDt, 'N', @userId, now(), @userId, now() from dto_specimen_coll "
                + "where cfNo = @cfNo and ccfNo = @ccfNo and facilityNo = @facilityNo "
                + "on duplicate key update testDt = @testDt, onlineTag = 'N', updatedBy = @userId, updatedDt = now()", cfNo, ccfNo, facilityNo, testDt);
            Execute("insert ignore into dto_test_result (ccfNo, facilityNo, testStage, testType, onlineTag, createdBy, createdDt, updatedBy, updatedDt) "
                + "select ccfNo, facilityNo, '" + Constants.REFCODE_TESTSTAGE_INI + "', testType, 'N', @userId, now(), @userId, now() from dto_drug_type "
                + "where cfNo = @cfNo and ccfNo = @ccfNo and facilityNo = @facilityNo", cfNo, ccfNo, facilityNo, testDt);
            ts.Commit();
        }
        catch (Exception ex)
        {
            ts.Rollback();
            Globals.dataLayer.Close();
            throw new Exception(ex.Message, ex);
        }

        try
        {
            if (ConnectionUtil.IsConnected())
            {
                DataTable dt = Fill("select * from dto_initial_screening where cfNo = @cfNo and ccfNo = @ccfNo and facilityNo = @facilityNo", cfNo, ccfNo, facilityNo, null);
                new DtoInitialScreeningSynchronizer().UpdateDtoInitialScreeningWS(dt.Rows[0]);
                Execute("update dto_initial_screening set onlineTag = 'Y', uploadedBy = @userId, uploadedDt = now() where cfNo = @cfNo and ccfNo = @ccfNo and facilityNo = @facilityNo",
                    cfNo, ccfNo, facilityNo, testDt);
            }
        }
        catch (Exception ex)
        {
            StringUtil.LogException(ex);
        }
        finally
        {
            Globals.dataLayer.Close();
        }
    }

    /// <summary>
    /// Records the initial screening result as the client's last transaction; the client's
    /// pending screening is done. Runs in the caller's transaction.
    /// </summary>
    public void UpdateElmeNex(string clientId, string testResultDesc, string testDt)
    {
        string lastTran = "Initial Screening : " + testResultDesc + " Test Date : " + testDt;
        Globals.dataLayer.CreateCommandText("update elmenex set lastTran = @lastTran, updatedBy = @userId, updatedDt = now() where clientId = @clientId",
            new MySqlParameter("@lastTran", lastTran), new MySqlParameter("@userId", Globals.USERID), new MySqlParameter("@clientId", clientId)).ExecuteNonQuery();
        Globals.dataLayer.CreateCommandText("update elmenex_dtl set tranStat = '" + Constants.REFCODE_TRANSTAT_INISCREENDONE + "', statDt = now(), updatedBy = @userId, updatedDt = now() "
            + "where clientId = @clientId and tranStat = '" + Constants.REFCODE_TRANSTAT_FOR_INISCREEN + "'",
            new MySqlParameter("@userId", Globals.USERID), new MySqlParameter("@clientId", clientId)).ExecuteNonQuery();
    }

    private static MySqlParameter[] Parameters(string cfNo, string ccfNo, string facilityNo, object testDt)
    {
        return new MySqlParameter[] {
            new MySqlParameter("@cfNo", cfNo), new MySqlParameter("@ccfNo", ccfNo), new MySqlParameter("@facilityNo", facilityNo),
            new MySqlParameter("@testDt", testDt), new MySqlParameter("@userId", Globals.USERID) };
    }

    private static void Execute(string sql, string cfNo, string ccfNo, string facilityNo, object testDt)
    {
        Globals.dataLayer.CreateCommandText(sql, Parameters(cfNo, ccfNo, facilityNo, testDt)).ExecuteNonQuery();
    }

    private static DataTable Fill(string sql, string cfNo, string ccfNo, string facilityNo, string lastName)
    {
        MySqlCommand cmd = Globals.dataLayer.CreateCommandText(sql, Parameters(cfNo, ccfNo, facilityNo, null));
        cmd.Parameters.AddWithValue("@lastName", lastName);
        DataTable dt = new DataTable();
        new MySqlDataAdapter(cmd).Fill(dt);
        return dt;
    }
}
