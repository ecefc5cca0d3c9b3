/*
 * Reads and updates the release records of confirmatory test reports for one specimen, keyed by
 * facility number, CCF number and CF number. It works against the local database through the
 * shared Globals.dataLayer and against a central database through web services. InitializeDetails
 * can fill or overwrite the local row with central data when asked to and the facility type is
 * REFCODE_SERVICE_SCR. SaveCDTL uploads any records still tagged offline, marks the local row
 * released and pushes it and a transaction status to central, all inside one local transaction.
 * SaveSDTL records the report's arrival, and SearchCentral appends central search results to a
 * caller's table.
 */
using ElmeNex;
using ElmeNex.InitialScreeningWS;
using ElmeNex.Synchronizer;
using UtilityWSService = ElmeNex.UtilityWS.UtilityWSService;
using wsReleaseOfCDTR = ElmeNex.UtilityWS.wsReleaseOfCDTR;
using System;
using System.Data;

public class CDTRReleaseDAO
{
    /// <summary>
    /// Runs the caller's SQL against the local database, opening the shared data layer just before
    /// the query and closing it just after.
    /// </summary>
    public DataTable SearchCDTRRelease(string sql)
    {
        Globals.dataLayer.Open();
        DataTable dt = Globals.dataLayer.CreateDataTable(sql);
        Globals.dataLayer.Close();
        return dt;
    }

    /// <summary>
    /// Builds one joined row, in a table named CDTRRelease, for the given identifiers. The aliases
    /// (testResultDesc, printedBy, releasedBy, Rejected) match the column names that
    /// GetDetailsFromCentral writes, so a central overlay fits the same schema. Employee names come
    /// out as "Last,First Middle" through the nested concat_ws calls.
    /// </summary>
    public DataTable InitializeDetails(string ccfNo, string cfNo, string facilityNo, bool fromWS)
    {
        Globals.dataLayer.Open();
        DataTable dt = null;
        string sql = "select b.facilityName, a.ccfNo, c.specimenCd, a.cfmTestDt, d.codeDesc as 'testResultDesc',  a.cdtrPrintedDt,  concat_ws(',', printedBy.empLName, concat_ws(' ', printedBy.empFName, printedBy.empMName)) as 'printedBy', concat_ws(',', releasedBy.empLName, concat_ws(' ', releasedBy.empFName, releasedBy.empMName)) as 'releasedBy', a.cdtrPickedUpDt, a.cdtrReleasedBy, a.cdtrPickedUpby, a.cdtrArrivedDt, a.facilityNo, a.ccfNo, a.cfNo, a.cfmDocumentsComplete,  a.cfmRejectedforConfirmatory as 'Rejected', a.cfmSpecimenConditionSealIntact, a.cfmQtyNotSufficient, e.tranStat, a.cfmSpecimenReceiptDt from dto_initial_screening a  left join ref_facility b on a.facilityNo = b.facilityNo left join dto_specimen_coll c on (a.facilityNo = c.facilityNo and a.ccfNo = c.ccfNo and a.cfNo = c.cfNo) left join ref_code d on (a.cfmTestResult = d.codeVal)  left join ref_employee printedBy on (a.cdtrPrintedBy = printedBy.empNo)  left join ref_employee releasedBy on (a.cdtrReleasedBy = releasedBy.empNo)  left join elmenex_dtl e on (e.cfNo = a.cfNo and e.facilityNo = a.facilityNo)  where a.ccfNo = '" + StringUtil.ReplaceEscapeChars(ccfNo) + "' and a.cfNo = '" + StringUtil.ReplaceEscapeChars(cfNo) + "' and a.facilityNo = '" + StringUtil.ReplaceEscapeChars(facilityNo) + "' ";
        dt = Globals.dataLayer.CreateDataTable(sql, "CDTRRelease");
        // The central overlay runs only when the caller passes fromWS and this facility's type is
        // REFCODE_SERVICE_SCR. With no local match a detached new row is filled; otherwise the
        // existing first row is overwritten in place.
        if (fromWS && Constants.REFCODE_SERVICE_SCR.Equals(Globals.FACILITYTYPE))
        {
            DataRow dr = null;
            if (dt.Rows.Count == 0)
            {
                dr = dt.NewRow();
            }
            else
            {
                dr = dt.Rows[0];
            }
            dr = this.GetDetailsFromCentral(dr, ccfNo, cfNo, facilityNo);
            // A new row has to be added after it is filled. An existing row already belongs to the
            // table, so it is not added again.
            if (dt.Rows.Count == 0)
            {
                dt.Rows.Add(dr);
            }
        }
        Globals.dataLayer.Close();
        return dt;
    }

