/*
 * Releases specimens requested for confirmatory testing. GetInitialSearchResult lists this
 * facility's pending releases. GetSpecimenRelease loads the release fields of one screening record
 * through an adapter kept in daSpecimenRelease, and Save writes the edits back through that
 * adapter, so it must follow the load on the same instance. After the local write, Save posts the
 * full record through DtoInitialScreeningSynchronizer when connected and then marks it uploaded.
 * Upload failures are only logged.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using ElmeNex.Synchronizer;

/*
 * Name             : SpecimenReleaseDAO.cs
 * Description      : Release of the specimens requested for confirmatory test to the
 *                    confirmatory laboratory's representative or courier
 */
class SpecimenReleaseDAO
{
    /// <summary>
    /// Set by GetSpecimenRelease and used by Save to write the edited table.
    /// </summary>
    private MySqlDataAdapter daSpecimenRelease;

    /// <summary>The specimens of this facility sent to a confirmatory laboratory and not released yet.</summary>
    public DataTable GetInitialSearchResult()
    {
        // Pending means a confirmatory laboratory is set but no release date yet. The left joins
        // keep rows that have no courier, laboratory or collection match.
        return Fill(new MySqlDataAdapter(Command("select a.cfNo, a.facilityNo, a.ccfNo, a.specimenRelDt, b.courierName, a.specimenRelTo, c.facilityName, a.specimenCollDt, d.specimenCd "
            + "from dto_initial_screening a "
            + "left join ref_courier b on a.specimenRelToCourier = b.courierCd "
            + "left join ref_facility c on a.confirmatoryLab = c.facilityNo "
            + "left join dto_specimen_coll d on (a.cfNo = d.cfNo and a.facilityNo = d.facilityNo and a.ccfNo = d.ccfNo) "
            + "where a.confirmatoryLab is not null and a.specimenRelDt is null and a.facilityNo = @facilityNo", null, null, Globals.FACILITYNO)));
    }

    public DataTable SearchSpecimenRelease(string sql)
    {
        return Globals.dataLayer.CreateDataTable(sql);
    }

    /// <summary>The release fields of a screening record, editable through Save.</summary>
    public DataTable GetSpecimenRelease(string ccfNo, string cfNo, string facilityNo)
    {
        daSpecimenRelease = new MySqlDataAdapter(Command("select ccfNo, cfNo, facilityNo, confirmatoryLab, specimenCollDt, specimenRelDt, specimenRelTo, specimenRelToCourier, "
            + "onlineTag, updatedBy, updatedDt from dto_initial_screening where ccfNo = @ccfNo and cfNo = @cfNo and facilityNo = @facilityNo", ccfNo, cfNo, facilityNo));
        // OverwriteChanges makes the generated update match on the primary key columns only, so a
        // save overwrites whatever the row holds.
        new MySqlCommandBuilder(daSpecimenRelease).ConflictOption = ConflictOption.OverwriteChanges;
        DataTable dt = Fill(daSpecimenRelease);
        // Shown on the release screen only.
        dt.Columns["ccfNo"].ReadOnly = dt.Columns["confirmatoryLab"].ReadOnly = dt.Columns["specimenCollDt"].ReadOnly = true;
        return dt;
    }

    /// <summary>
    /// Saves the release; it goes to the central server when it answers, else it waits for the
    /// upload of offline transactions.
    /// </summary>
    public void Save(DataTable dtSpecimenRelease)
    {
        // Only the first row is saved; the tag and audit fields are set before the adapter write.
        DataRow dr = dtSpecimenRelease.Rows[0];
        dr["onlineTag"] = "N";
        dr["updatedBy"] = Globals.USERID;
        dr["updatedDt"] = Globals.dataLayer.GetServerDateTime();
        // Outside the try block, so a failed local save propagates and nothing is uploaded.
        daSpecimenRelease.Update(dtSpecimenRelease);

        try
        {
            if (ConnectionUtil.IsConnected())
            {
                string ccfNo = dr["ccfNo"].ToString(), cfNo = dr["cfNo"].ToString(), facilityNo = dr["facilityNo"].ToString();
                // Rereads every column of the saved row, since the edited table holds only the
                // release fields.
                new DtoInitialScreeningSynchronizer().UpdateDtoInitialScreeningWS(
                    Fill(new MySqlDataAdapter(Command("select * from dto_initial_screening where ccfNo = @ccfNo and cfNo = @cfNo and facilityNo = @facilityNo", ccfNo, cfNo, facilityNo))).Rows[0]);
                // Opened for the status update; the finally block closes the connection on every
                // path, connected or not.
                Globals.dataLayer.Open();
                Command("update dto_initial_screening set onlineTag = 'Y', uploadedBy = @userId, uploadedDt = now() where ccfNo = @ccfNo and cfNo = @cfNo and facilityNo = @facilityNo",
                    ccfNo, cfNo, facilityNo).ExecuteNonQuery();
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

    private static MySqlCommand Command(string sql, string ccfNo, string cfNo, string facilityNo)
    {
        return Globals.dataLayer.CreateCommandText(sql, new MySqlParameter("@ccfNo", ccfNo), new MySqlParameter("@cfNo", cfNo),
            new MySqlParameter("@facilityNo", facilityNo), new MySqlParameter("@userId", Globals.USERID));
    }

    private static DataTable Fill(MySqlDataAdapter da)
    {
        DataTable dt = new DataTable();
        da.Fill(dt);
        return dt;
    }
}
