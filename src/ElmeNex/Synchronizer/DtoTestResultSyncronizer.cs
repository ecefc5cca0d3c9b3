using System;

using ElmeNex.InitialScreeningWS;

namespace ElmeNex.Synchronizer
{
    /// <summary>
    /// Brings the test results of a CCF (dto_test_result), of every stage or of the initial
    /// screening (INI) or confirmatory (CFM) stage only, from the central server into the local
    /// table; the data layer is opened and left open for the caller.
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
            Globals.dataLayer.Open();
            foreach (object testResult in testResultList ?? new object[0]) SaveOrUpdate("dto_test_result", testResult);
        }
    }
}
