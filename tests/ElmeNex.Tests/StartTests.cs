/*
 * xUnit tests for start-up, required-field checks, moving data between a row and form controls,
 * and code combos. All of them share one TestDb fixture for the class, which builds the database
 * and opens Globals.dataLayer before the first test and closes it after the last. Each form test
 * builds a bare Form with controls named the way the helpers expect, then calls a FormUtil or
 * ComboboxUtil method on it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace ElmeNex.Tests
{
    public class StartTests : IClassFixture<TestDb>
    {
        /// <summary>
        /// Injected by xUnit and shared by every test in this class, so rows inserted by one test
        /// stay in the database for the others.
        /// </summary>
        private readonly TestDb db;

        public StartTests(TestDb db)
        {
            this.db = db;
        }

        [Fact]
        public void TheConfiguredDatabaseOpensAndTheMainAndLoginWindowsAreCreated()
        {
            // Relies on the TestDb constructor having already opened the global data layer.
            Assert.Equal(ConnectionState.Open, Globals.dataLayer.MyConnection.State);
            // Start is expected to return an empty string against the freshly built schema.
            Assert.Equal("", new ElmeNex.dao.DBChanges().Start());
            using (FrmMenu menu = new FrmMenu())
            using (FrmLogin login = new FrmLogin())
            {
                Assert.True(menu.IsMdiContainer);
                Assert.NotNull(login.BackgroundImage);
            }
        }

        [Fact]
        public void CheckRequiredNamesTheEmptyRequiredControlsAndMarksThem()
        {
            using (Form f = new Form())
            {
                TextBox txtCcfNo = new TextBox { Name = "txtCcfNo" };
                ComboBox cmbLab = new ComboBox { Name = "cmbLab" };
                f.Controls.Add(txtCcfNo);
                f.Controls.Add(cmbLab);
                // Each label's Tag names the control it captions. The expected message joins the
                // label texts in the order the controls were added, separated by a comma and a
                // space.
                f.Controls.Add(new Label { Text = "CCF No", Tag = "txtCcfNo" });
                f.Controls.Add(new Label { Text = "Confirmatory Lab", Tag = "cmbLab" });
                ErrorProvider ep = new ErrorProvider();

                Assert.Equal("CCF No, Confirmatory Lab", FormUtil.CheckRequired(f, ep));
                // Besides returning names, CheckRequired marks each empty control through the
                // ErrorProvider.
                Assert.NotEqual("", ep.GetError(txtCcfNo));

                txtCcfNo.Text = "C-1";
                cmbLab.Items.Add("LAB");
                cmbLab.SelectedIndex = 0;
                // Once both controls have values, the result is empty and the earlier error is
                // cleared again.
                Assert.Equal("", FormUtil.CheckRequired(f, ep));
                Assert.Equal("", ep.GetError(txtCcfNo));
            }
        }

        [Fact]
        public void FormObjectsCarryARowToTheNamedControlsAndBack()
        {
            DataTable table = new DataTable();
            table.Columns.Add("ccfNo", typeof(string));
            table.Columns.Add("sentToConfirmatoryLab", typeof(string));
            table.Columns.Add("specimenCollDt", typeof(DateTime));
            table.Columns.Add("remarks", typeof(string));
            // remarks has no matching control, so both helpers must leave it untouched.
            DataRow row = table.Rows.Add("C-1", "Y", new DateTime(2026, 12, 1, 9, 30, 0), "old");

            using (Form f = new Form())
            {
                TextBox txtCcfNo = new TextBox { Name = "txtCcfNo" };
                CheckBox chk = new CheckBox { Name = "chkSentToConfirmatoryLab" };
                TextBox txtDt = new TextBox { Name = "txtSpecimenCollDt" };
                f.Controls.AddRange(new Control[] { txtCcfNo, chk, txtDt });

                FormUtil.PopulateFormObject(f, row);
                Assert.Equal("C-1", txtCcfNo.Text);
                // A stored "Y" shows as a checked box.
                Assert.True(chk.Checked);

                txtCcfNo.Text = "";
                chk.Checked = false;
                FormUtil.PopulateDBFromFormObject(f, row);
                // An emptied text box writes DBNull, not an empty string.
                Assert.Equal(DBNull.Value, row["ccfNo"]);
                Assert.Equal("N", row["sentToConfirmatoryLab"]);
                // The date goes through the text of txtSpecimenCollDt and back, and must come back
                // equal to the minute.
                Assert.Equal(new DateTime(2026, 12, 1, 9, 30, 0), row["specimenCollDt"]);
                Assert.Equal("old", row["remarks"]);
            }
        }

        [Fact]
        public void ACodeComboStartsWithAnEmptyChoice()
        {
            // Runs through the global data layer, so the row also remains for any later test in
            // this class.
            db.Scalar("insert into ref_code (code, codeVal, codeDesc) values ('gender', 'M', 'MALE')");
            using (Form f = new Form())
            {
                ComboBox cmb = new ComboBox();
                f.Controls.Add(cmb);
                // Creates the form and its controls so the combo's binding is in place before
                // SelectedValue is read.
                f.CreateControl();
                ComboboxUtil.populateComboboxBySql("select codeVal, codeDesc from ref_code where code = 'gender'", cmb, "codeVal", "codeDesc");
                // One inserted code plus the leading empty choice gives two items.
                Assert.Equal(2, cmb.Items.Count);
                Assert.Equal("", cmb.SelectedValue);
            }
        }
    }
}
