/*
 * Loads one client's latest consent detail row, with its purposes of test and agencies, into
 * tables backed by data adapters. It offers the consent screen the purposes and agencies not yet
 * chosen and writes the screen's edits back in one transaction. It also builds the web-service
 * objects that send the purposes and client records to the central server. loadDataSet must run
 * first, since it fills the detail and purpose tables and their adapters that Save writes through.
 * GetDtoAgencyDataTable2 fills the agency adapter that Save also needs. The upload methods do not
 * open the data layer themselves, so the caller opens and closes it around them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ElmeNex
{
    /// <summary>
    /// The consent form of a registered client (the DTO twin of RCOClientConsentFormDAO, on the
    /// tables of the facility): its detail row, its purposes of test and their requesting
    /// agencies, and their upload to the central server.
    /// </summary>
    public class ClientConsentFormDAO
    {
        /// <summary>
        /// Each table is created with its load query and a second, empty-result select (where 1 =
        /// 0). Its adapter is kept in the matching field so Save can write the table back.
        /// </summary>
        private DataTable dtDtoTestPurpose;
        private DataTable dtDtoAgency;

        private DataTable dtElmeNexDtl;
        private IDbDataAdapter daElmeNexDtl;
        private IDbDataAdapter daDtoTestPurpose;
        private IDbDataAdapter daDtoAgency;

        /// <summary>
        /// Loads the client's latest detail row and its purposes of test; the tables stay null
        /// when the client has no detail row.
        /// </summary>
        public void loadDataSet(string clientId)
        {
            Globals.dataLayer.Open();
            // Reset so a client without a detail row leaves both tables null instead of still
            // holding a previous client's rows.
            dtElmeNexDtl = null;
            dtDtoTestPurpose = null;

            // Picks the latest detail: the highest cfNo first, with ties broken by the later cfDt.
            // limit 1 keeps that single row, whose cfNo and facilityNo key both loads below.
            DataTable dtcol = Globals.dataLayer.CreateDataTable("select cfNo, facilityNo from elmenex_dtl where clientId = @clientId order by cfNo desc, cfDt desc limit 1",
                new MySqlParameter("@clientId", clientId));

            if (dtcol.Rows.Count > 0)
            {
                object cfNo = dtcol.Rows[0]["cfNo"];
                object facilityNo = dtcol.Rows[0]["facilityNo"];

                dtElmeNexDtl = Globals.dataLayer.CreateDataTable(ref daElmeNexDtl, "select * from elmenex_dtl where cfNo = @cfNo and facilityNo = @facilityNo", "ElmeNexDetail",
                    "select * from elmenex_dtl where 1 = 0", new MySqlParameter("@cfNo", cfNo), new MySqlParameter("@facilityNo", facilityNo));

                // The join with ref_purpose adds purposeDesc for display. The second select lists
                // only dto_test_purpose's own columns, without that description.
                dtDtoTestPurpose = Globals.dataLayer.CreateDataTable(ref daDtoTestPurpose,
                    "select a.testPurpose, b.purposeDesc, a.cfNo, a.facilityNo, a.createdBy, a.createdDt, a.updatedBy, a.updatedDt, a.onlineTag from dto_test_purpose a " +
                    "inner join ref_purpose b on a.testPurpose = b.purposeCd where a.cfNo = @cfNo and a.facilityNo = @facilityNo",
                    "DtoTestPurpose",
                    "select testPurpose, cfNo, facilityNo, createdBy, createdDt, updatedBy, updatedDt, onlineTag from dto_test_purpose where 1 = 0",
                    new MySqlParameter("@cfNo", cfNo), new MySqlParameter("@facilityNo", facilityNo));
            }

            Globals.dataLayer.Close();
        }

        public DataTable ElmeNexDtlDataTable
        {
            get { return dtElmeNexDtl; }
        }

        public DataTable DtoTestPurposeDataTable
        {
            get { return dtDtoTestPurpose; }
        }

        /// <summary>The purposes of test not yet in the grid.</summary>
        public DataTable GetPurposeOfTestRefCodeDataTable(DataGridView alreadyAddedPurposeOfTests)
        {
            // One parameter per grid row. With an empty grid the array is empty, NotIn adds no
            // condition, and every purpose is returned.
            MySqlParameter[] parms = new MySqlParameter[alreadyAddedPurposeOfTests.Rows.Count];
            string whereClause = NotIn("purposeCd", alreadyAddedPurposeOfTests, "testPurpose", parms);
            return Globals.dataLayer.CreateDataTable("select purposeCd, purposeDesc from ref_purpose where purposeCd is not null" + whereClause, parms);
        }

        /// <summary>The requesting agencies not yet in the agency grid (of the selected purpose).</summary>
        public DataTable GetDtoAgencyRefCodeDataTable(DataRow drPurposeOfTest, DataGridView dgReqAgency)
        {
            MySqlParameter[] parms = new MySqlParameter[dgReqAgency.Rows.Count];
            // The exclusion list is built from the agencyCd cell of every row in the agency grid.
            string whereClause = NotIn("agencyCd", dgReqAgency, "agencyCd", parms);
            return Globals.dataLayer.CreateDataTable("select agencyCd, agencyName from ref_agency where agencyCd is not null" + whereClause, parms);
        }

        private static string NotIn(string column, DataGridView grid, string gridColumn, MySqlParameter[] parms)
        {
            string names = "";
            for (int i = 0; i < parms.Length; i++)
            {
                parms[i] = new MySqlParameter("@p" + i, grid.Rows[i].Cells[gridColumn].Value.ToString());
                names += (i == 0 ? "" : ", ") + "@p" + i;
            }
            // Returns an empty string when there are no rows, because "not in ()" is not valid
            // SQL.
            return parms.Length == 0 ? "" : " and " + column + " not in (" + names + ")";
        }

        public DataTable GetDtoAgencyDataTable2(string cfNo, string facilityNo)
        {
            // Keeps the adapter in daDtoAgency because Save writes the screen's agency rows
            // through it, so this must be called before Save.
            dtDtoAgency = Globals.dataLayer.CreateDataTable(ref daDtoAgency,
                "select agencyCd, cfNo, facilityNo, testPurpose, agency, createdBy, createdDt, updatedBy, updatedDt, onlineTag from dto_agency where cfNo = @cfNo and facilityNo = @facilityNo",
                "DtoAgency",
                "select agencyCd, cfNo, facilityNo, testPurpose, agency, createdBy, createdDt, updatedBy, updatedDt, onlineTag from dto_agency where 1 = 0",
                new MySqlParameter("@cfNo", cfNo), new MySqlParameter("@facilityNo", facilityNo));

            return dtDtoAgency;
        }

        /// <summary>
        /// Writes the consent answers, the purposes and agencies of the form; the detail row
        /// takes the status given (when not null) and waits for its upload.
        /// </summary>
        public void Save(FrmClientConsentForm frm, string transtat)
        {
            // Requires loadDataSet to have found a detail row; with none, dtElmeNexDtl is null
            // here.
            DataRow dr = dtElmeNexDtl.Rows[0];

            Globals.dataLayer.Open();

            IDbTransaction tran = Globals.dataLayer.BeginTransaction();
            try
            {
                // The server's time, not the workstation's, stamps every row written by this save.
                DateTime now = Globals.dataLayer.GetServerDateTime();
                // Copies the form's control values into the detail row first, so the status, tag
                // and audit fields set below overwrite anything the form held for them.
                FormUtil.PopulateDBFromFormObject(frm, dr);

                // A null transtat keeps the row's current status and its statDt.
                if (transtat != null)
                {
                    dr["transtat"] = transtat;
                    dr["statDt"] = now;
                }
                // "N" marks the row as changed since its last upload; the copies sent to the
                // server carry "Y".
                dr["onlineTag"] = "N";
                dr["updatedBy"] = Globals.USERID;
                dr["updatedDt"] = now;

                Globals.dataLayer.UpdateByCommand(daElmeNexDtl, dtElmeNexDtl);

                // Only new purpose rows get creator and audit stamps; modified and deleted rows
                // keep theirs.
                foreach (DataRow row in frm.CCFDataSet.Tables[0].Rows)
                {
                    if (row.RowState != DataRowState.Added) continue;
                    row["createdBy"] = Globals.USERID;
                    row["createdDt"] = now;
                    row["updatedDt"] = now;
                    row["updatedBy"] = Globals.USERID;
                    row["onlineTag"] = "N";
                }

                // The screen's agency table takes the place of the one GetDtoAgencyDataTable2
                // loaded, but its writes still go through daDtoAgency.
                dtDtoAgency = frm.CCFDataSet.Tables[1];

                // Deleted agencies are written before the purposes, and added or changed agencies
                // after them. GetChanges returns copies, so the screen's own rows keep their
                // states until AcceptChanges below.
                if (dtDtoAgency.GetChanges(DataRowState.Deleted) != null)
                {
                    Globals.dataLayer.Update(daDtoAgency, dtDtoAgency.GetChanges(DataRowState.Deleted));
                }

                Globals.dataLayer.Update(daDtoTestPurpose, frm.CCFDataSet.Tables[0]);

                if (dtDtoAgency.GetChanges(DataRowState.Added | DataRowState.Modified) != null)
                {
                    Globals.dataLayer.Update(daDtoAgency, dtDtoAgency.GetChanges(DataRowState.Added | DataRowState.Modified));
                }

                // Copies the label of the detail's status into the client master row. The status
                // must be a key of LAST_TRANS.
                MySqlCommand cmd = Globals.dataLayer.CreateCommandText("update elmenex set lastTran = @lastTran, updatedBy = @updatedBy, updatedDt = @updatedDt where clientId = @clientId",
                    new MySqlParameter("@lastTran", Constants.LAST_TRANS[dr["transtat"].ToString()]), new MySqlParameter("@updatedBy", Globals.USERID),
                    new MySqlParameter("@updatedDt", now), new MySqlParameter("@clientId", dr["clientId"]));
                cmd.ExecuteNonQuery();

                // Commits only after all writes succeed. Any exception rolls every one back and is
                // rethrown to the caller.
                tran.Commit();
            }
            catch (Exception)
            {
                tran.Rollback();
                throw;
            }
            finally
            {
                Globals.dataLayer.Close();
            }
            // The screen's rows are marked saved only after a successful commit. On failure they
            // keep their row states, so the same edits can be saved again.
            frm.CCFDataSet.Tables[0].AcceptChanges();
            frm.CCFDataSet.Tables[1].AcceptChanges();
        }

        /// <summary>
        /// Sends the purposes of test of the consent form, each with its agencies, to the central
        /// server; a failure is only logged (the offline upload sends them again). The data layer
        /// must be open.
        /// </summary>
        public void PopulateTestPurpose(string cfNo, string facilityNo)
        {
            try
            {
                DataTable dttestpurpose = Globals.dataLayer.CreateDataTable("select * from dto_test_purpose where cfNo = @cfNo and facilityNo = @facilityNo",
                    new MySqlParameter("@cfNo", cfNo), new MySqlParameter("@facilityNo", facilityNo));
                DataTable dtagency = Globals.dataLayer.CreateDataTable("select * from dto_agency where cfNo = @cfNo and facilityNo = @facilityNo",
                    new MySqlParameter("@cfNo", cfNo), new MySqlParameter("@facilityNo", facilityNo));

                ClientRegistrationWSService.wsDtoTestPurpose[] wsDtoTestPurpose = new ClientRegistrationWSService.wsDtoTestPurpose[dttestpurpose.Rows.Count];
                for (int i = 0; i < dttestpurpose.Rows.Count; i++)
                {
                    DataRow dr = dttestpurpose.Rows[i];
                    ClientRegistrationWSService.wsDtoTestPurpose dtoTestPurposewsDto = new ClientRegistrationWSService.wsDtoTestPurpose();
                    ClientRegistrationWSService.wsDtoTestPurposeId id = new ClientRegistrationWSService.wsDtoTestPurposeId();
                    id.cfNo = dr["cfNo"].ToString();
                    id.facilityNo = dr["facilityNo"].ToString();
                    id.testPurpose = dr["testPurpose"].ToString();
                    dtoTestPurposewsDto.id = id;
                    // Each date goes to its string form, then to a DateTime, then to XML Schema
                    // text for the web service. A null date gives an empty string, so
                    // Convert.ToDateTime throws and the catch logs it.
                    dtoTestPurposewsDto.createdDtXML = System.Xml.XmlConvert.ToString(Convert.ToDateTime(dr["createdDt"].ToString()));
                    dtoTestPurposewsDto.createdBy = dr["createdBy"].ToString();
                    dtoTestPurposewsDto.updatedDtXML = System.Xml.XmlConvert.ToString(Convert.ToDateTime(dr["updatedDt"].ToString()));
                    dtoTestPurposewsDto.updatedBy = dr["updatedBy"].ToString();
                    // The copy sent is tagged "Y"; this method changes no local row.
                    dtoTestPurposewsDto.onlineTag = 'Y';

                    // Selects this purpose's agencies. Quotes in the code are doubled so the
                    // filter stays a valid expression: a code O'X becomes 'O''X'.
                    DataRow[] agencies = dtagency.Select("testPurpose = '" + id.testPurpose.Replace("'", "''") + "'");
                    ClientRegistrationWSService.wsDtoAgency[] wsDtoRefAgency = new ClientRegistrationWSService.wsDtoAgency[agencies.Length];
                    for (int j = 0; j < agencies.Length; j++)
                    {
                        ClientRegistrationWSService.wsDtoAgencyId idAgency = new ClientRegistrationWSService.wsDtoAgencyId();
                        idAgency.agencyCd = agencies[j]["agencyCd"].ToString();
                        idAgency.cfNo = agencies[j]["cfNo"].ToString();
                        idAgency.facilityNo = agencies[j]["facilityNo"].ToString();
                        idAgency.testPurpose = agencies[j]["testPurpose"].ToString();

                        wsDtoRefAgency[j] = new ClientRegistrationWSService.wsDtoAgency();
                        wsDtoRefAgency[j].id = idAgency;
                        wsDtoRefAgency[j].agency = agencies[j]["agency"].ToString();
                        wsDtoRefAgency[j].createdBy = agencies[j]["createdBy"].ToString();
                        wsDtoRefAgency[j].createdDtXML = System.Xml.XmlConvert.ToString(Convert.ToDateTime(agencies[j]["createdDt"].ToString()));
                        wsDtoRefAgency[j].updatedBy = agencies[j]["updatedBy"].ToString();
                        wsDtoRefAgency[j].updatedDtXML = System.Xml.XmlConvert.ToString(Convert.ToDateTime(agencies[j]["updatedDt"].ToString()));
                        wsDtoRefAgency[j].onlineTag = 'Y';
                    }
                    // A purpose with no agencies sends null rather than an empty array.
                    dtoTestPurposewsDto.dtoAgencies = agencies.Length > 0 ? wsDtoRefAgency : null;

                    wsDtoTestPurpose[i] = dtoTestPurposewsDto;
                }

                // Nothing is sent when the form has no purposes.
                if (wsDtoTestPurpose.Length > 0)
                {
                    new ClientRegistrationWSService.ClientRegistrationWSService().insertTestPurpose1(wsDtoTestPurpose);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the caller gets no sign that the upload
                // failed.
                StringUtil.LogException(ex);
            }
        }

        /// <summary>
        /// Sends the client's master record to the central server (for the screening): "Y" when
        /// the client is here and the server took it, "N" otherwise. The data layer must be open.
        /// </summary>
        public string populatedto_client(string clientId)
        {
            return new UploadDrgTxnDAO().Populate_elmenex(null, clientId) ? "Y" : "N";
        }

        /// <summary>
        /// Sends the client detail of the consent form when not uploaded yet; true when sent. The
        /// data layer must be open.
        /// </summary>
        public bool PopulateDto_Client_dtl(string cfNo)
        {
            // Looks the detail up within this facility only; a cfNo not found here gives false
            // without calling the server.
            DataTable dt = Globals.dataLayer.CreateDataTable("select clientId from elmenex_dtl where cfNo = @cfNo and facilityNo = @facilityNo",
                new MySqlParameter("@cfNo", cfNo), new MySqlParameter("@facilityNo", Globals.FACILITYNO));
            return dt.Rows.Count > 0 && new UploadDrgTxnDAO().Populate_elmenex_dtl(cfNo, dt.Rows[0]["clientId"].ToString());
        }
    }
}
