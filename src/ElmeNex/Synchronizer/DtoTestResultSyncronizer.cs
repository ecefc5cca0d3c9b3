using System;
using System.Data;

using ElmeNex.InitialScreeningWS;

namespace ElmeNex.Synchronizer
{
    /// <summary>
    /// Brings the test results of a CCF (dto_test_result), of every stage or of the initial
    /// screening (INI) or confirmatory (CFM) stage only, from the central server into the local table.
    /// </summary>
    class DtoTestResultSyncronizer : BaseSyncronizer
    {
        public void SaveOrUpdateAll(String ccfNo, String facilityNo)
        {
            SaveOrUpdate(ccfNo, facilityNo, "");
        }

        public void SaveOrUpdateAllINI(String ccfNo, String facilityNo)
        {
            SaveOrUpdate(ccfNo, facilityNo, " and testStage = '" + Constants.REFCODE_TESTSTAGE_INI + "'");
        }

        public void SaveOrUpdateAllCFM(String ccfNo, String facilityNo)
        {
            SaveOrUpdate(ccfNo, facilityNo, " and testStage = '" + Constants.REFCODE_TESTSTAGE_CFM + "'");
        }

        private void SaveOrUpdate(String ccfNo, String facilityNo, String stageFilter)
        {
            object[] testResultList = new ScreeningWSService().searchSpecimenCollection("select * from dto_test_result where ccfNo = '"
                                        + EscapeSql(ccfNo) + "' and facilityNo = '" + EscapeSql(facilityNo) + "'" + stageFilter);
            if (testResultList == null) return;

            foreach (wsDtoTestResult testResult in testResultList)
            {
                DataRow testResultRow = InitializeDataRow("select * from dto_test_result where ccfNo = '" + EscapeSql(testResult.id.ccfNo)
                                        + "' and facilityNo = '" + EscapeSql(testResult.id.facilityNo) + "' and testStage = '" + EscapeSql(testResult.id.testStage)
                                        + "' and testType = '" + EscapeSql(testResult.id.testType) + "'");

                testResultRow["ccfNo"] = testResult.id.ccfNo;
                testResultRow["facilityNo"] = testResult.id.facilityNo;
                testResultRow["testStage"] = testResult.id.testStage;
                testResultRow["testType"] = testResult.id.testType;
                testResultRow["productID"] = testResult.productID;
                testResultRow["dtkBcno"] = testResult.dtkBcno;
                testResultRow["dtkExpiryDt"] = DateUtil.ConvertDateTimeMinToDbNull(testResult.dtkExpiryDt);
                testResultRow["stripNo"] = testResult.stripNoSpecified ? (object)testResult.stripNo : DBNull.Value;
                testResultRow["testDt"] = DateUtil.ConvertDateTimeMinToDbNull(testResult.testDt);
                testResultRow["testResult"] = testResult.testResult;
                testResultRow["testRem"] = testResult.testRem;
                testResultRow["testCancelReason"] = testResult.testCancelReason;
                testResultRow["chemist"] = testResult.chemist;
                testResultRow["chiefChemist"] = testResult.chiefChemist;
                testResultRow["quantitationResult"] = testResult.quantitationResult;
                testResultRow["cutOffValue"] = testResult.cutOffValue;
                testResultRow["onlineTag"] = "Y";
                testResultRow["createdBy"] = testResult.createdBy;
                testResultRow["createdDt"] = DateUtil.ConvertDateTimeMinToDbNull(testResult.createdDt);
                testResultRow["updatedBy"] = testResult.updatedBy;
                testResultRow["updatedDt"] = DateUtil.ConvertDateTimeMinToDbNull(testResult.updatedDt);
                testResultRow["uploadedBy"] = testResult.uploadedBy;
                testResultRow["uploadedDt"] = DateUtil.ConvertDateTimeMinToDbNull(testResult.uploadedDt);
                testResultRow["downloadedBy"] = Globals.USERID;
                testResultRow["downloadedDt"] = Globals.dataLayer.GetServerDateTime();
                ExecuteUpdate(testResultRow);
            }
        }
    }
}
