using System;
using System.Data;
using System.Windows.Forms;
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
            Local("insert ignore into ref_code (code, codeVal, codeDesc, disableFlg) values ('testType', 'MET', 'METHAMPHETAMINE', 'N'), ('testType', 'THC', 'CANNABIS', 'N'), " +
                "('testResult', 'POS', 'POSITIVE', 'N'), ('testResult', 'NEG', 'NEGATIVE', 'N'), ('testResult', 'CAN', 'CANCELLED', 'N')");
        }

        /// <summary>A client of F0001 through the consent step, here and on the central server.</summary>
        private void ConsentedClient(string cfNo)
        {
            string values = "('" + cfNo + "', 'F0001', 'C-" + cfNo + "', 'CRUZ', 'JUAN', 'M', 'Manila', '1', '2', '3', 'PH', now(), '1990-01-02', 'FSP', 'N', 'Y', 'scrstaff', now(), 'scrstaff', now())";
            string insert = "insert into elmenex_dtl (cfNo, facilityNo, clientId, clientLname, clientFname, clientGender, adr, adrCityCd, adrProvCd, adrRegCd, birthPlaceCountry, " +
                "cfDt, clientBdt, tranStat, cfAlcoholic24hrs, onlineTag, createdBy, createdDt, updatedBy, updatedDt) values " + values;
            Local(insert);
            central.CentralScalar(insert);
            Local("insert into elmenex (clientId, clientLname, clientFname, clientGender, clientBdt, onlineTag, createdBy, createdDt, updatedBy, updatedDt) " +
                "values ('C-" + cfNo + "', 'CRUZ', 'JUAN', 'M', '1990-01-02', 'Y', 'scrstaff', now(), 'scrstaff', now())");
        }

        /// <summary>Runs SQL on the local database, which the code paths leave closed.</summary>
        private object Local(string sql)
        {
            Globals.dataLayer.Open();
            return central.Scalar(sql);
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void ACollectedSpecimenIsSavedWithItsDrugTestsAndTheClientWaitsForScreening()
        {
            ConsentedClient("CF-1");
            using (Dialogs dialogs = new Dialogs())
            using (FrmSpecimenCollDtl frm = new FrmSpecimenCollDtl("", "CF-1", "F0001", "FSP"))
            {
                frm.Show();
                Find<Button>(frm, "btnSave").PerformClick();
                Assert.Equal(0L, Local("select count(*) from dto_specimen_coll where cfNo = 'CF-1'"));

                Find<TextBox>(frm, "txtCcfNo").Text = "CCF-1";
                Find<TextBox>(frm, "txtSpecimenCd").Text = "SP-1";
                using (FrmDrugTestPerformed pick = new FrmDrugTestPerformed(frm))
                {
                    pick.Show();
                    DataGridView grid = Find<DataGridView>(pick, "dgDrugTestPerformed");
                    foreach (DataGridViewRow row in grid.Rows) grid[2, row.Index].Value = true;
                    Find<Button>(pick, "btnOK").PerformClick();
                }
                Find<Button>(frm, "btnSave").PerformClick();
                Assert.Contains("pending for initial screening", dialogs.Messages[dialogs.Messages.Count - 1]);
            }
            Assert.Equal("SP-1", Local("select specimenCd from dto_specimen_coll where ccfNo = 'CCF-1' and cfNo = 'CF-1' and onlineTag = 'Y'"));
            Assert.Equal("MET,THC", Local("select group_concat(testType order by testType) from dto_drug_type where ccfNo = 'CCF-1'"));
            Assert.Equal("FIS", Local("select concat(tranStat) from elmenex_dtl where cfNo = 'CF-1' and ccfNo = 'CCF-1'"));
            Assert.Equal(2L, central.CentralScalar("select count(*) from dto_drug_type where ccfNo = 'CCF-1'"));
            Assert.Equal("FIS", central.CentralScalar("select tranStat from elmenex_dtl where cfNo = 'CF-1'"));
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

            Assert.Equal("FCT", Local("select tranStat from elmenex_dtl where cfNo = 'CF-S1'"));
            Assert.Equal(DBNull.Value, Local("select orAmt from elmenex_dtl where cfNo = 'CF-S1'"));
            Assert.Equal(45, Convert.ToInt32(Local("select specimenVol from dto_specimen_coll where ccfNo = 'CCF-S1'")));
            Assert.Equal("INI:POS", Local("select group_concat(testStage, ':', testResult) from dto_test_result where ccfNo = 'CCF-S1'"));

            Local("insert into dto_initial_screening (ccfNo, cfNo, facilityNo, testResult, confirmatoryLab) values ('CCF-S1', 'CF-S1', 'F0001', 'POS', 'F0002')");
            DataTable screening = Globals.dataLayer.CreateDataTable("select * from dto_initial_screening where ccfNo = 'CCF-S1'");
            new DtoInitialScreeningSynchronizer().UpdateDtoInitialScreeningWS(screening.Rows[0]);
            Assert.Equal("F0002", central.CentralScalar("select confirmatoryLab from dto_initial_screening where ccfNo = 'CCF-S1' and facilityNo = 'F0001'"));
        }
    }
}
