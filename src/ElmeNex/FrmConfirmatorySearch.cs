/*
 * Searches confirmatory-test records. On load it fills the facility, status and result lists from
 * SQL and runs a first search. Each Search press rebuilds a criteria list from the filled-in
 * fields and binds the returned table to the grid. Each database step opens Globals.dataLayer,
 * closes it in a finally block and passes errors to FormUtil.HandleMessageException. The SQL and
 * the search sit behind two virtual methods over one DAO, so a derived form can supply its own.
 * View Details passes the hidden keys of the selected row to the details dialog and then searches
 * again.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace ElmeNex
{
    /// <summary>
    /// Confirmatory Test: the specimens sent to this lab for confirmatory testing, searched by
    /// facility, CCF number, dates, status and result. View Details opens the confirmatory record.
    /// </summary>
    public class FrmConfirmatorySearch : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpCriteria;
        private System.Windows.Forms.Label lblDtl;
        private System.Windows.Forms.ComboBox cmbFacility;
        private System.Windows.Forms.Label lblCcfNo;
        private System.Windows.Forms.TextBox txtCcfNo;
        private System.Windows.Forms.Label lblSpecDt;
        private System.Windows.Forms.DateTimePicker dtpSpecDtFr;
        private System.Windows.Forms.Label lblSpecDtTo;
        private System.Windows.Forms.DateTimePicker dtpSpecDtTo;
        protected System.Windows.Forms.Label lblConfDt;
        private System.Windows.Forms.DateTimePicker dtpConfDtFr;
        private System.Windows.Forms.Label lblConfDtTo;
        private System.Windows.Forms.DateTimePicker dtpConfDtTo;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.ComboBox cmbResult;
        private System.Windows.Forms.Label lblIniDt;
        private System.Windows.Forms.DateTimePicker dtpIniDtFr;
        private System.Windows.Forms.Label lblIniDtTo;
        private System.Windows.Forms.DateTimePicker dtpIniDtTo;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.DataGridView dgResult;
        protected System.Windows.Forms.Button btnViewDetails;

        /// <summary>
        /// One DAO per form; GetSQLString and Search both delegate to it unless a derived form
        /// overrides them.
        /// </summary>
        private ConfirmatorySearchDAO confirmatorySearchDAO = new ConfirmatorySearchDAO();

        public FrmConfirmatorySearch()
        {
            InitializeComponent();

            // Runs after InitializeComponent so the shared layout acts on controls that already
            // exist.
            FormLayouts formlayout = new FormLayouts();
            formlayout.ApplyFormLayout(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Every date picker starts with its check box cleared, so no date range applies until the
        /// user ticks both ends. The grid is read-only with single full-row selection, which View
        /// Details relies on when it reads SelectedRows[0].
        /// </summary>
        private void InitializeComponent()
        {
            this.grpCriteria = new System.Windows.Forms.GroupBox();
            this.lblDtl = new System.Windows.Forms.Label();
            this.cmbFacility = new System.Windows.Forms.ComboBox();
            this.lblCcfNo = new System.Windows.Forms.Label();
            this.txtCcfNo = new System.Windows.Forms.TextBox();
            this.lblSpecDt = new System.Windows.Forms.Label();
            this.dtpSpecDtFr = new System.Windows.Forms.DateTimePicker();
            this.lblSpecDtTo = new System.Windows.Forms.Label();
            this.dtpSpecDtTo = new System.Windows.Forms.DateTimePicker();
            this.lblConfDt = new System.Windows.Forms.Label();
            this.dtpConfDtFr = new System.Windows.Forms.DateTimePicker();
            this.lblConfDtTo = new System.Windows.Forms.Label();
            this.dtpConfDtTo = new System.Windows.Forms.DateTimePicker();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.lblResult = new System.Windows.Forms.Label();
            this.cmbResult = new System.Windows.Forms.ComboBox();
            this.lblIniDt = new System.Windows.Forms.Label();
            this.dtpIniDtFr = new System.Windows.Forms.DateTimePicker();
            this.lblIniDtTo = new System.Windows.Forms.Label();
            this.dtpIniDtTo = new System.Windows.Forms.DateTimePicker();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.dgResult = new System.Windows.Forms.DataGridView();
            this.btnViewDetails = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
            this.grpCriteria.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCriteria
            // 
            this.grpCriteria.Controls.Add(this.lblDtl);
            this.grpCriteria.Controls.Add(this.cmbFacility);
            this.grpCriteria.Controls.Add(this.lblCcfNo);
            this.grpCriteria.Controls.Add(this.txtCcfNo);
            this.grpCriteria.Controls.Add(this.lblSpecDt);
            this.grpCriteria.Controls.Add(this.dtpSpecDtFr);
            this.grpCriteria.Controls.Add(this.lblSpecDtTo);
            this.grpCriteria.Controls.Add(this.dtpSpecDtTo);
            this.grpCriteria.Controls.Add(this.lblConfDt);
            this.grpCriteria.Controls.Add(this.dtpConfDtFr);
            this.grpCriteria.Controls.Add(this.lblConfDtTo);
            this.grpCriteria.Controls.Add(this.dtpConfDtTo);
            this.grpCriteria.Controls.Add(this.lblStatus);
            this.grpCriteria.Controls.Add(this.cmbStatus);
            this.grpCriteria.Controls.Add(this.lblResult);
            this.grpCriteria.Controls.Add(this.cmbResult);
            this.grpCriteria.Controls.Add(this.lblIniDt);
            this.grpCriteria.Controls.Add(this.dtpIniDtFr);
            this.grpCriteria.Controls.Add(this.lblIniDtTo);
            this.grpCriteria.Controls.Add(this.dtpIniDtTo);
            this.grpCriteria.Location = new System.Drawing.Point(12, 12);
            this.grpCriteria.Name = "grpCriteria";
            this.grpCriteria.Size = new System.Drawing.Size(790, 135);
            this.grpCriteria.TabIndex = 0;
            this.grpCriteria.Text = "Search Criteria";
            // 
            // lblDtl
            // 
            this.lblDtl.AutoSize = true;
            this.lblDtl.Location = new System.Drawing.Point(15, 25);
            this.lblDtl.Name = "lblDtl";
            this.lblDtl.Text = "DTL";
            // 
            // cmbFacility
            // 
            this.cmbFacility.Location = new System.Drawing.Point(160, 22);
            this.cmbFacility.Name = "cmbFacility";
            this.cmbFacility.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFacility.FormattingEnabled = true;
            this.cmbFacility.Size = new System.Drawing.Size(250, 21);
            this.cmbFacility.TabIndex = 1;
            // 
            // lblCcfNo
            // 
            this.lblCcfNo.AutoSize = true;
            this.lblCcfNo.Location = new System.Drawing.Point(15, 52);
            this.lblCcfNo.Name = "lblCcfNo";
            this.lblCcfNo.Text = "CCF No";
            // 
            // txtCcfNo
            // 
            this.txtCcfNo.Location = new System.Drawing.Point(160, 49);
            this.txtCcfNo.Name = "txtCcfNo";
            this.txtCcfNo.Size = new System.Drawing.Size(150, 20);
            this.txtCcfNo.TabIndex = 2;
            // 
            // lblSpecDt
            // 
            this.lblSpecDt.AutoSize = true;
            this.lblSpecDt.Location = new System.Drawing.Point(15, 79);
            this.lblSpecDt.Name = "lblSpecDt";
            this.lblSpecDt.Text = "Specimen Collection Date";
            // 
            // dtpSpecDtFr
            // 
            this.dtpSpecDtFr.Location = new System.Drawing.Point(160, 76);
            this.dtpSpecDtFr.Name = "dtpSpecDtFr";
            this.dtpSpecDtFr.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSpecDtFr.ShowCheckBox = true;
            this.dtpSpecDtFr.Checked = false;
            this.dtpSpecDtFr.Size = new System.Drawing.Size(110, 20);
            this.dtpSpecDtFr.TabIndex = 3;
            // 
            // lblSpecDtTo
            // 
            this.lblSpecDtTo.AutoSize = true;
            this.lblSpecDtTo.Location = new System.Drawing.Point(280, 79);
            this.lblSpecDtTo.Name = "lblSpecDtTo";
            this.lblSpecDtTo.Text = "To";
            // 
            // dtpSpecDtTo
            // 
            this.dtpSpecDtTo.Location = new System.Drawing.Point(305, 76);
            this.dtpSpecDtTo.Name = "dtpSpecDtTo";
            this.dtpSpecDtTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSpecDtTo.ShowCheckBox = true;
            this.dtpSpecDtTo.Checked = false;
            this.dtpSpecDtTo.Size = new System.Drawing.Size(110, 20);
            this.dtpSpecDtTo.TabIndex = 4;
            // 
            // lblConfDt
            // 
            this.lblConfDt.AutoSize = true;
            this.lblConfDt.Location = new System.Drawing.Point(15, 106);
            this.lblConfDt.Name = "lblConfDt";
            this.lblConfDt.Text = "Confirmatory Test Date";
            // 
            // dtpConfDtFr
            // 
            this.dtpConfDtFr.Location = new System.Drawing.Point(160, 103);
            this.dtpConfDtFr.Name = "dtpConfDtFr";
            this.dtpConfDtFr.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpConfDtFr.ShowCheckBox = true;
            this.dtpConfDtFr.Checked = false;
            this.dtpConfDtFr.Size = new System.Drawing.Size(110, 20);
            this.dtpConfDtFr.TabIndex = 5;
            // 
            // lblConfDtTo
            // 
            this.lblConfDtTo.AutoSize = true;
            this.lblConfDtTo.Location = new System.Drawing.Point(280, 106);
            this.lblConfDtTo.Name = "lblConfDtTo";
            this.lblConfDtTo.Text = "To";
            // 
            // dtpConfDtTo
            // 
            this.dtpConfDtTo.Location = new System.Drawing.Point(305, 103);
            this.dtpConfDtTo.Name = "dtpConfDtTo";
            this.dtpConfDtTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpConfDtTo.ShowCheckBox = true;
            this.dtpConfDtTo.Checked = false;
            this.dtpConfDtTo.Size = new System.Drawing.Size(110, 20);
            this.dtpConfDtTo.TabIndex = 6;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(440, 25);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "Status";
            // 
            // cmbStatus
            // 
            this.cmbStatus.Location = new System.Drawing.Point(560, 22);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Size = new System.Drawing.Size(220, 21);
            this.cmbStatus.TabIndex = 7;
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(440, 52);
            this.lblResult.Name = "lblResult";
            this.lblResult.Text = "Result";
            // 
            // cmbResult
            // 
            this.cmbResult.Location = new System.Drawing.Point(560, 49);
            this.cmbResult.Name = "cmbResult";
            this.cmbResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResult.FormattingEnabled = true;
            this.cmbResult.Size = new System.Drawing.Size(220, 21);
            this.cmbResult.TabIndex = 8;
            // 
            // lblIniDt
            // 
            this.lblIniDt.AutoSize = true;
            this.lblIniDt.Location = new System.Drawing.Point(440, 79);
            this.lblIniDt.Name = "lblIniDt";
            this.lblIniDt.Text = "Initial Screening Date";
            // 
            // dtpIniDtFr
            // 
            this.dtpIniDtFr.Location = new System.Drawing.Point(560, 76);
            this.dtpIniDtFr.Name = "dtpIniDtFr";
            this.dtpIniDtFr.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpIniDtFr.ShowCheckBox = true;
            this.dtpIniDtFr.Checked = false;
            this.dtpIniDtFr.Size = new System.Drawing.Size(100, 20);
            this.dtpIniDtFr.TabIndex = 9;
            // 
            // lblIniDtTo
            // 
            this.lblIniDtTo.AutoSize = true;
            this.lblIniDtTo.Location = new System.Drawing.Point(662, 79);
            this.lblIniDtTo.Name = "lblIniDtTo";
            this.lblIniDtTo.Text = "To";
            // 
            // dtpIniDtTo
            // 
            this.dtpIniDtTo.Location = new System.Drawing.Point(680, 76);
            this.dtpIniDtTo.Name = "dtpIniDtTo";
            this.dtpIniDtTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpIniDtTo.ShowCheckBox = true;
            this.dtpIniDtTo.Checked = false;
            this.dtpIniDtTo.Size = new System.Drawing.Size(100, 20);
            this.dtpIniDtTo.TabIndex = 10;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(12, 153);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(93, 153);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // dgResult
            // 
            this.dgResult.Location = new System.Drawing.Point(12, 182);
            this.dgResult.Name = "dgResult";
            this.dgResult.AllowUserToAddRows = false;
            this.dgResult.AllowUserToDeleteRows = false;
            this.dgResult.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgResult.MultiSelect = false;
            this.dgResult.ReadOnly = true;
            this.dgResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgResult.Size = new System.Drawing.Size(790, 290);
            this.dgResult.TabIndex = 3;
            // 
            // btnViewDetails
            // 
            this.btnViewDetails.Location = new System.Drawing.Point(702, 478);
            this.btnViewDetails.Name = "btnViewDetails";
            this.btnViewDetails.Size = new System.Drawing.Size(100, 23);
            this.btnViewDetails.TabIndex = 4;
            this.btnViewDetails.Text = "View Details";
            this.btnViewDetails.UseVisualStyleBackColor = true;
            this.btnViewDetails.Click += new System.EventHandler(this.btnViewDetails_Click);
            // 
            // FrmConfirmatorySearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 513);
            this.Controls.Add(this.grpCriteria);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.dgResult);
            this.Controls.Add(this.btnViewDetails);
            this.Name = "FrmConfirmatorySearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Confirmatory Test - Search";
            this.Load += new System.EventHandler(this.FrmConfirmatorySearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
            this.grpCriteria.ResumeLayout(false);
            this.grpCriteria.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// The SQL of a list of the criteria (FormConf); the analytical challenge search gives
        /// its own.
        /// </summary>
        protected virtual string GetSQLString(int tag)
        {
            return confirmatorySearchDAO.GetSQLString(tag);
        }

        /// <summary>
        /// Receives the criteria keyed facility, ccfNo, status and result, plus the date-range
        /// pairs built by SearchRecords; a derived form can override it with its own query.
        /// </summary>
        protected virtual DataTable Search(SortedList criteriaList)
        {
            return confirmatorySearchDAO.Search(criteriaList);
        }

        private void FrmConfirmatorySearch_Load(object sender, EventArgs e)
        {
            try
            {
                Globals.dataLayer.Open();
                // The three lists must be filled before SearchRecords, which reads their
                // SelectedValue; facilityno and codeval become the values sent as criteria.
                ComboboxUtil.populateComboboxBySql(GetSQLString((int)FormConf.CONFFACILITY), cmbFacility, "facilityno", "facilityname");
                ComboboxUtil.populateComboboxBySql(GetSQLString((int)FormConf.CONFSTAT), cmbStatus, "codeval", "codedesc");
                ComboboxUtil.populateComboboxBySql(GetSQLString((int)FormConf.CONFRESULT), cmbResult, "codeval", "codedesc");
                SearchRecords();
            }
            catch (Exception ex)
            {
                FormUtil.HandleMessageException(ex);
            }
            finally
            {
                Globals.dataLayer.Close();
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The wait cursor is restored in the finally block, so it also resets after an error.
            Cursor = Cursors.WaitCursor;
            try
            {
                Globals.dataLayer.Open();
                SearchRecords();
            }
            catch (Exception ex)
            {
                FormUtil.HandleMessageException(ex);
            }
            finally
            {
                Globals.dataLayer.Close();
                Cursor = Cursors.Default;
            }
        }

        private void SearchRecords()
        {
            SortedList criteriaList = new SortedList();
            // AddCriteria drops null or empty values, so an unset field adds no filter.
            AddCriteria(criteriaList, "facility", cmbFacility.SelectedValue);
            AddCriteria(criteriaList, "ccfNo", txtCcfNo.Text.Trim());
            AddCriteria(criteriaList, "status", cmbStatus.SelectedValue);
            AddCriteria(criteriaList, "result", cmbResult.SelectedValue);
            AddDateCriteria(criteriaList, "specDt", dtpSpecDtFr, dtpSpecDtTo);
            AddDateCriteria(criteriaList, "iniDt", dtpIniDtFr, dtpIniDtTo);
            AddDateCriteria(criteriaList, "confDt", dtpConfDtFr, dtpConfDtTo);

            // The returned table must carry cfno and facilityno columns; they are hidden but stay
            // in the rows for View Details to read.
            dgResult.DataSource = Search(criteriaList);
            dgResult.Columns["cfno"].Visible = false;
            dgResult.Columns["facilityno"].Visible = false;
        }

        private static void AddCriteria(SortedList criteriaList, string key, object value)
        {
            // For example, a CCF field holding only spaces is trimmed to "" by the caller and
            // skipped, and a combo with no selection gives null and is also skipped.
            if (value != null && !"".Equals(value.ToString()))
            {
                criteriaList[key] = value.ToString();
            }
        }

        /// <summary>A date range counts only when both of its dates are checked.</summary>
        private static void AddDateCriteria(SortedList criteriaList, string key, DateTimePicker dtpFrom, DateTimePicker dtpTo)
        {
            if (dtpFrom.Checked && dtpTo.Checked)
            {
                // The key gets a suffix, so specDt becomes specDtFr and specDtTo, and both values
                // pass through DateUtil.setToMySqlDateFormat.
                criteriaList[key + "Fr"] = DateUtil.setToMySqlDateFormat(dtpFrom.Value);
                criteriaList[key + "To"] = DateUtil.setToMySqlDateFormat(dtpTo.Value);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Index 0 needs each list to hold at least one item, which load provides. Clearing
            // does not search again, so the grid keeps the last results until Search is pressed.
            cmbFacility.SelectedIndex = 0;
            cmbStatus.SelectedIndex = 0;
            cmbResult.SelectedIndex = 0;
            txtCcfNo.Text = "";
            dtpSpecDtFr.Checked = false;
            dtpSpecDtTo.Checked = false;
            dtpIniDtFr.Checked = false;
            dtpIniDtTo.Checked = false;
            dtpConfDtFr.Checked = false;
            dtpConfDtTo.Checked = false;
        }

        private void btnViewDetails_Click(object sender, EventArgs e)
        {
            if (dgResult.SelectedRows.Count == 0)
            {
                return;
            }
            DataGridViewRow row = dgResult.SelectedRows[0];
            // cfno and facilityno come from the hidden columns and the CCF number from the visible
            // "CCF No" column; the dialog is modal and is disposed on return.
            using (FrmConfirmatoryDetails frm = new FrmConfirmatoryDetails(row.Cells["cfno"].Value.ToString(), row.Cells["CCF No"].Value.ToString(), row.Cells["facilityno"].Value.ToString()))
            {
                frm.ShowDialog(this);
            }
            // Searching again after the dialog closes reloads the grid with the current criteria;
            // that handler opens and closes the data layer itself.
            btnSearch_Click(sender, e);
        }
    }
}
