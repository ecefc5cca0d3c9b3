// Part of the central stand-in: the ScreeningWS web methods of specimen collection, initial
// screening, the request for confirmatory test, the release of specimens and the offline upload.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using ElmeNex.InitialScreeningWS;

namespace CentralServer.Handlers
{
    public partial class ScreeningWS
    {
        /// <summary>
        /// Runs the caller's query on the central tables and gives back its rows as the records of
        /// the table it reads: test results for dto_test_result, specimen collections otherwise.
        /// </summary>
        public object[] searchSpecimenCollection(string sql)
        {
            List<object> list = new List<object>();
            foreach (DataRow row in db.Query(sql).Rows)
            {
                if (sql.Contains("dto_test_result")) list.Add(Db.ToDto<wsDtoTestResult>(row));
                else list.Add(Db.ToDto<wsDtoSpecimenColl>(row));
            }
            return list.ToArray();
        }

        /// <summary>
        /// Keeps a specimen collection and its drugs to be tested; the client detail takes the CCF
        /// number and waits for initial screening.
        /// </summary>
        public void insertSpecimenCollection1(wsDtoSpecimenColl specimenColl, wsDtoDrugType[] drugTypes)
        {
            db.Save("dto_specimen_coll", specimenColl);
            foreach (wsDtoDrugType drugType in drugTypes ?? new wsDtoDrugType[0]) db.Save("dto_drug_type", drugType);
            db.Execute("update elmenex_dtl set ccfNo = @p0, tranStat = 'FIS', statDt = now() where cfNo = @p1 and facilityNo = @p2",
                specimenColl.id.ccfNo, specimenColl.id.cfNo, specimenColl.id.facilityNo);
        }

        /// <summary>
        /// Keeps an initial screening record; a specimen that the confirmatory lab rejects also goes
        /// into the rejection history (dto_cfm_specimen_rejected) that both labs download.
        /// </summary>
        public void saveOrUpdateDtoInitialScreening(wsDtoInitialScreening dtoInitialScreening)
        {
            db.Save("dto_initial_screening", dtoInitialScreening);
            if ("Y".Equals(dtoInitialScreening.cfmRejectedforConfirmatoryStr) || dtoInitialScreening.cfmRejectedforConfirmatory == 'Y')
                db.Save("dto_cfm_specimen_rejected", dtoInitialScreening);
        }

        public void insertTestResult(wsDtoTestResult testResult)
        {
            db.Save("dto_test_result", testResult);
        }

        public void updateTestResult3(wsDtoTestResult testResult)
        {
            db.Save("dto_test_result", testResult);
        }

        /// <summary>
        /// Keeps a drug test result with what it changes, each part only when given: the screening
        /// or confirmatory result, the kits used, the client's last transaction and, with the
        /// result, the client detail's result and status (its initial screening is done unless
        /// another status is given).
        /// </summary>
        public void updateTestResult2(wsDtoTestResult testResult, wsDtoInitialScreening iniScreening, wsDtkInventorySum inventorySum,
            wsDtkInventory inventory, wsElmeNex elmeNex, wsElmeNexDtl elmeNexDtl)
        {
            if (testResult != null) db.Save("dto_test_result", testResult);
            if (iniScreening != null)
                db.Execute("update dto_initial_screening set testResult = ifnull(@p0, testResult), cfmTestResult = ifnull(@p5, cfmTestResult), updatedBy = @p1, updatedDt = now() where cfNo = @p2 and ccfNo = @p3 and facilityNo = @p4",
                    iniScreening.testResult, iniScreening.updatedBy, iniScreening.id.cfNo, iniScreening.id.ccfNo, iniScreening.id.facilityNo, iniScreening.cfmTestResult);
            if (inventorySum != null)
                db.Execute("update dtk_inventory_sum set qtyStripsUsed = @p0, updatedBy = @p1, updatedDt = now() where facilityNo = @p2 and productId = @p3 and stripNo = @p4 " +
                    "and distributorCd = @p5 and dtkExpiryDt = @p6", int.Parse(inventorySum.qtyStripsUsedStr), inventorySum.updatedBy, inventorySum.id.facilityNo,
                    inventorySum.id.productId, inventorySum.id.stripNo, inventorySum.id.distributorCd, DateTime.Parse(inventorySum.id.dtkExpiryDtXML, CultureInfo.InvariantCulture).Date);
            if (inventory != null)
                db.Execute("update dtk_inventory set dtkStatus = @p0, updatedBy = @p1, updatedDt = now() where dtkBcno = @p2 and stripNo = @p3",
                    inventory.dtkStatus, inventory.updatedBy, inventory.id.dtkBcno, inventory.id.stripNo);
            if (elmeNex != null)
                db.Execute("update elmenex set lastTran = @p0, updatedBy = @p1, updatedDt = now() where clientId = @p2", elmeNex.lastTran, elmeNex.updatedBy, elmeNex.clientId);
            if (elmeNexDtl != null)
                db.Execute("update elmenex_dtl set testResult = @p0, tranStat = ifnull(@p4, 'ISD'), statDt = now(), updatedBy = @p1, updatedDt = now() where cfNo = @p2 and facilityNo = @p3",
                    elmeNexDtl.testResult, elmeNexDtl.updatedBy, elmeNexDtl.id.cfNo, elmeNexDtl.id.facilityNo, elmeNexDtl.tranStat);
        }

