/*
 * Keeps a local MySQL copy of initial screening records in step with a screening web service, for
 * the confirmatory lab given by Globals.FACILITYNO. The shared DataTable field is filled by one of
 * several loaders and can have its row overwritten from the service by
 * PopulateDtoInitialScreeningFromWS. It is exposed through the property and written back by Save
 * or Update. Writes go through daDtoInitialScreening, which only LoadDataSet fills, so Save and
 * Update expect LoadDataSet to have loaded the same record first. Values from the service follow
 * shared conventions: dates pass through DateUtil.ConvertDateTimeMinToDbNull, and flag fields that
 * arrive as character codes become null when zero and one-character strings otherwise.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data;
using ElmeNex.ClientRegistrationWSService;
using ElmeNex.Synchronizer;
using ElmeNex.InitialScreeningWS;

namespace ElmeNex
{
    /// <summary>
    /// Holds one screening table and the adapter that can write it back. Rows[0] of the table is
    /// the record that Save, AcceptSpecimen and Update act on.
    /// </summary>
    class SpecimenReceiptDAO
    {
        #region Local Variables

        /// <summary>
        /// Replaced as a whole by each loader rather than merged, so any unsaved edits in the
        /// previous table are dropped when another loader runs.
        /// </summary>
        DataTable dtDtoInitialScreening = null;
        /// <summary>
        /// Passed by ref to CreateDataTable in LoadDataSet and later handed to dataLayer.Update;
        /// the other loaders leave it as it was.
        /// </summary>
        IDbDataAdapter daDtoInitialScreening = null;
        
        /// <summary>
        /// Loads the specimens not yet marked received ('N') whose confirmatory lab is this
        /// facility. The constant columns give the table the facilityName and fromWS columns that
        /// LoadDataSet's query also returns, with fromWS false here and true there.
        /// </summary>
        public void SetInitialInitialScreeningDataTable()
        {
            try
            {
                // The facility number is escaped before being put inside single quotes; a null
                // value stays null and concatenates as an empty string.
                string sql = "select cfNo, facilityNo,'N/A' as 'facilityName', ccfNo, testDt, specimenReceivedByCDTL, specimenRelDt, updatedBy, false 'fromWS' from "
                             + " dto_initial_screening where specimenReceivedByCdtl = 'N' and confirmatoryLab = '" + EscapeSql(Globals.FACILITYNO) + "'";

                dtDtoInitialScreening = Globals.dataLayer.CreateDataTable(sql, "DtoInitialScreening");
            }
            catch (Exception ex)
            {
                // Rewraps the failure with the same message and keeps the original as the inner
                // exception.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Asks the service for every record for this lab with no downloadedDt. Each one is
        /// upserted into the local table by its composite key (ccfNo, cfNo, facilityNo), its
        /// facility reference is synced, the row is saved, and then the download is marked. Records
        /// are saved one at a time, so a failure partway leaves earlier records stored and later
        /// ones not.
        /// </summary>
        private void DownloadDtoInitialScreening()
        {
            ScreeningWSService wsScreening = new ScreeningWSService();
            // The filter is sent as SQL text to searchInitialScreening, so it is escaped the same
            // way as local queries.
            wsDtoInitialScreening[] wsDtoInitialScreenings = wsScreening.searchInitialScreening("select * from dto_initial_screening " +
                                                                                                "where confirmatoryLab = '" + EscapeSql(Globals.FACILITYNO) + "' and downloadedDt is null");
            // Starts null and is filled by CreateDataTable through ref on each pass, so it always
            // matches the table of the current record when Update runs.
            IDbDataAdapter da = null;
            try
            {
                // One connection stays open for the whole loop; the finally block closes it on
                // success and on failure.
                Globals.dataLayer.Open();
                foreach (wsDtoInitialScreening wsDtoInitialScreening in wsDtoInitialScreenings)
                {
                    // Each key value is escaped separately; the three together select at most the
                    // one local copy of this record.
                    DataTable dt = Globals.dataLayer.CreateDataTable(ref da, "select * from dto_initial_screening" +
                                                                            " where  ccfNo = '" + EscapeSql(wsDtoInitialScreening.id.ccfNo) + "' and " +
                                                                            " cfNo = '" + EscapeSql(wsDtoInitialScreening.id.cfNo) + "' and " +
                                                                            " facilityNo = '" + EscapeSql(wsDtoInitialScreening.id.facilityNo) + "'", "InitialScreening");
                    DataRow dr = null;
                    // No local row means the record is new here, so a detached row is made and
                    // only added after all columns are set; otherwise the existing row is
                    // overwritten in place.
                    if (dt.Rows.Count == 0)
                    {
                        dr = dt.NewRow();
                    }
                    else
                    {
                        dr = dt.Rows[0];
                    }
                    // Every column is copied from the service object, so local edits to any of
                    // these columns are replaced by the service values.
                    dr["analyst"] = wsDtoInitialScreening.analyst;
                    dr["analyticalChallengeVenue"] = wsDtoInitialScreening.analyticalChallengeVenue;
                    // All date columns use the same DateUtil conversion before storage.
                    dr["cancelDt"] = DateUtil.ConvertDateTimeMinToDbNull(wsDtoInitialScreening.cancelDt);
                    dr["ccfNo"] = wsDtoInitialScreening.id.ccfNo;
                    dr["cfmChemist"] = wsDtoInitialScreening.cfmChemist;
                    dr["cfmChiefChemist"] = wsDtoInitialScreening.cfmChiefChemist;
                    // Flag fields arrive as character codes: 0 becomes null and any other code
                    // becomes its one-character string, for example 89 becomes "Y".
                    dr["cfmDocumentsComplete"] = (wsDtoInitialScreening.cfmDocumentsComplete == 0 ? null : Convert.ToChar(wsDtoInitialScreening.cfmDocumentsComplete).ToString());
                    dr["cfmFailureToConfirmReason"] = wsDtoInitialScreening.cfmFailureToConfirmReason;
                    dr["cfmFailureToConfirmRem"] = wsDtoInitialScreening.cfmFailureToConfirmRem;
                    dr["cfmLabHead"] = wsDtoInitialScreening.cfmLabHead;
                    dr["cfmRejectedforConfirmatory"] = (wsDtoInitialScreening.cfmRejectedforConfirmatory == 0 ? null : Convert.ToChar(wsDtoInitialScreening.cfmRejectedforConfirmatory).ToString());
                    dr["cfmRejectedforConfirmatoryDt"] = DateUtil.ConvertDateTimeMinToDbNull(wsDtoInitialScreening.cfmRejectedforConfirmatoryDt);
                    dr["cfmResultRem"] = wsDtoInitialScreening.cfmResultRem;
                    dr["cfmSpecimenConditionSealIntact"] = (wsDtoInitialScreening.cfmSpecimenConditionSealIntact == 0 ? null : Convert.ToChar(wsDtoInitialScreening.cfmSpecimenConditionSealIntact).ToString());
                    dr["cfmEquipmntOutofOrder"] = (wsDtoInitialScreening.cfmEquipmntOutofOrder == 0 ? null : Convert.ToChar(wsDtoInitialScreening.cfmEquipmntOutofOrder).ToString());
                    dr["cfmNoReagentGas"] = (wsDtoInitialScreening.cfmNoReagentGas == 0 ? null : Convert.ToChar(wsDtoInitialScreening.cfmNoReagentGas).ToString());
                    dr["cfmQtyNotSufficient"] = (wsDtoInitialScreening.cfmQtyNotSufficient == 0 ? null : Convert.ToChar(wsDtoInitialScreening.cfmQtyNotSufficient).ToString());
                    dr["cfmSpecimenReceiptDt"] = DateUtil.ConvertDateTimeMinToDbNull(wsDtoInitialScreening.cfmSpecimenReceiptDt);
                    dr["cfmSpecimenReceiptRem"] = wsDtoInitialScreening.cfmSpecimenReceiptRem;
                    dr["cfmSpecimenReceivedBy"] = wsDtoInitialScreening.cfmSpecimenReceivedBy;
                    dr["cfmSpecimenReceivedFrom"] = wsDtoInitialScreening.cfmSpecimenReceivedFrom;
                    dr["cfmSpecimenReceivedFromCourier"] = wsDtoInitialScreening.cfmSpecimenReceivedFromCourier;
                    dr["cfmTestDt"] = DateUtil.ConvertDateTimeMinToDbNull(wsDtoInitialScreening.cfmTestDt);
                    dr["cfmtestMethod"] = wsDtoInitialScreening.cfmtestMethod;
                    dr["cfmTestResult"] = wsDtoInitialScreening.cfmTestResult;
                    dr["cfNo"] = wsDtoInitialScreening.id.cfNo;
                    dr["chaChemist"] = wsDtoInitialScreening.chaChemist;
                    dr["chaChiefChemist"] = wsDtoInitialScreening.chaChiefChemist;
                    dr["chaDocumentsComplete"] = (wsDtoInitialScreening.chaDocumentsComplete == 0 ? null : Convert.ToChar(wsDtoInitialScreening.chaDocumentsComplete).ToString());
                    dr["chaFailureToConfirmReason"] = wsDtoInitialScreening.chaFailureToConfirmReason;
                    dr["chaFailureToConfirmRem"] = wsDtoInitialScreening.chaFailureToConfirmRem;
                    dr["chaLabHead"] = wsDtoInitialScreening.chaLabHead;
                    dr["chaRejectedforConfirmatory"] = (wsDtoInitialScreening.chaRejectedforConfirmatory == 0 ? null : Convert.ToChar(wsDtoInitialScreening.chaRejectedforConfirmatory).ToString());
                    dr["chaSpecimenConditionSealIntact"] = (wsDtoInitialScreening.chaSpecimenConditionSealIntact == 0 ? null : Convert.ToChar(wsDtoInitialScreening.chaSpecimenConditionSealIntact).ToString());
                    dr["chaSpecimenReceiptDt"] = DateUtil.ConvertDateTimeMinToDbNull(wsDtoInitialScreening.chaSpecimenReceiptDt);
                    dr["chaSpecimenReceiptRem"] = wsDtoInitialScreening.chaSpecimenReceiptRem;
                    dr["chaSpecimenReceivedBy"] = wsDtoInitialScreening.chaSpecimenReceivedBy;
                    dr["chaSpecimenReceivedFrom"] = wsDtoInitialScreening.chaSpecimenReceivedFrom;
                    dr["chaSpecimenReceivedFromCourier"] = wsDtoInitialScreening.chaSpecimenReceivedFromCourier;
                    dr["chaTestDt"] = DateUtil.ConvertDateTimeMinToDbNull(wsDtoInitialScreening.chaTestDt);
                    dr["chatestMethod"] = wsDtoInitialScreening.chatestMethod;
                    dr["chaTestResult"] = wsDtoInitialScreening.chaTestResult;
                    dr["confirmatoryLab"] = wsDtoInitialScreening.confirmatoryLab;
                    dr["confirmatoryTestDone"] = (wsDtoInitialScreening.confirmatoryTestDone == 0 ? null : Convert.ToChar(wsDtoInitialScreening.confirmatoryTestDone).ToString());
                    dr["createdBy"] = wsDtoInitialScreening.createdBy;
                    dr["createdDt"] = DateUtil.ConvertDateTimeMinToDbNull(wsDtoInitialScreening.createdDt);
                    // Falls back to the current user when the service record carries no
                    // downloadedBy.
                    dr["downloadedBy"] = (wsDtoInitialScreening.downloadedBy == null ? Globals.USERID : wsDtoInitialScreening.downloadedBy);
                    // Copied from the service record as it is; the local download mark is recorded
                    // afterwards by UpdateDownloadInfo.
                    dr["downloadedDt"] = DateUtil.ConvertDateTimeMinToDbNull(wsDtoInitialScreening.downloadedDt);
                    dr["forchaspecimenRelDt"] = DateUtil.ConvertDateTimeMinToDbNull(wsDtoInitialScreening.forchaspecimenRelDt);
                    dr["forchaspecimenRelTo"] = wsDtoInitialScreening.forchaspecimenRelTo;
                    dr["forchaspecimenRelToCourier"] = wsDtoInitialScreening.forchaspecimenRelToCourier;
                    dr["labhead"] = wsDtoInitialScreening.labhead;
                    dr["onlineTag"] = (wsDtoInitialScreening.onlineTag == 0 ? null : Convert.ToChar(wsDtoInitialScreening.onlineTag).ToString());
                    dr["retDTLspecimenRelTo"] = wsDtoInitialScreening.retDTLspecimenRelTo;
                    // Only 'Y' is kept; any other code, including 0 (which converts to '\0'), is
                    // stored as "N", so this column is never null.
                    dr["sentToConfirmatoryLab"] = (Convert.ToChar(wsDtoInitialScreening.sentToConfirmatoryLab) == 'Y' ? Convert.ToChar(wsDtoInitialScreening.sentToConfirmatoryLab).ToString() : "N");
                    dr["sentToConfirmatoryLabDt"] = DateUtil.ConvertDateTimeMinToDbNull(wsDtoInitialScreening.sentToConfirmatoryLabDt);
                    dr["specimenCd"] = wsDtoInitialScreening.specimenCd;
                    dr["specimenCollDt"] = DateUtil.ConvertDateTimeMinToDbNull(wsDtoInitialScreening.specimenCollDt);
                    dr["specimenReceivedByCDTL"] = (wsDtoInitialScreening.specimenReceivedByCdtl == 0 ? null : Convert.ToChar(wsDtoInitialScreening.specimenReceivedByCdtl).ToString());
                    dr["specimenRelDt"] = DateUtil.ConvertDateTimeMinToDbNull(wsDtoInitialScreening.specimenRelDt);
                    dr["specimenRelTo"] = wsDtoInitialScreening.specimenRelTo;
                    dr["specimenRelToCourier"] = wsDtoInitialScreening.specimenRelToCourier;
                    dr["testCancelReason"] = wsDtoInitialScreening.testCancelReason;
                    dr["testCancelRem"] = wsDtoInitialScreening.testCancelRem;
                    dr["testDt"] = DateUtil.ConvertDateTimeMinToDbNull(wsDtoInitialScreening.testDt);
                    dr["testMethod"] = wsDtoInitialScreening.testMethod;
                    dr["testResult"] = wsDtoInitialScreening.testResult;
                    dr["updatedBy"] = wsDtoInitialScreening.updatedBy;
                    dr["updatedDt"] = DateUtil.ConvertDateTimeMinToDbNull(wsDtoInitialScreening.updatedDt);
                    dr["uploadedBy"] = wsDtoInitialScreening.uploadedBy;
                    dr["uploadedDt"] = DateUtil.ConvertDateTimeMinToDbNull(wsDtoInitialScreening.uploadedDt);
                    dr["facilityNo"] = wsDtoInitialScreening.id.facilityNo;

                    // Makes sure the record's facility exists locally before the row is saved; it
                    // runs for every record, even when several share a facility.
                    RefFacilitySynchronizer rfs = new RefFacilitySynchronizer();
                    rfs.SaveOrUpdateAll(wsDtoInitialScreening.id.facilityNo);

                    // Still zero at this point for a new record, because the detached row has not
                    // been added yet.
                    if (dt.Rows.Count == 0)
                    {
                        dt.Rows.Add(dr);
                    }
                    // Writes the inserted or changed row through the adapter that was created with
                    // this table.
                    Globals.dataLayer.Update(da, dt);
                    // The table is released before the next record; the adapter variable is reused
                    // and filled again by CreateDataTable.
                    dt.Dispose();
                    dt = null;

                    // The download mark is sent only after the local save of this record has
                    // succeeded.
                    DtoInitialScreeningSynchronizer dss = new DtoInitialScreeningSynchronizer();
                    dss.UpdateDownloadInfo(wsDtoInitialScreening.id.ccfNo, wsDtoInitialScreening.id.cfNo, wsDtoInitialScreening.id.facilityNo);

                }
            }
            catch (Exception ex)
            {
                // Wraps the failure; the finally block still closes the shared connection.
                throw new Exception(ex.Message, ex);
            }
            finally
            {
                Globals.dataLayer.Close();
            }
        }

        /// <summary>
        /// Uses MySqlHelper.EscapeString so values can sit inside single-quoted SQL literals; null
        /// passes through unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value == null ? null : MySqlHelper.EscapeString(value));
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Runs caller-supplied SQL, replaces the shared table and returns it.
        /// daDtoInitialScreening is not touched.
        /// </summary>
        public DataTable SearchDtoInitialScreeningDataTable(string sql)
        {
            dtDtoInitialScreening = Globals.dataLayer.CreateDataTable(sql, "DtoInitialScreening");

            return dtDtoInitialScreening;
        }

        /// <summary>
        /// Loads one record by its composite key with the facility name and courier name joined in,
        /// and fromWS set to true. The inner join returns no row when the facilityNo has no
        /// ref_facility entry. The left join leaves courierName null when there is no matching
        /// courier. A second, single-table query with the same key goes to CreateDataTable together
        /// with the adapter reference that Save and Update use later.
        /// </summary>
        public void LoadDataSet(string ccfNo, string cfNo, string facilityNo)
        {
            this.dtDtoInitialScreening = Globals.dataLayer.CreateDataTable(ref daDtoInitialScreening,
                                                                               " select a.*, b.facilityName, c.courierName, true 'fromWS'" +
                                                                                   " from dto_initial_screening a" +
                                                                                   " inner join ref_facility b on a.facilityNo = b.facilityNo" +
                                                                                   " left join ref_courier c on c.courierCd = a.specimenRelToCourier" +
                                                                                   " where a.ccfNo = '" + EscapeSql(ccfNo) + "' and a.cfNo = '" + EscapeSql(cfNo) + "'" +
                                                                                   " and a.facilityNo = '" + EscapeSql(facilityNo) + "'", "DtoInitialScreening",
                                                                               " select *  from dto_initial_screening where ccfNo = '" + EscapeSql(ccfNo) + "'" +
                                                                               " and cfNo = '" + EscapeSql(cfNo) + "'" +
                                                                               " and facilityNo = '" + EscapeSql(facilityNo) + "'");
        }

        /// <summary>
        /// Fills a row of the given table from the service's copy of one record. The ref parameters
        /// let the caller receive the row, which is the existing Rows[0] or a new row that is added
        /// at the end. The table must have facilityName and courierName columns, as the one from
        /// LoadDataSet does. The row is not saved here.
        /// </summary>
        public void PopulateDtoInitialScreeningFromWS(string ccfNo, string cfNo, string facilityNo, 
                                                      ref DataTable dtDtoInitialScreening, ref DataRow drDtoInitialScreening)
        {
            if (dtDtoInitialScreening.Rows.Count == 0)
            {
                drDtoInitialScreening = dtDtoInitialScreening.NewRow();
            }
            else
            {
                drDtoInitialScreening = dtDtoInitialScreening.Rows[0];
            }

            ScreeningWSService ws = new ScreeningWSService();
            // Web service timeouts are in milliseconds, so 1800000 allows 30 minutes.
            ws.Timeout = 1800000;
            // Only the first result is used; an empty result throws at the [0] index before the
            // row is changed.
            wsDtoInitialScreening dis = ws.searchInitialScreening("select * from dto_initial_screening " +
                                                                  " where cfNo = '" + EscapeSql(cfNo) + "'" +
                                                                  " and ccfNo = '" + EscapeSql(ccfNo) + "'" +
                                                                  " and facilityNo = '" + EscapeSql(facilityNo) + "'")[0];

            // Names are looked up in the local reference tables, so the row has the same shape as
            // one read by LoadDataSet's joined query.
            drDtoInitialScreening["facilityName"] = Globals.dataLayer.GetSingleValueBySQL("select facilityName from ref_facility where facilityNo = '" + EscapeSql(dis.id.facilityNo) + "'");
            drDtoInitialScreening["courierName"] = Globals.dataLayer.GetSingleValueBySQL("select courierName from ref_courier where courierCd = '" + EscapeSql(dis.specimenRelToCourier) + "'");

            // Same column mapping and flag and date conventions as the bulk download.
            drDtoInitialScreening["analyst"] = dis.analyst;
            drDtoInitialScreening["analyticalChallengeVenue"] = dis.analyticalChallengeVenue;
            drDtoInitialScreening["cancelDt"] = DateUtil.ConvertDateTimeMinToDbNull(dis.cancelDt);
            drDtoInitialScreening["ccfNo"] = dis.id.ccfNo;
            drDtoInitialScreening["cfmChemist"] = dis.cfmChemist;
            drDtoInitialScreening["cfmChiefChemist"] = dis.cfmChiefChemist;
            drDtoInitialScreening["cfmDocumentsComplete"] = (dis.cfmDocumentsComplete == 0 ? null : Convert.ToChar(dis.cfmDocumentsComplete).ToString());
            drDtoInitialScreening["cfmFailureToConfirmReason"] = dis.cfmFailureToConfirmReason;
            drDtoInitialScreening["cfmFailureToConfirmRem"] = dis.cfmFailureToConfirmRem;
            drDtoInitialScreening["cfmLabHead"] = dis.cfmLabHead;
            drDtoInitialScreening["cfmRejectedforConfirmatory"] = (dis.cfmRejectedforConfirmatory == 0 ? null : Convert.ToChar(dis.cfmRejectedforConfirmatory).ToString());
            drDtoInitialScreening["cfmRejectedforConfirmatoryDt"] = DateUtil.ConvertDateTimeMinToDbNull(dis.cfmRejectedforConfirmatoryDt);
            drDtoInitialScreening["cfmResultRem"] = dis.cfmResultRem;
            drDtoInitialScreening["cfmSpecimenConditionSealIntact"] = (dis.cfmSpecimenConditionSealIntact == 0 ? null : Convert.ToChar(dis.cfmSpecimenConditionSealIntact).ToString());
            drDtoInitialScreening["cfmEquipmntOutofOrder"] = (dis.cfmEquipmntOutofOrder == 0 ? null : Convert.ToChar(dis.cfmEquipmntOutofOrder).ToString());
            drDtoInitialScreening["cfmNoReagentGas"] = (dis.cfmNoReagentGas == 0 ? null : Convert.ToChar(dis.cfmNoReagentGas).ToString());
            drDtoInitialScreening["cfmQtyNotSufficient"] = (dis.cfmQtyNotSufficient == 0 ? null : Convert.ToChar(dis.cfmQtyNotSufficient).ToString());
            drDtoInitialScreening["cfmSpecimenReceiptDt"] = DateUtil.ConvertDateTimeMinToDbNull(dis.cfmSpecimenReceiptDt);
            drDtoInitialScreening["cfmSpecimenReceiptRem"] = dis.cfmSpecimenReceiptRem;
            drDtoInitialScreening["cfmSpecimenReceivedBy"] = dis.cfmSpecimenReceivedBy;
            drDtoInitialScreening["cfmSpecimenReceivedFrom"] = dis.cfmSpecimenReceivedFrom;
            drDtoInitialScreening["cfmSpecimenReceivedFromCourier"] = dis.cfmSpecimenReceivedFromCourier;
            drDtoInitialScreening["cfmTestDt"] = DateUtil.ConvertDateTimeMinToDbNull(dis.cfmTestDt);
            drDtoInitialScreening["cfmtestMethod"] = dis.cfmtestMethod;
            drDtoInitialScreening["cfmTestResult"] = dis.cfmTestResult;
            drDtoInitialScreening["cfNo"] = dis.id.cfNo;
            drDtoInitialScreening["chaChemist"] = dis.chaChemist;
            drDtoInitialScreening["chaChiefChemist"] = dis.chaChiefChemist;
            drDtoInitialScreening["chaDocumentsComplete"] = (dis.chaDocumentsComplete == 0 ? null : Convert.ToChar(dis.chaDocumentsComplete).ToString());
            drDtoInitialScreening["chaFailureToConfirmReason"] = dis.chaFailureToConfirmReason;
            drDtoInitialScreening["chaFailureToConfirmRem"] = dis.chaFailureToConfirmRem;
            drDtoInitialScreening["chaLabHead"] = dis.chaLabHead;
            drDtoInitialScreening["chaRejectedforConfirmatory"] = (dis.chaRejectedforConfirmatory == 0 ? null : Convert.ToChar(dis.chaRejectedforConfirmatory).ToString());
            drDtoInitialScreening["chaSpecimenConditionSealIntact"] = (dis.chaSpecimenConditionSealIntact == 0 ? null : Convert.ToChar(dis.chaSpecimenConditionSealIntact).ToString());
            drDtoInitialScreening["chaSpecimenReceiptDt"] = DateUtil.ConvertDateTimeMinToDbNull(dis.chaSpecimenReceiptDt);
            drDtoInitialScreening["chaSpecimenReceiptRem"] = dis.chaSpecimenReceiptRem;
            drDtoInitialScreening["chaSpecimenReceivedBy"] = dis.chaSpecimenReceivedBy;
            drDtoInitialScreening["chaSpecimenReceivedFrom"] = dis.chaSpecimenReceivedFrom;
            drDtoInitialScreening["chaSpecimenReceivedFromCourier"] = dis.chaSpecimenReceivedFromCourier;
            drDtoInitialScreening["chaTestDt"] = DateUtil.ConvertDateTimeMinToDbNull(dis.chaTestDt);
            drDtoInitialScreening["chatestMethod"] = dis.chatestMethod;
            drDtoInitialScreening["chaTestResult"] = dis.chaTestResult;
            drDtoInitialScreening["confirmatoryLab"] = dis.confirmatoryLab;
            drDtoInitialScreening["confirmatoryTestDone"] = (dis.confirmatoryTestDone == 0 ? null : Convert.ToChar(dis.confirmatoryTestDone).ToString());
            drDtoInitialScreening["createdBy"] = dis.createdBy;
            drDtoInitialScreening["createdDt"] = DateUtil.ConvertDateTimeMinToDbNull(dis.createdDt);
            // Unlike the bulk download, downloadedBy is always the current user and downloadedDt
            // is the database server's time.
            drDtoInitialScreening["downloadedBy"] = Globals.USERID;
            drDtoInitialScreening["downloadedDt"] = Globals.dataLayer.GetServerDateTime();
            drDtoInitialScreening["forchaspecimenRelDt"] = DateUtil.ConvertDateTimeMinToDbNull(dis.forchaspecimenRelDt);
            drDtoInitialScreening["forchaspecimenRelTo"] = dis.forchaspecimenRelTo;
            drDtoInitialScreening["forchaspecimenRelToCourier"] = dis.forchaspecimenRelToCourier;
            drDtoInitialScreening["labhead"] = dis.labhead;
            drDtoInitialScreening["onlineTag"] = (dis.onlineTag == 0 ? null : Convert.ToChar(dis.onlineTag).ToString());
            drDtoInitialScreening["retDTLspecimenRelTo"] = dis.retDTLspecimenRelTo;
            // Same rule as in the bulk download: anything other than 'Y' is stored as "N".
            drDtoInitialScreening["sentToConfirmatoryLab"] = (Convert.ToChar(dis.sentToConfirmatoryLab) == 'Y' ? Convert.ToChar(dis.sentToConfirmatoryLab).ToString() : "N");
            drDtoInitialScreening["sentToConfirmatoryLabDt"] = DateUtil.ConvertDateTimeMinToDbNull(dis.sentToConfirmatoryLabDt);
            drDtoInitialScreening["specimenCd"] = dis.specimenCd;
            drDtoInitialScreening["specimenCollDt"] = DateUtil.ConvertDateTimeMinToDbNull(dis.specimenCollDt);
            drDtoInitialScreening["specimenReceivedByCDTL"] = (dis.specimenReceivedByCdtl == 0 ? null : Convert.ToChar(dis.specimenReceivedByCdtl).ToString());
            drDtoInitialScreening["specimenRelDt"] = DateUtil.ConvertDateTimeMinToDbNull(dis.specimenRelDt);
            drDtoInitialScreening["specimenRelTo"] = dis.specimenRelTo;
            drDtoInitialScreening["specimenRelToCourier"] = dis.specimenRelToCourier;
            drDtoInitialScreening["testCancelReason"] = dis.testCancelReason;
            drDtoInitialScreening["testCancelRem"] = dis.testCancelRem;
            drDtoInitialScreening["testDt"] = DateUtil.ConvertDateTimeMinToDbNull(dis.testDt);
            drDtoInitialScreening["testMethod"] = dis.testMethod;
            drDtoInitialScreening["testResult"] = dis.testResult;
            drDtoInitialScreening["updatedBy"] = dis.updatedBy;
            drDtoInitialScreening["updatedDt"] = DateUtil.ConvertDateTimeMinToDbNull(dis.updatedDt);
            drDtoInitialScreening["uploadedBy"] = dis.uploadedBy;
            drDtoInitialScreening["uploadedDt"] = DateUtil.ConvertDateTimeMinToDbNull(dis.uploadedDt);
            drDtoInitialScreening["facilityNo"] = dis.id.facilityNo;

            // Adds the row only when it was created above; an existing Rows[0] is already in the
            // table.
            if (dtDtoInitialScreening.Rows.Count == 0)
            {
                dtDtoInitialScreening.Rows.Add(drDtoInitialScreening);
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Returns whichever table was loaded last, or null before any loader has run.
        /// </summary>
        public DataTable DtoInitialScreeningDataTable
        {
            get { return dtDtoInitialScreening; }
        }

        #endregion

        #region Load Data for Reports

        /// <summary>
        /// Loads rows for reports without a table name; like the search loader, it leaves the
        /// adapter alone.
        /// </summary>
        public void LoadDtoInitialScreeningDataTableBySql(string sql)
        {
            dtDtoInitialScreening = Globals.dataLayer.CreateDataTable(sql);
        }

        #endregion

        #region Save Methods

        /// <summary>
        /// Opens the connection, starts a transaction and, only when online, branches on the
        /// rejection flag of Rows[0]. "N" accepts the specimen through AcceptSpecimen. Any other
        /// value sets the rejection date and sends the row to the service only; that branch does
        /// not write the local table through the adapter. When offline it throws, and the catch
        /// block rolls back. In both cases the finally block closes the connection.
        /// </summary>
        public void Save(FrmSpecimenReceiptDtl frm)
        {
            Globals.dataLayer.Open();
            IDbTransaction transaction = Globals.dataLayer.BeginTransaction();

            try
            {
                // The check runs inside try, so the offline exception also reaches the rollback.
                if (ConnectionUtil.IsConnected())
                {
                    //if no rejection for lab quality control
                    if ("N".Equals(dtDtoInitialScreening.Rows[0]["cfmRejectedforConfirmatory"].ToString()))
                    {
                        AcceptSpecimen(frm);
                    }
                    else
                    {
                        // The rejection date is taken from the receipt date that is already in the
                        // row.
                        dtDtoInitialScreening.Rows[0]["cfmRejectedforConfirmatoryDt"] = dtDtoInitialScreening.Rows[0]["cfmSpecimenReceiptDt"];
                        //if rejection for lab quality control

                        //part of the workaround, use initialscreening synchronizer
                        DtoInitialScreeningSynchronizer dtoInitialScreeningSynchronizer = new DtoInitialScreeningSynchronizer();
                        dtoInitialScreeningSynchronizer.UpdateDtoInitialScreeningWS(dtDtoInitialScreening.Rows[0]);
                    }
                    // Commit comes after both branches, including the web service calls.
                    transaction.Commit();
                }
                else
                {
                    throw new Exception("Internet connection problem!" + "\n"
                                        + "Please ensure the you're connected to the internet." + "\n"
                                        + "Cannot save rejected specimen.");
                }
            }
            catch (Exception ex)
            {
                // Rolls back before rethrowing so the failed save leaves no open transaction.
                transaction.Rollback();
                throw new Exception(ex.Message, ex);
            }
            finally
            {
                Globals.dataLayer.Close();
            }
        }

        /// <summary>
        /// Steps run in this order: download the records this one depends on, copy the form values
        /// into Rows[0], set the status columns, save locally, then mark the download and send the
        /// row to the service. Because the local save comes before the service update, a service
        /// failure after it still leaves the local change written.
        /// </summary>
        private void AcceptSpecimen(FrmSpecimenReceiptDtl frm)
        {
            try
            {
                //before updating, download all related rows first
                //it is to make sure that all the records needed are present in the DTL
                DownloadRelatedRows(frm.CcfNo, frm.CfNo, frm.FacilityNo);
                
                // The row loaded by LoadDataSet; an empty table throws here.
                DataRow dr = dtDtoInitialScreening.Rows[0];

                // Form values overwrite the row's columns before the fixed values below are
                // applied.
                FormUtil.PopulateDBFromFormObject(frm, dr);

                //validates to handle more than 7 characters
                int length = dr["cfmSpecimenReceivedFromCourier"].ToString().Length;
                length = (length < 7 ? length : 7);

                // Accepting sets the specimen as received and the confirmatory test as not yet
                // done.
                dr["confirmatoryTestDone"] = 'N';
                dr["specimenReceivedByCDTL"] = 'Y';
                dr["updatedBy"] = Globals.USERID;
                // Uses the database server's clock rather than the local machine's.
                dr["updatedDt"] = Globals.dataLayer.GetServerDateTime();
                dr["cfmSpecimenReceivedFromCourier"] = dr["cfmSpecimenReceivedFromCourier"].ToString().Substring(0, length);

                // Writes through the adapter set by LoadDataSet.
                Globals.dataLayer.Update(daDtoInitialScreening, dtDtoInitialScreening);

                DtoInitialScreeningSynchronizer dtoInitialScreeningSynchronizer = new DtoInitialScreeningSynchronizer();
                dtoInitialScreeningSynchronizer.UpdateDownloadInfo(dr["ccfNo"].ToString(), dr["cfNo"].ToString(), dr["facilityNo"].ToString());
                dtoInitialScreeningSynchronizer.UpdateDtoInitialScreeningWS(dr);
            }
            catch (Exception ex)
            {
                // Passes the error on to Save, which rolls back and wraps it.
                throw ex;
            }
        }

        /// <summary>
        /// Fetches the registration detail for cfNo and facilityNo from the client registration
        /// service. It then syncs into the local database, in order, the client given by that
        /// detail's clientId, the detail, the specimen collection, and the test results for ccfNo
        /// and facilityNo. If the service returns no detail, reading clientId throws before
        /// anything is synced.
        /// </summary>
        private void DownloadRelatedRows(string ccfNo, string cfNo, string facilityNo)
        {
            try
            {
                //create objects 
                ClientRegistrationWSService.ClientRegistrationWSService elmeNexDtlWS = new ClientRegistrationWSService.ClientRegistrationWSService();
                ClientRegistrationWSService.wsElmeNexDtlId elmeNexDtlId = new ClientRegistrationWSService.wsElmeNexDtlId();

                //set cfNo nad facilityNo to search
                elmeNexDtlId.cfNo = cfNo;
                elmeNexDtlId.facilityNo = facilityNo;

                //search and download
                ClientRegistrationWSService.wsElmeNexDtl elmeNexDtl = elmeNexDtlWS.getElmeNexDtl(elmeNexDtlId);

                ElmeNexSynchronizer elmeNexSynchronizer = new ElmeNexSynchronizer();
                elmeNexSynchronizer.SaveOrUpdateAll(elmeNexDtl.clientId);

                ElmeNexDtlSynchronizer elmeNexDtlSynchronizer = new ElmeNexDtlSynchronizer();
                elmeNexDtlSynchronizer.SaveOrUpdateAll(cfNo, facilityNo);

                DtoSpecimenCollSynchronizer dtoSpecimenCollSynchronizer = new DtoSpecimenCollSynchronizer();
                dtoSpecimenCollSynchronizer.SaveOrUpdateAll(ccfNo, cfNo, facilityNo);

                DtoTestResultSyncronizer rs = new DtoTestResultSyncronizer();
                rs.SaveOrUpdateAll(ccfNo, facilityNo);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes all pending changes in the shared table through the adapter from LoadDataSet. It
        /// neither opens a connection nor starts a transaction.
        /// </summary>
        public void Update()
        {
            Globals.dataLayer.Update(daDtoInitialScreening, dtDtoInitialScreening);
        }

        #endregion
    }
}
