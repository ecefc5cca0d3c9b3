/*
 * Search screen over approved remote-collection permit applications that can copy a chosen permit
 * into shared globals or export it to an encrypted file. On load, it fills the agency list, pulls
 * approved records for the current facility through the web service, and shows them. Search
 * rebuilds the grid using only the criteria the user filled in. Select and Generate File both act
 * on the single selected grid row, and both buttons are disabled whenever a load or search returns
 * no rows. Each action creates its own PermitRemoteCollDAO, so no DAO instance is shared between
 * clicks.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ElmeNex
{
    public class FrmRCORetrievedApprovedPFRC : Form
    {
        private IContainer components;
        protected DataGridView dgResult;
        protected Button btnSearch;
        protected Button btnSelect;
        protected GroupBox grpSearch;
        protected Label lblCCFNo;
        protected Label lblDtl;
        protected DateTimePicker dtpapplDateSubmitted;
        protected TextBox txtpermitNo;
        protected ComboBox cmbagencyName;
        protected Label label2;
        protected Label label1;
        protected Button btnGenerateFile;
        protected Button btnClose;
        protected TextBox txtapplNo;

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
            this.dgResult = new System.Windows.Forms.DataGridView();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.grpSearch = new System.Windows.Forms.GroupBox();
            this.txtapplNo = new System.Windows.Forms.TextBox();
            this.txtpermitNo = new System.Windows.Forms.TextBox();
            this.dtpapplDateSubmitted = new System.Windows.Forms.DateTimePicker();
            this.cmbagencyName = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCCFNo = new System.Windows.Forms.Label();
            this.lblDtl = new System.Windows.Forms.Label();
            this.btnGenerateFile = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
            this.grpSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgResult
            // 
            this.dgResult.AllowUserToAddRows = false;
            this.dgResult.AllowUserToDeleteRows = false;
            this.dgResult.AllowUserToOrderColumns = true;
            this.dgResult.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgResult.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgResult.Location = new System.Drawing.Point(12, 178);
            this.dgResult.MultiSelect = false;
            this.dgResult.Name = "dgResult";
            this.dgResult.ReadOnly = true;
            this.dgResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgResult.Size = new System.Drawing.Size(850, 176);
            this.dgResult.TabIndex = 6;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(12, 149);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(12, 360);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 7;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // grpSearch
            // 
            this.grpSearch.Controls.Add(this.txtapplNo);
            this.grpSearch.Controls.Add(this.txtpermitNo);
            this.grpSearch.Controls.Add(this.dtpapplDateSubmitted);
            this.grpSearch.Controls.Add(this.cmbagencyName);
            this.grpSearch.Controls.Add(this.label2);
            this.grpSearch.Controls.Add(this.label1);
            this.grpSearch.Controls.Add(this.lblCCFNo);
            this.grpSearch.Controls.Add(this.lblDtl);
            this.grpSearch.Location = new System.Drawing.Point(12, 11);
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Size = new System.Drawing.Size(500, 132);
            this.grpSearch.TabIndex = 4;
            this.grpSearch.TabStop = false;
            this.grpSearch.Text = "Search Criteria";
            // 
            // txtapplNo
            // 
            this.txtapplNo.Location = new System.Drawing.Point(241, 18);
            this.txtapplNo.Name = "txtapplNo";
            this.txtapplNo.Size = new System.Drawing.Size(130, 20);
            this.txtapplNo.TabIndex = 13;
            // 
            // txtpermitNo
            // 
            this.txtpermitNo.Location = new System.Drawing.Point(241, 97);
            this.txtpermitNo.Name = "txtpermitNo";
            this.txtpermitNo.Size = new System.Drawing.Size(130, 20);
            this.txtpermitNo.TabIndex = 13;
            // 
            // dtpapplDateSubmitted
            // 
            this.dtpapplDateSubmitted.Checked = false;
            this.dtpapplDateSubmitted.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpapplDateSubmitted.Location = new System.Drawing.Point(241, 44);
            this.dtpapplDateSubmitted.Name = "dtpapplDateSubmitted";
            this.dtpapplDateSubmitted.ShowCheckBox = true;
            this.dtpapplDateSubmitted.Size = new System.Drawing.Size(96, 20);
            this.dtpapplDateSubmitted.TabIndex = 12;
            // 
            // cmbagencyName
            // 
            this.cmbagencyName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbagencyName.FormattingEnabled = true;
            this.cmbagencyName.Location = new System.Drawing.Point(241, 70);
            this.cmbagencyName.Name = "cmbagencyName";
            this.cmbagencyName.Size = new System.Drawing.Size(253, 21);
            this.cmbagencyName.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "Permit No";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Client Name";
            // 
            // lblCCFNo
            // 
            this.lblCCFNo.AutoSize = true;
            this.lblCCFNo.Location = new System.Drawing.Point(33, 44);
            this.lblCCFNo.Name = "lblCCFNo";
            this.lblCCFNo.Size = new System.Drawing.Size(92, 15);
            this.lblCCFNo.TabIndex = 1;
            this.lblCCFNo.Text = "Date Submitted";
            // 
            // lblDtl
            // 
            this.lblDtl.AutoSize = true;
            this.lblDtl.Location = new System.Drawing.Point(33, 16);
            this.lblDtl.Name = "lblDtl";
            this.lblDtl.Size = new System.Drawing.Size(86, 15);
            this.lblDtl.TabIndex = 0;
            this.lblDtl.Text = "Application No";
            // 
            // btnGenerateFile
            // 
            this.btnGenerateFile.Location = new System.Drawing.Point(93, 360);
            this.btnGenerateFile.Name = "btnGenerateFile";
            this.btnGenerateFile.Size = new System.Drawing.Size(89, 23);
            this.btnGenerateFile.TabIndex = 7;
            this.btnGenerateFile.Text = "Generate File";
            this.btnGenerateFile.UseVisualStyleBackColor = true;
            this.btnGenerateFile.Click += new System.EventHandler(this.btnGenerateFile_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(188, 360);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmRCORetrievedApprovedPFRC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(874, 389);
            this.Controls.Add(this.dgResult);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnGenerateFile);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.grpSearch);
            this.Name = "FrmRCORetrievedApprovedPFRC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Retrieved Approved PFRC ";
            this.Load += new System.EventHandler(this.FrmRetAppPFRC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
            this.grpSearch.ResumeLayout(false);
            this.grpSearch.PerformLayout();
            this.ResumeLayout(false);

        }

        public FrmRCORetrievedApprovedPFRC()
        {
            InitializeComponent();             
            FormLayouts formlayout = new FormLayouts();
            formlayout.ApplyFormLayout(this);
        }

        private void FrmRetAppPFRC_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is reset in finally, so it clears even when a DAO call throws
                // and the error is shown in a message box.
                Cursor = Cursors.WaitCursor;
                PermitRemoteCollDAO permitRemoteCollDAO = new PermitRemoteCollDAO();
                permitRemoteCollDAO.InitList(cmbagencyName);
                DataTable dt = new DataTable();
                // The web-service load for the facility runs before the permit table is read and
                // bound to the grid.
                permitRemoteCollDAO.LoadApprovedPFRCFromWebService(Globals.FACILITYNO);
                dt = permitRemoteCollDAO.LoadRemoteCollPermitDataTable();
                dgResult.DataSource = dt;

                // Only an empty result changes the buttons here; otherwise they keep their
                // designer state, which is enabled.
                if (dt.Rows.Count == 0)
                    btnControlStateByVal(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
             
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Each criterion is added only when filled in, so a blank form passes an empty
                // table to Search.
                Hashtable criteria = new Hashtable();              
                if ((txtapplNo.Text != null) && (!txtapplNo.Text.Trim().Equals("")))
                    criteria.Add("applNo", StringUtil.ReplaceEscapeChars(txtapplNo.Text.ToUpper()));
                if ((txtpermitNo.Text != null) && (!txtpermitNo.Text.Trim().Equals("")))
                    criteria.Add("permitNo", StringUtil.ReplaceEscapeChars(txtpermitNo.Text.ToUpper()));
                // The picker starts unchecked with its checkbox shown, so the date filter applies
                // only after the user ticks it. The displayed text is parsed back and sent as
                // yyyy/MM/dd, with the four-digit year first.
                if (dtpapplDateSubmitted.Checked == true)
                    criteria.Add("applDt", Convert.ToDateTime(dtpapplDateSubmitted.Text).ToString("yyyy/MM/dd"));
                if ((cmbagencyName.SelectedValue != null) && (!cmbagencyName.SelectedValue.ToString().Trim().Equals("")))
                    criteria.Add("agencyName", StringUtil.ReplaceEscapeChars(cmbagencyName.SelectedValue.ToString()));

                PermitRemoteCollDAO permitRemoteCollDAO = new PermitRemoteCollDAO();
                DataTable dt = permitRemoteCollDAO.Search(criteria);
                dgResult.DataSource = dt;

                // Unlike Load, a search also re-enables the buttons when rows come back.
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
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Select and Generate File are always enabled or disabled together.
        /// </summary>
        private void btnControlStateByVal(Boolean passBool) {
            btnSelect.Enabled = passBool;
            btnGenerateFile.Enabled = passBool;
        }
        
        private void btnSelect_Click(object sender, EventArgs e)
        {           
            // MultiSelect is off and selection is by full row, so index 0 is the one chosen row.
            if (dgResult.SelectedRows != null && dgResult.SelectedRows.Count > 0)
            {                
                // The values go to globals for other forms to read, and this form stays open. The
                // bound table must have PermitNo, internalNo and Client columns, and PermitNo must
                // convert to an int.
                Globals.PFRC_PERMIT_NO = Convert.ToInt32(dgResult.SelectedRows[0].Cells["PermitNo"].Value);
                Globals.INTERNAL_NO = dgResult.SelectedRows[0].Cells["internalNo"].Value.ToString();
                Globals.AGENCY_NAME = dgResult.SelectedRows[0].Cells["Client"].Value.ToString();
            }
        }

        private void btnGenerateFile_Click(object sender, EventArgs e)
        {     
            SaveFileDialog saveDialog = new SaveFileDialog();
            // The dialog result is not checked. A cancelled dialog leaves FileName empty, which
            // the test below catches.
            saveDialog.ShowDialog();

            if (!saveDialog.FileName.Equals("") && dgResult.SelectedRows != null && dgResult.SelectedRows.Count > 0)
            {
                PermitRemoteCollDAO permitRemoteCollDAO = new PermitRemoteCollDAO();             
                // Fetches the full record by the App No column of the selected row, and only the
                // first returned row is exported.
                DataTable dt = permitRemoteCollDAO.GetApprovedPFRCByApplNo(dgResult.SelectedRows[0].Cells["App No"].Value.ToString());
              
                if (dt.Rows.Count > 0)
                {
                    StringBuilder returnStr = new System.Text.StringBuilder();
                    string strPath = saveDialog.FileName;
                    // FileMode.Create overwrites any existing file at the chosen path.
                    System.IO.FileStream fs = new System.IO.FileStream(strPath, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    System.IO.StreamWriter m_streamWriter = new System.IO.StreamWriter(fs);
                    // Writes 41 fields in fixed order, separated by "|" with no trailing
                    // separator. Null values become empty fields, and changing the order or count
                    // changes the file layout.
                    returnStr.Append(dt.Rows[0]["applNo"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["facilityNo"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["adr"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["adrBrgyCd"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["adrCityCd"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["adrProvCd"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["adrRegCd"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["adrSt"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["adrZipCd"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["agencyCd"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["applDt"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["applStat"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["applStatRem"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["approvedBy"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["payRefNo"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["payRem"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["permitDt"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["permitFeeDtPaid"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["noOfClients"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["permitNo"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["remoteCollDt"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["remoteCollReason"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["reqdDocsDtSubmitted"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["reqdDocsDtReceived"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["createdBy"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["createdDt"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["updatedBy"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["updatedDt"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["dtlDistance"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["permitFeePaid"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["applSubmitted"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["reqdDocsSubmitted"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["reqdDocsReceived"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["permitFeeReceived"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["permitFeeDtReceived"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["approvalRem"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["approvalDt"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["emailAddress"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["agencyName"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["internalNo"].ToString()).Append("|");
                    returnStr.Append(dt.Rows[0]["applDateSubmitted"].ToString()); 
                    // The whole line is passed through RCOEncryption.Encrypt, and only the
                    // encrypted text is written to the file.
                    m_streamWriter.Write(RCOEncryption.Encrypt(returnStr.ToString()));
                    m_streamWriter.Close();
                    fs.Close();                   
                }                
            }
        }
    }
}
