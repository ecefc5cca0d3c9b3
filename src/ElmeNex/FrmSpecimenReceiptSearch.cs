/*
 * Lets the user search screening records whose confirmatory specimen receipt is still open, list
 * them in a grid, and open one in the receipt detail form. The search combines local database
 * rows, filtered by facility, CCF number, receipt flag, test-date range and status checkboxes,
 * with rows returned by the screening web service when the relevant checkboxes are ticked and a
 * connection is available. Each remote row first has its facility and courier reference data
 * synchronized locally so its facility name can be looked up. Load must run before searching or
 * clearing, because it creates the DAO and the bound table that those handlers use.
 */
using ElmeNex.InitialScreeningWS;
using ElmeNex.Synchronizer;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Windows.Forms;

namespace ElmeNex
{
    public partial class FrmSpecimenReceiptSearch : Form
    {
        /// <summary>
        /// Table bound to the grid; Load sets it from the DAO, each search replaces it, and web
        /// service rows are appended to it.
        /// </summary>
        DataTable dtDtoInitialScreening;
        /// <summary>
        /// Created in Load and reused by every search, so searching relies on Load having
        /// succeeded.
        /// </summary>
        SpecimenReceiptDAO specimenReceiptDAO;

        #region constructor        
        /// <summary>
        /// Builds the designer controls first, then applies the shared layout so it can reach every
        /// control.
        /// </summary>
        public FrmSpecimenReceiptSearch()
        {
            this.InitializeComponent();

            FormLayouts formlayout = new FormLayouts();
            formlayout.ApplyFormLayout(this);

        }
        #endregion

        #region events

