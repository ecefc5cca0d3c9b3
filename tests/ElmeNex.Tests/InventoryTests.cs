/*
 * Exercises the DTK inventory screens and DAOs against the shared Central fixture. Before every
 * test, the constructor opens the data layer and downloads facility F00000000001's kits from the
 * central server. The forms are driven through their private fields by reflection. Local and
 * central rows written by one test remain for the others, so several checks compare with a value
 * read before the action or filter by barcode, product or consent number.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ElmeNex.Tests
{
    /// <summary>
    /// DTO menu: the DTK inventory downloaded from the central stand-in, wastage and
    /// pull-out of strips, client summary status, rejected specimens and the settings.
    /// </summary>
    public class InventoryTests : IClassFixture<Central>
    {
        private readonly Central central;

        public InventoryTests(Central central)
        {
            // xUnit calls this before every test, so the facility, type, user and downloaded kits
            // are set up each time.
            this.central = central;
            Globals.FACILITYNO = "F00000000001";
            Globals.FACILITYTYPE = "SCR";
            Globals.USERID = "scrstaff";
            Globals.dataLayer.Open();
            new DtkDownloadDAO().DownloadDTK("F00000000001");
        }

        private object Local(string sql)
        {
            Globals.dataLayer.Open();
            // Unlike ClientTests, queries go straight through Globals.dataLayer, reopened first
            // because the screens close it.
            return Globals.dataLayer.GetSingleValueBySQL(sql);
        }

        private static T Get<T>(Form form, string name)
        {
            // A wrong name makes GetField return null, so the GetValue call throws and fails the
            // test.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Click(Form form, string button)
        {
            // No DoEvents is needed here: a message box shown during the click runs its own modal
            // loop, in which the Dialogs timer answers it.
            Get<Button>(form, button).PerformClick();
        }

        private FrmWastagePullOut NewTransaction(string tranType, string tranTypeDesc)
        {
            // TranType is set in the initializer, before Show, so the form already knows on load
            // whether it records wastage or a pull-out.
            FrmWastagePullOut frm = new FrmWastagePullOut { TranType = tranType, TranTypeDesc = tranTypeDesc, FormCaption = tranTypeDesc };
            frm.Show();
            return frm;
        }

        [Fact]
        public void TheInventoryOpensWithTheKitsRegisteredAtCentralPerProductAndExpiry()
        {
            // The download stamps downloadedDt on the central register row.
            Assert.NotNull(central.CentralScalar("select downloadedDt from dtk_register where dtkRegNo = 'DR-2026-0001'"));
            Assert.Equal(20L, Local("select count(*) from dtk_inventory where facilityNo = 'F00000000001'"));
            Assert.Equal(3L, Local("select count(*) from ref_drug_test_type"));

            using (Dialogs dialogs = new Dialogs())
            using (FrmDTKInventoryList frm = new FrmDTKInventoryList())
            {
                frm.Show();
                DataTable list = (DataTable)Get<DataGridView>(frm, "dgInventory").DataSource;
                Assert.Equal(new[] { "UrineCheck 2-Panel Cassette", "QuickScreen MET Dip Card" }, new[] { list.Rows[0]["Product"], list.Rows[1]["Product"] });
                // Convert.ToDecimal lets the check hold whatever numeric type the column comes
                // back as.
                Assert.Equal(12m, Convert.ToDecimal(list.Rows[0]["Qty Registered"]));
                Assert.True(frm.IsDtkAvailable);
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void AStripWastedByBarCodeAndAQuantityPulledOutLeaveTheCountsHereAndOnCentral()
        {
            using (Dialogs dialogs = new Dialogs())
            using (FrmWastagePullOut frm = NewTransaction(Constants.REFCODE_INVENTORYTYPE_WASTAGE, "Wastage"))
            {
                Get<TextBox>(frm, "txtDtkBcNo").Text = "UC000001";
                // Find looks the strip up by barcode; saving then marks strip 1 of UC000001 WST
                // both here and on the central server.
                Click(frm, "btnFind");
                Get<TextBox>(frm, "txtRemarks").Text = "Dropped on the floor";
                Click(frm, "btnSave");
                Assert.Equal("Wastage saved.", dialogs.Messages[0]);
            }
            Assert.Equal("WST", Local("select dtkStatus from dtk_inventory where dtkBcno = 'UC000001' and stripNo = 1"));
            Assert.Equal("WST", central.CentralScalar("select dtkStatus from dtk_inventory where dtkBcno = 'UC000001' and stripNo = 1"));
            string wasted = "select qtyStripsWasted from dtk_inventory_sum where productId = 'P0001' and stripNo = 1";
            // Assert.Equal compares boxed values here, so this passes only if qtyStripsWasted
            // comes back as an int, unlike count(*) as a long.
            Assert.Equal(1, Local(wasted));
            Assert.Equal(1, central.CentralScalar(wasted));
            // onlineTag Y shows that the transaction reached the central server.
            Assert.Equal("Y", Local("select onlineTag from dtk_inventory_tran where dtkBcno = 'UC000001'"));

            // Availability is read before the pull-out, so the check is relative; e.g. 8 available
            // before means 6 after pulling out 2.
            string available = "select qtyStripsReg - qtyStripsPulledOut from dtk_inventory_sum where productId = 'P0002' and dtkExpiryDt > NOW()";
            object before = Local(available);
            using (Dialogs dialogs = new Dialogs())
            using (FrmWastagePullOut frm = NewTransaction(Constants.REFCODE_INVENTORYTYPE_PULLOUT, "Pull Out"))
            {
                ComboBox cmbLot = Get<ComboBox>(frm, "cmbLot");
                // FindString matches the first item starting with the text and returns -1 when
                // none does.
                cmbLot.SelectedIndex = cmbLot.FindString("QuickScreen");
                // The form's available quantity must equal the same figure computed in SQL.
                Assert.Equal(before.ToString(), Get<TextBox>(frm, "txtQtyAvailable").Text);
                Get<TextBox>(frm, "txtQty").Text = "2";
                Click(frm, "btnSave");
                Assert.Equal("Pull Out saved.", dialogs.Messages[0]);
            }
            Assert.Equal(Convert.ToInt32(before) - 2, Convert.ToInt32(Local(available)));
            Assert.Equal(2, central.CentralScalar("select qtyStripsPulledOut from dtk_inventory_sum where productId = 'P0002'"));
            Assert.Equal(2, central.CentralScalar("select qty from dtk_inventory_tran where invTranType = 'IPO'"));

            using (FrmWastagePullOutSearch search = new FrmWastagePullOutSearch { TranType = Constants.REFCODE_INVENTORYTYPE_PULLOUT })
            {
                search.Show();
                // Checking both pickers turns the date filter on with their initial values, so the
                // search covers the pull-out just saved.
                Get<DateTimePicker>(search, "dtpInvTranDtFr").Checked = true;
                Get<DateTimePicker>(search, "dtpInvTranDtTo").Checked = true;
                Click(search, "btnSearch");
                DataTable found = (DataTable)Get<DataGridView>(search, "dgResult").DataSource;
                Assert.Equal(1, found.Rows.Count);
                Assert.Equal("QuickScreen MET Dip Card", found.Rows[0]["Product"]);
            }
        }

        [Fact]
        public void AStripCannotGoTwiceNorMoreThanTheLotHasAndOfflineItIsKeptForLater()
        {
            using (Dialogs dialogs = new Dialogs())
            {
                using (FrmWastagePullOut frm = NewTransaction(Constants.REFCODE_INVENTORYTYPE_PULLOUT, "Pull Out"))
                {
                    ComboBox cmbLot = Get<ComboBox>(frm, "cmbLot");
                    cmbLot.SelectedIndex = cmbLot.FindString("UrineCheck");
                    // The quantity is far above the lot's stock, so the save is refused, and the
                    // count after the form closes shows no transaction of 99.
                    Get<TextBox>(frm, "txtQty").Text = "99";
                    Click(frm, "btnSave");
                    Assert.Equal("Entered quantity is greater than available.", dialogs.Messages[0]);

                    // Marking the strip USD makes the barcode invalid for Find.
                    Local("update dtk_inventory set dtkStatus = 'USD' where dtkBcno = 'UC000006'");
                    Get<TextBox>(frm, "txtDtkBcNo").Text = "UC000006";
                    Click(frm, "btnFind");
                    Assert.Equal("Barcode No: UC000006 is not valid.", dialogs.Messages[1]);
                }
                Assert.Equal(0L, Local("select count(*) from dtk_inventory_tran where qty = 99"));

                ElmeNex.Properties.Settings settings = ElmeNex.Properties.Settings.Default;
                string url = settings.ElmeNex_InitialScreeningWS_ScreeningWSService;
                // The screening service URL is replaced for this save only; the checks below show
                // the transaction then stays local with onlineTag N while the central strip stays
                // NEW. The finally block restores the URL so later tests reach the server.
                settings["ElmeNex_InitialScreeningWS_ScreeningWSService"] = "http://127.0.0.1:9/idtomis/ScreeningWS";
                try
                {
                    using (FrmWastagePullOut frm = NewTransaction(Constants.REFCODE_INVENTORYTYPE_WASTAGE, "Wastage"))
                    {
                        Get<TextBox>(frm, "txtDtkBcNo").Text = "QS000008";
                        Click(frm, "btnFind");
                        Click(frm, "btnSave");
                    }
                }
                finally
                {
                    settings["ElmeNex_InitialScreeningWS_ScreeningWSService"] = url;
                }
                // The last message is read because other messages may come before it on the
                // offline path.
                Assert.Equal("Wastage saved.", dialogs.Messages[dialogs.Messages.Count - 1]);
            }
            Assert.Equal("N", Local("select onlineTag from dtk_inventory_tran where dtkBcno = 'QS000008'"));
            Assert.Equal("WST", Local("select dtkStatus from dtk_inventory where dtkBcno = 'QS000008'"));
            Assert.Equal("NEW", central.CentralScalar("select dtkStatus from dtk_inventory where dtkBcno = 'QS000008'"));
        }

        [Fact]
        public void AnExpiredLotIsMovedToWastageAndALowStockFollowsTheSettingChangedOnTheSettingsScreen()
        {
            // This expired lot of 3 P0002 strips from distributor D001 is what ProcessExpiredDTKs
            // must waste.
            Local("insert into dtk_inventory_sum (facilityNo, productId, stripNo, dtkExpiryDt, distributorCd, qtyStripsReg) values ('F00000000001', 'P0002', 1, CURDATE() - INTERVAL 1 DAY, 'D001', 3)");
            // A second distributor's certificate of the product wastes the lot once only.
            Local("insert into ref_dtk_cert (cprNo, productId, distributorCd, cprIssueDt, cprExpiryDt) values ('CPR-2025-0003', 'P0002', 'D002', '2025-01-01', CURDATE() + INTERVAL 1 YEAR)");
            using (Dialogs dialogs = new Dialogs())
            {
                new WastagePullOutDAO().ProcessExpiredDTKs();
                // The confirmation is the second message box of the run.
                Assert.Equal("Expired DTKs moved to wastage!", dialogs.Messages[1]);
            }
            Assert.Equal(3, Local("select qtyStripsWasted from dtk_inventory_sum where dtkExpiryDt < CURDATE()"));
            DataTable list = new DtkInventoryListDAO().GetDtkInventorySumList("F00000000001");
            // The DataTable filter takes a date as #MM/dd/yyyy#; the expired row must show no
            // strips available.
            Assert.Equal(0m, Convert.ToDecimal(list.Select("[Expiry Date] < #" + DateTime.Today.ToString("MM/dd/yyyy") + "#")[0]["Qty Available"]));

            // P0002 holds 8 strips at most: low at a minimum of 8, not at 7.
            long lowest = Convert.ToInt64(Local("select min(s) from (select sum(qtyStripsReg - ifnull(qtyStripsWasted, 0) - ifnull(qtyStripsPulledOut, 0)) s from dtk_inventory_sum group by productId) t"));
            // For example, if lowest is 8, a minimum of 8 must report low and 7 must not, so stock
            // at or under the minimum counts as low.
            foreach (long minimum in new[] { lowest, lowest - 1 })
            {
                using (Dialogs dialogs = new Dialogs())
                using (FrmConfigurableSettings frm = new FrmConfigurableSettings())
                {
                    frm.Show();
                    DataTable settings = (DataTable)Get<DataGridView>(frm, "dgSettings").DataSource;
                    // The row is edited in the grid's bound DataTable, which btnSave then writes.
                    settings.Select("paramCd = '" + Constants.PARAMCD_MIN_DTKINVENTORY + "'")[0]["paramVal"] = minimum.ToString();
                    Click(frm, "btnSave");
                    Assert.Equal("Settings saved.", dialogs.Messages[0]);
                }
                // The data layer is reopened after the settings screen, before the DAO reads the
                // new minimum.
                Globals.dataLayer.Open();
                Assert.Equal(minimum == lowest, new DtkInventoryListDAO().IsInventoryLow("F00000000001"));
            }
        }

        [Fact]
        public void TheClientSummaryListsThePendingClientsAndAClientsEarlierPositiveResults()
        {
            // The indexer adds or overwrites, so these labels exist whether or not ClientTests ran
            // first.
            Constants.LAST_TRANS[Constants.REFCODE_TRANSTAT_FOR_CLIENTREGISTRED] = "Client Registered:For Consent";
            Constants.LAST_TRANS[Constants.REFCODE_TRANSTAT_FOR_INISCREEN] = "Pending for Initial Screening";
            // Three detail rows: FIS at this facility, CTD at this facility and FCF at
            // F00000000002; only the FIS row is expected in the grid, labelled through LAST_TRANS.
            Local("insert into elmenex_dtl (cfNo, facilityNo, ccfNo, clientId, clientFname, clientLname, tranStat, statDt) values "
                + "('202600009002', 'F00000000001', 'C202600009002', '202600000000000009001', 'ROBERTO', 'MANALO', 'FIS', NOW()), "
                + "('202600009003', 'F00000000001', 'C202600009003', '202600000000000009003', 'ANA', 'SANTOS', 'CTD', NOW()), "
                + "('202600009004', 'F00000000002', 'C202600009004', '202600000000000009004', 'ROSA', 'LIM', 'FCF', NOW())");
            using (Dialogs dialogs = new Dialogs())
            using (FrmClientStatusView frm = new FrmClientStatusView())
            {
                frm.Show();
                DataGridView dgClients = Get<DataGridView>(frm, "dgClients");
                Assert.Equal(1, dgClients.Rows.Count);
                Assert.Equal("Pending for Initial Screening", dgClients.Rows[0].Cells["Last Transaction"].Value);
                dgClients.Rows[0].Selected = true;
                // With the client selected, btnPositive fills dgPositive with that client's
                // earlier positive results.
                Click(frm, "btnPositive");
                DataTable positive = (DataTable)Get<DataGridView>(frm, "dgPositive").DataSource;
                Assert.Equal("C202500009001", positive.Rows[0]["CCF No"]);
                Assert.Equal("METHAMPHETAMINE", positive.Rows[0]["Drug"]);
                Assert.Empty(dialogs.Messages);
            }
        }

        [Fact]
        public void TheRejectedSpecimenHistoryHoldsTheRejectionsOfTheSpecimensSentOnce()
        {
            // Both specimens were sent to confirmatory lab F00000000002, but only C202600009001 is
            // expected to come back rejected.
            Local("insert into dto_initial_screening (ccfNo, cfNo, facilityNo, sentToConfirmatoryLab, confirmatoryLab) values "
                + "('C202600009001', '202600009001', 'F00000000001', 'Y', 'F00000000002'), ('C202500009001', '202500009001', 'F00000000001', 'Y', 'F00000000002')");
            // The screen is opened twice; the second opening must still show exactly one
            // rejection, not a copy.
            for (int i = 0; i < 2; i++)
            {
                using (Dialogs dialogs = new Dialogs())
                using (FrmDtoCfmSpecimenRejected frm = new FrmDtoCfmSpecimenRejected())
                {
                    frm.Show();
                    DataTable rejected = (DataTable)Get<DataGridView>(frm, "dgRejected").DataSource;
                    Assert.Equal(1, rejected.Rows.Count);
                    Assert.Equal("C202600009001", rejected.Rows[0]["CCF No"]);
                    Assert.Equal("Specimen seal not intact", rejected.Rows[0]["Reason"]);
                }
            }
            // The local rejection keeps the same internalKey as the central row.
            Assert.Equal(central.CentralScalar("select internalKey from dto_cfm_specimen_rejected"), Local("select internalKey from dto_cfm_specimen_rejected"));
        }

        [Fact]
        public void AnApprovedIrIsDownloadedOnceAppliedToTheRecordItCorrectsAndStampedOnCentral()
        {
            // The first opening downloads the IR; the second finds nothing new, yet the grid still
            // lists the same single IR.
            string[] expected = { "Approved IR downloaded.", "No latest approved IR at this moment." };
            new ElmeNex.Synchronizer.RefSynchronizer().Synchronize();
            Globals.dataLayer.Open();
            Local("insert into elmenex (clientId, clientFname, clientMname, clientLname) values ('202600000000000009001', 'ROBERTO', 'REYES', 'MANALO')");
            // The detail row is at RBC with middle name REYES; applying the IR changes it to RAYOS
            // in both elmenex_dtl and elmenex.
            Local("insert into elmenex_dtl (cfNo, facilityNo, ccfNo, clientId, clientFname, clientMname, clientLname, tranStat) values "
                + "('202600009001', 'F00000000001', 'C202600009001', '202600000000000009001', 'ROBERTO', 'REYES', 'MANALO', 'RBC')");
            for (int i = 0; i < 2; i++)
            {
                using (Dialogs dialogs = new Dialogs())
                using (FrmViewApprovedIr frm = new FrmViewApprovedIr())
                {
                    frm.Show();
                    DataTable ir = (DataTable)Get<DataGridView>(frm, "dgIr").DataSource;
                    Assert.Equal("RAYOS", Assert.Single(ir.Rows.Cast<DataRow>())["New Value"]);
                    Assert.Equal(expected[i], Assert.Single(dialogs.Messages));
                }
            }
            Assert.Equal("RAYOS", Local("select clientMname from elmenex_dtl where cfNo = '202600009001'"));
            Assert.Equal("RAYOS", Local("select clientMname from elmenex where clientId = '202600000000000009001'"));
            // The central server stamps downloadedDt on the IR once it has been downloaded.
            Assert.NotNull(central.CentralScalar("select downloadedDt from dto_ir where irno = 'IR-2026-0001'"));
        }
    }
}
