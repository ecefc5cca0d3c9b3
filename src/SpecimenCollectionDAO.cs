/*
 * Covers specimen collection for one client: the search list of clients awaiting collection, the
 * collection record, and the drugs to be tested. GetSpecimenColl loads the collection record
 * through an adapter kept in daSpecimenColl and dtSpecimenColl, returning either the stored row or
 * a new added row. Save later writes that same row through the same adapter, so it must follow
 * GetSpecimenColl on the same instance. Save commits the collection, replaces the drug list and
 * moves the client to initial screening in one transaction. It then uploads them through
 * SaveToWS_from_Specimen when connected and, only on success, marks them uploaded.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using ElmeNex.InitialScreeningWS;

/*
 * Name             : SpecimenCollectionDAO.cs
 * Description      : Specimen collection of a client: the CCF, the collection data
 *                    (dto_specimen_coll) and the drugs to be tested (dto_drug_type)
 */
public class SpecimenCollectionDAO
{
    /// <summary>
    /// The search screen list, replaced on each call to SetInitialSpecimenCollectionDataTable or
    /// SearchSpecimenCollectionDataTable.
    /// </summary>
    private DataTable dtSpecimenCollection;
    /// <summary>
    /// Hold the collection record between GetSpecimenColl and Save, which writes this table through
    /// this adapter.
    /// </summary>
    private DataTable dtSpecimenColl;
    private MySqlDataAdapter daSpecimenColl;

    public DataTable SpecimenCollectionDataTable
    {
        get { return dtSpecimenCollection; }
    }

    /// <summary>
    /// The clients of this facility waiting for specimen collection, oldest consent first, in
    /// the columns of the search screen.
    /// </summary>
    public void SetInitialSpecimenCollectionDataTable()
    {
        // The Name column joins the name as "Last, First Middle". The inner ifnull drops the comma
        // when the last name is null, so a null last name, first name "Ana" and null middle name
        // give "Ana ". Both the for-collection and collected statuses are listed, oldest consent
        // date first.
        dtSpecimenCollection = Globals.dataLayer.CreateDataTable(
            "select a.ccfNo, a.facilityNo, concat(ifnull(concat(a.clientLName, ', '), ''), ifnull(a.clientFName, ''), ' ', ifnull(a.clientMName, '')) as Name, a.clientBDt, "
            + " a.cfNo, a.cfDt, c.codeDesc, a.transtat from elmenex_dtl a left join ref_code c on (a.transtat = c.codeVal) "
            + " where a.facilityNo = @facilityNo and a.transtat in (@forCollection, @collected) order by a.cfDt",
            new MySqlParameter("@facilityNo", Globals.FACILITYNO),
            new MySqlParameter("@forCollection", Constants.REFCODE_TRANSTAT_FOR_FORSPECIMENCOLLECTION),
            new MySqlParameter("@collected", Constants.REFCODE_TRANSTAT_SPECIMENCOLLECTED));
    }

    /// <summary>
    /// Runs the caller's full SQL as given and replaces the search list with the result.
    /// </summary>
    public void SearchSpecimenCollectionDataTable(string fullSql)
    {
        dtSpecimenCollection = Globals.dataLayer.CreateDataTable(fullSql);
    }

    /// <summary>The drug tests (testType, description) not chosen yet.</summary>
    public DataTable GetDrugTestPerformedMasterListDataTable(DataTable dtChosen)
    {
        // Only enabled test codes are offered, that is those whose disableFlg is N or null.
        DataTable dt = Globals.dataLayer.CreateDataTable(
            "select codeVal as testType, codeDesc as testTypeDesc from ref_code where code = 'testType' and (disableFlg = 'N' or disableFlg is null) order by codeDesc");
        foreach (DataRow chosen in dtChosen.Select())
        {
            // Single quotes are doubled so the DataTable filter expression stays valid. Removing
            // rows inside the loop works because Select returns a separate array.
            foreach (DataRow row in dt.Select("testType = '" + chosen["testType"].ToString().Replace("'", "''") + "'"))
            {
                dt.Rows.Remove(row);
            }
        }
        return dt;
    }

