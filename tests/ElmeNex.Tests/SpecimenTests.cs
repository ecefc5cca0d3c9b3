using System;
using System.Data;
using ElmeNex.Synchronizer;
using Xunit;

namespace ElmeNex.Tests
{
    public class SpecimenTests : IClassFixture<Central>
    {
        private readonly Central central;

        public SpecimenTests(Central central)
        {
            this.central = central;
            Globals.USERID = "scrstaff";
            Globals.FACILITYNO = "F0001";
            Globals.FACILITYTYPE = "SCR";
        }

        [Fact]
        public void TheSynchronizersBringACcfFromTheCentralServerAndSendItsScreeningBack()
        {
            central.CentralScalar("insert into elmenex_dtl (cfNo, facilityNo, clientId, clientLname, clientFname, clientGender, adr, adrCityCd, adrProvCd, adrRegCd, birthPlaceCountry, " +
                "cfDt, clientBdt, ccfNo, tranStat, createdBy, updatedBy) values ('CF-S1', 'F0001', 'C-S1', 'SANTOS', 'ANA', 'F', 'Manila', '1', '2', '3', 'PH', now(), '1990-01-02', 'CCF-S1', 'FCT', 'scrstaff', 'scrstaff')");
            central.CentralScalar("insert into dto_specimen_coll (ccfNo, cfNo, facilityNo, specimenCd, specimenCollDt, specimenVol) values ('CCF-S1', 'CF-S1', 'F0001', 'SP-1', now(), 45)");
            central.CentralScalar("insert into dto_test_result (ccfNo, facilityNo, testStage, testType, testResult, productID, stripNo) values " +
                "('CCF-S1', 'F0001', 'INI', 'MET', 'POS', 'P-MET', 1), ('CCF-S1', 'F0001', 'CFM', 'MET', NULL, NULL, NULL)");

            new ElmeNexDtlSynchronizer().SaveOrUpdateAll("CF-S1", "F0001");
            new DtoSpecimenCollSynchronizer().SaveOrUpdateAll("CCF-S1", "CF-S1", "F0001");
            new DtoTestResultSyncronizer().SaveOrUpdateAllINI("CCF-S1", "F0001");

            Assert.Equal("FCT", central.Scalar("select tranStat from elmenex_dtl where cfNo = 'CF-S1'"));
            Assert.Equal(DBNull.Value, central.Scalar("select orAmt from elmenex_dtl where cfNo = 'CF-S1'"));
            Assert.Equal(45, Convert.ToInt32(central.Scalar("select specimenVol from dto_specimen_coll where ccfNo = 'CCF-S1'")));
            Assert.Equal("INI:POS", central.Scalar("select group_concat(testStage, ':', testResult) from dto_test_result where ccfNo = 'CCF-S1'"));

            central.Scalar("insert into dto_initial_screening (ccfNo, cfNo, facilityNo, testResult, confirmatoryLab) values ('CCF-S1', 'CF-S1', 'F0001', 'POS', 'F0002')");
            DataTable screening = Globals.dataLayer.CreateDataTable("select * from dto_initial_screening where ccfNo = 'CCF-S1'");
            new DtoInitialScreeningSynchronizer().UpdateDtoInitialScreeningWS(screening.Rows[0]);
            Assert.Equal("F0002", central.CentralScalar("select confirmatoryLab from dto_initial_screening where ccfNo = 'CCF-S1' and facilityNo = 'F0001'"));
        }
    }
}