        /// <summary>
        /// Keeps the request for confirmatory test (the screening record and the drug tests to
        /// confirm); the client detail takes its new status when given.
        /// </summary>
        public void updateSendConfLab(wsDtoInitialScreening iniScreening, wsElmeNex elmeNex, wsElmeNexDtl elmeNexDtl, wsDtoTestResult[] testResults)
        {
            db.Save("dto_initial_screening", iniScreening);
            foreach (wsDtoTestResult testResult in testResults ?? new wsDtoTestResult[0]) db.Save("dto_test_result", testResult);
            if (elmeNexDtl != null && elmeNexDtl.tranStat != null)
                db.Execute("update elmenex_dtl set tranStat = @p0, statDt = now(), updatedBy = @p1, updatedDt = now() where cfNo = @p2 and facilityNo = @p3",
                    elmeNexDtl.tranStat, elmeNexDtl.updatedBy, elmeNexDtl.id.cfNo, elmeNexDtl.id.facilityNo);
        }

        /// <summary>
        /// Keeps a transaction saved while the central server could not be reached: the client,
        /// the consent, the collection, the screening and its results; gives back the time it was
        /// taken (year, month, day, hour, minute, second).
        /// </summary>
        public int[] uploadOfflineTxn(string uploader, wsElmeNex elmeNex, wsElmeNexDtl elmeNexDtl, wsElmeNexId[] elmeNexIds, wsDtoInitialScreening iniScreening,
            wsDtoSpecimenColl specimenColl, wsDtoTestPurpose[] testPurposes, wsDtoAgency[] agencies, wsDtoTestResult[] testResults, wsDtoDrugType[] drugTypes,
            wsRefBiotemplates bioTemplates)
        {
            db.Save("elmenex", elmeNex);
            db.Save("elmenex_dtl", elmeNexDtl);
            foreach (wsElmeNexId elmeNexId in elmeNexIds ?? new wsElmeNexId[0]) db.Save("elmenex_id", elmeNexId);
            db.Save("dto_initial_screening", iniScreening);
            db.Save("dto_specimen_coll", specimenColl);
            foreach (wsDtoTestPurpose testPurpose in testPurposes ?? new wsDtoTestPurpose[0]) db.Save("dto_test_purpose", testPurpose);
            foreach (wsDtoAgency agency in agencies ?? new wsDtoAgency[0]) db.Save("dto_agency", agency);
            foreach (wsDtoTestResult testResult in testResults ?? new wsDtoTestResult[0]) db.Save("dto_test_result", testResult);
            foreach (wsDtoDrugType drugType in drugTypes ?? new wsDtoDrugType[0]) db.Save("dto_drug_type", drugType);
            if (bioTemplates != null && bioTemplates.clientId != null) db.Save("ref_biotemplates", bioTemplates);
            DateTime now = DateTime.Now;
            return new int[] { now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second };
        }
    }
}