    /// <summary>The client detail shown on the collection screen.</summary>
    public DataRow GetElmeNexDtl(string cfNo, string facilityNo)
    {
        // Rows[0] throws when no client matches the cfNo and facility.
        return Globals.dataLayer.CreateDataTable(
            "select cfNo, concat(ifnull(concat(clientLName, ', '), ''), ifnull(clientFName, ''), ' ', ifnull(clientMName, '')) as Name, clientBdt from elmenex_dtl where cfNo = @cfNo and facilityNo = @facilityNo",
            new MySqlParameter("@cfNo", cfNo), new MySqlParameter("@facilityNo", facilityNo)).Rows[0];
    }

    /// <summary>
    /// The collection record of the consent form; a new one when the specimen is still to be
    /// collected.
    /// </summary>
    public DataRow GetSpecimenColl(string ccfNo, string cfNo, string facilityNo)
    {
        // The stored record is found by cfNo and facility only; the ccfNo argument is used only to
        // fill a new row.
        daSpecimenColl = new MySqlDataAdapter(Globals.dataLayer.CreateCommandText(
            "select * from dto_specimen_coll where cfNo = @cfNo and facilityNo = @facilityNo",
            new MySqlParameter("@cfNo", cfNo), new MySqlParameter("@facilityNo", facilityNo)));
        new MySqlCommandBuilder(daSpecimenColl).ConflictOption = ConflictOption.OverwriteChanges;
        dtSpecimenColl = new DataTable();
        daSpecimenColl.Fill(dtSpecimenColl);
        if (dtSpecimenColl.Rows.Count > 0) return dtSpecimenColl.Rows[0];

        // The new row is added to the table in the Added state, so the adapter's generated insert
        // command writes it at Save. The collection date defaults to server time and the collector
        // to the current user.
        DataRow row = dtSpecimenColl.NewRow();
        row["ccfNo"] = ccfNo;
        row["cfNo"] = cfNo;
        row["facilityNo"] = facilityNo;
        row["specimenCollDt"] = Globals.dataLayer.GetServerDateTime();
        row["specimenCollector"] = Globals.USERID;
        row["createdBy"] = Globals.USERID;
        row["createdDt"] = Globals.dataLayer.GetServerDateTime();
        dtSpecimenColl.Rows.Add(row);
        return row;
    }

    /// <summary>The drugs to be tested, in the columns FrmDrugTestPerformed fills.</summary>
    public DataTable GetDrugTestPerformedDataTable(string cfNo, string facilityNo)
    {
        return Globals.dataLayer.CreateDataTable(
            "select a.testType, b.codeDesc as testTypeDesc, a.cfNo, a.facilityNo, a.ccfNo, a.createdBy, a.updatedBy, a.createdDt, a.updatedDt, a.onlineTag "
            + "from dto_drug_type a left join ref_code b on (a.testType = b.codeVal) where a.cfNo = @cfNo and a.facilityNo = @facilityNo",
            new MySqlParameter("@cfNo", cfNo), new MySqlParameter("@facilityNo", facilityNo));
    }

