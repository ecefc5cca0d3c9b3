/*
 * Prints each report through its screen's btnPrintResult, or through cRpt where no screen is used,
 * over the rows in Rows. Each test then asserts on the DataTable handed to the Crystal Reports
 * viewer. Viewers polls the open forms on a timer; it records each frmViewer's caption and first
 * table, then closes it so the modal viewer returns to the code that opened it. Print combines
 * show, fill the criteria, click and the caption check. The Rows script runs only while
 * elmenex_dtl is empty, so the TestDb data is seeded once and shared by every test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using ElmeNex.reportclass;
using Xunit;

namespace ElmeNex.Tests
{
    /// <summary>
    /// Each report from its print screen (or from cRpt where nothing opens it) over rows in the
    /// shape the registration, collection, screening, confirmatory and permit jobs write them.
    /// </summary>
    public class ReportTests : IClassFixture<TestDb>
    {
        /// <summary>
        /// Three collections: CCF00000000001 is negative, CCF00000000002 is positive at screening
        /// and confirmation at lab F00000000002, and CCF0003 belongs to permit 12. Permit APP-0012
        /// is approved with number 12, and APP-0013 is submitted without one.
        /// </summary>
        private const string Rows = @"
INSERT INTO ref_facility (facilityNo, facilityName, adr, telNo, shortBranchCd) VALUES
  ('F00000000001', 'Manila Drug Testing Center', '12 Rizal Ave, Manila', '02-8123-4567', 'MDTC'),
  ('F00000000002', 'Metro Confirmatory Laboratory', '8 Ayala Ave, Makati', '02-8765-4321', 'MCL');
INSERT INTO sna_users (userId, empNo, facilityNo, userLname, userFname, userMname) VALUES
  ('scrowner', 'E0001', 'F00000000001', 'REYES', 'JOSE', 'LIM'), ('scrstaff', 'E0002', 'F00000000001', 'SANTOS', 'MARIA', 'CRUZ'),
  ('clbowner', 'E0003', 'F00000000002', 'TAN', 'RAMON', 'DIAZ'), ('clbstaff', 'E0004', 'F00000000002', 'GARCIA', 'ANA', 'LOPEZ');
INSERT INTO ref_code (code, codeVal, codeDesc) VALUES ('testResult', 'POS', 'POSITIVE'), ('testResult', 'NEG', 'NEGATIVE'),
  ('gender', 'M', 'MALE'), ('gender', 'F', 'FEMALE'),
  ('testType', 'MET', 'Methamphetamine'), ('testType', 'THC', 'Cannabinoids');
INSERT INTO elmenex_dtl (cfNo, facilityNo, clientId, clientLname, clientFname, clientMname, clientBdt, clientGender, ccfNo, tranStat, permitNo) VALUES
  ('CF00000000001', 'F00000000001', 'C0001', 'DELA CRUZ', 'JUAN', 'SANTOS', '1990-05-10', 'M', 'CCF00000000001', 'ISD', NULL),
  ('CF00000000002', 'F00000000001', 'C0002', 'BAUTISTA', 'ANA', 'REYES', '1985-11-20', 'F', 'CCF00000000002', 'CTD', NULL),
  ('CF0003', 'F00000000001', 'C0003', 'RAMOS', 'PEDRO', 'GO', '1979-01-15', 'M', 'CCF0003', 'ISD', 12);
INSERT INTO dto_test_purpose (cfNo, facilityNo, testPurpose) VALUES ('CF00000000001', 'F00000000001', 'DLN');
INSERT INTO dto_agency (agencyCd, cfNo, facilityNo, testPurpose, agency) VALUES ('LTO', 'CF00000000001', 'F00000000001', 'DLN', 'Land Transportation Office');
INSERT INTO dto_specimen_coll (ccfNo, cfNo, facilityNo, ccfDt, specimenCollDt, specimenCollector, specimenType, specimenCd, specimenVol, permitNo) VALUES
  ('CCF00000000001', 'CF00000000001', 'F00000000001', '2026-03-02 08:30', '2026-03-02 09:00', 'scrstaff', 'URINE', 'SP0001', 60, NULL),
  ('CCF00000000002', 'CF00000000002', 'F00000000001', '2026-03-02 09:30', '2026-03-02 10:00', 'scrowner', 'URINE', 'SP0002', 55, NULL),
  ('CCF0003', 'CF0003', 'F00000000001', '2026-03-05 08:00', '2026-03-05 08:15', 'scrstaff', 'URINE', 'SP0003', 50, 12);
INSERT INTO dto_drug_type (ccfNo, cfNo, facilityNo, testType) VALUES ('CCF00000000001', 'CF00000000001', 'F00000000001', 'MET'), ('CCF00000000001', 'CF00000000001', 'F00000000001', 'THC');
INSERT INTO dto_initial_screening (ccfNo, cfNo, facilityNo, specimenCd, specimenCollDt, testDt, testResult, analyst, labhead,
  sentToConfirmatoryLab, sentToConfirmatoryLabDt, confirmatoryLab, cfmSpecimenReceiptDt, cfmTestDt, cfmTestResult, cfmChemist, cfmChiefChemist, cfmLabHead) VALUES
  ('CCF00000000001', 'CF00000000001', 'F00000000001', 'SP0001', '2026-03-02 09:00', '2026-03-02 11:00', 'NEG', 'scrstaff', 'scrowner', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL),
  ('CCF00000000002', 'CF00000000002', 'F00000000001', 'SP0002', '2026-03-02 10:00', '2026-03-02 11:30', 'POS', 'scrstaff', 'scrowner', 'Y', '2026-03-03 08:00', 'F00000000002',
   '2026-03-03 15:00', '2026-03-04 14:00', 'POS', 'clbstaff', 'clbowner', 'clbowner'),
  ('CCF0003', 'CF0003', 'F00000000001', 'SP0003', '2026-03-05 08:15', '2026-03-05 13:00', 'NEG', 'scrstaff', 'scrowner', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL);
INSERT INTO dto_test_result (ccfNo, facilityNo, testStage, testType, testResult) VALUES
  ('CCF00000000002', 'F00000000001', 'INI', 'MET', 'POS'), ('CCF00000000002', 'F00000000001', 'INI', 'THC', 'NEG'), ('CCF00000000002', 'F00000000001', 'CFM', 'MET', 'POS');
INSERT INTO dto_remote_coll_permit (applNo, facilityNo, agencyName, applDateSubmitted, remoteCollDt, applStat, approvalDt, permitNo, internalNo) VALUES
  ('APP-0012', 'F00000000001', 'Pasig City Hall', '2026-02-20', '2026-03-05', 'APR', '2026-02-25', 12, 1),
  ('APP-0013', 'F00000000001', 'Makati Transport Office', '2026-02-27', '2026-03-10', 'SUB', NULL, NULL, 2);";

        public ReportTests(TestDb db)
        {
            // The constructor runs before every test, so this guard keeps the seed rows from being
            // inserted twice.
            if (Convert.ToInt32(db.Scalar("select count(*) from elmenex_dtl")) == 0)
                Globals.dataLayer.ExecCommandText(Rows);
            // Reset here because the confirmatory test switches FACILITYNO to the lab.
            Globals.FACILITYNO = "F00000000001";
            Globals.USERID = "scrstaff";
        }

        [Fact]
        public void CollectionReportListsTheCollectorsSpecimensOfTheDates()
        {
            // On 2026-03-02, scrstaff collected only CCF00000000001, because CCF00000000002 was
            // collected by scrowner. That leaves a single row.
            DataTable t = Print(new frmDTOR01("F00000000001", "scrstaff"), f =>
            {
                Find<DateTimePicker>(f, "dtpDtFr").Value = new DateTime(2026, 3, 2);
                Find<DateTimePicker>(f, "dtpDtTo").Value = new DateTime(2026, 3, 2);
            }, "DTO-R01");
            DataRow row = t.Rows.Cast<DataRow>().Single();
            Assert.Equal("CCF00000000001", row["ccfNo"]);
            // Names are built as LAST, FIRST MIDDLE from the seeded rows.
            Assert.Equal("DELA CRUZ, JUAN SANTOS", row["Name"]);
            Assert.Equal("SANTOS, MARIA CRUZ", row["CollectorFullName"]);
            Assert.Equal("Driver's License (Non-Professional)", row["Purpose"]);
        }

        [Fact]
        public void DtrShowsTheScreeningResultWithItsSecurityCode()
        {
            DataTable t = Print(new frmDTOR03("F00000000001"), f => Find<TextBox>(f, "txtccfNo").Text = "CCF00000000001", "DTO-R03");
            DataRow row = t.Rows.Cast<DataRow>().Single();
            Assert.Equal("DELA CRUZ, JUAN SANTOS", row["Name"]);
            // For clientBdt 1990-05-10, an age of 35 holds for dates from 2025-05-10 up to
            // 2026-05-09, which includes the 2026-03-02 test date.
            Assert.Equal(35, row["clientAge"]);
            Assert.Equal("NEGATIVE", row["testResult"]);
            Assert.Equal("SANTOS, MARIA CRUZ", row["AnalystFullName"]);
            Assert.Equal("REYES, JOSE LIM", row["HeadFullName"]);
            Assert.Equal("Land Transportation Office", row["RequestingParties"]);
            // The security code is twelve upper-case hexadecimal digits.
            Assert.Matches("^[0-9A-F]{12}$", (string)row["SecurityCd"]);

            // Searching by permit 12 returns the only collection tied to that permit.
            Assert.Equal("CCF0003", Print(new frmDTOR03("F00000000001"), f => Find<TextBox>(f, "txtpermitNo").Text = "12", "DTO-R03").Rows.Cast<DataRow>().Single()["ccfNo"]);
        }

        [Fact]
        public void SendConfLabPrintShowsTheRequestForItsCcf()
        {
            using (Viewers viewers = new Viewers())
            using (FrmSendConfLab frm = new FrmSendConfLab())
            {
                frm.CcfNo = "CCF00000000002";
                // The print handler is private, so it is invoked by reflection with a null sender
                // once CcfNo is set.
                typeof(FrmSendConfLab).GetMethod("btnPrint_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
                DataRow row = viewers.Tables.Single().Rows.Cast<DataRow>().Single();
                Assert.Equal("DTO-R04", viewers.Captions.Single());
                // Methamphetamine was the only test type positive at the INI stage for this CCF,
                // and it is the only test requested.
                Assert.Equal("Methamphetamine", row["TestsRequested"]);
                Assert.Equal("Metro Confirmatory Laboratory", row["ConfirmatoryLab"]);
                Assert.Equal("POSITIVE", row["testResult"]);
            }
        }

        [Fact]
        public void CdtrShowsTheLabsConfirmatoryResults()
        {
            // The report is run as the confirmatory lab. FacilityName then names the screening
            // facility that sent the specimen.
            Globals.FACILITYNO = "F00000000002";
            DataTable t = Print(new frmDTOR11(), f =>
            {
                DateTimePicker from = Find<DateTimePicker>(f, "dtpDtFr");
                from.Value = new DateTime(2026, 3, 4);
                // Checked must be set, or the from date is not used as a criterion. 2026-03-04 is
                // the cfmTestDt of CCF00000000002.
                from.Checked = true;
            }, "DTO-R11");
            DataRow row = t.Rows.Cast<DataRow>().Single();
            Assert.Equal("CCF00000000002", row["ccfNo"]);
            Assert.Equal("Manila Drug Testing Center", row["FacilityName"]);
            Assert.Equal("POSITIVE", row["cfmTestResult"]);
            Assert.Equal("Methamphetamine: POSITIVE", row["TestResults"]);
            Assert.Equal("GARCIA, ANA LOPEZ", row["ChemistFullName"]);
        }

        [Fact]
        public void RemoteCollectionTestResultListsThePermitsClientsAndNeedsANumberedPermit()
        {
            using (Dialogs dialogs = new Dialogs())
            using (Viewers viewers = new Viewers())
            using (frmDTOR14 frm = new frmDTOR14())
            {
                frm.Show();
                DataGridView grid = Find<DataGridView>(frm, "dgResult");
                Button print = Find<Button>(frm, "btnPrintResult");

                // Printing first with no row selected, then with APP-0013, which has no permit
                // number, must both be refused.
                grid.ClearSelection();
                print.PerformClick();
                grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["App No"].Value.Equals("APP-0013")).Selected = true;
                print.PerformClick();
                // Only the last two messages are compared.
                Assert.Equal(new[] { "A Remote Collection Permit is required.", "A Remote Collection Permit is required." }, dialogs.Messages.Skip(dialogs.Messages.Count - 2));
                Assert.Empty(viewers.Tables);

                grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["App No"].Value.Equals("APP-0012")).Selected = true;
                print.PerformClick();
                // APP-0012 carries permit 12, whose only client is RAMOS.
                DataRow row = viewers.Tables.Single().Rows.Cast<DataRow>().Single();
                Assert.Equal("RAMOS, PEDRO GO", row["Name"]);
                Assert.Equal("NEGATIVE", row["testResult"]);
                Assert.Equal("Pasig City Hall", row["agencyName"]);
            }
        }

        [Fact]
        public void PrintScreensAskForACriterion()
        {
            using (Dialogs dialogs = new Dialogs())
            using (Viewers viewers = new Viewers())
            {
                // Each screen is printed with no criterion and disposed before the next, so the
                // three messages arrive in this order.
                foreach (Form frm in new Form[] { new frmDTOR03("F00000000001"), new frmDTOR04(), new frmDTOR11() })
                {
                    frm.Show();
                    Find<Button>(frm, "btnPrintResult").PerformClick();
                    frm.Dispose();
                }
                Assert.Equal(new[] { "A CCF No, a test date or a permit no is required.", "A CCF No or a date sent is required.", "A CCF No or a test date is required." }, dialogs.Messages);
                // No viewer was opened, because every print stopped at its message.
                Assert.Empty(viewers.Tables);
            }
        }

        [Fact]
        public void CcfAndPhotoDtrReportsFillFromTheirProcedures()
        {
            using (Viewers viewers = new Viewers())
            {
                // Each call blocks until Viewers closes its viewer, so Tables[0] holds the DTO-R10
                // rows and Tables[1] holds the DTO-R05 rows.
                new cRpt().load_report_dto_r10(new object[] { "F00000000001", "CCF00000000001", "", "" }, "DTO-R10");
                new cRpt().load_report_dto_rpt(new object[] { "F00000000001", "CCF00000000002", "", "", 0 }, "DTO-R05", "sp_DTOR05");
                DataRow ccf = viewers.Tables[0].Rows.Cast<DataRow>().Single();
                // DrugTests joins the two dto_drug_type rows of CCF00000000001.
                Assert.Equal("Methamphetamine, Cannabinoids", ccf["DrugTests"]);
                Assert.Equal("SANTOS, MARIA CRUZ", ccf["CollectorFullName"]);
                // One row per test type of CCF00000000002, with Methamphetamine first.
                Assert.Equal(new[] { "Methamphetamine POSITIVE", "Cannabinoids NEGATIVE" }, viewers.Tables[1].Rows.Cast<DataRow>().Select(r => r["RtestType"] + " " + r["RtestResult"]));
                Assert.All(viewers.Tables[1].Rows.Cast<DataRow>(), r => Assert.Matches("^[0-9A-F]{12}$", (string)r["SecurityCd"]));
            }
        }

        /// <summary>Shows the print screen, fills its criteria, prints and returns the viewer's rows.</summary>
        private static DataTable Print(Form frm, Action<Form> criteria, string caption)
        {
            // Uses its own Viewers, so Tables.Single() fails unless exactly one viewer opened.
            // Disposing frm also closes the print screen.
            using (Viewers viewers = new Viewers())
            using (frm)
            {
                frm.Show();
                criteria(frm);
                Find<Button>(frm, "btnPrintResult").PerformClick();
                Assert.Equal(caption, viewers.Captions.Single());
                return viewers.Tables.Single();
            }
        }

        /// <summary>
        /// Searches all nested controls and takes the first match. An index error means the name is
        /// absent, and a cast error means the control is of another type.
        /// </summary>
        private static T Find<T>(Form frm, string name) where T : Control
        {
            return (T)frm.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Closes every report viewer the code path opens (it is modal), keeping its caption and
        /// the rows it showed.
        /// </summary>
        private class Viewers : IDisposable
        {
            /// <summary>
            /// Window captions in the order the viewers appeared, compared with the report codes
            /// such as DTO-R01.
            /// </summary>
            public readonly List<string> Captions = new List<string>();
            /// <summary>
            /// First table of each report's data source, read before the viewer closes.
            /// </summary>
            public readonly List<DataTable> Tables = new List<DataTable>();
            private readonly Timer timer = new Timer();

            public Viewers()
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Only visible report viewers are taken, and closing each one means it is
                        // not counted twice.
                        if (!(f is frmViewer) || !f.Visible) continue;
                        // The viewer form is expected to hold exactly one CrystalReportViewer
                        // among its direct controls.
                        CrystalReportViewer viewer = f.Controls.OfType<CrystalReportViewer>().Single();
                        Captions.Add(f.Text);
                        Tables.Add(((ReportDocument)viewer.ReportSource).DataSource.Tables[0]);
                        f.Close();
                    }
                };
                timer.Start();
            }

            /// <summary>
            /// Stops the polling once the test has its tables.
            /// </summary>
            public void Dispose()
            {
                timer.Dispose();
            }
        }
    }
}
