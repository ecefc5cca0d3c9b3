/*
 * Runs specimen collection, initial screening with drug test kits, the confirmatory lab request,
 * specimen release and the upload of results saved offline through the application's forms and
 * synchronizers, then checks the rows on the local database and the central server. The
 * constructor sets Globals to user scrstaff at SCR facility F00000000001 and adds the test type
 * and result codes the forms' lists read. Helpers build a client in stages: ConsentedClient writes
 * the consent rows to both databases, CollectedClient adds the local collection and drug test
 * rows, ScreenedPositiveClient a local positive screening; Kits stocks drug test kits in both.
 * Forms are driven by control name with PerformClick while Dialogs answers and records the message
 * boxes. Each test uses its own cfNo, so rows left in the shared databases by other tests do not
 * collide.
 */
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

        /// <summary>
        /// xUnit builds a new instance for every test, so these globals and codes are set again
        /// before each one.
        /// </summary>
        public SpecimenTests(Central central)
        {
            this.central = central;
            Globals.USERID = "scrstaff";
            Globals.FACILITYNO = "F00000000001";
            Globals.FACILITYTYPE = "SCR";
            // insert ignore skips any row whose key is already present, so repeating this for
            // every test adds nothing twice.
            Local("insert ignore into ref_code (code, codeVal, codeDesc, disableFlg) values ('testType', 'MET', 'METHAMPHETAMINE', 'N'), ('testType', 'THC', 'CANNABIS', 'N'), " +
                "('testResult', 'POS', 'POSITIVE', 'N'), ('testResult', 'NEG', 'NEGATIVE', 'N'), ('testResult', 'CAN', 'CANCELLED', 'N')");
        }

        /// <summary>A client of F00000000001 through the consent step, here and on the central server.</summary>
        private void ConsentedClient(string cfNo)
        {
            // Values are derived from cfNo: "CF-1" gives clientId "C-CF-1"; tranStat 'FSP' matches
            // what the collection test passes to FrmSpecimenCollDtl.
            string values = "('" + cfNo + "', 'F00000000001', 'C-" + cfNo + "', 'CRUZ', 'JUAN', 'M', 'Manila', '1', '2', '3', 'PH', now(), '1990-01-02', 'FSP', 'N', 'Y', 'scrstaff', now(), 'scrstaff', now())";
            string insert = "insert into elmenex_dtl (cfNo, facilityNo, clientId, clientLname, clientFname, clientGender, adr, adrCityCd, adrProvCd, adrRegCd, birthPlaceCountry, " +
                "cfDt, clientBdt, tranStat, cfAlcoholic24hrs, onlineTag, createdBy, createdDt, updatedBy, updatedDt) values " + values;
            Local(insert);
            // The same consent row is put on the central server, where later saves update it, as
            // the central tranStat checks show.
            central.CentralScalar(insert);
            // The master client row, with the same clientId, exists only locally.
            Local("insert into elmenex (clientId, clientLname, clientFname, clientGender, clientBdt, onlineTag, createdBy, createdDt, updatedBy, updatedDt) " +
                "values ('C-" + cfNo + "', 'CRUZ', 'JUAN', 'M', '1990-01-02', 'Y', 'scrstaff', now(), 'scrstaff', now())");
        }

        /// <summary>
        /// A client of F00000000001 whose specimen is collected for the given drug tests, waiting for
        /// initial screening; with a CCF number equal to the consent form's.
        /// </summary>
        private void CollectedClient(string cfNo, params string[] testTypes)
        {
            ConsentedClient(cfNo);
            // The CCF number is the consent form's own number, and tranStat 'FIS' is the state the
            // collection test reaches through the form.
            Local("update elmenex_dtl set ccfNo = '" + cfNo + "', tranStat = 'FIS', cfMeds30days = 'N' where cfNo = '" + cfNo + "'");
            // onlineTag 'N' locally; specimenCd is "SP-" plus cfNo, so CF-6 gives "SP-CF-6", which
            // the upload test later finds on the central server.
            Local("insert into dto_specimen_coll (ccfNo, cfNo, facilityNo, specimenCd, specimenCollDt, onlineTag, createdBy, createdDt, updatedBy, updatedDt) " +
                "values ('" + cfNo + "', '" + cfNo + "', 'F00000000001', 'SP-" + cfNo + "', now(), 'N', 'scrstaff', now(), 'scrstaff', now())");
            // One row per drug test: CollectedClient("CF-2", "MET", "THC") gives two.
            foreach (string testType in testTypes)
                Local("insert into dto_drug_type (ccfNo, cfNo, facilityNo, testType, onlineTag) values ('" + cfNo + "', '" + cfNo + "', 'F00000000001', '" + testType + "', 'N')");
        }

        /// <summary>
        /// Kits in stock at F00000000001, here and on the central server: a methamphetamine strip with
        /// barcoded kits and a cannabis strip.
        /// </summary>
        private void Kits()
        {
            // Every statement runs on both databases. Each product has one strip, with 10
            // registered and 0 used in the summary; only P-MET has barcoded kits, BC-1 and BC-2,
            // both 'NEW'. insert ignore lets several tests call Kits.
            foreach (string sql in new string[] {
                "insert ignore into ref_dtk_product (productId, productName, qtyTest) values ('P-MET', 'MET Strip', 1), ('P-THC', 'THC Strip', 1)",
                "insert ignore into ref_dtk_cert (cprNo, productId, cprIssueDt, cprExpiryDt) values ('CPR-1', 'P-MET', '2020-01-01', '2030-12-31'), ('CPR-2', 'P-THC', '2020-01-01', '2030-12-31')",
                "insert ignore into ref_drug_test_type (productId, stripNo, testType) values ('P-MET', 1, 'MET'), ('P-THC', 1, 'THC')",
                "insert ignore into dtk_inventory_sum (distributorCd, dtkExpiryDt, facilityNo, productId, stripNo, qtyStripsReg, qtyStripsUsed) values " +
                    "('D1', '2027-12-31', 'F00000000001', 'P-MET', 1, 10, 0), ('D1', '2027-12-31', 'F00000000001', 'P-THC', 1, 10, 0)",
                "insert ignore into dtk_inventory (dtkBcno, stripNo, productId, facilityNo, distributorCd, dtkExpiryDt, dtkStatus) values " +
                    "('BC-1', 1, 'P-MET', 'F00000000001', 'D1', '2027-12-31', 'NEW'), ('BC-2', 1, 'P-MET', 'F00000000001', 'D1', '2027-12-31', 'NEW')" })
            {
                Local(sql);
                central.CentralScalar(sql);
            }
        }

        /// <summary>A client of F00000000001 screened positive for methamphetamine.</summary>
        private void ScreenedPositiveClient(string cfNo)
        {
            CollectedClient(cfNo, "MET");
            // Local only: tranStat 'ISD' with a 'POS' result, plus a screening row and an 'INI'
            // test result for strip 1 of P-MET, all marked onlineTag 'Y'.
            Local("update elmenex_dtl set tranStat = 'ISD', testResult = 'POS' where cfNo = '" + cfNo + "'");
            Local("insert into dto_initial_screening (ccfNo, cfNo, facilityNo, testDt, specimenCd, specimenCollDt, testResult, onlineTag) " +
                "values ('" + cfNo + "', '" + cfNo + "', 'F00000000001', now(), 'SP-" + cfNo + "', now(), 'POS', 'Y')");
            Local("insert into dto_test_result (ccfNo, facilityNo, testStage, testType, testResult, productID, stripNo, testDt, onlineTag) " +
                "values ('" + cfNo + "', 'F00000000001', 'INI', 'MET', 'POS', 'P-MET', 1, now(), 'Y')");
        }

        /// <summary>Saves the result of one drug test on the screening screen.</summary>
        private static void SaveResult(FrmTestDetails frm, string testType, string barcode, string result)
        {
            // The row whose testType matches becomes current by selecting its Drug cell; the
            // result is saved for that row. A null testType cell throws in ToString.
            DataGridView grid = Find<DataGridView>(frm, "dgTestDetails");
            foreach (DataGridViewRow row in grid.Rows)
                if (row.Cells["testType"].Value.ToString() == testType) grid.CurrentCell = row.Cells["Drug"];
            // An empty barcode is used for the kits without barcodes, an empty result to check
            // that the save is refused.
            Find<TextBox>(frm, "txtDtkBcNo").Text = barcode;
            Find<ComboBox>(frm, "cmbTestResult").SelectedValue = result;
            Find<Button>(frm, "btnSave").PerformClick();
        }

        /// <summary>Runs SQL on the local database, which the code paths leave closed.</summary>
        private object Local(string sql)
        {
            // Reopened before every query because the form and synchronizer code paths leave the
            // local connection closed.
            Globals.dataLayer.Open();
            return central.Scalar(sql);
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Nested controls are searched too; [0] throws when no control has the name.
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void ACollectedSpecimenIsSavedWithItsDrugTestsAndTheClientWaitsForScreening()
        {
            ConsentedClient("CF-1");
            using (Dialogs dialogs = new Dialogs())
            using (FrmSpecimenCollDtl frm = new FrmSpecimenCollDtl("", "CF-1", "F00000000001", "FSP"))
            {
                frm.Show();
                // Saving with the CCF number and specimen code still empty is refused: no
                // collection row is written.
                Find<Button>(frm, "btnSave").PerformClick();
                Assert.Equal(0L, Local("select count(*) from dto_specimen_coll where cfNo = 'CF-1'"));

                Find<TextBox>(frm, "txtCcfNo").Text = "CCF-1";
                Find<TextBox>(frm, "txtSpecimenCd").Text = "SP-1";
                // The test picker is opened with the collection form; ticking column 2 on every
                // row picks all listed tests, which the MET,THC check shows are the constructor's
                // two test types.
                using (FrmDrugTestPerformed pick = new FrmDrugTestPerformed(frm))
                {
                    pick.Show();
                    DataGridView grid = Find<DataGridView>(pick, "dgDrugTestPerformed");
                    foreach (DataGridViewRow row in grid.Rows) grid[2, row.Index].Value = true;
                    Find<Button>(pick, "btnOK").PerformClick();
                }
                Find<Button>(frm, "btnSave").PerformClick();
                // The last message box is the save's confirmation.
                Assert.Contains("pending for initial screening", dialogs.Messages[dialogs.Messages.Count - 1]);
            }
            // onlineTag 'Y' and the central drug type count of 2 show the save also reached the
            // central server.
            Assert.Equal("SP-1", Local("select specimenCd from dto_specimen_coll where ccfNo = 'CCF-1' and cfNo = 'CF-1' and onlineTag = 'Y'"));
            Assert.Equal("MET,THC", Local("select group_concat(testType order by testType) from dto_drug_type where ccfNo = 'CCF-1'"));
            Assert.Equal("FIS", Local("select tranStat from elmenex_dtl where cfNo = 'CF-1' and ccfNo = 'CCF-1'"));
            Assert.Equal(2L, central.CentralScalar("select count(*) from dto_drug_type where ccfNo = 'CCF-1'"));
            Assert.Equal("FIS", central.CentralScalar("select tranStat from elmenex_dtl where cfNo = 'CF-1'"));
        }

        [Fact]
        public void TheSynchronizersBringACcfFromTheCentralServerAndSendItsScreeningBack()
        {
            // These rows exist only on the central server; the synchronizers below must bring each
            // one to the local database.
            central.CentralScalar("insert into elmenex_dtl (cfNo, facilityNo, clientId, clientLname, clientFname, clientGender, adr, adrCityCd, adrProvCd, adrRegCd, birthPlaceCountry, " +
                "cfDt, clientBdt, ccfNo, tranStat, createdBy, updatedBy) values ('CF-S1', 'F00000000001', 'C-S1', 'SANTOS', 'ANA', 'F', 'Manila', '1', '2', '3', 'PH', now(), '1990-01-02', 'CCF-S1', 'FCT', 'scrstaff', 'scrstaff')");
            central.CentralScalar("insert into dto_specimen_coll (ccfNo, cfNo, facilityNo, specimenCd, specimenCollDt, specimenVol) values ('CCF-S1', 'CF-S1', 'F00000000001', 'SP-1', now(), 45)");
            // Two stages are stored centrally: an 'INI' result and a 'CFM' row with NULL result,
            // product and strip.
            central.CentralScalar("insert into dto_test_result (ccfNo, facilityNo, testStage, testType, testResult, productID, stripNo) values " +
                "('CCF-S1', 'F00000000001', 'INI', 'MET', 'POS', 'P-MET', 1), ('CCF-S1', 'F00000000001', 'CFM', 'MET', NULL, NULL, NULL)");

            central.CentralScalar("insert into elmenex (clientId, clientLname, clientFname, clientBdt, onlineTag) values ('C-S1', 'SANTOS', 'ANA', '1990-01-02', 'Y')");

            // Master client, consent detail, collection and initial test results are fetched by
            // key in that order.
            new ElmeNexSynchronizer().SaveOrUpdateAll("C-S1");
            new ElmeNexDtlSynchronizer().SaveOrUpdateAll("CF-S1", "F00000000001");
            new DtoSpecimenCollSynchronizer().SaveOrUpdateAll("CCF-S1", "CF-S1", "F00000000001");
            new DtoTestResultSyncronizer().SaveOrUpdateAllINI("CCF-S1", "F00000000001");

            Assert.Equal("SANTOS", Local("select clientLname from elmenex where clientId = 'C-S1'"));
            Assert.Equal("FCT", Local("select tranStat from elmenex_dtl where cfNo = 'CF-S1'"));
            // orAmt, never set centrally, arrives as DBNull.
            Assert.Equal(DBNull.Value, Local("select orAmt from elmenex_dtl where cfNo = 'CF-S1'"));
            Assert.Equal(45, Local("select specimenVol from dto_specimen_coll where ccfNo = 'CCF-S1'"));
            // MySQL's group_concat skips rows with any NULL argument, so a copied 'CFM' row with
            // NULL result would not show; this checks only the 'INI' row.
            Assert.Equal("INI:POS", Local("select group_concat(testStage, ':', testResult) from dto_test_result where ccfNo = 'CCF-S1'"));

            // A local screening row names lab F00000000002; it is read into a DataTable and its
            // first row sent to the central server.
            Local("insert into dto_initial_screening (ccfNo, cfNo, facilityNo, testResult, confirmatoryLab) values ('CCF-S1', 'CF-S1', 'F00000000001', 'POS', 'F00000000002')");
            DataTable screening = Globals.dataLayer.CreateDataTable("select * from dto_initial_screening where ccfNo = 'CCF-S1'");
            new DtoInitialScreeningSynchronizer().UpdateDtoInitialScreeningWS(screening.Rows[0]);
            Assert.Equal("F00000000002", central.CentralScalar("select confirmatoryLab from dto_initial_screening where ccfNo = 'CCF-S1' and facilityNo = 'F00000000001'"));
        }

        [Fact]
        public void AScreeningUsesUpItsKitsAndPutsTheResultOnTheCentralServer()
        {
            Kits();
            CollectedClient("CF-2", "MET", "THC");
            using (Dialogs dialogs = new Dialogs())
            using (FrmTestDetails frm = new FrmTestDetails("CF-2", "CF-2", "F00000000001"))
            {
                frm.Show();
                // Neither barcode nor result: the save is refused and no screening row exists.
                SaveResult(frm, "THC", "", "");
                Assert.Equal(0L, Local("select count(*) from dto_initial_screening where ccfNo = 'CF-2'"));

                // THC uses the kit without barcode; MET takes the barcoded kit BC-1.
                SaveResult(frm, "THC", "", "NEG");
                SaveResult(frm, "MET", "BC-1", "NEG");
                // Once every drug test of the CCF has a result, the screening is completed with
                // both results NEG, so the overall result is NEG.
                Assert.Contains("Initial screening done", dialogs.Messages[dialogs.Messages.Count - 1]);
            }
            Assert.Equal("NEG", Local("select testResult from dto_initial_screening where ccfNo = 'CF-2'"));
            Assert.Equal("MET:NEG:P-MET,THC:NEG:P-THC", Local("select group_concat(testType, ':', testResult, ':', productID order by testType) from dto_test_result where ccfNo = 'CF-2'"));
            Assert.Equal("ISD:NEG", Local("select concat(tranStat, ':', testResult) from elmenex_dtl where cfNo = 'CF-2'"));
            // The barcoded kit is marked 'USD'; the THC summary goes from 0 to 1 strip used, as
            // does the central MET summary.
            Assert.Equal("USD", Local("select dtkStatus from dtk_inventory where dtkBcno = 'BC-1'"));
            Assert.Equal(1, Local("select qtyStripsUsed from dtk_inventory_sum where productId = 'P-THC'"));
            Assert.Equal("NEG", central.CentralScalar("select testResult from dto_initial_screening where ccfNo = 'CF-2'"));
            Assert.Equal("ISD:NEG", central.CentralScalar("select concat(tranStat, ':', testResult) from elmenex_dtl where cfNo = 'CF-2'"));
            Assert.Equal("MET:NEG,THC:NEG", central.CentralScalar("select group_concat(testType, ':', testResult order by testType) from dto_test_result where ccfNo = 'CF-2'"));
            Assert.Equal("USD", central.CentralScalar("select dtkStatus from dtk_inventory where dtkBcno = 'BC-1'"));
            Assert.Equal(1, central.CentralScalar("select qtyStripsUsed from dtk_inventory_sum where productId = 'P-MET'"));

            // A second client tries the kit BC-1 already used for CF-2.
            CollectedClient("CF-3", "MET");
            using (Dialogs dialogs = new Dialogs())
            using (FrmTestDetails frm = new FrmTestDetails("CF-3", "CF-3", "F00000000001"))
            {
                frm.Show();
                SaveResult(frm, "MET", "BC-1", "POS");
                // The first message refuses the kit, and the test result stays NULL.
                Assert.Contains("cannot be used", dialogs.Messages[0]);
            }
            Assert.Equal(DBNull.Value, Local("select testResult from dto_test_result where ccfNo = 'CF-3'"));
        }

        [Fact]
        public void TheSecondDrugOfABarcodedMultiPanelKitUsesTheStripForThatDrug()
        {
            // A two-test product: strip 1 tests MET, strip 2 tests THC, both strips under the one
            // barcode BC-2P.
            Kits();
            foreach (string sql in new string[] {
                "insert ignore into ref_dtk_product (productId, productName, qtyTest) values ('P-2P', '2-Panel Cassette', 2)",
                "insert ignore into ref_dtk_cert (cprNo, productId, cprIssueDt, cprExpiryDt) values ('CPR-3', 'P-2P', '2020-01-01', '2030-12-31')",
                "insert ignore into ref_drug_test_type (productId, stripNo, testType) values ('P-2P', 1, 'MET'), ('P-2P', 2, 'THC')",
                "insert ignore into dtk_inventory_sum (distributorCd, dtkExpiryDt, facilityNo, productId, stripNo, qtyStripsReg, qtyStripsUsed) values " +
                    "('D1', '2027-12-31', 'F00000000001', 'P-2P', 1, 10, 0), ('D1', '2027-12-31', 'F00000000001', 'P-2P', 2, 10, 0)",
                "insert ignore into dtk_inventory (dtkBcno, stripNo, productId, facilityNo, distributorCd, dtkExpiryDt, dtkStatus) values " +
                    "('BC-2P', 1, 'P-2P', 'F00000000001', 'D1', '2027-12-31', 'NEW'), ('BC-2P', 2, 'P-2P', 'F00000000001', 'D1', '2027-12-31', 'NEW')" })
            {
                Local(sql);
                central.CentralScalar(sql);
            }
            try
            {
                CollectedClient("CF-2P", "THC");
                using (Dialogs dialogs = new Dialogs())
                using (FrmTestDetails frm = new FrmTestDetails("CF-2P", "CF-2P", "F00000000001"))
                {
                    frm.Show();
                    // CF-2P only needs THC, so the barcode must resolve to strip 2.
                    SaveResult(frm, "THC", "BC-2P", "NEG");
                    Assert.Contains("Initial screening done", dialogs.Messages[dialogs.Messages.Count - 1]);
                }
                Assert.Equal("THC:NEG:P-2P", Local("select concat(testType, ':', testResult, ':', productID) from dto_test_result where ccfNo = 'CF-2P'"));
                // Strip 2 is used and strip 1 stays 'NEW'.
                Assert.Equal("1:NEW,2:USD", Local("select group_concat(stripNo, ':', dtkStatus order by stripNo) from dtk_inventory where dtkBcno = 'BC-2P'"));
            }
            finally
            {
                // The kit would otherwise be offered first in the other tests' DTK lists.
                foreach (string table in new string[] { "dtk_inventory", "dtk_inventory_sum", "ref_drug_test_type", "ref_dtk_cert", "ref_dtk_product" })
                {
                    // Removed from both databases even when an assertion fails.
                    Local("delete from " + table + " where productId = 'P-2P'");
                    central.CentralScalar("delete from " + table + " where productId = 'P-2P'");
                }
            }
        }

        [Fact]
        public void APositiveSpecimenIsSentToTheConfirmatoryLabAndTheRequestCanThenBeClosed()
        {
            ScreenedPositiveClient("CF-4");
            using (Dialogs dialogs = new Dialogs(DialogResult.Yes))
            {
                FrmSendConfLab frm = new FrmSendConfLab();
                frm.CfNo = "CF-4";
                frm.CcfNo = "CF-4";
                frm.FacilityNo = "F00000000001";
                frm.TranStat = "ISD";
                frm.SpecCollDt = DateTime.Now.ToString();
                frm.Show();
                // Closing before a lab is chosen is refused and the form stays open; Dialogs
                // answers Yes to any question.
                Find<Button>(frm, "btnClose").PerformClick();
                Assert.True(frm.Visible);

                Find<ComboBox>(frm, "cmbConfirmatoryLab").SelectedValue = "F00000000002";
                // After the request is sent, Close succeeds and disposes the form.
                Find<Button>(frm, "btnSendRequest").PerformClick();
                Find<Button>(frm, "btnClose").PerformClick();
                Assert.True(frm.IsDisposed);
            }
            Assert.Equal("F00000000002:Y", Local("select concat(confirmatoryLab, ':', sentToConfirmatoryLab) from dto_initial_screening where ccfNo = 'CF-4'"));
            // Sending adds a 'CFM' stage row for the positive drug, MET, and sets tranStat 'FCT'.
            Assert.Equal("CFM:MET", Local("select concat(testStage, ':', testType) from dto_test_result where ccfNo = 'CF-4' and testStage = 'CFM'"));
            Assert.Equal("FCT", Local("select tranStat from elmenex_dtl where cfNo = 'CF-4'"));
            Assert.Equal("F00000000002", central.CentralScalar("select confirmatoryLab from dto_initial_screening where ccfNo = 'CF-4'"));
            Assert.Equal(1L, central.CentralScalar("select count(*) from dto_test_result where ccfNo = 'CF-4' and testStage = 'CFM'"));
        }

        [Fact]
        public void ASpecimenSentToTheConfirmatoryLabIsReleasedToItsCourier()
        {
            // The courier is added locally only, where the release screen's list reads it.
            Local("insert ignore into ref_courier (courierCd, courierName) values ('LBC', 'LBC Express')");
            // A screening already sent to lab F00000000002 with no release date: the search screen
            // lists it when it opens.
            Local("insert into dto_initial_screening (ccfNo, cfNo, facilityNo, specimenCollDt, testResult, confirmatoryLab, sentToConfirmatoryLab, onlineTag) " +
                "values ('CCF-5', 'CF-5', 'F00000000001', now(), 'POS', 'F00000000002', 'Y', 'Y')");
            using (Dialogs dialogs = new Dialogs())
            using (FrmSpecimenReleaseSearch search = new FrmSpecimenReleaseSearch())
            {
                search.Show();
                DataGridView grid = Find<DataGridView>(search, "dgSearchResult");
                // The list is filled when the screen is shown, before any search.
                Assert.Equal("CCF-5", grid["ccfNo", 0].Value);
                // Clear empties the list with no row selected too; a search lists the release again.
                grid.ClearSelection();
                Find<Button>(search, "btnClear").PerformClick();
                Assert.Equal(0, grid.Rows.Count);
                Find<TextBox>(search, "txtCCFNo").Text = "CCF-5";
                Find<Button>(search, "btnSearch").PerformClick();
                grid.Rows[0].Selected = true;
                Find<Button>(search, "btnViewDtl").PerformClick();
                // View detail opens the release detail screen, found by name among the open forms.
                FrmSpecimenReleaseDtl frm = (FrmSpecimenReleaseDtl)Application.OpenForms["FrmSpecimenReleaseDtl"];
                Find<ComboBox>(frm, "cmbSpecimenRelToCourier").SelectedValue = "LBC";
                Find<TextBox>(frm, "txtSpecimenRelTo").Text = "PEDRO REYES";
                Find<Button>(frm, "btnSave").PerformClick();
                Assert.Equal("Release of specimen saved.", dialogs.Messages[0]);
            }
            // specimenRelDt is set by the save, which the is not null condition checks on both
            // sides.
            Assert.Equal("LBC:PEDRO REYES:Y", Local("select concat(specimenRelToCourier, ':', specimenRelTo, ':', onlineTag) from dto_initial_screening where ccfNo = 'CCF-5' and specimenRelDt is not null"));
            Assert.Equal("LBC:PEDRO REYES", central.CentralScalar("select concat(specimenRelToCourier, ':', specimenRelTo) from dto_initial_screening where ccfNo = 'CCF-5' and specimenRelDt is not null"));
        }

        [Fact]
        public void AResultSavedWhileTheCentralServerIsDownIsUploadedAtTheNextStart()
        {
            Kits();
            CollectedClient("CF-6", "THC");
            Local("update elmenex set refBioId = 'B-6' where clientId = 'C-CF-6'");
            // A local biometric template marked onlineTag 'N', which the upload must send.
            Local("insert into ref_biotemplates (clientId, clientIdType, template, onlineTag) values ('B-6', 1, 0x0102, 'N')");
            // Every setting named "ElmeNex_..." is saved and pointed at a local address, so the
            // save below cannot reach the central server.
            System.Collections.Generic.Dictionary<string, object> urls = new System.Collections.Generic.Dictionary<string, object>();
            foreach (System.Configuration.SettingsProperty setting in ElmeNex.Properties.Settings.Default.Properties)
            {
                if (!setting.Name.StartsWith("ElmeNex_")) continue;
                urls[setting.Name] = ElmeNex.Properties.Settings.Default[setting.Name];
                ElmeNex.Properties.Settings.Default[setting.Name] = "http://127.0.0.1:9/idtomis/Down";
            }
            try
            {
                using (Dialogs dialogs = new Dialogs())
                using (FrmTestDetails frm = new FrmTestDetails("CF-6", "CF-6", "F00000000001"))
                {
                    frm.Show();
                    SaveResult(frm, "THC", "", "NEG");
                }
            }
            finally
            {
                // The saved addresses are restored in finally so later code and tests reach the
                // central server again.
                foreach (string name in urls.Keys) ElmeNex.Properties.Settings.Default[name] = urls[name];
            }
            // The result is kept locally with onlineTag 'N' and is missing on the central server.
            Assert.Equal("NEG:N", Local("select concat(testResult, ':', onlineTag) from dto_initial_screening where ccfNo = 'CF-6'"));
            Assert.Equal("NEG:N", Local("select concat(testResult, ':', onlineTag) from dto_test_result where ccfNo = 'CF-6'"));
            Assert.Null(central.CentralScalar("select testResult from dto_initial_screening where ccfNo = 'CF-6'"));

            DTOUsage usage = new DTOUsage();
            // CheckPendingData finds the unsent negative result.
            usage.CheckPendingData();
            Assert.True(usage.HasPendingNegatives);
            using (Dialogs dialogs = new Dialogs())
            {
                // The upload shows no message boxes.
                new UploadDrgTxnDAO().UploadOfflineTransactions();
                Assert.Empty(dialogs.Messages);
            }
            // After the upload the local row is marked 'Y' with an upload date, and the central
            // server holds the screening, test result, collection, tranStat 'ISD' and the
            // template.
            Assert.Equal("Y", Local("select onlineTag from dto_initial_screening where ccfNo = 'CF-6' and uploadedDt is not null"));
            Assert.Equal("NEG", central.CentralScalar("select testResult from dto_initial_screening where ccfNo = 'CF-6'"));
            Assert.Equal("THC:NEG", central.CentralScalar("select concat(testType, ':', testResult) from dto_test_result where ccfNo = 'CF-6'"));
            Assert.Equal("SP-CF-6", central.CentralScalar("select specimenCd from dto_specimen_coll where ccfNo = 'CF-6'"));
            Assert.Equal("ISD", central.CentralScalar("select tranStat from elmenex_dtl where cfNo = 'CF-6'"));
            Assert.Equal(1L, central.CentralScalar("select count(*) from ref_biotemplates where clientId = 'B-6'"));
        }
    }
}
