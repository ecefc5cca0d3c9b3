/*
 * Runs the remote-collection screens against the test databases. Each test seeds rows with Sql,
 * opens a form, presses its buttons through Click, then checks three things: the message texts
 * collected by Dialogs, the Globals the form set, and the rows it wrote. Buttons that open a file
 * dialog or a modal form block inside a modal loop, so WhenShown answers those windows from a
 * timer while the click is still running. The tests call SelectPermit before registering subjects.
 * The expected IDs, such as RCF00000000001-101-00001, carry the facility number and the internal
 * number 101 that SelectPermit puts in Globals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ElmeNex.Tests
{
    /// <summary>
    /// Remote collection: the DTO PC downloads a permit and writes its file, the RCO laptop takes
    /// it in, registers subjects and extracts them, the DTO PC uploads and verifies them.
    /// </summary>
    public class RcoTests : IClassFixture<Central>
    {
        /// <summary>
        /// Shared fixture. Scalar queries the laptop-side database through Sql, and CentralScalar
        /// queries the central registry that the DTO forms and the batch verification read and
        /// write.
        /// </summary>
        private readonly Central central;

        /// <summary>
        /// xUnit builds a new instance for every test, so this reset runs before each one.
        /// PFRC_PERMIT_NO 0 and INTERNAL_NO null mean no permit is selected, which the expiry test
        /// asserts is left unchanged.
        /// </summary>
        public RcoTests(Central central)
        {
            this.central = central;
            Globals.dataLayer.Open();
            Globals.USERID = "scrstaff";
            Globals.FACILITYNO = "F00000000001";
            Globals.PFRC_PERMIT_NO = 0;
            Globals.INTERNAL_NO = null;
            // Clearing rco_ctrl_no together with the client tables is what lets each test expect
            // IDs ending in 00001 and 00002.
            foreach (string table in new string[] { "dto_remote_coll_permit", "elmenex_tmp", "elmenex_dtl_tmp", "elmenex_id_tmp", "elmenex", "elmenex_dtl", "elmenex_id", "ref_code", "rco_ctrl_no" })
                Sql("delete from " + table);
            // Only these lookups are reloaded. Tests that need more codes, such as idType, insert
            // them themselves.
            Sql("insert into ref_code (code, codeVal, codeDesc) values ('applStat', 'APV', 'Approved'), ('gender', 'M', 'MALE'), ('gender', 'F', 'FEMALE')");
        }

        /// <summary>
        /// Walks one permit through the whole path: download on the DTO PC, write it to a file,
        /// read it in on the laptop, then select it.
        /// </summary>
        [Fact]
        public void ADownloadedPermitGoesThroughItsFileToTheRcoLaptopWhereItIsSelected()
        {
            // GetTempFileName creates the file. Deleting it leaves only a free name, so
            // File.Exists afterwards proves the form wrote it.
            string file = Path.GetTempFileName();
            File.Delete(file);
            // One Dialogs spans both forms, so Messages[0] below is the first message of the whole
            // block.
            using (Dialogs dialogs = new Dialogs(DialogResult.Yes))
            {
                using (FrmRCORetrievedApprovedPFRC retrieved = new FrmRCORetrievedApprovedPFRC())
                using (new WhenShown(file))
                {
                    retrieved.Show();
                    // Showing the form alone is enough to record the download on the central side,
                    // before any button is pressed.
                    Assert.Equal("scrstaff", central.CentralScalar("select downloadedBy from dto_remote_coll_permit where applNo = 'RC-2026-0001'"));
                    Click(retrieved, "btnGenerateFile");
                }
                Assert.True(File.Exists(file));
                // The file must not carry the agency name in readable text.
                Assert.DoesNotContain("Pasig", File.ReadAllText(file));

                // With the local permit row gone, the row checked at the end can only have come
                // from the file.
                Sql("delete from dto_remote_coll_permit");
                using (FrmRCOEnterUploadApprovedPFRC upload = new FrmRCOEnterUploadApprovedPFRC())
                using (new WhenShown(file))
                {
                    upload.Show();
                    Click(upload, "btnUploadFile");
                    Assert.Equal("Upload of PFRC is successful", dialogs.Messages[0]);
                    Click(upload, "btnSelect");
                }
            }
            // These are the values that btnSelect puts in Globals. The address and the fee paid
            // survive the round trip through the file.
            Assert.Equal(1001, Globals.PFRC_PERMIT_NO);
            Assert.Equal("101", Globals.INTERNAL_NO);
            Assert.Equal("Pasig City Hall", Globals.AGENCY_NAME);
            Assert.Equal("1 Caruncho Ave., Pasig City|89", Sql("select concat(adr, '|', permitFeePaid) from dto_remote_coll_permit where applNo = 'RC-2026-0001'"));
        }

        /// <summary>
        /// Checks two refusals: selecting a permit whose collection date is past, and reading a
        /// file that the upload forms do not recognise.
        /// </summary>
        [Fact]
        public void AnExpiredPermitCannotBeSelectedAndAFileOfAnotherFormatIsRefused()
        {
            Sql("insert into dto_remote_coll_permit (applNo, facilityNo, agencyName, applStat, permitNo, internalNo, remoteCollDt) " +
                           "values ('RC-OLD', 'F00000000001', 'Old Agency', 'APV', 900, 90, curdate() - interval 20 day)");
            string file = Path.GetTempFileName();
            // A plain three-field pipe line, which both upload screens are expected to reject.
            File.WriteAllText(file, "RC-NEW|F00000000001|an address not encrypted");
            using (Dialogs dialogs = new Dialogs(DialogResult.Yes))
            using (FrmRCOEnterUploadApprovedPFRC upload = new FrmRCOEnterUploadApprovedPFRC())
            using (new WhenShown(file))
            {
                upload.Show();
                Click(upload, "btnSelect");
                Assert.StartsWith("This permit has already expired.", dialogs.Messages[0]);
                Assert.Equal(0, Globals.PFRC_PERMIT_NO);

                Click(upload, "btnUploadFile");
                // Exactly two messages, the expiry notice and the refusal of the file. The table
                // still holds only the old permit, so nothing was added.
                Assert.Equal(2, dialogs.Messages.Count);
                Assert.Equal(1L, Sql("select count(*) from dto_remote_coll_permit"));
            }
            using (Dialogs dialogs = new Dialogs())
            using (FrmRCOUploadData uploadData = new FrmRCOUploadData())
            using (new WhenShown(file))
            {
                uploadData.Show();
                Click(uploadData, "btnBrowse");
                Assert.Equal("The file is not an RCO data file.", dialogs.Messages[0]);
                // The upload button stays disabled after a refused file.
                Assert.False(uploadData.Controls.Find("btnUpload", true)[0].Enabled);
            }
        }

        /// <summary>
        /// Snapshots the registered subjects, extracts them to a file, wipes the temp tables,
        /// uploads the file and expects the same rows back.
        /// </summary>
        [Fact]
        public void TheExtractOfAPermitsSubjectsRestoresTheSameRowsOnTheDtoPc()
        {
            SelectPermit();
            RegisterSubject("DELA CRUZ", "JUAN", new DateTime(1990, 5, 1), "M");
            RegisterSubject("PEÑA", "MARIA", new DateTime(1985, 12, 24), "F");
            // Ordering group_concat by clientId gives one comparable string that includes the
            // cfNo, permit and status columns of each subject.
            string rows = "select group_concat(concat_ws('|', a.clientId, a.clientLname, a.clientBdt, b.cfNo, b.permitNo, b.tranStat, b.verificationResult) order by a.clientId) " +
                          "from elmenex_tmp a join elmenex_dtl_tmp b on a.clientId = b.clientId";
            object registered = Sql(rows);
            // The second subject gets number 00002, and the Ñ of PEÑA is stored intact.
            Assert.Contains("RCF00000000001-101-00002|PEÑA|1985-12-24", registered.ToString());

            string file = Path.GetTempFileName();
            File.Delete(file);
            using (Dialogs dialogs = new Dialogs())
            {
                using (FrmRCOExtractData extract = new FrmRCOExtractData())
                using (new WhenShown(file))
                {
                    extract.Show();
                    Click(extract, "btnExtract");
                    Assert.StartsWith("2 client(s) of permit 1001 extracted", dialogs.Messages[0]);
                }

                // elmenex_tmp_copy is not in the constructor's list, so it is cleared here too.
                // That way every restored row must come from the file.
                foreach (string table in new string[] { "elmenex_tmp", "elmenex_dtl_tmp", "elmenex_id_tmp", "elmenex_tmp_copy" })
                    Sql("delete from " + table);
                using (FrmRCOUploadData upload = new FrmRCOUploadData())
                using (new WhenShown(file))
                {
                    upload.Show();
                    Click(upload, "btnBrowse");
                    // The header shows the file's permit number after browsing, before anything is
                    // uploaded.
                    Assert.Contains("Permit No: 1001", upload.Controls.Find("lblHeader", true)[0].Text);
                    Click(upload, "btnUpload");
                    // Index 1, because Messages[0] is still the extract message from the same
                    // Dialogs.
                    Assert.Equal("2 client(s) uploaded. Verify them in Batch Client Verification.", dialogs.Messages[1]);
                }
            }
            // The string compares all seven columns of both subjects in clientId order, so any
            // lost or changed value fails.
            Assert.Equal(registered, Sql(rows));
        }

        [Fact]
        public void ASubjectRegisteredOnTheLaptopGetsItsConsentUnderThePermit()
        {
            SelectPermit();
            // After the consent save, LTO is recorded against purpose DLN, as the last assert
            // checks.
            Sql("insert into ref_agency (agencyCd, agencyName) values ('LTO', 'Land Transportation Office')");
            using (Dialogs dialogs = new Dialogs())
            using (FrmRCOClientRegistration registration = new FrmRCOClientRegistration(null))
            using (new WhenShown(f => f is FrmRCOClientConsentForm, f =>
            {
                ((ComboBox)f.Controls.Find("cmbPurpose", true)[0]).SelectedValue = "DLN";
                Click(f, "btnAddPurpose");
                Click(f, "btnSave");
            }))
            {
                registration.Show();
                registration.Controls.Find("txtclientLname", true)[0].Text = "DELA CRUZ";
                registration.Controls.Find("txtclientFname", true)[0].Text = "JUAN";
                ((DateTimePicker)registration.Controls.Find("dtpclientBdt", true)[0]).Value = new DateTime(1990, 5, 1);
                ((ComboBox)registration.Controls.Find("cmbclientGender", true)[0]).SelectedValue = "M";
                Click(registration, "btnSave");
                // The client ID uses the RCF prefix, and the cfNo checked next uses RFF with the
                // same facility, internal number and sequence.
                Assert.Equal("Client saved. Client ID: RCF00000000001-101-00001", dialogs.Messages[0]);
            }
            // The new subject's detail is tied to permit 1001 with tranStat FSP.
            Assert.Equal("RFF00000000001-101-00001|1990-05-01 00:00:00|1001|FSP|For Specimen Collection", Sql("select concat_ws('|', b.cfNo, b.clientBdt, b.permitNo, b.tranStat, a.lastTran) " +
                "from elmenex_tmp a join elmenex_dtl_tmp b on a.clientId = b.clientId where a.clientId = 'RCF00000000001-101-00001'"));
            Assert.Equal("DLN|LTO", Sql("select concat(a.testPurpose, '|', b.agencyCd) from dto_test_purpose a join dto_agency b on a.cfNo = b.cfNo and a.testPurpose = b.testPurpose " +
                "where a.cfNo = 'RFF00000000001-101-00001'"));
        }

        /// <summary>
        /// Registering with a central client ID prefills the form from the central registry. The
        /// test then looks the subject up again through ClientSearchDAO with APP_TYPE 2 and the web
        /// service URL pointed locally.
        /// </summary>
        [Fact]
        public void AClientOfTheCentralRegistryFillsANewSubjectOfThePermit()
        {
            SelectPermit();
            // The central client's passport is copied into elmenex_id_tmp, and this lookup row for
            // PSP goes with it.
            Sql("insert into ref_code (code, codeVal, codeDesc) values ('idType', 'PSP', 'Passport')");
            using (new Dialogs())
            using (FrmRCOClientRegistration registration = new FrmRCOClientRegistration("24DF00000000001000002"))
            using (new WhenShown(f => f is FrmRCOClientConsentForm, f => f.Close()))
            {
                registration.Show();
                Assert.Equal("ANA", registration.Controls.Find("txtclientFname", true)[0].Text);
                Click(registration, "btnSave");
            }
            // Surname, birth date, gender and passport all come from the central client, even
            // though only the first name is checked on screen.
            Assert.Equal("SANTOS|1985-11-03 00:00:00|F|PSP|P1234567A|RFF00000000001-101-00001", Sql("select concat_ws('|', a.clientLname, a.clientBdt, a.clientGender, c.idType, c.idNo, b.cfNo) " +
                "from elmenex_tmp a join elmenex_dtl_tmp b on a.clientId = b.clientId join elmenex_id_tmp c on a.clientId = c.clientId where a.clientId = 'RCF00000000001-101-00001'"));

            // Offline, the laptop finds its subject by the subject's ID.
            ElmeNex.Properties.Settings settings = ElmeNex.Properties.Settings.Default;
            // The URL and APP_TYPE are saved here and restored in finally, so later tests see the
            // original values even when the assert fails.
            string url = settings.ElmeNex_UtilityWS_UtilityWSService;
            byte appType = Globals.APP_TYPE;
            settings["ElmeNex_UtilityWS_UtilityWSService"] = "http://127.0.0.1:9/idtomis/UtilityWS";
            Globals.APP_TYPE = 2;
            try
            {
                // The criteria map key "clientId" to a SortedList of ID type to ID number, here
                // PSP to P1234567A.
                SortedList ids = new SortedList();
                ids.Add("PSP", "P1234567A");
                SortedList criteria = new SortedList();
                criteria.Add("clientId", ids);
                Assert.Equal("RCF00000000001-101-00001", new ClientSearchDAO().Search(criteria).Rows[0]["Client ID"]);
            }
            finally
            {
                settings["ElmeNex_UtilityWS_UtilityWSService"] = url;
                Globals.APP_TYPE = appType;
            }
        }

        /// <summary>
        /// Verifies three subjects against a central registry reset to two clients. C-1 (REYES,
        /// ISD) and C-2 (CRUZ, FSP) match two of them, and DELA CRUZ has no match.
        /// </summary>
        [Fact]
        public void BatchVerificationMovesANewSubjectAndMatchesTheRegisteredOnes()
        {
            SelectPermit();
            string newId = RegisterSubject("DELA CRUZ", "JUAN", new DateTime(1990, 5, 1), "M");
            RegisterSubject("REYES", "ANA", new DateTime(1980, 1, 2), "F");
            RegisterSubject("CRUZ", "PEDRO", new DateTime(1975, 3, 4), "M");
            // This ID row is what the central registry must hold for the new subject afterwards.
            Sql("insert into elmenex_id_tmp (clientId, idType, idNo, onlineTag) values ('" + newId + "', 'PPT', 'P1234567', 'N')");
            // The constructor's deletes go through Sql, so the central rows are reset here to make
            // the matches the same on every run.
            central.CentralScalar("delete from elmenex_dtl where clientId in ('C-1', 'C-2')");
            central.CentralScalar("replace into elmenex (clientId, clientLname, clientFname, clientBdt, clientGender) values " +
                                  "('C-1', 'REYES', 'ANA', '1980-01-02', 'F'), ('C-2', 'CRUZ', 'PEDRO', '1975-03-04', 'M')");
            central.CentralScalar("insert into elmenex_dtl (cfNo, facilityNo, clientId, cfDt, tranStat) values " +
                                  "('CF-1', 'F00000000001', 'C-1', '2025-01-01', 'ISD'), ('CF-2', 'F00000000001', 'C-2', '2025-01-01', 'FSP')");

            using (Dialogs dialogs = new Dialogs())
            using (FrmRCOBatchClientVerification batch = new FrmRCOBatchClientVerification())
            {
                batch.Show();
                Click(batch, "btnVerify");
                // The result grid ends with a single row.
                Assert.Single(((DataTable)((DataGridView)batch.Controls.Find("dgResult", true)[0]).DataSource).Rows);
            }
            // Outcome by subject. DELA CRUZ moves to elmenex_dtl under its laptop ID, REYES is
            // filed under central C-1 with its laptop cfNo 00002, and CRUZ stays in the temp
            // tables with verification result N.
            Assert.Equal("C-1,RCF00000000001-101-00001", Sql("select group_concat(clientId order by clientId) from elmenex_dtl"));
            Assert.Equal("RFF00000000001-101-00002", Sql("select cfNo from elmenex_dtl where clientId = 'C-1'"));
            Assert.Equal("FSP|FSP|N", Sql("select concat_ws('|', a.lastTran, b.tranStat, b.verificationResult) from elmenex_tmp a join elmenex_dtl_tmp b on a.clientId = b.clientId " +
                                          "where a.clientLname = 'CRUZ'"));
            Assert.Equal("DELA CRUZ|P1234567", central.CentralScalar("select concat(a.clientLname, '|', b.idNo) from elmenex a join elmenex_id b on a.clientId = b.clientId " +
                                                                    "where a.clientId = '" + newId + "'"));
        }

        /// <summary>
        /// Reopens Globals.dataLayer before each statement, then returns the first value of the
        /// query. A count comes back as a long, as the 1L assert shows.
        /// </summary>
        private object Sql(string sql)
        {
            Globals.dataLayer.Open();
            return central.Scalar(sql);
        }

        /// <summary>
        /// Inserts an approved permit dated today, so it is not expired. It sets the same three
        /// Globals that btnSelect sets in the first test.
        /// </summary>
        private void SelectPermit()
        {
            Sql("insert into dto_remote_coll_permit (applNo, facilityNo, agencyName, applStat, permitNo, internalNo, remoteCollDt) " +
                           "values ('RC-2026-0001', 'F00000000001', 'Pasig City Hall', 'APV', 1001, 101, curdate())");
            Globals.PFRC_PERMIT_NO = 1001;
            Globals.INTERNAL_NO = "101";
            Globals.AGENCY_NAME = "Pasig City Hall";
        }

        /// <summary>
        /// Saves a subject through the DAO rather than the form. The one-row table holds just the
        /// four columns passed in, and Save returns the generated client ID, ending in 00001 for
        /// the first subject of a test.
        /// </summary>
        private static string RegisterSubject(string lastName, string firstName, DateTime birthDate, string gender)
        {
            DataTable subject = new DataTable();
            subject.Columns.Add("clientLname");
            subject.Columns.Add("clientFname");
            subject.Columns.Add("clientBdt", typeof(DateTime));
            subject.Columns.Add("clientGender");
            RCOClientRegistrationDAO dao = new RCOClientRegistrationDAO();
            dao.LoadDataSet(null);
            return dao.Save(subject.Rows.Add(lastName, firstName, birthDate, gender));
        }

        /// <summary>
        /// Buttons on screens with a dgResult grid act on the selected row, so the first row is
        /// selected when none is. PerformClick runs the handler synchronously, including any modal
        /// windows it opens.
        /// </summary>
        private static void Click(Form form, string button)
        {
            foreach (DataGridView grid in form.Controls.Find("dgResult", true))
                if (grid.Rows.Count > 0 && grid.SelectedRows.Count == 0) grid.Rows[0].Selected = true;
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
        }

        /// <summary>
        /// Answers the file dialogs a code path opens with the given file name, or runs an action
        /// on each form of a type that the path shows modally.
        /// </summary>
        private class WhenShown : IDisposable
        {
            /// <summary>
            /// This is the Windows Forms timer, so its Tick runs on the UI thread and still fires
            /// inside the modal loop of a click.
            /// </summary>
            private readonly Timer timer = new Timer();
            /// <summary>
            /// Forms already handled. A dialog stays open across several ticks and must be acted on
            /// only once.
            /// </summary>
            private readonly List<Form> done = new List<Form>();

            /// <summary>
            /// Matches the platform's open and save dialog window by type name. It walks private
            /// fields by name to the file dialog, types the file name and presses its open or save
            /// button.
            /// </summary>
            public WhenShown(string fileName) : this(f => f.GetType().Name == "DialogForm", f =>
            {
                object dialog = Field(f, "owner");
                ((ComboBox)Field(dialog, "fileNameComboBox")).Text = fileName;
                ((Button)Field(dialog, "openSaveButton")).PerformClick();
            })
            {
            }

            public WhenShown(Func<Form, bool> match, Action<Form> action)
            {
                // The forms are polled every 100 ms.
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    // The list is copied first, because the action may close a form and change
                    // Application.OpenForms while it is being enumerated.
                    foreach (Form f in new List<Form>(OpenForms()))
                    {
                        // Hidden forms are skipped, so a form is only acted on once it is on
                        // screen.
                        if (!f.Visible || done.Contains(f) || !match(f)) continue;
                        done.Add(f);
                        action(f);
                    }
                };
                timer.Start();
            }

            /// <summary>
            /// Yields the untyped OpenForms collection as forms, so the List constructor above can
            /// copy it.
            /// </summary>
            private static IEnumerable<Form> OpenForms()
            {
                foreach (Form f in Application.OpenForms) yield return f;
            }

            /// <summary>
            /// Searches the runtime type and then each base type, because a private field declared
            /// on a base class is not returned by GetField on the subclass. Returns null when no
            /// type declares the name.
            /// </summary>
            private static object Field(object target, string name)
            {
                for (Type t = target.GetType(); t != null; t = t.BaseType)
                {
                    FieldInfo field = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                    if (field != null) return field.GetValue(target);
                }
                return null;
            }

            /// <summary>
            /// Disposing the timer stops the polling, so a later test's windows are not answered by
            /// this one.
            /// </summary>
            public void Dispose()
            {
                timer.Dispose();
            }
        }
    }
}
