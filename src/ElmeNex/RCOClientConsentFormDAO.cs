/*
 * Loads, edits and uploads a client's consent-form records: the detail row in elmenex_dtl_tmp, its
 * test purposes in dto_test_purpose and its requesting agencies in dto_agency, all read and
 * written through Globals.dataLayer. loadDataSet picks the client's latest cfNo/facilityNo pair
 * and fills the detail and test-purpose tables together with the adapters that Save later writes
 * back through. Save therefore needs loadDataSet to have found a row first. It writes the form's
 * edits in one transaction and tags the detail row 'N', meaning it still has to be uploaded. The
 * populate methods read rows still tagged 'N', copy them into ClientRegistrationWSService objects
 * tagged 'Y' and send them. dtDtoTestPurpose and dtDtoAgency are static, so every instance sees
 * the same two tables.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Web;
using System.Web.Services;
using ElmeNex.ClientRegistrationWSService;

using System.Diagnostics;

namespace ElmeNex
{
    public class RCOClientConsentFormDAO
    {
        /// <summary>
        /// Holds the last list returned by GetPurposeOfTestRefCodeDataTable.
        /// </summary>
        private DataTable dtPurposeOfTestRefCode;
        /// <summary>
        /// Static, so a load or a setter call on any instance replaces what every other instance
        /// sees. loadDataSet clears it and Save stamps its added rows.
        /// </summary>
        private static DataTable dtDtoTestPurpose;
        /// <summary>
        /// Static and overwritten by each agency lookup, by
        /// GetDtoAgencyDataTable/GetDtoAgencyDataTable2, and by Save, which points it at the form's
        /// agency table.
        /// </summary>
        private static DataTable dtDtoAgency;

        private DataTable dtElmeNexDtl;
        /// <summary>
        /// Created by loadDataSet together with dtElmeNexDtl; Save writes the detail row back
        /// through it.
        /// </summary>
        private IDbDataAdapter daElmeNexDtl;
        private IDbDataAdapter daDtoTestPurpose;
        /// <summary>
        /// Set only by GetDtoAgencyDataTable or GetDtoAgencyDataTable2. Save writes agency changes
        /// only when this is non-null, so one of those must have run first.
        /// </summary>
        private IDbDataAdapter daDtoAgency;


        private DataTable dtElmeNex;
        private IDbDataAdapter daElmeNex;

        private DataTable dtElmeNexDtlcol;
        private IDbDataAdapter daElmeNexDtlcol;

        private DataTable dttestpurpose;
        private IDbDataAdapter daTestPurpose;
        private DataTable dtagency;
        private IDbDataAdapter daagency;

        /// <summary>
        /// Fills dtElmeNexDtl and dtDtoTestPurpose for the client's most recent consent form. When
        /// the client has no detail rows, both tables and their adapters stay null.
        /// </summary>
        public void loadDataSet(string clientId)
        {
            Globals.dataLayer.Open();
            // The reset means that a client with no rows does not keep the previous client's
            // tables and adapters.
            dtElmeNexDtl = null;
            dtDtoTestPurpose = null;
            daDtoTestPurpose = null;

            daElmeNexDtl = null;


            // Ordering by cfNo and then cfDt, both descending, with limit 1 keeps one row. For
            // example, with cfNo values 0004 and 0005 it keeps 0005.
            DataTable dtcol = Globals.dataLayer.CreateDataTable("select cfno, facilityno from elmenex_dtl_tmp where clientId = '"
                                                              + StringUtil.ReplaceEscapeChars(clientId) + "' order by cfNo desc, cfDt desc limit 1", "ElmeNexDtl");

            if(dtcol.Rows.Count>0)
            {
                DataRow drcol = dtcol.Rows[0];
                // The keys are escaped again because they are pasted into the quoted literals of
                // the next two queries.
                string cfno = StringUtil.ReplaceEscapeChars(drcol["cfNo"].ToString());
                string facilityno = StringUtil.ReplaceEscapeChars(drcol["facilityNo"].ToString());


                // Selects every column with an adapter, so Save can push the form's edits back to
                // this same row.
                dtElmeNexDtl = Globals.dataLayer.CreateDataTable(ref daElmeNexDtl, "select * from elmenex_dtl_tmp where cfno  = '" + cfno + "' and facilityno = '" + facilityno + "'", "ElmeNexDetail");

                // The display query joins ref_purpose to add purposeDesc. The last argument is a
                // second query that names only dto_test_purpose's own columns, so the two are
                // passed separately.
                dtDtoTestPurpose = Globals.dataLayer.CreateDataTable(ref daDtoTestPurpose,
                                                                          "select a.testPurpose,  b.purposeDesc, a.cfNo, a.facilityNo, a.createdBy, a.createdDt, a.updatedBy, a.updatedDt, a.onlineTag from dto_test_purpose a inner join ref_purpose b on a.testPurpose = b.purposeCd where a.cfNo = '" +
                                                                              cfno + "' and a.facilityNo = '" + facilityno + "'",
                                                                           "DtoTestPurpose",
                                                                           "select testPurpose,  cfNo, facilityNo, createdBy, createdDt, updatedBy, updatedDt,  onlineTag from dto_test_purpose where cfNo = '" +
                                                                             cfno + "' and facilityNo = '" + facilityno + "'");
            }
           
            Globals.dataLayer.Close();
        }

        /// <summary>
        /// Filled only by populatedto_client; it is null until that method has run on this
        /// instance.
        /// </summary>
        public DataTable ElmeNexDataTable
        {
            get
            {
                return dtElmeNex;
            }

        }

        public DataTable ElmeNexDtlDataTable
        {
            get
            {
                return dtElmeNexDtl;
            }
        }

        /// <summary>
        /// The setter lets a caller swap in its own table, and that replaces the static table for
        /// every instance.
        /// </summary>
        public DataTable DtoTestPurposeDataTable
        {
            
            get
            {
                return dtDtoTestPurpose;
            }
            set { dtDtoTestPurpose = value; }
        }

        public DataTable DtoAgencyDataTable
        {
            get
            {
                return dtDtoAgency;
            }
            set { dtDtoAgency = value; }
        }

        /// <summary>
        /// Lists the purpose codes the grid does not already hold. With rows 'A' and 'B' the filter
        /// becomes " and purposeCd not in ('A','B')"; with an empty grid it becomes "", so every
        /// non-null code is returned. Each row's testPurpose cell is read through Value.ToString().
        /// </summary>
        public DataTable GetPurposeOfTestRefCodeDataTable(DataGridView alreadyAddedPurposeOfTests)
        {
            String whereClause = " and purposeCd not in (";
            foreach (DataGridViewRow row in alreadyAddedPurposeOfTests.Rows)
            {
                // The string still equals the bare prefix only before the first code is added, so
                // the comma goes in front of the second and later codes.
                if (!whereClause.Equals(" and purposeCd not in ("))
                {
                    whereClause += ",";
                }

                whereClause += "'" + StringUtil.ReplaceEscapeChars(row.Cells["testPurpose"].Value.ToString()) + "'";
            }

            // Closes the list when at least one code was added; otherwise the whole clause is
            // dropped, because "not in ()" is not valid SQL.
            if (!whereClause.Equals(" and purposeCd not in ("))
            {
                whereClause += ")";
            }
            else
            {
                whereClause = "";
            }

            // "purposeCd is not null" gives the statement a where clause, so the optional filter
            // can start with "and".
            dtPurposeOfTestRefCode = Globals.dataLayer.CreateDataTable
                       ("select purposeCd, purposeDesc from ref_purpose where purposeCd is not null " + whereClause);

            return dtPurposeOfTestRefCode;
        }

        /// <summary>
        /// Follows the same pattern as the purpose lookup, but the clause starts with "where"
        /// because the base query has no condition. With no grid rows, all of ref_agency is
        /// returned.
        /// </summary>
        public DataTable GetDtoAgencyRefCodeDataTable(DataRow drPurposeOfTest, DataGridView dgReqAgency)
        {
           String whereClause = " where agencyCd not in (";
            foreach (DataGridViewRow row in dgReqAgency.Rows)
            {
                if (!whereClause.Equals(" where agencyCd not in ("))
                {
                    whereClause += ",";
                }
                whereClause += "'" + StringUtil.ReplaceEscapeChars(row.Cells["agencyCd"].Value.ToString()) + "'";
            }

            if (!whereClause.Equals(" where agencyCd not in ("))
            {
                whereClause += ")";
            }
            else
            {
                whereClause = "";
            }

            // The result goes into the shared dtDtoAgency, so until another call replaces it,
            // DtoAgencyDataTable returns this ref_agency list (agencyCd, agencyName).
            dtDtoAgency = Globals.dataLayer.CreateDataTable(
                "select agencyCd, agencyName from ref_agency" + whereClause);

            return dtDtoAgency;
        }

        /// <summary>
        /// Loads the agencies saved for one test purpose of one form, and sets daDtoAgency so that
        /// Save can write agency changes.
        /// </summary>
        public DataTable GetDtoAgencyDataTable(string testPurpose, string cfNo, string facilityNo)
        {
            dtDtoAgency = Globals.dataLayer.CreateDataTable(ref daDtoAgency, 
                                                             "select testPurpose, cfNo, facilityNo, agencyCd, agency, createdBy, createdDt, updatedDt, updatedBy from dto_agency where testPurpose = '" +
                                                               StringUtil.ReplaceEscapeChars(testPurpose) + "' and cfNo = '" + StringUtil.ReplaceEscapeChars(cfNo) + "' and facilityNo = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "'",
                                                             "DtoAgency");

            return dtDtoAgency;
        }

        /// <summary>
        /// Same as GetDtoAgencyDataTable, but without the testPurpose filter, so it returns the
        /// agencies for every purpose on the form.
        /// </summary>
        public DataTable GetDtoAgencyDataTable2(string cfNo, string facilityNo)
        {
            dtDtoAgency = Globals.dataLayer.CreateDataTable(ref daDtoAgency, 
                                                             "select testPurpose, cfNo, facilityNo, agencyCd, agency, createdBy, createdDt, updatedDt, updatedBy from dto_agency where  cfNo = '" + 
                                                               StringUtil.ReplaceEscapeChars(cfNo) + "' and facilityNo = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "'",
                                                             "DtoAgency");

            return dtDtoAgency;
        }

        /// <summary>
        /// Returns true when the first detail row for ccfNo is already tagged other than 'N', or
        /// when the upload of an 'N' row does not throw. Returns false when no row matches or the
        /// upload throws. Only the first matching row is looked at.
        /// </summary>
        public bool Populatedto_client_dtl(String pccfno)
        {
            bool okDtl = true;
            dtElmeNexDtlcol = Globals.dataLayer.CreateDataTable(ref daElmeNexDtlcol,
                                                                "select * from elmenex_dtl_tmp where  ccfNo = '" + StringUtil.ReplaceEscapeChars(pccfno.ToString()) + "'",
                                                              "ElmeNexDtl");
            DataRow dr = null;


            if (dtElmeNexDtlcol.Rows.Count > 0)
            {
                dr = dtElmeNexDtlcol.Rows[0];

                if (dr["OnlineTag"].ToString() == "N")
                {
                    RCOClientRegistrationDAO dao = new RCOClientRegistrationDAO();

                    try
                    {
                        // Sends the row through RCOClientRegistrationDAO with the tag "Y".
                        dao.SaveOrUpdateElmeNexDtlWS("Y", dr);
                    }
                    catch (Exception)
                    {
                        // The exception is not rethrown; callers see only the false result.
                        okDtl = false;
                    }
                }
            }
            else
                okDtl = false;

            return okDtl;
        }


        /// <summary>
        /// Returns "N" when elmenex_tmp has no row for the client or there is no connection.
        /// Returns "Y" when the row is already uploaded or updateClient succeeds. Exceptions from
        /// the service call are rethrown; errors raised while building the payload propagate as
        /// they are.
        /// </summary>
        public string populatedto_client(String pClientid)
        {
            string okClient = "Y";
            dtElmeNex = Globals.dataLayer.CreateDataTable(ref daElmeNex, "Select * from elmenex_tmp where  clientId='" + StringUtil.ReplaceEscapeChars(pClientid) + "'", "elmeNex");

            if (dtElmeNex.Rows.Count > 0)
            {
                DataRow dr = dtElmeNex.Rows[0];
                if (dr["onlineTag"].ToString() == "N")
                {
                    ClientRegistrationWSService.wsElmeNex elmeNexWS =
                        new ClientRegistrationWSService.wsElmeNex();
                    elmeNexWS.adr = dr["adr"].ToString();
                    elmeNexWS.adrStreet = dr["adrStreet"].ToString();
                    elmeNexWS.adrZipCd = dr["adrZipCd"].ToString();
                    elmeNexWS.birthPlaceCountry = dr["birthPlaceCountry"].ToString();
                    // Birth dates are sent as date-only text, for example "1990-03-05"; createdDt
                    // and updatedDt go through the full timestamp overload. A DBNull date gives
                    // "", which Convert.ToDateTime rejects with a FormatException.
                    elmeNexWS.clientBdtXML = System.Xml.XmlConvert.ToString(Convert.ToDateTime(dr["clientBdt"].ToString()), "yyyy-MM-dd");
                    elmeNexWS.clientFname = dr["clientFname"].ToString();
                    elmeNexWS.clientLname = dr["clientLname"].ToString();
                    elmeNexWS.clientMname = dr["clientMname"].ToString();
                    elmeNexWS.clientId = dr["clientId"].ToString();
                    elmeNexWS.createdDtXML = System.Xml.XmlConvert.ToString(Convert.ToDateTime(dr["createdDt"].ToString()));
                    elmeNexWS.landlineNo = dr["landlineNo"].ToString();
                    elmeNexWS.lastTran = dr["lastTran"].ToString();
                    elmeNexWS.mobileNo = dr["mobileNo"].ToString();
                    elmeNexWS.motherMaidenFname = dr["motherMaidenFname"].ToString();
                    elmeNexWS.motherMaidenLname = dr["motherMaidenLname"].ToString();
                    elmeNexWS.motherMaidenMname = dr["motherMaidenMname"].ToString();
                    elmeNexWS.adrCityCd = dr["adrCityCd"].ToString();
                    elmeNexWS.adrProvCd = dr["adrProvCd"].ToString();
                    elmeNexWS.civilStat = dr["civilStat"].ToString();
                    elmeNexWS.adrRegCd = dr["adrRegCd"].ToString();
                    elmeNexWS.clientGender = dr["clientGender"].ToString();
                    elmeNexWS.birthPlaceCountry = dr["birthPlaceCountry"].ToString();
                    // DBNull.ToString() gives "", so empty or missing codes are sent as null
                    // rather than as empty strings. The birthplace codes below follow the same
                    // rule.
                    if (dr["adrBrgyCd"] == null || string.IsNullOrEmpty(dr["adrBrgyCd"].ToString()))
                    {
                        elmeNexWS.adrBrgyCd = null;
                    }
                    else
                    {
                        elmeNexWS.adrBrgyCd = dr["adrBrgyCd"].ToString();
                    }

                    // A photo column holding bytes gives the non-empty text "System.Byte[]" and is
                    // cast back to byte[]. DBNull gives "" and is sent as null.
                    if (!string.IsNullOrEmpty(dr["clientPhoto"].ToString()))
                    {
                        elmeNexWS.clientPhoto = (Byte[])dr["clientPhoto"];
                    }
                    else
                    {
                        elmeNexWS.clientPhoto = null;
                    }

                    if (!string.IsNullOrEmpty(dr["birthPlaceCityCd"].ToString()))
                    {
                        elmeNexWS.birthPlaceCityCd = dr["birthPlaceCityCd"].ToString();
                    }
                    else
                    {
                        elmeNexWS.birthPlaceCityCd = null;
                    }

                    if (!string.IsNullOrEmpty(dr["birthPlaceProvCd"].ToString()))
                    {
                        elmeNexWS.birthPlaceProvCd = dr["birthPlaceProvCd"].ToString();
                    }
                    else
                    {
                        elmeNexWS.birthPlaceProvCd = null;
                    }

                    if (!string.IsNullOrEmpty(dr["birthPlaceRegionCd"].ToString()))
                    {
                        elmeNexWS.birthPlaceRegionCd = dr["birthPlaceRegionCd"].ToString();
                    }
                    else
                    {
                        elmeNexWS.birthPlaceRegionCd = null;
                    }

                    // Only the outgoing copy is tagged 'Y'; this method does not change the local
                    // row's onlineTag.
                    elmeNexWS.onlineTag = 'Y';
                    elmeNexWS.createdBy = dr["createdBy"].ToString();
                    elmeNexWS.updatedBy = dr["updatedBy"].ToString();
                    elmeNexWS.updatedDtXML = System.Xml.XmlConvert.ToString(Convert.ToDateTime(dr["updatedDt"].ToString()));

                    ClientRegistrationWSService.ClientRegistrationWSService service =
                        new ClientRegistrationWSService.ClientRegistrationWSService();

                    // Picks only the identity rows still tagged 'N'. The array below has one slot
                    // per row and is empty when none match.
                    DataTable dtId = Globals.dataLayer.CreateDataTable("select * from elmenex_id_tmp where OnlineTag='N' and clientId='" + StringUtil.ReplaceEscapeChars(pClientid) + "'");

                    ClientRegistrationWSService.wsElmeNexId[] wsDtoId = new ClientRegistrationWSService.wsElmeNexId[dtId.Rows.Count];
                    for (int i = 0; i < dtId.Rows.Count; i++)
                    {
                        wsDtoId[i] = new ClientRegistrationWSService.wsElmeNexId();
                        wsDtoId[i].id = new ClientRegistrationWSService.wsElmeNexIdId();
                        wsDtoId[i].id.clientId = dtId.Rows[i]["clientId"].ToString();
                        wsDtoId[i].id.idType = dtId.Rows[i]["idType"].ToString();
                        wsDtoId[i].idNo = dtId.Rows[i]["idNo"].ToString();
                        wsDtoId[i].createdBy = dtId.Rows[i]["createdBy"].ToString();
                        wsDtoId[i].updatedBy = dtId.Rows[i]["updatedBy"].ToString();
                        wsDtoId[i].onlineTag = 'Y';
                    }

                    try
                    {
                        // When there is no connection, the method returns "N" without calling the
                        // service, so a later call can retry.
                        if (ConnectionUtil.IsConnected() == true)
                        {
                            service.updateClient(elmeNexWS, wsDtoId);
                        }
                        else
                        {
                            return "N";
                        }
                    }
                    catch (System.Exception ex)
                    {
                        // The new exception has the same message and keeps the original as its
                        // inner exception.
                        throw new Exception(ex.Message, ex);
                    }
                }

            }
            else
                okClient = "N";

            return okClient;

        }



        /// <summary>
        /// Requires loadDataSet to have filled dtElmeNexDtl. The steps, in order: copy the form's
        /// controls into the detail row, write it, write agency deletions, write all test-purpose
        /// changes, write agency inserts and updates, and set the client's lastTran. All of it
        /// shares one transaction. Any exception rolls it back and is rethrown, and the form's
        /// tables keep their pending changes.
        /// </summary>
        public void Save(FrmRCOClientConsentForm frm, string transtat)
        {
            DataRow dr = dtElmeNexDtl.Rows[0];

            Globals.dataLayer.Open();

            IDbTransaction tran = Globals.dataLayer.BeginTransaction();
            String okClientDtl = "Y";
            try
            {
                FormUtil.PopulateDBFromFormObject(frm, dr);

                // A null transtat leaves the stored status and statDt as they are.
                if (transtat != null)
                {
                    dr["transtat"] = transtat;
                    dr["statDt"] = Globals.dataLayer.GetServerDateTime();
                }
                // Every save tags the detail row 'N', so Populatedto_client_dtl picks it up for
                // upload.
                okClientDtl = "N";

                dr["onlineTag"] = okClientDtl;

                Globals.dataLayer.UpdateByCommand(daElmeNexDtl, dtElmeNexDtl);

                if (dtDtoTestPurpose.GetChanges(DataRowState.Added) != null)
                {
                    // The Added filter returns only new rows. Each GetServerDateTime call is a
                    // separate request, so createdDt and updatedDt are separate readings.
                    foreach (DataRow row in dtDtoTestPurpose.Select(null, null, DataViewRowState.Added))
                    {
                        row["createdBy"] = Globals.USERID;
                        row["createdDt"] = Globals.dataLayer.GetServerDateTime();
                        row["updatedDt"] = Globals.dataLayer.GetServerDateTime();
                        row["updatedBy"] = Globals.USERID;
                    }
                }

                // From here on the shared agency field refers to the form's own table.
                dtDtoAgency = frm.CCFDataSet.Tables[1];

                // Deletions are written before the test purposes, and inserts after them. An
                // agency row for a removed purpose is therefore gone before that purpose, and a
                // new agency row is written only after its purpose.
                if (daDtoAgency != null && frm.CCFDataSet.Tables[1].GetChanges(DataRowState.Deleted) != null)
                {
                    Globals.dataLayer.Update(daDtoAgency,
                        frm.CCFDataSet.Tables[1].GetChanges(DataRowState.Deleted));
                }

                if (daDtoTestPurpose != null && frm.CCFDataSet.Tables[0] != null)
                {
                    // The whole table goes to the adapter, so its inserts, updates and deletes are
                    // all written in this one call.
                    Globals.dataLayer.Update(daDtoTestPurpose, frm.CCFDataSet.Tables[0]);
                }

                if (daDtoAgency != null && dtDtoAgency != null)
                {
                    if (frm.CCFDataSet.Tables[1].GetChanges(DataRowState.Added) != null)
                    {
                        Globals.dataLayer.Update(daDtoAgency,
                                frm.CCFDataSet.Tables[1].GetChanges(DataRowState.Added));
                    }

                    if (frm.CCFDataSet.Tables[1].GetChanges(DataRowState.Modified) != null)
                    {
                        Globals.dataLayer.Update(daDtoAgency,
                                frm.CCFDataSet.Tables[1].GetChanges(DataRowState.Modified));
                    }
                }
                IDbDataAdapter dr2 = null;
                DataTable dtclient = Globals.dataLayer.CreateDataTable(ref dr2, "select * from elmenex_tmp  where clientId = '" + StringUtil.ReplaceEscapeChars(dtElmeNexDtl.Rows[0]["clientId"].ToString()) + "'", "ElmeNex");
                // Assumes elmenex_tmp holds a row for the detail row's clientId. Without one,
                // Rows[0] throws and the whole transaction rolls back.
                dtclient.Rows[0]["lastTran"] = "For Specimen Collection";
                Globals.dataLayer.UpdateByCommand(dr2, dtclient);

                tran.Commit();

                Globals.dataLayer.Close();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                // Rethrowing keeps the failure visible. AcceptChanges below is skipped, so the
                // same edits can be saved again.
                throw ex;
            }
            finally
            {
                Globals.dataLayer.Close();
            }
            // Runs only after a commit. It clears the row states so the next Save does not resend
            // the same inserts and deletes.
            frm.CCFDataSet.Tables[0].AcceptChanges();
            frm.CCFDataSet.Tables[1].AcceptChanges();
        }

        /// <summary>
        /// For each agency that ref_purpose links to purposeCd, adds a row to the form's
        /// requesting-agency table, filled from the form's detail row and the selected purpose. The
        /// rows exist only in memory until Save writes them. Errors are swallowed, and rows added
        /// before the error stay.
        /// </summary>
        public void AddDefaultReqAgency(string purposeCd, ElmeNex.FrmRCOClientConsentForm parentForm)
        {
            Globals.dataLayer.Open();

            try
            {
                DataTable dtReferrAgency = Globals.dataLayer.CreateDataTable(
                    "select a.purposeCd, a.purposeDesc, a.agencyCd, b.agencyName from ref_purpose a " +
                    " inner join ref_agency b on a.agencyCd = b.agencyCd " +
                    " where a.purposeCd = '" + StringUtil.ReplaceEscapeChars(purposeCd) + "'");

                foreach (DataRow dr in dtReferrAgency.Rows)
                {
                    DataRow drDefRefAgency = parentForm.RequestingAgencyDataTable.NewRow();
                    drDefRefAgency["agency"] = dr["agencyName"].ToString();
                    drDefRefAgency["agencyCd"] = dr["agencyCd"].ToString();
                    string cfNo = parentForm.ElmeNexDtlDataRow["cfNo"].ToString();
                    string facilityNo = parentForm.ElmeNexDtlDataRow["facilityNo"].ToString();
                    drDefRefAgency["cfNo"] = cfNo;
                    drDefRefAgency["facilityNo"] = facilityNo;
                    // Requires a selected row in the purpose grid; without one, this throws on the
                    // first agency and nothing is added.
                    int selRowIdx = parentForm.PurposeOfTestDataGridView.SelectedRows[0].Index;
                    // Column 0 of the selected grid row supplies the purpose code.
                    drDefRefAgency["testPurpose"] = parentForm.PurposeOfTestDataGridView[0, selRowIdx].Value;
                    drDefRefAgency["createdBy"] = Globals.USERID;
                    drDefRefAgency["createdDt"] = Globals.dataLayer.GetServerDateTime();
                    drDefRefAgency["updatedDt"] = Globals.dataLayer.GetServerDateTime();
                    drDefRefAgency["updatedBy"] = Globals.USERID;
                    parentForm.RequestingAgencyDataTable.Rows.Add(drDefRefAgency);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Globals.dataLayer.Close();
            }
        }

        /// <summary>
        /// Sends every dto_test_purpose row for the cfno, each with its dto_agency rows nested
        /// inside, in one insertTestPurpose1 call. It filters on cfno only and does not check
        /// onlineTag. Nothing is sent when no rows match. Failures are written to the console and
        /// never thrown.
        /// </summary>
        public void PopulateTestPurpose(String pcfno)
        {
            try
            {

                dttestpurpose = Globals.dataLayer.CreateDataTable(ref daTestPurpose,
                                                                        
                                                                    "select * from dto_test_purpose where  cfno='" + StringUtil.ReplaceEscapeChars(pcfno.ToString()) + "'",
                                                                  "testpurpose");
                ClientRegistrationWSService.wsDtoTestPurpose[] wsDtoTestPurpose = new ClientRegistrationWSService.wsDtoTestPurpose[dttestpurpose.Rows.Count];

                ClientRegistrationWSService.ClientRegistrationWSService service =
                      new ClientRegistrationWSService.ClientRegistrationWSService();

                if (dttestpurpose.Rows.Count > 0)
                {
                    for (int i = 0; i <= dttestpurpose.Rows.Count - 1; i++)
                    {
                        DataRow dr = dttestpurpose.Rows[i];


                        ClientRegistrationWSService.wsDtoTestPurpose dtoTestPurposewsDto = new ClientRegistrationWSService.wsDtoTestPurpose();

                        ClientRegistrationWSService.wsDtoTestPurposeId id = new ClientRegistrationWSService.wsDtoTestPurposeId();
                        id.cfNo = dr["cfNo"].ToString();
                        id.facilityNo = dr["facilityNo"].ToString();
                        id.testPurpose = dr["testPurpose"].ToString();
                        dtoTestPurposewsDto.id = id;
                        dtoTestPurposewsDto.createdDtXML = System.Xml.XmlConvert.ToString(Convert.ToDateTime(dr["createdDt"].ToString()));
                        dtoTestPurposewsDto.createdBy = dr["createdBy"].ToString();
                        dtoTestPurposewsDto.updatedDtXML = System.Xml.XmlConvert.ToString(Convert.ToDateTime(dr["updatedDt"].ToString()));
                        dtoTestPurposewsDto.updatedBy = dr["updatedBy"].ToString();
                        dtoTestPurposewsDto.onlineTag = 'Y';

                        // Runs one agency query per purpose, matching on cfno and that purpose.
                        // daagency and dtagency are replaced on every pass.
                        dtagency = Globals.dataLayer.CreateDataTable(ref daagency,
                                                                    "select * from dto_agency where cfno='" + StringUtil.ReplaceEscapeChars(pcfno.ToString()) + "' and testpurpose ='" + StringUtil.ReplaceEscapeChars(id.testPurpose.ToString()) + "'",
                                                                  "agency");

                        if (dtagency.Rows.Count > 0)
                        {
                            DataRow drAgency = null;
                            ClientRegistrationWSService.wsDtoAgency[] wsDtoRefAgency = new ClientRegistrationWSService.wsDtoAgency[dtagency.Rows.Count];
                            // Loops from 0 to Count - 1, filling every slot of the array that was
                            // sized to the row count.
                            for (int j = 0; j <= dtagency.Rows.Count - 1; j++)
                            {
                                drAgency = dtagency.Rows[j];
                                ClientRegistrationWSService.wsDtoAgencyId idAgency = new ClientRegistrationWSService.wsDtoAgencyId();
                                idAgency.agencyCd = drAgency["agencyCd"].ToString();
                                idAgency.cfNo = drAgency["cfNo"].ToString();
                                idAgency.facilityNo = drAgency["facilityNo"].ToString();
                                idAgency.testPurpose = drAgency["testPurpose"].ToString();

                                wsDtoRefAgency[j] = new ClientRegistrationWSService.wsDtoAgency();
                                wsDtoRefAgency[j].id = idAgency;
                                wsDtoRefAgency[j].agency = drAgency["agency"].ToString();
                                wsDtoRefAgency[j].createdBy = drAgency["createdBy"].ToString();
                                wsDtoRefAgency[j].updatedBy = drAgency["updatedBy"].ToString();
                             }
                            dtoTestPurposewsDto.dtoAgencies = wsDtoRefAgency;
                        }
                        else
                        {
                            // A purpose with no agencies is sent with a null list, not an empty
                            // array.
                            dtoTestPurposewsDto.dtoAgencies = null;
                        }

                        wsDtoTestPurpose[i] = dtoTestPurposewsDto;
                    }


                    try
                    {
                        service.insertTestPurpose1(wsDtoTestPurpose);
                    }
                    catch 
                    {
                        System.Console.WriteLine("FAILED UPDATING ELMENEX_DTL TO CENTRAL DATABASE");
                    }
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.StackTrace);
            }

        }
      
    }
}
