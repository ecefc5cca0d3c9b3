/*
 * Searches records whose transaction status is one of two specimen-collection states, lists
 * matches in a read-only grid, and opens the chosen one in FrmSpecimenCollDtl. Load creates the
 * DAO, binds its starting table to the grid, sets the column headers and fills the two drop-downs.
 * Search builds a SQL string from whichever criteria are filled in, runs it through the same DAO
 * and binds the table it returns. View Details hands the selected row's keys to the detail form
 * and closes this one, while Clear empties the bound table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ElmeNex
{
    public partial class FrmSpecimenCollSearch : Form
    {
        /// <summary>
        /// Created in Load and reused by every search, so Search depends on Load having run first.
        /// </summary>
        SpecimenCollectionDAO specimenCollectionDAO;
        /// <summary>
        /// The table currently bound to the grid; Clear removes rows from it directly.
        /// </summary>
        DataTable dtSpecimenCollection;

        public FrmSpecimenCollSearch()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the layout is applied to controls that must
            // already exist.
            FormLayouts formLayouts = new FormLayouts();
            formLayouts.ApplyFormLayout(this);
        }

        private void FrmSpecimenCollSearch_Load(object sender, EventArgs e)
        {
            specimenCollectionDAO = new SpecimenCollectionDAO();
            specimenCollectionDAO.SetInitialSpecimenCollectionDataTable();
            dtSpecimenCollection = specimenCollectionDAO.SpecimenCollectionDataTable;

            BindingSource bs = new BindingSource();
            bs.DataSource = dtSpecimenCollection;
            dgSearchResult.AutoResizeColumns(System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader);
            dgSearchResult.DataSource = bs;
            // View Details reads ccfNo, cfNo, facilityNo and transtat by column name, so hidden
            // columns must stay in the table even though the user does not see them.
            dgSearchResult.Columns[0].Visible = false;
            dgSearchResult.Columns[1].Visible = false;
            dgSearchResult.Columns[2].HeaderText = "Name";
            dgSearchResult.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgSearchResult.Columns[3].HeaderText = "Birthdate";
            dgSearchResult.Columns[4].HeaderText = "Consent Form No.";
            dgSearchResult.Columns[5].HeaderText = "CF Date";
            dgSearchResult.Columns[6].HeaderText = "Status";
            dgSearchResult.Columns[7].Visible = false;

            // Fills cmbStatus from ref_code rows, with codeVal as the item value and codeDesc as
            // the shown text.
            ComboboxUtil.populateComboboxBySql("select * from ref_code where (disableFlg='N' or disableFlg is null) and codeVal = 'FSP' or codeVal = 'SPC' order by codeDesc", cmbStatus, "codeVal", "codeDesc");
            ComboboxUtil.populateComboboxBySql("select * from ref_code where (disableFlg='N' or disableFlg is null) and code = 'gender' order by codeDesc", cmbGender, "codeVal", "codeDesc");
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The base WHERE clause is already open, so every criterion added below begins with "
            // and ".
            string query = "select a.ccfNo, a.facilityNo, concat(ifnull(concat(a.clientLName, \", \"), ''), ifnull(a.clientFName, ''), \" \", ifnull(a.clientMName, '')) as Name, a.clientBDt, "
                                + " a.cfNo, a.cfDt, c.codeDesc, a.transtat from elmenex_dtl a "
                                + " left join dto_specimen_coll b on (a.facilityNo = b.facilityNo and a.cfNo = b.cfNo) "
                                + " left join ref_code c on ( a.transtat = c.codeVal ) "
                                + " where (transtat = '" + Constants.REFCODE_TRANSTAT_FOR_FORSPECIMENCOLLECTION + "' or transtat = '" + Constants.REFCODE_TRANSTAT_SPECIMENCOLLECTED + "')";
            string orderList = "";

            // Text filters are substring matches: a first name of "AN" builds "a.clientFname like
            // '%AN%'".
            if (!"".Equals(txtFirstName.Text))
            {
                orderList = " and a.clientFname like '%" + MySqlHelper.EscapeString(txtFirstName.Text) + "%'";
            }
            if (!"".Equals(txtLastName.Text))
            {
                orderList += " and ";
                orderList += "a.clientLname like '%" + MySqlHelper.EscapeString(txtLastName.Text) + "%'";
            }
            if (!"".Equals(txtMiddleName.Text))
            {
                orderList += " and ";
                orderList += "a.clientMname like '%" + MySqlHelper.EscapeString(txtMiddleName.Text) + "%'";
            }
            // Index 0 of each drop-down is treated as "no filter"; any other choice adds an exact
            // match on its SelectedValue.
            if (cmbGender.SelectedIndex != 0)
            {
                orderList += " and ";
                orderList = orderList + "a.clientGender = '" + cmbGender.SelectedValue + "'";
            }
            if (!"".Equals(txtCFNum.Text))
            {
                orderList += " and ";
                orderList += "b.cfNo = '" + MySqlHelper.EscapeString(txtCFNum.Text) + "'";
            }
            if (cmbStatus.SelectedIndex != 0)
            {
                orderList += " and ";
                orderList = orderList + "a.tranStat = '" + cmbStatus.SelectedValue + "'";
            }
            if (dtpBirthDate.Checked)
            {
                orderList += " and ";
                orderList += "a.clientBdt = '" + DateUtil.setToMySqlDateFormat(dtpBirthDate.Value) + " 00:00:00'";
            }
            // A date range is applied only when both ends are checked; with one end checked the
            // range is ignored. The To date is padded to 23:59:59 so the whole last day is
            // included.
            if (dtpCCFDateFrom.Checked && dtpCCFDateTo.Checked)
            {
                orderList += " and ";
                orderList = orderList + "a.cfDt between '" + DateUtil.setToMySqlDateFormat(dtpCCFDateFrom.Value) + " 00:00:00' and '" + DateUtil.setToMySqlDateFormat(dtpCCFDateTo.Value) + " 23:59:59'";
            }
            if (dtpColDateFrom.Checked && dtpColDateTo.Checked)
            {
                orderList += " and ";
                orderList = orderList + "b.specimenCollDt between '" + DateUtil.setToMySqlDateFormat(dtpColDateFrom.Value) + " 00:00:00' AND '" + DateUtil.setToMySqlDateFormat(dtpColDateTo.Value) + " 23:59:59'";
            }
            // With no criteria at all, the clause "a.clientId is null" is appended in place of
            // returning every row that has either status.
            if ("".Equals(orderList))
            {
                orderList = " and a.clientId is null";
            }

            query += orderList;
            this.Cursor = Cursors.WaitCursor;
            specimenCollectionDAO.SearchSpecimenCollectionDataTable(query);
            this.Cursor = Cursors.Default;
            // The table is read back from the DAO after the search and bound to the grid through a
            // new BindingSource.
            dtSpecimenCollection = specimenCollectionDAO.SpecimenCollectionDataTable;

            BindingSource bs = new BindingSource();
            bs.DataSource = dtSpecimenCollection;
            dgSearchResult.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader);
            dgSearchResult.DataSource = bs;
        }

        private void btnViewDtl_Click(object sender, EventArgs e)
        {
            if (dgSearchResult.SelectedRows.Count != 0)
            {
                // MultiSelect is off, so at most one row can be selected.
                DataGridViewRow row = dgSearchResult.Rows[dgSearchResult.SelectedRows[0].Index];
                FrmSpecimenCollDtl frmSpecimenCollDtl = new FrmSpecimenCollDtl(row.Cells["ccfNo"].Value.ToString(), row.Cells["cfNo"].Value.ToString(), row.Cells["facilityNo"].Value.ToString(), row.Cells["transtat"].Value.ToString());
                // MdiParent is copied before this form closes, so the detail form opens in the
                // same MDI parent window.
                frmSpecimenCollDtl.MdiParent = this.MdiParent;
                this.Close();
                frmSpecimenCollDtl.Show();
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Only the result rows are removed; the search criteria keep their values.
            while (dtSpecimenCollection.Rows.Count != 0)
            {
                dtSpecimenCollection.Rows.Remove(dtSpecimenCollection.Rows[0]);
            }
        }

}
}
