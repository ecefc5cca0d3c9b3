/*
 * A Windows Forms screen that searches remote-collection permits and prints a report for the
 * selected one. On load it fills the client drop-down and the result grid through
 * PermitRemoteCollDAO. When the form is first shown, it may show a reminder based on the first
 * row's permitPriority. Search collects the filled-in criteria into a Hashtable under the keys
 * applNo, permitNo, applDt and agencyName, then rebinds the grid to the DAO's result. Print Result
 * takes the permit number from the selected row and passes it to the cRpt wrapper as the report's
 * only parameter.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Data.OleDb;

using ElmeNex.reportclass;

namespace ElmeNex
{
	public class frmDTOR14 :System.Windows.Forms.Form 
	{
		private System.ComponentModel.IContainer components;
		protected System.Windows.Forms.DateTimePicker dtpapplDateSubmitted;
		protected System.Windows.Forms.ComboBox cmbagencyName;
		protected System.Windows.Forms.Label label2;
		protected System.Windows.Forms.Label lblCCFNo;
		protected System.Windows.Forms.Label lblDtl;
		protected System.Windows.Forms.DataGridView dgResult;
		protected System.Windows.Forms.Button btnPrintResult;
		protected System.Windows.Forms.Button btnClose;
		protected System.Windows.Forms.TextBox txtapplNo;
		protected System.Windows.Forms.Button btnSearch;
        protected System.Windows.Forms.GroupBox grpSearch;
        protected System.Windows.Forms.TextBox txtpermitNo;
        protected System.Windows.Forms.Label label1;

		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so this null check is what lets
			// Dispose run without error.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
        private void InitializeComponent()
        {
            this.dtpapplDateSubmitted = new System.Windows.Forms.DateTimePicker();
            this.cmbagencyName = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCCFNo = new System.Windows.Forms.Label();
            this.lblDtl = new System.Windows.Forms.Label();
            this.dgResult = new System.Windows.Forms.DataGridView();
            this.btnPrintResult = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtapplNo = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.grpSearch = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtpermitNo = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
            this.grpSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpapplDateSubmitted
            // 
            this.dtpapplDateSubmitted.Checked = false;
            this.dtpapplDateSubmitted.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpapplDateSubmitted.Location = new System.Drawing.Point(128, 44);
            this.dtpapplDateSubmitted.Name = "dtpapplDateSubmitted";
            this.dtpapplDateSubmitted.ShowCheckBox = true;
            this.dtpapplDateSubmitted.Size = new System.Drawing.Size(96, 20);
            this.dtpapplDateSubmitted.TabIndex = 12;
            // 
            // cmbagencyName
            // 
            this.cmbagencyName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbagencyName.FormattingEnabled = true;
            this.cmbagencyName.Location = new System.Drawing.Point(128, 70);
            this.cmbagencyName.Name = "cmbagencyName";
            this.cmbagencyName.Size = new System.Drawing.Size(366, 21);
            this.cmbagencyName.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Permit No";
            // 
            // lblCCFNo
            // 
            this.lblCCFNo.AutoSize = true;
            this.lblCCFNo.Location = new System.Drawing.Point(33, 44);
            this.lblCCFNo.Name = "lblCCFNo";
            this.lblCCFNo.Size = new System.Drawing.Size(80, 13);
            this.lblCCFNo.TabIndex = 1;
            this.lblCCFNo.Text = "Date Submitted";
            // 
            // lblDtl
            // 
            this.lblDtl.AutoSize = true;
            this.lblDtl.Location = new System.Drawing.Point(33, 16);
            this.lblDtl.Name = "lblDtl";
            this.lblDtl.Size = new System.Drawing.Size(76, 13);
            this.lblDtl.TabIndex = 0;
            this.lblDtl.Text = "Application No";
            // 
            // dgResult
            // 
            this.dgResult.AllowUserToAddRows = false;
            this.dgResult.AllowUserToDeleteRows = false;
            this.dgResult.AllowUserToOrderColumns = true;
            this.dgResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgResult.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgResult.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgResult.Location = new System.Drawing.Point(12, 175);
            this.dgResult.MultiSelect = false;
            this.dgResult.Name = "dgResult";
            this.dgResult.ReadOnly = true;
            this.dgResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgResult.Size = new System.Drawing.Size(667, 176);
            this.dgResult.TabIndex = 10;
            this.dgResult.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgResult_CellDoubleClick);
            // 
            // btnPrintResult
            // 
            this.btnPrintResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrintResult.Location = new System.Drawing.Point(15, 357);
            this.btnPrintResult.Name = "btnPrintResult";
            this.btnPrintResult.Size = new System.Drawing.Size(89, 23);
            this.btnPrintResult.TabIndex = 11;
            this.btnPrintResult.Text = "Print &Result";
            this.btnPrintResult.UseVisualStyleBackColor = true;
            this.btnPrintResult.Click += new System.EventHandler(this.btnUploadFile_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.Location = new System.Drawing.Point(110, 357);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtapplNo
            // 
            this.txtapplNo.Location = new System.Drawing.Point(128, 18);
            this.txtapplNo.Name = "txtapplNo";
            this.txtapplNo.Size = new System.Drawing.Size(130, 20);
            this.txtapplNo.TabIndex = 13;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(12, 146);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // grpSearch
            // 
            this.grpSearch.Controls.Add(this.label1);
            this.grpSearch.Controls.Add(this.txtpermitNo);
            this.grpSearch.Controls.Add(this.txtapplNo);
            this.grpSearch.Controls.Add(this.dtpapplDateSubmitted);
            this.grpSearch.Controls.Add(this.cmbagencyName);
            this.grpSearch.Controls.Add(this.label2);
            this.grpSearch.Controls.Add(this.lblCCFNo);
            this.grpSearch.Controls.Add(this.lblDtl);
            this.grpSearch.Location = new System.Drawing.Point(12, 8);
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Size = new System.Drawing.Size(500, 132);
            this.grpSearch.TabIndex = 8;
            this.grpSearch.TabStop = false;
            this.grpSearch.Text = "Search Criteria";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Client Name";
            // 
            // txtpermitNo
            // 
            this.txtpermitNo.Location = new System.Drawing.Point(128, 97);
            this.txtpermitNo.MaxLength = 12;
            this.txtpermitNo.Name = "txtpermitNo";
            this.txtpermitNo.Size = new System.Drawing.Size(130, 20);
            this.txtpermitNo.TabIndex = 15;
            // 
            // frmDTOR14
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 389);
            this.Controls.Add(this.dgResult);
            this.Controls.Add(this.btnPrintResult);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.grpSearch);
            this.Name = "frmDTOR14";
            this.Text = "Enter/Upload Approved PFRC";
            this.Load += new System.EventHandler(this.FrmRetDownloadPFRC_Load);
            this.Shown += new System.EventHandler(this.FrmRCOEnterUploadApprovedPFRC_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
            this.grpSearch.ResumeLayout(false);
            this.grpSearch.PerformLayout();
            this.ResumeLayout(false);

        }
		#region Constructor
		public frmDTOR14()
		{
			InitializeComponent();
			// This runs after InitializeComponent, so every control the layout may touch already
			// exists on the form.
			FormLayouts fLayout = new FormLayouts();
			fLayout.ApplyFormLayout(this);
        }
        #endregion Constructor
        
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Hashtable ht = new Hashtable();
                // Only non-blank fields become criteria, and an empty Hashtable sends no filter at
                // all. The application number is upper-cased but not trimmed, so " ab1" is sent as
                // " AB1".
                if (txtapplNo.Text != null && !txtapplNo.Text.Trim().Equals(""))
                    ht.Add("applNo", txtapplNo.Text.ToUpper());

                if (txtpermitNo.Text != null && !txtpermitNo.Text.Trim().Equals(""))
                {
                    try
                    {
                        // int.Parse throws on text such as "ABC", or on "99999999999", which
                        // MaxLength 12 still allows. The catch then warns and leaves the criterion
                        // out, and the search still runs. Zero or negative numbers are dropped
                        // without any message.
                        if (int.Parse(txtpermitNo.Text) > 0)
                            ht.Add("permitNo", StringUtil.ReplaceEscapeChars(txtpermitNo.Text.ToUpper()));
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Permit No not valid! Input value will not be considered.");
                    }
                }

                // The date counts only when the picker's checkbox is ticked. Its displayed text is
                // parsed back and sent in yyyy/MM/dd form.
                if (dtpapplDateSubmitted.Checked)
                    ht.Add("applDt", Convert.ToDateTime(dtpapplDateSubmitted.Text).ToString("yyyy/MM/dd"));
                if (cmbagencyName.SelectedValue != null
                    && !cmbagencyName.SelectedValue.ToString().Trim().Equals(""))
                    ht.Add("agencyName", cmbagencyName.SelectedValue.ToString());

                PermitRemoteCollDAO permRCDAO = new PermitRemoteCollDAO();
                DataTable dt = permRCDAO.Search(ht);
                this.dgResult.DataSource = dt;
                // When the search returns zero rows, the button-state helper gets false; any other
                // count passes true.
                if (dt.Rows.Count == 0)
                    btnControlStateByVal(false);
                else
                    btnControlStateByVal(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
       
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // MultiSelect is false, so at most one row is selected and index 0 is that row. Values
            // are read by column name from the DAO's table.
            if (dgResult.SelectedRows != null && dgResult.SelectedRows.Count > 0)
            {
                int permitNo = Convert.ToInt32(dgResult.SelectedRows[0].Cells["PermitNo"].Value);
                String clientName = dgResult.SelectedRows[0].Cells["Client"].Value.ToString();
                String permitCtrlNo = dgResult.SelectedRows[0].Cells["internalNo"].Value.ToString();
                int permitPriority = Convert.ToInt32(dgResult.SelectedRows[0].Cells["permitPriority"].Value);
                String collStartDate = dgResult.SelectedRows[0].Cells["Start Collection Date"].Value.ToString();
                String collExpiryDate = dgResult.SelectedRows[0].Cells["Valid Until"].Value.ToString();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnControlStateByVal(bool passBool)
        {
        }
        
        private void FrmRetDownloadPFRC_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            PermitRemoteCollDAO permRCDAO = new PermitRemoteCollDAO();
            permRCDAO.InitList(cmbagencyName);

            DataTable dt = permRCDAO.LoadRemoteCollPermitDataTable();
            this.dgResult.DataSource = dt;
            // The column is hidden but stays in the bound table, so the Shown handler and
            // ExecuteReport can still read permitPriority.
            this.dgResult.Columns["permitPriority"].Visible = false;
            this.Cursor = Cursors.Default;
        }

        private void dgResult_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// This handles Print Result, and any exception from building the report is shown as a
        /// message instead of escaping.
        /// </summary>
        private void btnUploadFile_Click(object sender, EventArgs e)
        {
            try
            {
                ExecuteReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        

        private void FrmRCOEnterUploadApprovedPFRC_Shown(object sender, EventArgs e)
        {
            // Shown fires after Load, so the grid is already filled. The && chain reads row 0 only
            // when rows exist and Globals.PFRC_PERMIT_NO is 0.
            if (dgResult.Rows.Count > 0 && Globals.PFRC_PERMIT_NO == 0 && Convert.ToInt32(dgResult.Rows[0].Cells["permitPriority"].Value) == 0)
            {
                MessageBox.Show("One or more permits are only valid until today!!!","Reminder...",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
            }
        }

        private void ExecuteReport()
        {
            int permitNo = 0;
            // With no selected row, permitNo stays 0. A row whose permit number is 0 or missing
            // is handled the same way.
            if (dgResult.SelectedRows != null && dgResult.SelectedRows.Count > 0)
            {
                // Convert.ToString turns a null or DBNull cell into an empty string, which
                // TryParse rejects without throwing.
                int.TryParse(Convert.ToString(dgResult.SelectedRows[0].Cells["PermitNo"].Value), out permitNo);
                String clientName = dgResult.SelectedRows[0].Cells["Client"].Value.ToString();
                String permitCtrlNo = dgResult.SelectedRows[0].Cells["internalNo"].Value.ToString();
                int permitPriority = Convert.ToInt32(dgResult.SelectedRows[0].Cells["permitPriority"].Value);
                String collStartDate = dgResult.SelectedRows[0].Cells["Start Collection Date"].Value.ToString();
            }

            if (permitNo == 0)
            {
                MessageBox.Show("A Remote Collection Permit is required.", "SYSTEM MESSAGE",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                return;
            }

            // The permit number is the only element of the parameter array, and the report is
            // requested under the name "DTO-R14".
            cRpt wrapper = new cRpt();
            object[] param = { permitNo };
            wrapper.load_report_dto_r14(param, "DTO-R14");
            if (wrapper != null)
                wrapper = null;
        }
    }
}