    /// <summary>
    /// Saves the collection and the drugs to be tested under the CCF number, and moves the client
    /// to "Pending for Initial Screening"; then sends them to the central server when it answers.
    /// </summary>
    public void Save(DataRow specimenColl, DataTable dtDrugTestPerformed)
    {
        string ccfNo = specimenColl["ccfNo"].ToString();
        string cfNo = specimenColl["cfNo"].ToString();
        string facilityNo = specimenColl["facilityNo"].ToString();

        // The connection is opened here and closed in the finally block whether the transaction
        // commits or fails.
        Globals.dataLayer.Open();
        IDbTransaction ts = Globals.dataLayer.BeginTransaction();
        try
        {
            specimenColl["onlineTag"] = Globals.ONLINE_TAG;
            specimenColl["updatedBy"] = Globals.USERID;
            specimenColl["updatedDt"] = Globals.dataLayer.GetServerDateTime();
            daSpecimenColl.Update(dtSpecimenColl);

            // Deleting before inserting makes the passed table replace the stored set; an empty
            // table leaves the client with no drugs to be tested.
            Execute("delete from dto_drug_type where cfNo = @cfNo and facilityNo = @facilityNo", ccfNo, cfNo, facilityNo, null);
            foreach (DataRow drugType in dtDrugTestPerformed.Select())
            {
                // Each drug's testType fills @testType; the other values are the same for every
                // row.
                Execute("insert into dto_drug_type (ccfNo, cfNo, facilityNo, testType, createdBy, createdDt, updatedBy, updatedDt, onlineTag) "
                    + "values (@ccfNo, @cfNo, @facilityNo, @testType, @userId, now(), @userId, now(), @onlineTag)", ccfNo, cfNo, facilityNo, drugType["testType"].ToString());
            }

            // The CCF number is written onto the client record here, together with the move to the
            // for-initial-screening status.
            Execute("update elmenex_dtl set ccfNo = @ccfNo, tranStat = '" + Constants.REFCODE_TRANSTAT_FOR_INISCREEN + "', statDt = now(), updatedBy = @userId, updatedDt = now() "
                + "where cfNo = @cfNo and facilityNo = @facilityNo", ccfNo, cfNo, facilityNo, null);
            ts.Commit();
        }
        catch (Exception ex)
        {
            ts.Rollback();
            throw new Exception(ex.Message, ex);
        }
        finally
        {
            Globals.dataLayer.Close();
        }

        // The && short-circuit skips the upload when there is no connection. If the service call
        // fails, the rows keep the onlineTag set above.
        if (ConnectionUtil.IsConnected() && SaveToWS_from_Specimen(specimenColl, cfNo, facilityNo) == "Y")
        {
            // Reopened because the finally block above closed the connection.
            Globals.dataLayer.Open();
            Execute("update dto_specimen_coll set onlineTag = 'Y', uploadedBy = @userId, uploadedDt = now() where ccfNo = @ccfNo and cfNo = @cfNo and facilityNo = @facilityNo", ccfNo, cfNo, facilityNo, null);
            Execute("update dto_drug_type set onlineTag = 'Y', uploadedBy = @userId, uploadedDt = now() where ccfNo = @ccfNo and cfNo = @cfNo and facilityNo = @facilityNo", ccfNo, cfNo, facilityNo, null);
            Globals.dataLayer.Close();
        }
    }

    /// <summary>
    /// Sends a collection record and its drugs to be tested to the central server: "Y" when it
    /// took them, "N" when not.
    /// </summary>
    public string SaveToWS_from_Specimen(DataRow drDtoSpecimenColl, string cfNo, string facilityNo)
    {
        // Any exception from the read or the service call is logged and turned into "N". Save then
        // leaves the rows unmarked.
        try
        {
            UploadDrgTxnDAO uploadDrgTxnDAO = new UploadDrgTxnDAO();
            // The drug types are read back from the database, which is what Save just committed,
            // rather than taken from the screen table.
            DataTable dtDrugType = Globals.dataLayer.CreateDataTable(
                "select * from dto_drug_type where ccfNo = @ccfNo and cfNo = @cfNo and facilityNo = @facilityNo",
                new MySqlParameter("@ccfNo", drDtoSpecimenColl["ccfNo"].ToString()), new MySqlParameter("@cfNo", cfNo), new MySqlParameter("@facilityNo", facilityNo));
            new ScreeningWSService().insertSpecimenCollection1(uploadDrgTxnDAO.ConstructWSDtoSpecimenColl(drDtoSpecimenColl),
                uploadDrgTxnDAO.ConstructWSDtoDrugTypeList(dtDrugType));
            return "Y";
        }
        catch (Exception ex)
        {
            StringUtil.LogException(ex);
            return "N";
        }
    }

    /// <summary>
    /// All six parameters are bound to every statement; testType is null for those that do not use
    /// it.
    /// </summary>
    private static void Execute(string sql, string ccfNo, string cfNo, string facilityNo, string testType)
    {
        Globals.dataLayer.CreateCommandText(sql,
            new MySqlParameter("@ccfNo", ccfNo), new MySqlParameter("@cfNo", cfNo), new MySqlParameter("@facilityNo", facilityNo),
            new MySqlParameter("@testType", testType), new MySqlParameter("@userId", Globals.USERID),
            new MySqlParameter("@onlineTag", Globals.ONLINE_TAG)).ExecuteNonQuery();
    }
}