    public void SaveCDTL(FrmCDTRReleaseReceivedDetails frm)
    {
        IDbDataAdapter cda = null;
        string strsql = "select *  from dto_initial_screening  where ccfNo = '" + StringUtil.ReplaceEscapeChars(frm.CcfNo) + "' and cfNo = '" + StringUtil.ReplaceEscapeChars(frm.CfNo) + "' and facilityNo = '" + StringUtil.ReplaceEscapeChars(frm.FacilityNo) + "'";
        Globals.dataLayer.Open();
        // The transaction covers the local connection only. The web-service calls made inside it
        // are not undone by the rollback.
        IDbTransaction dbTransaction = Globals.dataLayer.BeginTransaction();
        try
        {
            // Offline-tagged confirmatory data for this facility and CCF is uploaded before the
            // initial-screening row is changed and pushed to central.
            if (this.CDTRIsOffline(frm.FacilityNo, frm.CcfNo))
            {
                this.UploadOfflineConfData(frm.FacilityNo, frm.CcfNo, frm.CfNo);
            }
            DataTable dt = Globals.dataLayer.CreateDataTable(ref cda, strsql, "DtoInitialScreening");
            if (dt != null)
            {
                DataRow dr = dt.Rows[0];
                // Both flags are stored as the char 'Y'. With onlineTag no longer 'N', this row
                // stops counting in CDTRIsOffline's initial-screening check.
                dr["specimenReceivedByCDTL"] = 'Y';
                dr["onlineTag"] = 'Y';
                dr["cdtrReleasedBy"] = frm.CdtrReleasedBy;
                dr["cdtrPickedUpBy"] = frm.CdtrPickedUpBy;
                dr["cdtrPickedUpDt"] = frm.CdtrPickedUpDt;
                Globals.dataLayer.Update(cda, dt);
                // The saved row is pushed to central, then the status
                // REFCODE_TRANSTAT_CONFIRMATORY_DONE is sent with the server time as a string. The
                // commit happens only after both calls return. Any exception rolls back the local
                // change and is rethrown.
                new DtoInitialScreeningSynchronizer().UpdateDtoInitialScreeningWS(dr);
                // UpdateElmeNexDtl throws when there is no connection, which sends the save into
                // the rollback path.
                this.UpdateElmeNexDtl(Constants.REFCODE_TRANSTAT_CONFIRMATORY_DONE, frm.CfNo, frm.FacilityNo, DateUtil.GetServerDateTime().ToString());
                dbTransaction.Commit();
            }
        }
        catch (Exception ex)
        {
            dbTransaction.Rollback();
            throw ex;
        }
        finally
        {
            Globals.dataLayer.Close();
        }
    }

