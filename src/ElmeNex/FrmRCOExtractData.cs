/*
 * Shows permits in a grid, first all of them and then those matching the search criteria, and
 * extracts the selected one. The extract calls RCOTempCopy to copy the permit's subjects into
 * elmenex_dtl_tmp_copy. It counts the rows of that table and then writes the header and the client
 * dumps through one StreamWriter. That order is needed: the counts and RCOGenClient read the copy,
 * and the header comes before the clients.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ElmeNex
{
    /// <summary>
    /// Writes the subjects registered on the RCO laptop under a chosen permit into an encrypted
    /// extract file (a header and the dumps of the client, CF and ID tables) that the DTO PC
    /// uploads.
    /// </summary>
    public class FrmRCOExtractData : Form
    {
        private IContainer components = null;
        /// <summary>
        /// One DAO serves the agency list, the search and every step of the extract.
        /// </summary>
        private RCOExtractDAO rcoExtractDAO = new RCOExtractDAO();

        protected GroupBox grpSearch;
        protected Label lblDtl;
        protected Label lblCCFNo;
        protected Label label1;
        protected Label label2;
        protected TextBox txtapplNo;
        protected DateTimePicker dtpapplDateSubmitted;
        protected ComboBox cmbagencyName;
        protected TextBox txtpermitNo;
        protected Button btnSearch;
        protected DataGridView dgResult;
        protected Button btnExtract;
        protected Button btnClose;

        public FrmRCOExtractData()
        {
            InitializeComponent();
            new FormLayouts().ApplyFormLayout(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpSearch = new System.Windows.Forms.GroupBox();
            this.lblDtl = new System.Windows.Forms.Label();
            this.lblCCFNo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtapplNo = new System.Windows.Forms.TextBox();
            this.dtpapplDateSubmitted = new System.Windows.Forms.DateTimePicker();
            this.cmbagencyName = new System.Windows.Forms.ComboBox();
            this.txtpermitNo = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dgResult = new System.Windows.Forms.DataGridView();
            this.btnExtract = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
            this.grpSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // search criteria
            // 
            this.lblDtl.AutoSize = true;
            this.lblDtl.Location = new System.Drawing.Point(33, 16);
            this.lblDtl.Text = "Application No";
            this.lblCCFNo.AutoSize = true;
            this.lblCCFNo.Location = new System.Drawing.Point(33, 44);
            this.lblCCFNo.Text = "Date Submitted";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 70);
            this.label1.Text = "Client Name";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 97);
            this.label2.Text = "Permit No";
            this.txtapplNo.Location = new System.Drawing.Point(241, 18);
            this.txtapplNo.Name = "txtapplNo";
            this.txtapplNo.Size = new System.Drawing.Size(130, 20);
            this.dtpapplDateSubmitted.Checked = false;
            this.dtpapplDateSubmitted.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpapplDateSubmitted.Location = new System.Drawing.Point(241, 44);
            this.dtpapplDateSubmitted.Name = "dtpapplDateSubmitted";
            this.dtpapplDateSubmitted.ShowCheckBox = true;
            this.dtpapplDateSubmitted.Size = new System.Drawing.Size(96, 20);
            this.cmbagencyName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbagencyName.Location = new System.Drawing.Point(241, 70);
            this.cmbagencyName.Name = "cmbagencyName";
            this.cmbagencyName.Size = new System.Drawing.Size(253, 21);
            this.txtpermitNo.Location = new System.Drawing.Point(241, 97);
            this.txtpermitNo.MaxLength = 12;
            this.txtpermitNo.Name = "txtpermitNo";
            this.txtpermitNo.Size = new System.Drawing.Size(130, 20);
            this.grpSearch.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblDtl, this.lblCCFNo, this.label1, this.label2, this.txtapplNo, this.dtpapplDateSubmitted,
                this.cmbagencyName, this.txtpermitNo});
            this.grpSearch.Location = new System.Drawing.Point(12, 8);
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Size = new System.Drawing.Size(500, 132);
            this.grpSearch.TabStop = false;
            this.grpSearch.Text = "Search Criteria";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(12, 146);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgResult
            // 
            this.dgResult.AllowUserToAddRows = false;
            this.dgResult.AllowUserToDeleteRows = false;
            this.dgResult.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgResult.Location = new System.Drawing.Point(12, 175);
            this.dgResult.MultiSelect = false;
            this.dgResult.Name = "dgResult";
            this.dgResult.ReadOnly = true;
            this.dgResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgResult.Size = new System.Drawing.Size(850, 176);
            // 
            // btnExtract
            // 
            this.btnExtract.Location = new System.Drawing.Point(12, 357);
            this.btnExtract.Name = "btnExtract";
            this.btnExtract.Size = new System.Drawing.Size(89, 23);
            this.btnExtract.Text = "Extract";
            this.btnExtract.UseVisualStyleBackColor = true;
            this.btnExtract.Click += new System.EventHandler(this.btnExtract_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(107, 357);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmRCOExtractData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(874, 389);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.grpSearch, this.btnSearch, this.dgResult, this.btnExtract, this.btnClose});
            this.Name = "FrmRCOExtractData";
            this.Text = "Extract RCO Data";
            this.Load += new System.EventHandler(this.FrmRCOExtractData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
            this.grpSearch.ResumeLayout(false);
            this.grpSearch.PerformLayout();
            this.ResumeLayout(false);
        }

        private void FrmRCOExtractData_Load(object sender, EventArgs e)
        {
            // The agency list is filled before all permits are shown.
            rcoExtractDAO.InitList(cmbagencyName);
            ShowPermits(rcoExtractDAO.LoadRCOExtractDAODataTable());
        }

        private void ShowPermits(DataTable dt)
        {
            // Each load or search replaces the grid's rows, and Extract is enabled only when there
            // is at least one permit.
            dgResult.DataSource = dt;
            btnExtract.Enabled = dt.Rows.Count > 0;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Only non-blank criteria are added, so with none set an empty Hashtable goes to
                // Search.
                Hashtable criteria = new Hashtable();
                if (txtapplNo.Text.Trim() != "")
                    criteria.Add("applNo", txtapplNo.Text.Trim().ToUpper());
                if (txtpermitNo.Text.Trim() != "")
                    criteria.Add("permitNo", txtpermitNo.Text.Trim());
                if (dtpapplDateSubmitted.Checked)
                    criteria.Add("applDt", dtpapplDateSubmitted.Value.ToString("yyyy/MM/dd"));
                if (cmbagencyName.SelectedValue != null && cmbagencyName.SelectedValue.ToString().Trim() != "")
                    criteria.Add("agencyName", cmbagencyName.SelectedValue.ToString());
                ShowPermits(rcoExtractDAO.Search(criteria));
            }
            catch (Exception ex)
            {
                // Search errors are only shown as text; the finally block resets the cursor either
                // way.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies the selected permit's subjects (RCOTempCopy) and writes them, with a header
        /// that counts them, to the file the user names.
        /// </summary>
        private void btnExtract_Click(object sender, EventArgs e)
        {
            // Without a selected row there is nothing to extract.
            if (dgResult.SelectedRows.Count == 0) return;
            DataGridViewRow row = dgResult.SelectedRows[0];
            // The cell names here and below must match the columns of the table the grid shows.
            string permitNo = row.Cells["PermitNo"].Value.ToString();

            SaveFileDialog saveDialog = new SaveFileDialog();
            // Suggests a name such as RCO_123_ followed by today's yyyyMMdd and .rco for permit
            // 123.
            saveDialog.FileName = "RCO_" + permitNo + "_" + DateTime.Now.ToString("yyyyMMdd") + ".rco";
            // A cancelled or empty file choice returns before any copy is made.
            if (saveDialog.ShowDialog() != DialogResult.OK || saveDialog.FileName.Equals("")) return;

            try
            {
                Cursor = Cursors.WaitCursor;
                // Must run before the counts and RCOGenClient, which read the copy table.
                rcoExtractDAO.RCOTempCopy(permitNo);

                Globals.dataLayer.Open();
                string total = Globals.dataLayer.GetSingleValueBySQL("select count(*) from elmenex_dtl_tmp_copy").ToString();
                // Rows whose verificationResult is neither 'N' nor 'Y' count only in the total.
                string unverified = Globals.dataLayer.GetSingleValueBySQL("select count(*) from elmenex_dtl_tmp_copy where verificationResult = 'N'").ToString();
                string verified = Globals.dataLayer.GetSingleValueBySQL("select count(*) from elmenex_dtl_tmp_copy where verificationResult = 'Y'").ToString();
                Globals.dataLayer.Close();

                // false overwrites an existing file, and using closes it even when writing fails.
                using (StreamWriter sWriter = new StreamWriter(saveDialog.FileName, false))
                {
                    // The header takes the file name without its folder, the selected row's values
                    // and the three counts.
                    rcoExtractDAO.RCOGenHeader(sWriter, Path.GetFileName(saveDialog.FileName), row.Cells["App No"].Value.ToString(),
                        row.Cells["Date Submitted"].Value.ToString(), row.Cells["Client"].Value.ToString(), permitNo,
                        row.Cells["Valid Until"].Value.ToString(), total, unverified, verified);
                    rcoExtractDAO.RCOGenClient(sWriter);
                }
                Cursor = Cursors.Default;
                FormUtil.IDTOMISMsg(total + " client(s) of permit " + permitNo + " extracted to " + saveDialog.FileName);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                // A failure between Open and Close would leave the data layer open, so it is
                // closed here too.
                Globals.dataLayer.Close();
                FormUtil.HandleMessageException(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
