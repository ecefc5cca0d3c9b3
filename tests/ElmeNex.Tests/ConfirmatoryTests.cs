/*
 * End-to-end xUnit tests of the confirmatory lab's screens, run against two databases: the local
 * one behind Globals.dataLayer and the central one reached through the shared Central fixture.
 * Each test puts a specimen in place under its own id with SendSpecimen, ReceiveSpecimen or a
 * direct insert. It then opens the forms, sets their controls and clicks their buttons through
 * Find, and reads the rows back with Local and central.CentralScalar. The constructor resets the
 * session to the lab's staff user before every test, so tests that switch user or database set it
 * back when they finish. Message texts are checked through the Messages of a Dialogs built with
 * DialogResult.Yes.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

namespace ElmeNex.Tests
{
    /// <summary>
    /// The CDTL jobs: a specimen the SDTL F00000000001 sent to the lab F00000000002 (put on the central
    /// database, as the SDTL's release leaves it) is received, confirmed, its CDTR released by the
    /// lab and received by the SDTL, and the lab's client status shows it.
    /// </summary>
    public class ConfirmatoryTests : IClassFixture<Central>
    {
        /// <summary>
        /// One fixture instance is shared by every test in the class through IClassFixture, so the
        /// central database is shared too. Each test's distinct specimen id keeps its rows apart.
        /// </summary>
        private readonly Central central;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before each one. It logs in as
        /// lab user E0004 of facility F00000000002. LocalReferences uses insert ignore, so
        /// repeating it leaves existing rows as they are.
        /// </summary>
        public ConfirmatoryTests(Central central)
        {
            this.central = central;
            LogIn("F00000000002", "CLB", "clbstaff", "E0004");
            LocalReferences();
        }

        /// <summary>
        /// The specimen exists only on central, with specimenReceivedByCdtl N. The search lists it,
        /// View opens its receipt detail, and Save with the Yes answer copies it into the local
        /// tables.
        /// </summary>
        [Fact]
        public void SpecimenReceiptListsTheReleasedSpecimenAndAcceptsItIntoTheLocalTables()
        {
            SendSpecimen("R1");
            using (Dialogs dialogs = new Dialogs(DialogResult.Yes))
            {
                using (FrmSpecimenReceiptSearch search = new FrmSpecimenReceiptSearch())
                {
                    search.Show();
                    Find<Button>(search, "btnSearch").PerformClick();
                    DataGridView grid = Find<DataGridView>(search, "dgSearchResult");
                    grid.ClearSelection();
                    // The row is found by its ccfNo value and not by a fixed index, because other
                    // tests' specimens may be listed as well.
                    grid.Rows[Column(grid, "ccfNo").IndexOf("CCF-R1")].Selected = true;
                    Find<Button>(search, "btnViewDtl").PerformClick();
                }
                // The search's View button opens the detail form itself, so the test picks it up
                // from the open forms instead of constructing it.
                using (FrmSpecimenReceiptDtl receipt = Opened<FrmSpecimenReceiptDtl>())
                {
                    Assert.Equal("CF-R1", receipt.CfNo);
                    // The received-from box shows the specimenRelTo that the SDTL's release left
                    // on central.
                    Assert.Equal("Juan Cruz", Find<TextBox>(receipt, "txtCfmSpecimenReceivedFrom").Text);
                    Find<Button>(receipt, "btnSave").PerformClick();
                    Assert.Contains("The specimen was received.", dialogs.Messages);
                }
            }

            // After acceptance the local row is marked received, takes the courier CR01 from
            // specimenRelToCourier and keeps status FCT. Both result rows, INI and CFM, are
            // copied, hence the count of 2. Central is marked received too.
            Assert.Equal("Y", Local("select specimenReceivedByCdtl from dto_initial_screening where ccfNo = 'CCF-R1'"));
            Assert.Equal("CR01", Local("select cfmSpecimenReceivedFromCourier from dto_initial_screening where ccfNo = 'CCF-R1'"));
            Assert.Equal("FCT", Local("select tranStat from elmenex_dtl where cfNo = 'CF-R1'"));
            Assert.Equal(2L, Local("select count(*) from dto_test_result where ccfNo = 'CCF-R1'"));
            Assert.Equal("Y", central.CentralScalar("select specimenReceivedByCdtl from dto_initial_screening where ccfNo = 'CCF-R1'"));
        }

        [Fact]
        public void ARejectionNeedsAReasonAndIsSentToCentralOnly()
        {
            SendSpecimen("R2");
            using (Dialogs dialogs = new Dialogs(DialogResult.Yes))
            using (FrmSpecimenReceiptDtl receipt = new FrmSpecimenReceiptDtl("CCF-R2", "CF-R2", "F00000000001", true))
            {
                receipt.Show();
                Find<CheckBox>(receipt, "chkCfmRejectedforConfirmatory").Checked = true;
                Find<Button>(receipt, "btnSave").PerformClick();
                // With the rejection box ticked but no reason, the first save only prompts, and
                // central's cfmRejectedforConfirmatory stays null.
                Assert.Equal("Please state the reason for rejecting the specimen.", dialogs.Messages[0]);
                Assert.Null(central.CentralScalar("select cfmRejectedforConfirmatory from dto_initial_screening where ccfNo = 'CCF-R2'"));

                // Ticking a reason box lets the second save go through.
                Find<CheckBox>(receipt, "chkCfmQtyNotSufficient").Checked = true;
                Find<Button>(receipt, "btnSave").PerformClick();
                Assert.Contains("The specimen was rejected.", dialogs.Messages);
            }

            Assert.Equal("Y", central.CentralScalar("select cfmRejectedforConfirmatory from dto_initial_screening where ccfNo = 'CCF-R2'"));
            Assert.Equal("Y", central.CentralScalar("select cfmQtyNotSufficient from dto_cfm_specimen_rejected where ccfNo = 'CCF-R2'"));
            // A rejected specimen gets no local row: the rejection and its reason are written to
            // central alone.
            Assert.Equal(0L, Local("select count(*) from dto_initial_screening where ccfNo = 'CCF-R2'"));
        }

        [Fact]
        public void TheReceiptSearchListsLocalSpecimensByItsCriteriaClearsAndOpensTheSelectedOne()
        {
            // This specimen exists locally and is not received. Its own specimenRelTo lets the
            // detail form show later whether the local row was read.
            Local("insert into dto_initial_screening (ccfNo, cfNo, facilityNo, confirmatoryLab, specimenReceivedByCdtl, specimenRelTo) values ('CCF-R3', 'CF-R3', 'F00000000001', 'F00000000002', 'N', 'Ana Local')");
            using (FrmSpecimenReceiptSearch search = new FrmSpecimenReceiptSearch())
            {
                search.Show();
                DataGridView grid = Find<DataGridView>(search, "dgSearchResult");
                // It is listed before any click, so the form fills the list when it is shown.
                Assert.Contains("CCF-R3", Column(grid, "ccfNo"));
                // With both of these boxes cleared, the search returns no rows.
                Find<CheckBox>(search, "chkSdtl").Checked = false;
                Find<CheckBox>(search, "chkSent").Checked = false;
                Find<Button>(search, "btnSearch").PerformClick();
                Assert.Empty(Column(grid, "ccfNo"));

                // Clear empties the list with no row selected too.
                Find<TextBox>(search, "txtCCFNo").Text = "CCF-R3";
                Find<Button>(search, "btnSearch").PerformClick();
                grid.ClearSelection();
                Find<Button>(search, "btnClear").PerformClick();
                Assert.Empty(Column(grid, "ccfNo"));
            }

            // Sorted, the list still opens the selected local specimen from the local tables (not as
            // one of the central server's, which are listed after the local ones).
            SendSpecimen("R4");
            using (Dialogs dialogs = new Dialogs(DialogResult.Yes))
            {
                using (FrmSpecimenReceiptSearch search = new FrmSpecimenReceiptSearch())
                {
                    search.Show();
                    Find<TextBox>(search, "txtCCFNo").Text = "CCF-R3";
                    Find<Button>(search, "btnSearch").PerformClick();
                    DataGridView grid = Find<DataGridView>(search, "dgSearchResult");
                    // Sorting descending changes the displayed row order. For example, CCF-R4, if
                    // listed, moves above CCF-R3, so the selected row's position differs from its
                    // position in the bound data.
                    grid.Sort(grid.Columns["ccfNo"], System.ComponentModel.ListSortDirection.Descending);
                    grid.ClearSelection();
                    grid.Rows[Column(grid, "ccfNo").IndexOf("CCF-R3")].Selected = true;
                    Find<Button>(search, "btnViewDtl").PerformClick();
                }
                using (FrmSpecimenReceiptDtl receipt = Opened<FrmSpecimenReceiptDtl>())
                {
                    Assert.Equal("Ana Local", Find<TextBox>(receipt, "txtCfmSpecimenReceivedFrom").Text);
                    // No message on opening shows the detail was loaded from the local row without
                    // a prompt.
                    Assert.Empty(dialogs.Messages);
                }
            }
        }

        [Fact]
        public void TheChemistConfirmsTheSpecimenAndTheDrugResultsGiveItsResult()
        {
            ReceiveSpecimen("C1");
            // A received specimen appears in the confirmatory search under the "CCF No" column.
            using (FrmConfirmatorySearch search = new FrmConfirmatorySearch())
            {
                search.Show();
                Assert.Contains("CCF-C1", Column(Find<DataGridView>(search, "dgResult"), "CCF No"));
            }

            // Logged in as clbowner (E0003), the save shows no message yet writes no cfmTestDt, so
            // no confirmation is recorded for this user.
            LogIn("F00000000002", "CLB", "clbowner", "E0003");
            using (Dialogs dialogs = new Dialogs(DialogResult.Yes))
            using (FrmConfirmatoryDetails details = new FrmConfirmatoryDetails("CF-C1", "CCF-C1", "F00000000001"))
            {
                details.Show();
                Find<ComboBox>(details, "cmbCfmTestMethod").SelectedValue = "GCMS";
                Find<Button>(details, "btnSave").PerformClick();
                Assert.Empty(dialogs.Messages);
                Assert.Null(Local("select cfmTestDt from dto_initial_screening where ccfNo = 'CCF-C1'"));
            }

            // Back as the lab staff user, the chemist box is filled from ref_employee as last
            // name, a comma, then first and middle names.
            LogIn("F00000000002", "CLB", "clbstaff", "E0004");
            using (Dialogs dialogs = new Dialogs(DialogResult.Yes))
            using (FrmConfirmatoryDetails details = new FrmConfirmatoryDetails("CF-C1", "CCF-C1", "F00000000001"))
            {
                details.Show();
                Assert.Equal("Bautista, Carlos Mendoza", Find<TextBox>(details, "txtChemName").Text);
                Find<ComboBox>(details, "cmbCfmTestMethod").SelectedValue = "GCMS";
                Find<Button>(details, "btnSave").PerformClick();
            }
            // The save sets status CTD locally and on central. It records the user id as chemist
            // and clbhead as lab head; clbhead is the sna_users row whose employee has designation
            // LBH in acr_employee.
            Assert.Equal("CTD", Local("select tranStat from elmenex_dtl where cfNo = 'CF-C1'"));
            Assert.Equal("clbstaff", central.CentralScalar("select cfmChemist from dto_initial_screening where ccfNo = 'CCF-C1'"));
            Assert.Equal("clbhead", central.CentralScalar("select cfmLabHead from dto_initial_screening where ccfNo = 'CCF-C1'"));
            Assert.Equal("CTD", central.CentralScalar("select tranStat from elmenex_dtl where cfNo = 'CF-C1'"));

            // Saving the MET result writes it to the CFM row of dto_test_result and to
            // cfmTestResult, both locally and on central. On central it also lands in testResult,
            // while the status stays CTD.
            using (FrmConfTestDetails test = new FrmConfTestDetails("CF-C1", "CCF-C1", "F00000000001", "MET"))
            {
                test.Show();
                Find<ComboBox>(test, "cmbTestResult").SelectedValue = "POS";
                Find<Button>(test, "btnSave").PerformClick();
            }
            Assert.Equal("POS", Local("select cfmTestResult from dto_initial_screening where ccfNo = 'CCF-C1'"));
            Assert.Equal("POS", central.CentralScalar("select testResult from dto_test_result where ccfNo = 'CCF-C1' and testStage = 'CFM' and testType = 'MET'"));
            Assert.Equal("POS", central.CentralScalar("select cfmTestResult from dto_initial_screening where ccfNo = 'CCF-C1'"));
            Assert.Equal("POS", central.CentralScalar("select testResult from dto_initial_screening where ccfNo = 'CCF-C1'"));
            Assert.Equal("CTD", central.CentralScalar("select tranStat from elmenex_dtl where cfNo = 'CF-C1'"));

            // A result the central server did not receive stays marked for upload.
            ElmeNex.Properties.Settings settings = ElmeNex.Properties.Settings.Default;
            string url = settings.ElmeNex_InitialScreeningWS_ScreeningWSService;
            // The screening service URL is pointed at an address the central server does not
            // listen on, so the upload of this save fails.
            settings["ElmeNex_InitialScreeningWS_ScreeningWSService"] = "http://127.0.0.1:9/idtomis/ScreeningWS";
            try
            {
                using (FrmConfTestDetails test = new FrmConfTestDetails("CF-C1", "CCF-C1", "F00000000001", "MET"))
                {
                    test.Show();
                    Find<ComboBox>(test, "cmbTestResult").SelectedValue = "NEG";
                    Find<Button>(test, "btnSave").PerformClick();
                }
            }
            finally
            {
                // Restored in finally so later tests reach central again even when the save
                // throws.
                settings["ElmeNex_InitialScreeningWS_ScreeningWSService"] = url;
            }
            // NEG with onlineTag N shows the result was kept locally and marked as not yet
            // uploaded.
            Assert.Equal("NEG:N", Local("select concat(testResult, ':', onlineTag) from dto_test_result where ccfNo = 'CCF-C1' and testStage = 'CFM' and testType = 'MET'"));
        }

        [Fact]
        public void AFailureToConfirmLogsTheRefusalAndGivesTheSpecimenBack()
        {
            ReceiveSpecimen("C2");
            using (Dialogs dialogs = new Dialogs(DialogResult.Yes))
            using (FrmConfirmatoryDetails details = new FrmConfirmatoryDetails("CF-C2", "CCF-C2", "F00000000001"))
            {
                details.Show();
                // Choosing a failure-to-confirm reason, instead of a test method, makes the save a
                // refusal.
                Find<ComboBox>(details, "cmbCfmFailureToConfirmReason").SelectedValue = "NOREAG";
                Find<Button>(details, "btnSave").PerformClick();
            }

            // The refusal sets status RBC, logs the reason, clears confirmatoryLab and removes the
            // CFM result row. The same changes are checked locally and on central.
            Assert.Equal("RBC", Local("select tranStat from elmenex_dtl where cfNo = 'CF-C2'"));
            Assert.Equal("NOREAG", Local("select refusalReason from dto_conf_refusal_log where ccfNo = 'CCF-C2'"));
            Assert.Null(Local("select confirmatoryLab from dto_initial_screening where ccfNo = 'CCF-C2'"));
            Assert.Equal(0L, Local("select count(*) from dto_test_result where ccfNo = 'CCF-C2' and testStage = 'CFM'"));
            Assert.Equal("RBC", central.CentralScalar("select tranStat from elmenex_dtl where cfNo = 'CF-C2'"));
            Assert.Equal("NOREAG", central.CentralScalar("select refusalReason from dto_conf_refusal_log where ccfNo = 'CCF-C2'"));
            Assert.Equal(0L, central.CentralScalar("select count(*) from dto_test_result where ccfNo = 'CCF-C2' and testStage = 'CFM'"));
        }

        [Fact]
        public void TheChallengeSearchListsOnlyTheChallengeStatusesAndResults()
        {
            ChallengeSearchDAO dao = new ChallengeSearchDAO();
            Assert.Equal(2, Globals.dataLayer.CreateDataTable(dao.GetSQLString(2)).Rows.Count);
            Assert.Equal(3, Globals.dataLayer.CreateDataTable(dao.GetSQLString(3)).Rows.Count);

            // A local specimen with status FCH whose challenge venue is this lab should appear in
            // the challenge search.
            Local("insert into elmenex_dtl (cfNo, facilityNo, ccfNo, tranStat) values ('CF-H1', 'F00000000001', 'CCF-H1', 'FCH')");
            Local("insert into dto_initial_screening (ccfNo, cfNo, facilityNo, analyticalChallengeVenue) values ('CCF-H1', 'CF-H1', 'F00000000001', 'F00000000002')");
            using (FrmChallengeSearch search = new FrmChallengeSearch())
            {
                search.Show();
                Assert.Contains("CCF-H1", Column(Find<DataGridView>(search, "dgResult"), "CCF No"));
                Assert.Equal(2, Find<ComboBox>(search, "cmbFacility").Items.Count);
            }
        }

        [Fact]
        public void TheLabReleasesTheCDTRAndTheSDTLReceivesIt()
        {
            ReceiveSpecimen("D1");
            // These three updates make D1 look tested on both sides: test date, result POS and,
            // locally, status CTD.
            Local("update dto_initial_screening set cfmTestDt = now(), cfmTestResult = 'POS' where ccfNo = 'CCF-D1'");
            Local("update elmenex_dtl set tranStat = 'CTD' where cfNo = 'CF-D1'");
            central.CentralScalar("update dto_initial_screening set specimenReceivedByCdtl = 'Y', cfmRejectedforConfirmatory = 'N', cfmSpecimenReceiptDt = now(), cfmTestDt = now(), cfmTestResult = 'POS' where ccfNo = 'CCF-D1'");
            // The drug result was saved while the central server was down: the release uploads it.
            Local("update dto_test_result set testResult = 'POS', testDt = now(), chemist = 'clbstaff', onlineTag = 'N' where ccfNo = 'CCF-D1' and testStage = 'CFM'");

            // The release search lists D1, View opens its release detail, and Save with a
            // picked-up-by name releases the CDTR.
            using (Dialogs dialogs = new Dialogs(DialogResult.Yes))
            {
                ViewCdtr(new FrmCDTRReleaseSearchCDTL());
                // Opened returns the CDTL release detail form, handled through the
                // FrmCDTRReleaseReceivedDetails type it is assigned to.
                using (FrmCDTRReleaseReceivedDetails release = Opened<FrmCDTRReleaseDetailsCDTL>())
                {
                    Find<TextBox>(release, "txtCdtrPickedUpBy").Text = "Pedro Santos";
                    Find<Button>(release, "btnSave").PerformClick();
                    Assert.Contains("The CDTR was saved.", dialogs.Messages);
                }
            }
            // The release writes the picked-up-by name and the releasing employee (Globals.EMPNO,
            // E0004) locally and on central. It also uploads the pending CFM result, which turns
            // its local onlineTag from N to Y.
            Assert.Equal("Pedro Santos", Local("select cdtrPickedUpBy from dto_initial_screening where ccfNo = 'CCF-D1'"));
            Assert.Equal("E0004", Local("select cdtrReleasedBy from dto_initial_screening where ccfNo = 'CCF-D1'"));
            Assert.Equal("Pedro Santos", central.CentralScalar("select cdtrPickedUpBy from dto_initial_screening where ccfNo = 'CCF-D1'"));
            Assert.Equal("POS", central.CentralScalar("select testResult from dto_test_result where ccfNo = 'CCF-D1' and testStage = 'CFM'"));
            Assert.Equal("Y", Local("select onlineTag from dto_test_result where ccfNo = 'CCF-D1' and testStage = 'CFM'"));

            // The lab's data layer is kept so the finally block can restore it after the SDTL
            // part.
            DataLayer lab = Globals.dataLayer;
            try
            {
                // From here the program runs on the SDTL's own database, logged in as an SDTL
                // user.
                UseSdtlDatabase("D1");
                using (Dialogs dialogs = new Dialogs(DialogResult.Yes))
                {
                    ViewCdtr(new FrmCDTRReceiveSearchSDTL());
                    using (FrmCDTRReleaseReceivedDetails receipt = Opened<FrmCDTRReceiveDetailsSDTL>())
                    {
                        // The receipt form shows the picked-up-by name the lab's release put on
                        // central.
                        Assert.Equal("Pedro Santos", Find<TextBox>(receipt, "txtCdtrPickedUpBy").Text);
                        Find<Button>(receipt, "btnSave").PerformClick();
                        Assert.Contains("The CDTR was saved.", dialogs.Messages);
                    }
                }
                // Receiving stamps cdtrArrivedDt and copies the confirmatory result into the
                // SDTL's row, which started without one. Status CTD and the arrival date are
                // checked on central as well.
                Assert.NotNull(Local("select cdtrArrivedDt from dto_initial_screening where ccfNo = 'CCF-D1'"));
                Assert.Equal("POS", Local("select cfmTestResult from dto_initial_screening where ccfNo = 'CCF-D1'"));
                Assert.Equal("CTD", Local("select tranStat from elmenex_dtl where cfNo = 'CF-D1'"));
                Assert.NotNull(central.CentralScalar("select cdtrArrivedDt from dto_initial_screening where ccfNo = 'CCF-D1'"));
                Assert.Equal("POS", central.CentralScalar("select cfmTestResult from dto_initial_screening where ccfNo = 'CCF-D1'"));
                Assert.Equal("Pedro Santos", central.CentralScalar("select cdtrPickedUpBy from dto_initial_screening where ccfNo = 'CCF-D1'"));
            }
            finally
            {
                // Globals is static and shared by every test, so the lab's data layer and login
                // are put back here.
                Globals.dataLayer = lab;
                LogIn("F00000000002", "CLB", "clbstaff", "E0004");
            }
        }

        [Fact]
        public void TheClientStatusShowsTheStepsOfTheLabsSpecimens()
        {
            ReceiveSpecimen("S1");
            // Only local rows are changed here: tested, result POS, and CDTR picked up.
            Local("update dto_initial_screening set cfmTestDt = now(), cfmTestResult = 'POS', cdtrPickedUpDt = now(), cdtrPickedUpBy = 'Pedro Santos' where ccfNo = 'CCF-S1'");
            Local("update elmenex_dtl set tranStat = 'CTD' where cfNo = 'CF-S1'");
            using (FrmCDTLClientStatusView status = new FrmCDTLClientStatusView())
            {
                status.Show();
                DataGridView grid = Find<DataGridView>(status, "dgStatus");
                // Column names with spaces need brackets in a DataTable.Select filter.
                DataRow row = ((DataTable)grid.DataSource).Select("[CCF No] = 'CCF-S1'")[0];
                // Status CTD is shown as its description, the result POS as POSITIVE, the
                // picked-up-by name as "CDTR Released To", and the client as first then last name.
                Assert.Equal("Confirmatory Test Done", row["Status"]);
                Assert.Equal("POSITIVE", row["Confirmatory Result"]);
                Assert.Equal("Pedro Santos", row["CDTR Released To"]);
                Assert.Equal("Juan Dela Cruz", row["Client"]);
            }
        }

        #region data

        /// <summary>The session of a logged-in user of a facility, as the login leaves it.</summary>
        private static void LogIn(string facilityNo, string facilityType, string userId, string empNo)
        {
            // Sets the static session fields that a login sets; USERNAME is given the user id.
            Globals.FACILITYNO = facilityNo;
            Globals.FACILITYTYPE = facilityType;
            Globals.USERID = userId;
            Globals.EMPNO = empNo;
            Globals.USERNAME = userId;
        }

        /// <summary>The specimen CCF-id (client transaction CF-id) the SDTL F00000000001 released to the lab F00000000002, on the central database.</summary>
        private void SendSpecimen(string id)
        {
            // After the Specimen rows are inserted, the receipt flag is set to N, so the specimen
            // reads as sent to the lab but not yet received.
            central.CentralScalar(Specimen(id) + "; update dto_initial_screening set specimenReceivedByCdtl = 'N' where ccfNo = 'CCF-" + id + "'");
        }

        /// <summary>A specimen the lab received: its rows in the local database and on central.</summary>
        private void ReceiveSpecimen(string id)
        {
            // Central keeps the unreceived flag N, while the local copy is marked received, with a
            // receipt date and not rejected.
            SendSpecimen(id);
            Local(Specimen(id) + "; update dto_initial_screening set specimenReceivedByCdtl = 'Y', cfmSpecimenReceiptDt = now(), cfmRejectedforConfirmatory = 'N' where ccfNo = 'CCF-" + id + "'");
        }

        /// <summary>The reference rows the login and the synchronization leave in the local database: the codes, and the lab's signatories.</summary>
        private void LocalReferences()
        {
            // ref_code is copied from the central database on the same server by naming it as a
            // database prefix. Then come the two facilities, and three employees and users with
            // designations CHM, CCH and LBH under application A0002.
            Local("insert ignore into ref_code (code, codeVal, codeDesc, disableFlg) select code, codeVal, codeDesc, disableFlg from " + central.CentralDb + ".ref_code;" +
                "insert ignore into ref_facility (facilityNo, facilityName, shortBranchCd) values ('F00000000001', 'Manila Drug Testing Center', 'MDTC'), ('F00000000002', 'Metro Confirmatory Laboratory', 'MCL');" +
                "insert ignore into ref_employee (empNo, empLName, empFName, empMName) values ('E0004', 'Bautista', 'Carlos', 'Mendoza'), ('E0005', 'Lim', 'Jose', 'Santos'), ('E0006', 'Tan', 'Rosa', 'Dizon');" +
                "insert ignore into sna_users (userId, empNo, userLname, userFname, userMname) values ('clbstaff', 'E0004', 'Bautista', 'Carlos', 'Mendoza'), ('clbchief', 'E0005', 'Lim', 'Jose', 'Santos'), ('clbhead', 'E0006', 'Tan', 'Rosa', 'Dizon');" +
                "insert ignore into acr_employee (appNo, empNo, empDesignation, empStatus) values ('A0002', 'E0004', 'CHM', 'A'), ('A0002', 'E0005', 'CCH', 'A'), ('A0002', 'E0006', 'LBH', 'A')");
        }

        private static string Specimen(string id)
        {
            // Every # in the batch becomes the id, so "R1" yields CL-R1, CF-R1, CCF-R1 and SP-R1.
            // The rows are a client, a transaction with status FCT, a collection, an initial
            // screening sent and released to lab F00000000002 by courier CR01, and INI (POS) and
            // CFM (empty) results.
            return ("insert ignore into ref_facility (facilityNo, facilityName, shortBranchCd) values ('F00000000001', 'Manila Drug Testing Center', 'MDTC'), ('F00000000002', 'Metro Confirmatory Laboratory', 'MCL');" +
                "insert ignore into ref_courier (courierCd, courierName) values ('CR01', 'METRO SPECIMEN COURIER');" +
                "insert into elmenex (clientId, clientFname, clientLname, clientGender, clientBdt, lastTran, onlineTag, createdBy, createdDt, updatedBy, updatedDt) " +
                "values ('CL-#', 'Juan', 'Dela Cruz', 'M', '1990-01-02', 'Pending for Confirmatory', 'Y', 'scrstaff', now(), 'scrstaff', now());" +
                "insert into elmenex_dtl (cfNo, facilityNo, ccfNo, clientId, clientFname, clientLname, clientGender, adr, adrCityCd, adrProvCd, adrRegCd, birthPlaceCountry, " +
                "cfDt, clientBdt, tranStat, onlineTag, createdBy, createdDt, updatedBy, updatedDt) values ('CF-#', 'F00000000001', 'CCF-#', 'CL-#', 'Juan', 'Dela Cruz', 'M', " +
                "'12 Rizal St., Manila', 'MNL', 'MM1', 'NCR', 'PH', now(), '1990-01-02', 'FCT', 'Y', 'scrstaff', now(), 'scrstaff', now());" +
                "insert into dto_specimen_coll (cfNo, ccfNo, facilityNo, specimenCd) values ('CF-#', 'CCF-#', 'F00000000001', 'SP-#');" +
                "insert into dto_initial_screening (ccfNo, cfNo, facilityNo, specimenCd, specimenCollDt, testDt, testResult, sentToConfirmatoryLab, sentToConfirmatoryLabDt, confirmatoryLab, " +
                "specimenRelDt, specimenRelTo, specimenRelToCourier) values ('CCF-#', 'CF-#', 'F00000000001', 'SP-#', now(), now(), 'POS', 'Y', now(), 'F00000000002', now(), 'Juan Cruz', 'CR01');" +
                "insert into dto_test_result (ccfNo, facilityNo, testStage, testType, testResult) values ('CCF-#', 'F00000000001', 'INI', 'MET', 'POS'), ('CCF-#', 'F00000000001', 'CFM', 'MET', null)").Replace("#", id);
        }

        /// <summary>Makes the SDTL's own database (with its row of the specimen) the program's.</summary>
        private void UseSdtlDatabase(string id)
        {
            // The SDTL database is named after central's with "_sdtl" appended, on the same server
            // and credentials.
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder(central.ConnString);
            builder.Database = builder.Database + "_sdtl";
            // The database is created from the db/elmenex.sql script, and a fresh DataLayer is
            // pointed at it.
            central.Create(builder.Database, Path.Combine(TestDb.Root, "db", "elmenex.sql"));
            Globals.dataLayer = new DataLayer();
            Globals.dataLayer.SetConnectionString(builder.ConnectionString);
            // The references and the specimen rows must be in place before the SDTL user is logged
            // in.
            LocalReferences();
            Local(Specimen(id));
            LogIn("F00000000001", "SCR", "scrstaff", "E0002");
        }

        /// <summary>Searches a CDTR search screen and views the first CDTR it lists.</summary>
        private static void ViewCdtr(FrmCDTRReleaseReceivedSearch search)
        {
            // The row selected is the one for CCF-D1, whatever screen is passed.
            search.Show();
            Find<Button>(search, "btnSearch").PerformClick();
            DataGridView grid = Find<DataGridView>(search, "dgResult");
            grid.ClearSelection();
            grid.Rows[Column(grid, "CCF No").IndexOf("CCF-D1")].Selected = true;
            Find<Button>(search, "btnView").PerformClick();
        }

        /// <summary>The window of that type a screen opened.</summary>
        private static T Opened<T>() where T : Form
        {
            // Returns the first open form of type T, and throws when no such form is open.
            foreach (Form f in Application.OpenForms)
            {
                if (f is T) return (T)f;
            }
            throw new InvalidOperationException(typeof(T).Name + " is not open");
        }

        private static object Local(string sql)
        {
            // Opens before each query, and maps DBNull to null so that Assert.Null can check empty
            // columns.
            Globals.dataLayer.Open();
            object value = Globals.dataLayer.GetSingleValueBySQL(sql);
            return value == DBNull.Value ? null : value;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches child controls recursively and takes the first match; an absent name throws
            // on the [0] index.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static System.Collections.Generic.List<string> Column(DataGridView grid, string column)
        {
            System.Collections.Generic.List<string> values = new System.Collections.Generic.List<string>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                // Values come in grid.Rows order, so IndexOf gives the row index used for
                // selection, even after a sort.
                values.Add(row.Cells[column].Value.ToString());
            }
            return values;
        }

        #endregion
    }
}