        /// <summary>
        /// Creates the shared data layer on first use, fills the filter combos, and binds the grid
        /// to the DAO's initial table with readable headers; any failure is shown in a message box
        /// rather than thrown.
        /// </summary>
        private void FrmSpecimenReceipt_Load(object sender, EventArgs e)
        {
            try
            {
                string strConn;
                if (Globals.dataLayer == null)
                {
                    // Only runs when no other form has yet created the shared data layer, so the
                    // connection string is read once per application.
                    strConn = ConfigurationSettings.AppSettings["connstring"];
                    Globals.dataLayer = new DataLayer();
                    Globals.dataLayer.SetConnectionString(strConn);
                }
                FormUtil.CenterForm(this);

                ComboboxUtil.populateComboboxBySql("select distinct a.facilityNo, b.facilityName from dto_initial_screening a inner join ref_facility b on a.facilityNo = b.facilityNo order by facilityName", cmbDtl, "facilityNo", "facilityName");

                List<ComboBoxItem> whereSpecRecItems = new List<ComboBoxItem>();
                // The empty first item maps to index 0, which the search treats as "no filter on
                // specimen received".
                whereSpecRecItems.Add(new ComboBoxItem(null, ""));
                whereSpecRecItems.Add(new ComboBoxItem("Y", "YES"));
                whereSpecRecItems.Add(new ComboBoxItem("N", "NO"));
                cmbIsSpecimenReceived.DataSource = whereSpecRecItems;
                cmbIsSpecimenReceived.DisplayMember = "Desc";
                cmbIsSpecimenReceived.ValueMember = "ID";

                // The connection stays open only while the DAO loads its starting table.
                Globals.dataLayer.Open();
                specimenReceiptDAO = new SpecimenReceiptDAO();
                specimenReceiptDAO.SetInitialInitialScreeningDataTable();

                dtDtoInitialScreening = specimenReceiptDAO.DtoInitialScreeningDataTable;
                Globals.dataLayer.Close();

                dgSearchResult.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader);
                dgSearchResult.DataSource = dtDtoInitialScreening;
                // Column names must match those returned by the DAO and the search query; a
                // missing name throws and ends in the catch's message box.
                dgSearchResult.Columns["cfNo"].Visible = false;
                dgSearchResult.Columns["facilityNo"].HeaderText = "Facility No";
                dgSearchResult.Columns["ccfNo"].HeaderText = "CCF No";
                dgSearchResult.Columns["testDt"].HeaderText = "Initial Screening Conducted";
                dgSearchResult.Columns["specimenReceivedByCDTL"].HeaderText = "Specimen Received";
                dgSearchResult.Columns["specimenRelDt"].HeaderText = "Specimen Released Date by SDTL";
                dgSearchResult.Columns["updatedBy"].HeaderText = "Updated By";
                dgSearchResult.Columns["updatedBy"].Visible = false;
                dgSearchResult.Columns["fromWS"].HeaderText = "fromWS";
                dgSearchResult.Columns["fromWS"].Visible = false;
                dgSearchResult.Columns["facilityName"].HeaderText = "SDTL";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + Environment.NewLine + ex.Source, "Specimen Receipt Error Message");
            }
        }

        /// <summary>
        /// Builds a local SQL query from the filter controls, runs it through the DAO, optionally
        /// appends web service rows, and rebinds the grid to the result.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Local rows carry the placeholder facility name 'N/A' and fromWS = false, so they fit
            // the same columns as the rows built in GetDataFromWS.
            string qry = "select cfNo, facilityNo, 'N/A' as 'facilityName', ccfNo, testDt, specimenReceivedByCDTL, specimenRelDt, updatedBy, false 'fromWS' from  dto_initial_screening where cfNo is not null and cfmSpecimenReceiptDt is null";

            Cursor = Cursors.WaitCursor;

            #region initialize where clause
            String whereClause = "";
            // Index 0 of each combo is treated as "no filter"; for the specimen-received combo
            // that is the empty item added in Load.
            if (!cmbDtl.SelectedIndex.Equals(0))
            {
                whereClause = whereClause + " and facilityNo = '" + MySqlHelper.EscapeString(Convert.ToString(cmbDtl.SelectedValue)) + "'";
            }

            if (!"".Equals(txtCCFNo.Text))
            {
                whereClause = whereClause + " and ccfNo = '" + MySqlHelper.EscapeString(txtCCFNo.Text) + "'";
            }

            if (!cmbIsSpecimenReceived.SelectedIndex.Equals(0))
            {
                whereClause = whereClause + " and specimenReceivedByCDTL = '" + cmbIsSpecimenReceived.SelectedValue + "'";
            }

            // The date range is applied only when both pickers are checked; one checked picker
            // adds no date condition.
            if (dtpInitScreenFrom.Checked && dtpInitScreenTo.Checked)
            {
                whereClause = whereClause + " and " + "testDt >= '" + DateUtil.setToMySqlDateFormat(dtpInitScreenFrom.Value) + "' and testDt<='" + DateUtil.setToMySqlDateFormat(dtpInitScreenTo.Value) + "'";
            }

            // Ticking All or Received restricts local rows to specimens sent to and received by
            // the confirmatory lab.
            if (chkAll.Checked || chkReceived.Checked)
            {
                whereClause = whereClause + " and (sentToConfirmatoryLab = 'Y' and cfmSpecimenReceivedBy is not null and specimenReceivedByCDTL = 'Y')";
            }

            // With no filter at all, the query is narrowed to rows without a facility number
            // instead of returning every open row.
            whereClause = "".Equals(whereClause) ? " and facilityNo is null" : whereClause;

            #endregion

            qry = qry + whereClause;

            Globals.dataLayer.Open();
            try
            {
                dtDtoInitialScreening = specimenReceiptDAO.SearchDtoInitialScreeningDataTable(qry);

                // Remote rows are fetched only for the All, SDTL or Sent options, and only when a
                // connection is detected; otherwise the grid shows local rows only.
                if (chkAll.Checked || chkSdtl.Checked || chkSent.Checked)
                {
                    if (ConnectionUtil.IsConnected())
                    {
                        this.GetDataFromWS();
                    }
                }

                dgSearchResult.DataSource = dtDtoInitialScreening;
            }
            finally
            {
                // Runs even when the DAO or web service call throws, so the connection is closed
                // and the wait cursor is cleared.
                Globals.dataLayer.Close();

                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Sends a SQL string to the screening web service and turns each returned record into a
        /// row of the current result table, marked fromWS = true.
        /// </summary>
        private void GetDataFromWS()
        {
            ScreeningWSService sws = new ScreeningWSService();

            // Selects records awaiting a confirmatory test at this facility that have been sent,
            // but are not yet received, rejected, tested or picked up.
            string qry = "select a.*, true 'fromWS' from dto_initial_screening a inner join elmenex_dtl b on (a.cfNo = b.cfNo and a.facilityNo =b.facilityNo) "
                + " where b.transtat = '" + Constants.REFCODE_TRANSTAT_FOR_CONFIRMATORY_TEST + "' and a.confirmatoryLab = '" + Globals.FACILITYNO + "'"
                + " and (a.cfmRejectedforConfirmatory = 'N' or a.cfmRejectedforConfirmatory is NULL)"
                + " and (a.confirmatoryTestDone = 'N' or a.confirmatoryTestDone is NULL)"
                + " and a.cfmTestResult is NULL"
                + " and a.cdtrPickedUpdt is NULL"
                + " and a.sentToConfirmatoryLab = 'Y'"
                + " and a.sentToConfirmatoryLabDt is not NULL"
                + " and (a.specimenReceivedByCDTL = 'N' or a.specimenReceivedByCDTL is NULL)";
            string qry2 = "";

            // When All is unchecked the caller guarantees SDTL or Sent is ticked, so the leading "
            // and " is always followed by a condition. With both ticked the result is " and ((
            // not-released ) or ( released ))"; with only SDTL it is " and  a.specimenRelDt is
            // NULL and …".
            if (!chkAll.Checked)
            {
                qry2 = qry2 + " and ";
                if (chkSdtl.Checked)
                {
                    qry2 = qry2 + (chkSent.Checked ? "((" : "");
                    qry2 = qry2 + " a.specimenRelDt is NULL" +
                        " and a.specimenRelTo is NULL" +
                        " and a.specimenRelToCourier is NULL";
                    qry2 = qry2 + (chkSent.Checked ? ")" : "");
                }
                if (chkSent.Checked)
                {
                    qry2 = qry2 + (chkSdtl.Checked ? " or (" : "");
                    qry2 = qry2 + " a.specimenRelDt is not NULL" +
                        " and a.specimenRelTo is not NULL" +
                        " and a.specimenRelToCourier is not NULL";
                    qry2 = qry2 + (chkSdtl.Checked ? "))" : "");
                }

            }

            qry = qry + qry2;

            wsDtoInitialScreening[] wsCollection = sws.searchInitialScreening(qry);
            if (wsCollection != null)
            {
                RefFacilitySynchronizer facilitySync = new RefFacilitySynchronizer();
                foreach (wsDtoInitialScreening ws in wsCollection)
                {
                    //Save or Update SDTL
                    facilitySync.SaveOrUpdateAll(ws.id.facilityNo);

                    //Save or Update SDTL COURIER
                    if (!string.IsNullOrEmpty(ws.specimenRelToCourier))
                    {
                        new RefCourierSynchronizer().SaveOrUpdateAll(ws.specimenRelToCourier);
                    }

                    DataRow dr = dtDtoInitialScreening.NewRow();
                    dr["cfNo"] = ws.id.cfNo;
                    dr["ccfNo"] = ws.id.ccfNo;
                    dr["facilityNo"] = ws.id.facilityNo;
                    dr["testDt"] = ws.testDt;
                    // A minimum DateTime from the service is stored as DBNull, so the grid shows
                    // an empty date.
                    dr["specimenRelDt"] = DateUtil.ConvertDateTimeMinToDbNull(ws.specimenRelDt);
                    // Zero becomes 'N'; any other value is read as a character code, for example
                    // 89 becomes 'Y'.
                    dr["specimenReceivedByCDTL"] = ws.specimenReceivedByCdtl == 0 ? 'N' : Convert.ToChar(ws.specimenReceivedByCdtl);

                    // The connection is opened and closed around each single lookup inside the
                    // loop.
                    Globals.dataLayer.Open();
                    dr["facilityName"] = Globals.dataLayer.GetSingleValueBySQL("select facilityName from ref_facility where facilityNo = '" + MySqlHelper.EscapeString(Convert.ToString(ws.id.facilityNo)) + "'");
                    Globals.dataLayer.Close();
                    dr["updatedBy"] = ws.updatedBy;
                    dr["fromWS"] = true;

                    // The row is added to the table that btnSearch_Click has just filled, and is
                    // shown once that method rebinds the grid.
                    dtDtoInitialScreening.Rows.Add(dr);

                }

            }
        }

        /// <summary>
        /// If online, the facility's accreditation is checked first; then the selected row's keys
        /// open the detail form and this form closes.
        /// </summary>
        private void btnViewDtl_Click(object sender, EventArgs e)
        {
            try
            {
                if (ConnectionUtil.IsConnected())
                {
                    Globals.dataLayer.Open();

                    #region check facility accreditation
                    try
                    {
                        if (!ConnectionUtil.CheckAccreStatus(Globals.FACILITYNO))
                        {
                            MessageBox.Show("Sorry, Client Verification is not allowed!\nYour facility is suspended!");
                            // Returning here still runs the finally block, so the connection
                            // opened above is closed.
                            return;
                        }
                    }
                    catch (Exception wsEx)
                    {
                        // A failing accreditation check is only logged, and the user may still
                        // open the record.
                        StringUtil.LogException(wsEx);
                    }
                    #endregion
                }

                if (dgSearchResult.SelectedRows.Count != 0)
                {
                    DataRow row = ((DataRowView)dgSearchResult.SelectedRows[0].DataBoundItem).Row;
                    DataGridViewRow dgvRow = dgSearchResult.Rows[dgSearchResult.SelectedRows[0].Index];

                    // The last argument is true only when the row's fromWS value turns into the
                    // text "1".
                    FrmSpecimenReceiptDtl c = new FrmSpecimenReceiptDtl(dgvRow.Cells["ccfNo"].Value.ToString(), dgvRow.Cells["cfNo"].Value.ToString(), dgvRow.Cells["facilityNo"].Value.ToString(), "1".Equals(row["fromWS"].ToString()));
                    // The detail form joins the same MDI parent, so it replaces this form in the
                    // workspace.
                    c.MdiParent = this.MdiParent;
                    c.Show();
                    this.Close();
                }
            }
            catch (Exception eX)
            {
                MessageBox.Show(eX.Message, "Error");
            }
            finally
            {
                Globals.dataLayer.Close();
            }
        }
        #endregion

        /// <summary>
        /// Choosing a specific status clears All, since All already covers the individual options.
        /// </summary>
        private void chkSdtl_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSdtl.Checked)
            {
                chkAll.Checked = false;
            }
        }

        private void chkSent_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSent.Checked)
            {
                chkAll.Checked = false;
            }
        }

        private void chkReceived_CheckedChanged(object sender, EventArgs e)
        {
            if (chkReceived.Checked)
            {
                chkAll.Checked = false;
            }
        }

        /// <summary>
        /// Ticking All clears the individual status boxes, keeping the two choices mutually
        /// exclusive.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAll.Checked)
            {
                chkSdtl.Checked = false;
                chkSent.Checked = false;
                chkReceived.Checked = false;
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Rows are removed from the bound table one at a time until none remain, which also
            // empties the grid.
            while (dtDtoInitialScreening.Rows.Count != 0)
            {
                dtDtoInitialScreening.Rows.Remove(dtDtoInitialScreening.Rows[0]);
            }
        }

    }

}
