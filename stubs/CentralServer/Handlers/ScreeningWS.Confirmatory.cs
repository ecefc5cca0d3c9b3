// Part of the central stand-in: the ScreeningWS web methods of the confirmatory lab (CDTL): the
// central search of the specimens, the client status and the confirmatory master record.
using System;
using System.Globalization;
using ElmeNex.InitialScreeningWS;

namespace CentralServer.Handlers
{
    public partial class ScreeningWS
    {
        /// <summary>Runs the caller's query on the central tables.</summary>
        public wsDtoInitialScreening[] searchInitialScreening(string sql)
        {
            return db.Read<wsDtoInitialScreening>(sql);
        }

        /// <summary>Sets the status of a client transaction.</summary>
        public void insertClientDetail(wsElmeNexDtl dtl)
        {
            db.Execute("update elmenex_dtl set tranStat = @p0, statDt = ifnull(@p1, now()), updatedBy = ifnull(@p2, updatedBy), updatedDt = now() where cfNo = @p3 and facilityNo = @p4",
                dtl.tranStat, ConfDate(dtl.statDtXML), dtl.updatedBy, dtl.id.cfNo, dtl.id.facilityNo);
        }

        /// <summary>
        /// The lab fails to confirm: the reason on the specimen, the refusal in the log, the CFM
        /// results given by their ids gone, and the client's last transaction and status.
        /// </summary>
        public void cancelConfDetails(wsDtoInitialScreening scr, wsElmeNex client, wsElmeNexDtl dtl, wsDtoConfRefusalLog log, wsDtoTestResultId[] ids)
        {
            db.Execute("update dto_initial_screening set cfmFailureToConfirmReason = @p0, cfmFailureToConfirmRem = @p1, updatedBy = @p2, updatedDt = now() where ccfNo = @p3 and cfNo = @p4 and facilityNo = @p5",
                scr.cfmFailureToConfirmReason, scr.cfmFailureToConfirmRem, scr.updatedBy, scr.id.ccfNo, scr.id.cfNo, scr.id.facilityNo);
            db.Save("dto_conf_refusal_log", log);
            db.Execute("update dto_conf_refusal_log set refusalDt = now(), createdDt = now(), updatedDt = now() where ccfNo = @p0 and facilityNo = @p1", log.id.ccfNo, log.id.facilityNo);
            foreach (wsDtoTestResultId id in ids ?? new wsDtoTestResultId[0])
            {
                db.Execute("delete from dto_test_result where ccfNo = @p0 and facilityNo = @p1 and testStage = @p2 and testType = @p3", id.ccfNo, id.facilityNo, id.testStage, id.testType);
            }
            UpdateConfClient(client, dtl);
        }

        /// <summary>The confirmatory master record of a specimen, and the client's last transaction and status.</summary>
        public void updateConfDetails(wsDtoInitialScreening scr, wsElmeNex client, wsElmeNexDtl dtl, wsDtoTestResult[] results)
        {
            db.Execute("update dto_initial_screening set cfmFailureToConfirmReason = @p0, cfmFailureToConfirmRem = @p1, cfmLabHead = @p2, cfmTestDt = @p3, cfmTestResult = @p4, cfmtestMethod = @p5, " +
                "cfmChemist = @p6, cfmChiefChemist = @p7, cfmResultRem = @p8, updatedBy = @p9, updatedDt = now() where ccfNo = @p10 and cfNo = @p11 and facilityNo = @p12",
                scr.cfmFailureToConfirmReason, scr.cfmFailureToConfirmRem, scr.cfmLabHead, ConfDate(scr.cfmTestDtXML), scr.cfmTestResult, scr.cfmtestMethod,
                scr.cfmChemist, scr.cfmChiefChemist, scr.cfmResultRem, scr.updatedBy, scr.id.ccfNo, scr.id.cfNo, scr.id.facilityNo);
            foreach (wsDtoTestResult result in results ?? new wsDtoTestResult[0])
            {
                db.Save("dto_test_result", result);
            }
            UpdateConfClient(client, dtl);
        }

        private void UpdateConfClient(wsElmeNex client, wsElmeNexDtl dtl)
        {
            if (client != null)
            {
                db.Execute("update elmenex set lastTran = @p0, updatedBy = @p1, updatedDt = now() where clientId = @p2", client.lastTran, client.updatedBy, client.clientId);
            }
            if (dtl != null)
            {
                db.Execute("update elmenex_dtl set tranStat = @p0, statDt = now(), updatedBy = @p1, updatedDt = now() where cfNo = @p2 and facilityNo = @p3", dtl.tranStat, dtl.updatedBy, dtl.id.cfNo, dtl.id.facilityNo);
            }
        }

        private static object ConfDate(string xml)
        {
            return string.IsNullOrEmpty(xml) ? null : (object)DateTime.Parse(xml, CultureInfo.InvariantCulture);
        }
    }
}
