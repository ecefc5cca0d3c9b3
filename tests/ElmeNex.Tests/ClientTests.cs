/*
 * Drives the client search, registration and consent screens as a user would. Each test shows a
 * form, fills controls found by name and clicks buttons, while Dialogs answers message boxes and
 * OnShown timers work the modal pick lists. Every test in the class shares one Central fixture, so
 * local and central rows persist from test to test; tests therefore use their own client IDs and
 * consent numbers. Results are checked afterwards by querying both databases.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace ElmeNex.Tests
{
    /// <summary>
    /// Client verification, registration and consent (DTO menu), as the screens do them, against
    /// the local database and the central stand-in (whose seed holds the registered clients).
    /// </summary>
    public class ClientTests : IClassFixture<Central>
    {
        private readonly Central central;

        public ClientTests(Central central)
        {
            this.central = central;
            // xUnit builds a new instance for each test, so every test starts as user scrstaff at
            // facility F00000000001.
            Globals.USERID = "scrstaff";
            Globals.FACILITYNO = "F00000000001";
            Globals.APP_TYPE = 1;
            string[,] labels = { { "FCF", "Client Registered:For Consent" }, { "FSP", "Pending for Specimen Collection" } };
            for (int i = 0; i < labels.GetLength(0); i++)
            {
                // LAST_TRANS is static and this constructor runs before each test, so the
                // ContainsKey guard keeps a second Add of the same key from throwing. These labels
                // are the lastTran text that the registration and consent saves are checked
                // against.
                if (!Constants.LAST_TRANS.ContainsKey(labels[i, 0])) Constants.LAST_TRANS.Add(labels[i, 0], labels[i, 1]);
            }
            // The reference data a first start downloads from the central server.
            new ElmeNex.Synchronizer.RefSynchronizer().Synchronize();
        }

        /// <summary>Runs SQL on the local database, which the screens leave closed.</summary>
        private object Local(string sql)
        {
            // The data layer is reopened before each query; count(*) comes back as a long, which
            // is why counts are compared with 0L.
            Globals.dataLayer.Open();
            return central.Scalar(sql);
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // The search includes nested containers; if no control has the name, indexing [0]
            // throws and the test fails there.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Acts on the pick list of type T once it shows (the screens open them modal).</summary>
        private static Timer OnShown<T>(Action<T> action) where T : Form
        {
            // A Windows Forms timer ticks through the message loop, so it still fires while the
            // screen waits inside a modal ShowDialog.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    // Other form types and a dialog not yet visible are skipped, so the timer
                    // keeps waiting until the pick list shows.
                    if (!(f is T) || !f.Visible) continue;
                    // The timer is stopped before the action runs, so a slow action or a nested
                    // dialog cannot make it fire again on the same form.
                    timer.Stop();
                    action((T)f);
                    return;
                }
            };
            timer.Start();
            // The caller's using block disposes the timer, which stops it even if the dialog never
            // showed.
            return timer;
        }

        /// <summary>Ticks the rows of a pick list whose code (column 0) passes, then OK.</summary>
        private static void Tick(Form pickList, string grid, Predicate<string> code)
        {
            foreach (DataGridViewRow row in Find<DataGridView>(pickList, grid).Rows)
            {
                // Column 0 holds the code and column 2 the tick box; for example, the predicate
                // code == "LTO" ticks only the LTO row.
                if (code(row.Cells[0].Value.ToString())) row.Cells[2].Value = true;
            }
            Click(pickList, "btnOK");
        }

        private static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
            // DoEvents lets pending messages and timer ticks run, so message boxes raised by the
            // click are recorded before the assertions.
            Application.DoEvents();
        }

        [Fact]
        public void TheClientSearchFindsARegisteredClientByNameAndByIdOnTheCentralRegistry()
        {
            using (Dialogs dialogs = new Dialogs())
            using (FrmClientSearch search = new FrmClientSearch())
            {
                // The form is shown modeless so the test keeps running and can fill it.
                search.Show();
                Find<Control>(search, "txtClientLname").Text = "DELA CRUZ";
                Find<Control>(search, "txtClientFname").Text = "JUAN";
                Click(search, "btnSearch");

                DataTable found = (DataTable)Find<DataGridView>(search, "dgResult").DataSource;
                // Assert.Single fails unless the name search matches exactly one client, and the
                // Single row is cast to read its Client ID.
                Assert.Equal("24DF00000000001000001", ((DataRow)Assert.Single(found.Rows))["Client ID"]);
                Assert.Equal("DELA CRUZ, JUAN SANTOS", found.Rows[0]["Full Name"]);
                Assert.Contains("Driver's License - N01-12-345678", found.Rows[0]["IDs"].ToString());
                Assert.True(Find<Button>(search, "btnRegister").Enabled);

                Find<Control>(search, "txtClientLname").Text = "";
                Find<Control>(search, "txtClientFname").Text = "";
                ((DataTable)Find<DataGridView>(search, "dgIds").DataSource).Rows.Add("PSP", "Passport", "P1234567A");
                Click(search, "btnSearch");

                found = (DataTable)Find<DataGridView>(search, "dgResult").DataSource;
                Assert.Equal("24DF00000000001000002", ((DataRow)Assert.Single(found.Rows))["Client ID"]);
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void AClientNotFoundOrNoCriteriaAtAllIsSaidSoAndOnlyANewRegistrationIsOffered()
        {
            using (Dialogs dialogs = new Dialogs())
            using (FrmClientSearch search = new FrmClientSearch())
            {
                search.Show();
                Click(search, "btnSearch");
                // Searching with no criteria gives one message and leaves new registration off.
                Assert.Contains("Please enter", Assert.Single(dialogs.Messages));
                Assert.False(Find<Button>(search, "btnRegisterNew").Enabled);

                Find<Control>(search, "txtClientLname").Text = "NOBODY";
                Click(search, "btnSearch");
                Assert.Contains("No client found", dialogs.Messages[1]);
                Assert.Equal(0, ((DataTable)Find<DataGridView>(search, "dgResult").DataSource).Rows.Count);
                // After an empty result, only a new registration is offered; registering a found
                // client stays disabled.
                Assert.True(Find<Button>(search, "btnRegisterNew").Enabled);
                Assert.False(Find<Button>(search, "btnRegister").Enabled);
            }
        }

        [Fact]
        public void ANewClientIsRegisteredWithItsIdsForConsentHereAndOnTheCentralServer()
        {
            using (Dialogs dialogs = new Dialogs())
            using (FrmClientRegistration registration = new FrmClientRegistration(null))
            {
                // IsVerified is set before Show; the saved detail row's verificationResult is
                // checked as Y below.
                registration.IsVerified = 'Y';
                registration.Show();
                Find<Control>(registration, "txtClientLname").Text = "MAGSAYSAY";
                Find<Control>(registration, "txtClientFname").Text = "LEA";
                Find<DateTimePicker>(registration, "dtpClientBdt").Value = new DateTime(1995, 2, 14);
                Find<ComboBox>(registration, "cmbClientGender").SelectedValue = "F";
                Find<ComboBox>(registration, "cmbCivilStat").SelectedValue = "SGL";
                Find<Control>(registration, "txtAdrStreet").Text = "7 MABINI ST.";
                Find<ComboBox>(registration, "cmbAdrRegCd").SelectedValue = "NCR";
                Find<ComboBox>(registration, "cmbAdrProvCd").SelectedValue = "MM2";
                Find<ComboBox>(registration, "cmbAdrCityCd").SelectedValue = "QZN";
                Find<Control>(registration, "txtMotherMaidenLname").Text = "SORIANO";
                Find<Control>(registration, "txtMotherMaidenFname").Text = "CARMEN";
                ((DataTable)Find<DataGridView>(registration, "dgIds").DataSource).Rows.Add("DRL", "Driver's License", "D99-00-000001");
                Click(registration, "btnSave");

                // The client ID is two digits, "DF", the facility number's last eleven digits and
                // a six-digit sequence; the consent number ends in the same sequence. On a fresh
                // database both sequences are 000001.
                Assert.Matches("^Client [0-9]{2}DF00000000001000001 is registered for consent, consent form no. [0-9]{6}000001.$", Assert.Single(dialogs.Messages));
            }
            // The client ID is generated, so it is read back by last name.
            string clientId = Local("select clientId from elmenex where clientLname = 'MAGSAYSAY'").ToString();
            // The stored address joins the street with the names of the chosen codes: QZN gives
            // QUEZON CITY and MM2 gives METRO MANILA 2ND DISTRICT.
            Assert.Equal("7 MABINI ST., QUEZON CITY, METRO MANILA 2ND DISTRICT", Local("select adr from elmenex where clientId = '" + clientId + "'"));
            Assert.Equal("D99-00-000001", Local("select idNo from elmenex_id where clientId = '" + clientId + "' and idType = 'DRL'"));
            // Concatenating three fields lets one assertion check status FCF, verification Y and
            // onlineTag Y, which means the row also reached the central server.
            Assert.Equal("FCF Y Y", Local("select concat(tranStat, ' ', verificationResult, ' ', onlineTag) from elmenex_dtl where clientId = '" + clientId + "' and facilityNo = 'F00000000001'"));
            Assert.Equal("Client Registered:For Consent", central.CentralScalar("select lastTran from elmenex where clientId = '" + clientId + "'"));
            Assert.Equal("FCF", central.CentralScalar("select tranStat from elmenex_dtl where clientId = '" + clientId + "'"));
            Assert.Equal("D99-00-000001", central.CentralScalar("select idNo from elmenex_id where clientId = '" + clientId + "' and idType = 'DRL'"));
        }

        [Fact]
        public void AClientFoundOnlyOnTheCentralRegistryIsRegisteredAgainWithItsDataAndIds()
        {
            using (Dialogs dialogs = new Dialogs())
            using (FrmClientRegistration registration = new FrmClientRegistration("24DF00000000001000003"))
            {
                registration.Show();
                Assert.Equal("REYES", Find<Control>(registration, "txtClientLname").Text);
                Assert.Equal("QZN", Find<ComboBox>(registration, "cmbAdrCityCd").SelectedValue);
                Assert.Equal("MNL", Find<ComboBox>(registration, "cmbBirthPlaceCityCd").SelectedValue);
                Click(registration, "btnSave");
                Assert.Contains("Client 24DF00000000001000003 is registered for consent", Assert.Single(dialogs.Messages));
            }
            // Mother's maiden name and the UMD ID come from the central record, since the test
            // types nothing before saving.
            Assert.Equal("BAUTISTA ROSA Client Registered:For Consent", Local("select concat(motherMaidenLname, ' ', motherMaidenFname, ' ', lastTran) from elmenex where clientId = '24DF00000000001000003'"));
            Assert.Equal("0111-2222333-4", Local("select idNo from elmenex_id where clientId = '24DF00000000001000003' and idType = 'UMD'"));
            Assert.Equal("FCF", Local("select tranStat from elmenex_dtl where clientId = '24DF00000000001000003'"));
        }

        [Fact]
        public void ARegistrationWithEmptyRequiredFieldsNamesThemAndWritesNothing()
        {
            using (Dialogs dialogs = new Dialogs())
            using (FrmClientRegistration registration = new FrmClientRegistration(null))
            {
                registration.Show();
                Find<Control>(registration, "txtClientLname").Text = "EMPTY";
                Click(registration, "btnSave");
                // Every empty required field is named in form order, joined with ", ", and the
                // count below shows nothing was written.
                Assert.Equal("Please fill in: First Name, Gender, Civil Status, Address: Street, Mother's Maiden Last Name, Mother's Maiden First Name.", Assert.Single(dialogs.Messages));
            }
            Assert.Equal(0L, Local("select count(*) from elmenex where clientLname = 'EMPTY'"));
        }

        /// <summary>A client registered for consent at F00000000001 (local rows only).</summary>
        private string RegisteredClient(string clientId, string cfNo)
        {
            // Local rows are inserted directly, so the consent tests do not depend on the
            // registration screen; status FCF makes the client ready for consent.
            Local("insert into elmenex (clientId, clientLname, clientFname, clientBdt, clientGender, lastTran, onlineTag, createdBy, createdDt, updatedBy, updatedDt) " +
                "values ('" + clientId + "', 'LUNA', 'ANTONIO', '1988-07-01', 'M', 'Client Registered:For Consent', 'N', 'scrstaff', now(), 'scrstaff', now())");
            Local("insert into elmenex_dtl (cfNo, facilityNo, clientId, clientLname, clientFname, clientBdt, clientGender, cfDt, verificationDt, verificationResult, " +
                "orDt, tranStat, statDt, onlineTag, createdBy, createdDt, updatedBy, updatedDt) values ('" + cfNo + "', 'F00000000001', '" + clientId +
                "', 'LUNA', 'ANTONIO', '1988-07-01', 'M', now(), now(), 'Y', now(), 'FCF', now(), 'N', 'scrstaff', now(), 'scrstaff', now())");
            return clientId;
        }

        [Fact]
        public void TheConsentSavesTwoPurposesWithTheirAgenciesAndMovesTheClientToSpecimenCollection()
        {
            // Each consent test uses its own client and consent number because the databases are
            // shared across the class.
            string clientId = RegisteredClient("26DF00000000001900001", "261201900001");
            using (Dialogs dialogs = new Dialogs())
            using (FrmClientConsentForm consent = new FrmClientConsentForm(clientId))
            {
                consent.Show();
                // The consent form opens with the consent number of the client's FCF detail row.
                Assert.Equal("261201900001", Find<Control>(consent, "txtCfNo").Text);
                Find<CheckBox>(consent, "chkCfMeds30days").Checked = true;
                Find<Control>(consent, "txtMedsTaken").Text = "PARACETAMOL";

                // The timer must be armed before the click, because the click blocks in the modal
                // pick list until Tick presses OK.
                using (OnShown<FrmPurposeOfTest>(purposes => Tick(purposes, "dgPurposeOfTest", code => code == "DLN" || code == "PEM")))
                {
                    Click(consent, "btnAddPurpose");
                }
                // The agency picked next attaches to the selected purpose row, here DLN as row 0.
                consent.PurposeOfTestDataGridView.Rows[0].Selected = true;
                using (OnShown<FrmRequestingAgency>(agencies => Tick(agencies, "dgRequestingAgency", code => code == "LTO")))
                {
                    Click(consent, "btnAddAgency");
                }
                Assert.Equal("Land Transportation Office", consent.RequestingAgencyDataGridView.Rows[0].Cells["agency"].Value);
                consent.PurposeOfTestDataGridView.Rows[1].Selected = true;
                // Ticking OTH opens one more modal dialog for the agency name, so its timer is
                // armed inside the first action before Tick presses OK; the agency is saved as
                // "Other - ACME CORPORATION".
                using (OnShown<FrmRequestingAgency>(agencies =>
                {
                    using (OnShown<FrmOtherReqAgency>(other => { Find<Control>(other, "txtAgencyName").Text = "ACME CORPORATION"; Click(other, "btnOK"); }))
                    {
                        Tick(agencies, "dgRequestingAgency", code => code == "OTH");
                    }
                }))
                {
                    Click(consent, "btnAddAgency");
                }
                Click(consent, "btnSave");
                Assert.Contains("The consent is saved", Assert.Single(dialogs.Messages));
            }
            // group_concat is ordered so the joined result does not depend on row order.
            Assert.Equal("DLN,PEM", Local("select group_concat(testPurpose order by testPurpose) from dto_test_purpose where cfNo = '261201900001'"));
            Assert.Equal("DLN LTO Land Transportation Office,PEM OTH Other - ACME CORPORATION",
                Local("select group_concat(concat(testPurpose, ' ', agencyCd, ' ', agency) order by testPurpose) from dto_agency where cfNo = '261201900001'"));
            // Saving moves the detail row from FCF to FSP and stores the medication answers.
            Assert.Equal("FSP Y PARACETAMOL", Local("select concat(tranStat, ' ', cfMeds30days, ' ', medsTaken) from elmenex_dtl where cfNo = '261201900001'"));
            Assert.Equal("Pending for Specimen Collection", Local("select lastTran from elmenex where clientId = '" + clientId + "'"));
            Assert.Equal("FSP Y PARACETAMOL", central.CentralScalar("select concat(tranStat, ' ', cfMeds30days, ' ', medsTaken) from elmenex_dtl where cfNo = '261201900001'"));
            Assert.Equal("DLN,PEM", central.CentralScalar("select group_concat(testPurpose order by testPurpose) from dto_test_purpose where cfNo = '261201900001'"));
            // On the central server the codes are ordered by agencyCd, so LTO comes before OTH.
            Assert.Equal("LTO,OTH", central.CentralScalar("select group_concat(agencyCd order by agencyCd) from dto_agency where cfNo = '261201900001'"));
        }

        [Fact]
        public void TheConsentTakesOneOfTheTwoDriversLicencesOnlyAndNeedsAPurpose()
        {
            string clientId = RegisteredClient("26DF00000000001900002", "261201900002");
            using (Dialogs dialogs = new Dialogs())
            using (FrmClientConsentForm consent = new FrmClientConsentForm(clientId))
            {
                consent.Show();
                // A save with no purpose is refused with exactly one message.
                Click(consent, "btnSave");
                Assert.Equal("Please add the purpose of test.", Assert.Single(dialogs.Messages));

                // The prefix ticks both driver's-licence purposes at once; the form keeps DLN
                // alone and shows the message checked next.
                using (OnShown<FrmPurposeOfTest>(purposes => Tick(purposes, "dgPurposeOfTest", code => code.StartsWith("DL"))))
                {
                    Click(consent, "btnAddPurpose");
                }
                Assert.Contains("Cannot add Professional and Non-professional Driver's License", dialogs.Messages[1]);
                Assert.Equal("DLN", Assert.Single(consent.PurposeOfTestDataTable.Select())["testPurpose"]);
            }
            // Nothing was saved, so the detail row stays at FCF.
            Assert.Equal("FCF", Local("select tranStat from elmenex_dtl where cfNo = '261201900002'"));
        }
    }
}