    /// <summary>
    /// Loads the confirmatory-stage test results for the facility and CCF, and reads cfmTestResult
    /// from dto_initial_screening. The results are converted to web-service DTOs and uploaded
    /// through uploadOfflineTxn, where the test result list is the only non-null payload argument.
    /// The same table, the CF number and the result are then handed to ConfTestDetailsDAO.Update.
    /// </summary>
    private void UploadOfflineConfData(string facilityNo, string ccfNo, string cfNo)
    {
        try
        {
            DataTable dt = Globals.dataLayer.CreateDataTable(string.Format("select * from dto_test_result where facilityNo='{0}' and ccfno='{1}' and testStage='{2}'", StringUtil.ReplaceEscapeChars(facilityNo), StringUtil.ReplaceEscapeChars(ccfNo), Constants.REFCODE_TESTSTAGE_CFM));
            string testResult = Globals.dataLayer.GetSingleValueBySQL(string.Format("select cfmTestResult from dto_initial_screening where facilityNo='{0}' and ccfno='{1}' ", StringUtil.ReplaceEscapeChars(facilityNo), StringUtil.ReplaceEscapeChars(ccfNo))).ToString();
            wsDtoTestResult[] testResultList = new UploadDrgTxnDAO().ConstructWSDtoTestResultList(dt);
            new ScreeningWSService().uploadOfflineTxn(Globals.USERID, null, null, null, null, null, null, null, testResultList, null, null);
            new ConfTestDetailsDAO().Update(dt, cfNo, testResult);
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Checks three tables in order for rows with onlineTag 'N': confirmatory-stage
    /// dto_test_result, then dto_initial_screening, then elmenex_dtl. It returns true at the first
    /// nonzero count. For example, with 0 test results and 2 screening rows it returns true without
    /// querying elmenex_dtl. It returns false only when every count is zero or missing.
    /// </summary>
    private bool CDTRIsOffline(string facilityNo, string ccfNo)
    {
        DataTable dt = Globals.dataLayer.CreateDataTable(string.Format("select count(*) from dto_test_result where facilityNo='{0}' and ccfno='{1}' and testStage='{2}' and onlineTag='N'", StringUtil.ReplaceEscapeChars(facilityNo), StringUtil.ReplaceEscapeChars(ccfNo), Constants.REFCODE_TESTSTAGE_CFM));
        if (dt.Rows.Count == 0 || Convert.ToInt32(dt.Rows[0][0]) == 0)
        {
            dt.Dispose();
            dt = null;
            dt = Globals.dataLayer.CreateDataTable(string.Format("select count(*) from dto_initial_screening where facilityNo='{0}' and ccfno='{1}' and onlineTag='N'", StringUtil.ReplaceEscapeChars(facilityNo), StringUtil.ReplaceEscapeChars(ccfNo)));
            if (dt.Rows.Count == 0 || Convert.ToInt32(dt.Rows[0][0]) == 0)
            {
                dt.Dispose();
                dt = null;
                dt = Globals.dataLayer.CreateDataTable(string.Format("select count(*) from elmenex_dtl where facilityNo='{0}' and ccfno='{1}' and onlineTag='N'", StringUtil.ReplaceEscapeChars(facilityNo), StringUtil.ReplaceEscapeChars(ccfNo)));
                if (dt.Rows.Count == 0 || Convert.ToInt32(dt.Rows[0][0]) == 0)
                {
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Sends the built query to the central searchCDTRReleaseForSDTL service and adds one row to
    /// dtAppend for each result. dtAppend must already have every column named below. A null result
    /// leaves the table as it was, and the same table is returned.
    /// </summary>
    public DataTable SearchCentral(DataTable dtAppend, string filter)
    {
        string strsql = this.GetCentralSearchSqlStringByServiceType(filter);
        UtilityWSService ching = new UtilityWSService();
        wsReleaseOfCDTR[] swshelper = ching.searchCDTRReleaseForSDTL(strsql);
        if (swshelper != null)
        {
            foreach (wsReleaseOfCDTR wsdto in swshelper)
            {
                DataRow dr = dtAppend.NewRow();
                dr["DTL"] = wsdto.facilityName;
                dr["Short Branch CD"] = wsdto.shortBranchCd;
                dr["CCF No"] = wsdto.ccfNo;
                // Dates go through DateUtil.ConvertDateTimeMinToDbNull and the Y/N flags through
                // Convert.ToChar, matching the char values used locally.
                dr["SDTL Specimen Release Date"] = DateUtil.ConvertDateTimeMinToDbNull(wsdto.specimenRelDt);
                dr["Specimen Rejected by CDTL"] = Convert.ToChar(wsdto.cfmRejectedforConfirmatory);
                dr["Specimen Date/Time Accepted/Rejected"] = DateUtil.ConvertDateTimeMinToDbNull(wsdto.cfmSpecimenReceiptDt);
                dr["CDTL Remarks"] = wsdto.cfmSpecimenReceiptRem;
                dr["Confirmatory Test Done"] = DateUtil.ConvertDateTimeMinToDbNull(wsdto.cfmTestDt);
                dr["Confirmatory Result"] = wsdto.testResultDesc;
                dr["Confirmatory Test Report Released"] = DateUtil.ConvertDateTimeMinToDbNull(wsdto.cdtrPickedUpDt);
                dr["Released To"] = wsdto.cdtrPickedUpBy;
                dr["facilityNo"] = wsdto.facilityNo;
                dr["confirmatoryLab"] = wsdto.confirmatoryLab;
                dr["cdtrReceivedBy"] = wsdto.cdtrReceivedBy;
                dr["cfmDocumentsComplete"] = Convert.ToChar(wsdto.cfmDocumentsComplete);
                dr["cfmQtyNotSufficient"] = Convert.ToChar(wsdto.cfmQtyNotSufficient);
                dr["cfmSpecimenConditionSealIntact"] = Convert.ToChar(wsdto.cfmSpecimenConditionSealIntact);
                dr["cfmEquipmntOutofOrder"] = Convert.ToChar(wsdto.cfmEquipmntOutofOrder);
                dr["cfmNoReagentGas"] = Convert.ToChar(wsdto.cfmNoReagentGas);
                // fromWS marks rows that came from central rather than from the local search.
                dr["fromWS"] = true;
                dtAppend.Rows.Add(dr);
            }
        }
        return dtAppend;
    }

    /// <summary>
    /// The joins and filter swap with the facility type. For REFCODE_SERVICE_SCR, the joined
    /// facility is the confirmatory lab and rows are limited to a.facilityNo equal to this
    /// facility. Otherwise the joined facility is the row's own facility and rows are limited to
    /// a.confirmatoryLab equal to this facility. Only specimens that were received and released but
    /// have no report arrival date qualify. The filter is appended right before "group by", so it
    /// must be empty or start with " and ". The {alias.*} placeholders are passed to the central
    /// service unchanged.
    /// </summary>
    private string GetCentralSearchSqlStringByServiceType(string filter)
    {
        string sql = "select {a.*}, {dtl.*}, {b.*}, {cfmResult.*}, {printedBy.*}, {releasedBy.*}, {c.*}  from dto_initial_screening a left join ref_employee printedBy on (a.cdtrPrintedBy = printedBy.empNo) left join ref_employee releasedBy on (a.cdtrReleasedBy = releasedBy.empNo) left join ref_facility dtl on (dtl.facilityNo = a." + (Constants.REFCODE_SERVICE_SCR.Equals(Globals.FACILITYTYPE) ? "confirmatoryLab" : "facilityNo") + ") left join ref_code cfmResult on (a.cfmTestResult = cfmResult.codeVal and cfmResult.code = 'testResult') left join dto_specimen_coll c on (a.facilityNo = c.facilityNo and a.ccfNo = c.ccfNo) inner join elmenex_dtl b on (a.ccfNo = b.ccfNo and a.facilityNo = b.facilityNo) where a.cfmSpecimenReceiptDt is not NULL and a.SpecimenRelDt is not null  and a.cdtrArrivedDt is NULL and a." + (Constants.REFCODE_SERVICE_SCR.Equals(Globals.FACILITYTYPE) ? "facilityNo" : "confirmatoryLab") + " = '" + Globals.FACILITYNO + "'" + filter + " group by a.ccfNo";
        return sql;
    }

    /// <summary>
    /// Queries central for the one specimen matching the three identifiers and copies the first
    /// result into the caller's row, using the column names of the InitializeDetails query. The
    /// same row object is returned.
    /// </summary>
    public DataRow GetDetailsFromCentral(DataRow dr, string ccfNo, string cfNo, string facilityNo)
    {
        string strsql = "select {a.*}, {dtl.*}, {b.*}, {cfmResult.*}, {printedBy.*}, {releasedBy.*}, {c.*}  from dto_initial_screening a left join ref_employee printedBy on (a.cdtrPrintedBy = printedBy.empNo) left join ref_employee releasedBy on (a.cdtrReleasedBy = releasedBy.empNo) left join ref_facility dtl on (a.facilityNo = dtl.facilityNo) left join ref_code cfmResult on (a.cfmTestResult = cfmResult.codeVal and cfmResult.code = 'testResult') left join dto_specimen_coll c on (a.facilityNo = c.facilityNo and a.ccfNo = c.ccfNo and a.cfNo = c.cfNo) inner join elmenex_dtl b on (a.ccfNo = b.ccfNo and a.facilityNo = b.facilityNo) where  a.facilityNo='" + StringUtil.ReplaceEscapeChars(facilityNo) + "' and a.ccfNo='" + StringUtil.ReplaceEscapeChars(ccfNo) + "' and a.cfNo='" + StringUtil.ReplaceEscapeChars(cfNo) + "' group by a.ccfNo";
        UtilityWSService utilityWSService = new UtilityWSService();
        wsReleaseOfCDTR[] wsReleaseOfCDTRList = utilityWSService.searchCDTRReleaseForSDTL(strsql);
        wsReleaseOfCDTR dto = wsReleaseOfCDTRList[0];
        dr["facilityName"] = dto.facilityName;
        dr["ccfNo"] = dto.ccfNo;
        dr["cdtrPickedUpDt"] = DateUtil.ConvertDateTimeMinToDbNull(dto.cdtrPickedUpDt);
        dr["cfmTestDt"] = DateUtil.ConvertDateTimeMinToDbNull(dto.cfmTestDt);
        // Text fields pass through StringUtil.IfNullOREmptyStringReturnDBNull, and dates through
        // DateUtil.ConvertDateTimeMinToDbNull, before being stored.
        dr["cdtrPickedUpBy"] = StringUtil.IfNullOREmptyStringReturnDBNull(dto.cdtrPickedUpBy);
        dr["facilityNo"] = dto.facilityNo;
        dr["cdtrPrintedDt"] = DateUtil.ConvertDateTimeMinToDbNull(dto.cdtrPrintedDt);
        dr["printedBy"] = StringUtil.IfNullOREmptyStringReturnDBNull(dto.printedBy);
        dr["testResultDesc"] = StringUtil.IfNullOREmptyStringReturnDBNull(dto.testResultDesc);
        dr["specimenCd"] = dto.specimenCd;
        dr["releasedBy"] = StringUtil.IfNullOREmptyStringReturnDBNull(dto.releasedBy);
        dr["cfmDocumentsComplete"] = Convert.ToChar(dto.cfmDocumentsComplete);
        dr["cfmSpecimenConditionSealIntact"] = Convert.ToChar(dto.cfmSpecimenConditionSealIntact);
        dr["cfmQtyNotSufficient"] = Convert.ToChar(dto.cfmQtyNotSufficient);
        dr["cfmSpecimenReceiptDt"] = DateUtil.ConvertDateTimeMinToDbNull(dto.cfmSpecimenReceiptDt);
        dr["tranStat"] = dto.tranStat;
        dr["Rejected"] = Convert.ToChar(dto.cfmRejectedforConfirmatory);
        dr["cdtrArrivedDt"] = DateUtil.ConvertDateTimeMinToDbNull(dto.cdtrArrivedDt);
        return dr;
    }

    /// <summary>
    /// Records the report's arrival on the local row without a transaction. The row is synchronized
    /// to central whether or not the local update ran. Failures are rethrown wrapped with the same
    /// message.
    /// </summary>
    public void SaveSDTL(FrmCDTRReleaseReceivedDetails frm)
    {
        Globals.dataLayer.Open();
        try
        {
            IDbDataAdapter cda = null;
            string strsql = "select *  from dto_initial_screening  where ccfNo = '" + StringUtil.ReplaceEscapeChars(frm.CcfNo) + "' and cfNo = '" + StringUtil.ReplaceEscapeChars(frm.CfNo) + "' and facilityNo = '" + StringUtil.ReplaceEscapeChars(frm.FacilityNo) + "'";
            DataTable dt = Globals.dataLayer.CreateDataTable(ref cda, strsql, "DtoInitialScreening");
            if (dt != null)
            {
                DataRow dr = dt.Rows[0];
                // The column is compared through ToString, so DBNull or any value other than "N"
                // skips the local update.
                if ("N".Equals(dr["cfmRejectedforConfirmatory"].ToString()))
                {
                    dr["cdtrArriveddt"] = frm.CdtrArrivedDt;
                    // The upload date comes from the database server's clock and the uploader is
                    // the logged-in user.
                    dr["uploadedDt"] = Globals.dataLayer.GetServerDateTime();
                    dr["uploadedBy"] = Globals.USERID;
                    Globals.dataLayer.Update(cda, dt);
                }
                new DtoInitialScreeningSynchronizer().UpdateDtoInitialScreeningWS(dr);
            }
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message, ex);
        }
        finally
        {
            Globals.dataLayer.Close();
        }
    }

    /// <summary>
    /// Builds a client detail keyed by CF number and facility number. statDt is converted with
    /// DateUtil.ConvertObjectToXml. The detail is sent with insertClientDetail only when
    /// ConnectionUtil.IsConnected reports a connection; otherwise a message is written to the
    /// console and an exception is thrown.
    /// </summary>
    public void UpdateElmeNexDtl(string transtat, string cfNo, string facilityNo, string statDt)
    {
        try
        {
            wsElmeNexDtl clientDtl = new wsElmeNexDtl();
            wsElmeNexDtlId id = new wsElmeNexDtlId();
            id.cfNo = cfNo;
            id.facilityNo = facilityNo;
            clientDtl.id = id;
            clientDtl.tranStat = transtat;
            clientDtl.statDtXML = DateUtil.ConvertObjectToXml(statDt);
            ScreeningWSService screeningWSService = new ScreeningWSService();
            if (ConnectionUtil.IsConnected())
            {
                screeningWSService.insertClientDetail(clientDtl);
            }
            else
            {
                Console.WriteLine("NO AVAILABLE CONNECTION TO CENTRAL DATABASE");
                throw new Exception("Offline Saving not allowed");
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// Both object parameters are reassigned to new instances, so the caller's objects are not
    /// changed. The CCF and facility numbers come from the first row of dtTestResult. Only the new
    /// wsElmeNex is returned. Its lastTran reads, for example with testResultDesc "Negative",
    /// "Confirmatory Test : Negative Test Date : " followed by testDt.
    /// </summary>
    public wsElmeNex UpdateLastTrans(wsDtoInitialScreening dtoInitialScreening, wsElmeNex elmeNex, DataTable dtTestResult, string cfNo, string clientId, string confTestResult, string testResultDesc, string testDt)
    {
        dtoInitialScreening = new wsDtoInitialScreening();
        dtoInitialScreening.id = new wsDtoInitialScreeningId();
        dtoInitialScreening.id.cfNo = cfNo;
        dtoInitialScreening.id.ccfNo = dtTestResult.Rows[0]["ccfno"].ToString();
        dtoInitialScreening.id.facilityNo = dtTestResult.Rows[0]["facilityno"].ToString();
        dtoInitialScreening.testResult = null;
        dtoInitialScreening.cfmTestResult = confTestResult;
        dtoInitialScreening.updatedBy = Globals.USERID;
        elmeNex = new wsElmeNex();
        elmeNex.clientId = clientId;
        elmeNex.updatedBy = Globals.USERID;
        elmeNex.lastTran = "Confirmatory Test : " + testResultDesc + " Test Date : " + testDt;
        return elmeNex;
    }

    /// <summary>
    /// Returns a new detail keyed by CF number and facility number, carrying the given status and
    /// result and the current user. The passed-in instance is replaced, not modified.
    /// </summary>
    public wsElmeNexDtl UpdateTranStat(wsElmeNexDtl elmeNexDtl, string facilityNo, string cfNo, string tranStat, string testResult)
    {
        elmeNexDtl = new wsElmeNexDtl();
        elmeNexDtl.id = new wsElmeNexDtlId();
        elmeNexDtl.id.cfNo = cfNo;
        elmeNexDtl.id.facilityNo = facilityNo;
        elmeNexDtl.updatedBy = Globals.USERID;
        elmeNexDtl.testResult = testResult;
        elmeNexDtl.tranStat = tranStat;
        return elmeNexDtl;
    }
}
