/*
 * Lets a user browse locally stored remote-collection permits, choose one as the active permit,
 * and import an encrypted permit file. Load fills the client combo and the grid through
 * PermitRemoteCollDAO, and Search rebinds the grid from a Hashtable of optional filters. Select,
 * or a double-click, checks the hidden permitPriority column and, after confirmation, writes the
 * permit number, internal number and client name into Globals before closing. FormClosing reads
 * those Globals to decide whether closing the form also exits the application. Upload decrypts a
 * file into one '|'-separated record, maps it onto a wsDtoRemoteCollPermit, inserts it only when
 * its application number is new, and then reruns the search.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;
using ElmeNex.RemoteCollectionWS;



namespace ElmeNex
{
    public class FrmRCOEnterUploadApprovedPFRC : Form
    {
        private IContainer components = null;

        public FrmRCOEnterUploadApprovedPFRC()
        {
            InitializeComponent();

            // The layout is applied after InitializeComponent, so every control it may adjust
            // already exists.
            FormLayouts objFLayout = new FormLayouts();
            objFLayout.ApplyFormLayout(this);


        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dtpapplDateSubmitted = new DateTimePicker();
            this.cmbagencyName = new ComboBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.lblCCFNo = new Label();
            this.lblDtl = new Label();
            this.dgResult = new DataGridView();
            this.btnUploadFile = new Button();
            this.btnClose = new Button();
            this.txtapplNo = new TextBox();
            this.btnSearch = new Button();
            this.btnSelect = new Button();
            this.grpSearch = new GroupBox();
            this.txtpermitNo = new TextBox();
            ((ISupportInitialize)(this.dgResult)).BeginInit();
            this.grpSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpapplDateSubmitted
            // 
            this.dtpapplDateSubmitted.Checked = false;
            this.dtpapplDateSubmitted.Format = DateTimePickerFormat.Short;
            this.dtpapplDateSubmitted.Location = new Point(241, 44);
            this.dtpapplDateSubmitted.Name = "dtpapplDateSubmitted";
            this.dtpapplDateSubmitted.ShowCheckBox = true;
            this.dtpapplDateSubmitted.Size = new Size(96, 20);
            this.dtpapplDateSubmitted.TabIndex = 12;
            // 
            // cmbagencyName
            // 
            this.cmbagencyName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbagencyName.FormattingEnabled = true;
            this.cmbagencyName.Location = new Point(241, 70);
            this.cmbagencyName.Name = "cmbagencyName";
            this.cmbagencyName.Size = new Size(253, 21);
            this.cmbagencyName.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(33, 97);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Permit No";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(33, 70);
            this.label1.Name = "label1";
            this.label1.Size = new Size(64, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Client Name";
            // 
            // lblCCFNo
            // 
            this.lblCCFNo.AutoSize = true;
            this.lblCCFNo.Location = new Point(33, 44);
            this.lblCCFNo.Name = "lblCCFNo";
            this.lblCCFNo.Size = new Size(80, 13);
            this.lblCCFNo.TabIndex = 1;
            this.lblCCFNo.Text = "Date Submitted";
            // 
            // lblDtl
            // 
            this.lblDtl.AutoSize = true;
            this.lblDtl.Location = new Point(33, 16);
            this.lblDtl.Name = "lblDtl";
            this.lblDtl.Size = new Size(76, 13);
            this.lblDtl.TabIndex = 0;
            this.lblDtl.Text = "Application No";
            // 
            // dgResult
            // 
            this.dgResult.AllowUserToAddRows = false;
            this.dgResult.AllowUserToDeleteRows = false;
            this.dgResult.AllowUserToOrderColumns = true;
            this.dgResult.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgResult.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dgResult.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgResult.Location = new Point(12, 175);
            this.dgResult.MultiSelect = false;
            this.dgResult.Name = "dgResult";
            this.dgResult.ReadOnly = true;
            this.dgResult.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgResult.Size = new Size(850, 176);
            this.dgResult.TabIndex = 10;
            this.dgResult.CellDoubleClick += new DataGridViewCellEventHandler(this.dgResult_CellDoubleClick);
            // 
            // btnUploadFile
            // 
            this.btnUploadFile.Location = new Point(93, 357);
            this.btnUploadFile.Name = "btnUploadFile";
            this.btnUploadFile.Size = new Size(89, 23);
            this.btnUploadFile.TabIndex = 11;
            this.btnUploadFile.Text = "Upload File";
            this.btnUploadFile.UseVisualStyleBackColor = true;
            this.btnUploadFile.Click += new EventHandler(this.btnUploadFile_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new Point(188, 357);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(75, 23);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // txtapplNo
            // 
            this.txtapplNo.Location = new Point(241, 18);
            this.txtapplNo.Name = "txtapplNo";
            this.txtapplNo.Size = new Size(130, 20);
            this.txtapplNo.TabIndex = 13;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new Point(12, 146);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(75, 23);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new Point(12, 357);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(75, 23);
            this.btnSelect.TabIndex = 12;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            // 
            // grpSearch
            // 
            this.grpSearch.Controls.Add(this.txtpermitNo);
            this.grpSearch.Controls.Add(this.txtapplNo);
            this.grpSearch.Controls.Add(this.dtpapplDateSubmitted);
            this.grpSearch.Controls.Add(this.cmbagencyName);
            this.grpSearch.Controls.Add(this.label2);
            this.grpSearch.Controls.Add(this.label1);
            this.grpSearch.Controls.Add(this.lblCCFNo);
            this.grpSearch.Controls.Add(this.lblDtl);
            this.grpSearch.Location = new Point(12, 8);
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Size = new Size(500, 132);
            this.grpSearch.TabIndex = 8;
            this.grpSearch.TabStop = false;
            this.grpSearch.Text = "Search Criteria";
            // 
            // txtpermitNo
            // 
            this.txtpermitNo.Location = new Point(241, 97);
            this.txtpermitNo.MaxLength = 12;
            this.txtpermitNo.Name = "txtpermitNo";
            this.txtpermitNo.Size = new Size(130, 20);
            this.txtpermitNo.TabIndex = 15;
            // 
            // FrmRCOEnterUploadApprovedPFRC
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(874, 389);
            this.Controls.Add(this.dgResult);
            this.Controls.Add(this.btnUploadFile);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.grpSearch);
            this.Name = "FrmRCOEnterUploadApprovedPFRC";
            this.Text = "Enter/Upload Approved PFRC";
            this.Load += new EventHandler(this.FrmRetDownloadPFRC_Load);
            this.Shown += new EventHandler(this.FrmRCOEnterUploadApprovedPFRC_Shown);
            this.FormClosing += new FormClosingEventHandler(this.FrmRetDownloadPFRC_FormClosing);
            ((ISupportInitialize)(this.dgResult)).EndInit();
            this.grpSearch.ResumeLayout(false);
            this.grpSearch.PerformLayout();
            this.ResumeLayout(false);
        }


        // search permit
        private void btnSearch_Click(object sender, EventArgs e)
        {

            // The finally block restores the cursor whether the search succeeds or throws.
            try
            {

                this.Cursor = Cursors.WaitCursor;

                Hashtable htParam = new Hashtable();
                // Only non-blank criteria are added, so an empty form passes an empty Hashtable to
                // Search.
                if (txtapplNo.Text != null && !txtapplNo.Text.Trim().Equals(""))
                {
                    htParam.Add("applNo", StringUtil.ReplaceEscapeChars(txtapplNo.Text.ToUpper()));

                }
                if (txtpermitNo.Text != null && !txtpermitNo.Text.Trim().Equals(""))
                {
                    try
                    {
                        // Int32.Parse throws on text such as "12A", or on a value too large for
                        // Int32 (MaxLength 12 allows this). The catch warns and drops the filter,
                        // and the search still runs. A zero or negative number is dropped with no
                        // message.
                        if (Int32.Parse(txtpermitNo.Text) > 0)
                        {
                            htParam.Add("permitNo", StringUtil.ReplaceEscapeChars(txtpermitNo.Text.ToUpper()));
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Permit No not valid! Input value will not be considered.");
                    }


                }

                // Checked comes from the picker's own checkbox (ShowCheckBox), which starts
                // unticked, so the date filter applies only when the user ticks it.
                if (dtpapplDateSubmitted.Checked)
                {
                    // The displayed short-format text is parsed back to a DateTime and sent as a
                    // four-digit year, two-digit month and two-digit day joined by '/'.
                    htParam.Add("applDt", Convert.ToDateTime(dtpapplDateSubmitted.Text).ToString("yyyy/MM/dd"));


                }



                // SelectedValue is null while nothing is chosen in the drop-down list, so the
                // client filter is then skipped.
                if (cmbagencyName.SelectedValue != null && !cmbagencyName.SelectedValue.ToString().Trim().Equals(""))
                {
                    htParam.Add("agencyName", StringUtil.ReplaceEscapeChars(cmbagencyName.SelectedValue.ToString()));

                }

                PermitRemoteCollDAO roDAO = new PermitRemoteCollDAO();
                DataTable dtbl = roDAO.Search(htParam);
                dgResult.DataSource = dtbl;


                // Select is enabled only when the search returned rows. The Upload button is never
                // toggled.
                if (dtbl.Rows.Count == 0)
                {
                    btnControlStateByVal(false);
                }
                else
                {
                    btnControlStateByVal(true);
                }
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

        /// <summary>
        /// The controls are protected fields, so a derived form can reach them.
        /// </summary>
        protected DateTimePicker dtpapplDateSubmitted;
        protected ComboBox cmbagencyName;
        protected Label label2;
        protected Label label1;
        protected Label lblCCFNo;
        protected Label lblDtl;
        protected DataGridView dgResult;
        protected Button btnUploadFile;
        protected Button btnClose;
        protected TextBox txtapplNo;
        protected Button btnSearch;
        protected Button btnSelect;
        protected GroupBox grpSearch;
        protected TextBox txtpermitNo;


        // selects permit
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // MultiSelect is false and FullRowSelect is on, so at most one row is selected and
            // index 0 is that row.
            if (dgResult.SelectedRows != null && dgResult.SelectedRows.Count > 0)
            {
                // These column names must match the DataTable columns exactly, or the cell lookup
                // throws.
                int permitNo = Convert.ToInt32(dgResult.SelectedRows[0].Cells["PermitNo"].Value);                
                string agencyName = dgResult.SelectedRows[0].Cells["Client"].Value.ToString();
                string internalNo = dgResult.SelectedRows[0].Cells["internalNo"].Value.ToString();
                int permitPriority = Convert.ToInt32(dgResult.SelectedRows[0].Cells["permitPriority"].Value);
                string startCollDate = dgResult.SelectedRows[0].Cells["Start Collection Date"].Value.ToString();
                string validUntil = dgResult.SelectedRows[0].Cells["Valid Until"].Value.ToString();

                // Priority 2 and priority 3 only show a warning and leave Globals unchanged. Every
                // other value goes on to the confirmation prompt.
                if (permitPriority == 2)  // before collection date
                {
                    MessageBox.Show("This permit cannot be selected today." + Environment.NewLine +
                              Environment.NewLine +
                              "PERMIT NO.: " + permitNo.ToString() + Environment.NewLine +
                              "CLIENT NAME: " + agencyName + Environment.NewLine +
                              Environment.NewLine +
                       "START COLLECTION DATE: " + startCollDate + Environment.NewLine +
                              "VALID UNTIL: " + validUntil
                              , "Permit Validation...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (permitPriority == 3)  // beyond collection period
                {
                    MessageBox.Show("This permit has already expired." + Environment.NewLine +
                              Environment.NewLine +
                              "PERMIT NO.: " + permitNo.ToString() + Environment.NewLine +
                              "CLIENT NAME: " + agencyName + Environment.NewLine +
                              Environment.NewLine +
                           "START COLLECTION DATE: " + startCollDate + Environment.NewLine +
                              "VALID UNTIL: " + validUntil
                              , "Permit Validation...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {

                    if (MessageBox.Show("This permit has been selected:" + Environment.NewLine +
                                          Environment.NewLine +
                                          "PERMIT NO.: " + permitNo.ToString() + Environment.NewLine +
                                          "CLIENT NAME: " + agencyName + Environment.NewLine +
                                          Environment.NewLine +
                                          "Continue?", "Permit For Remote Collection Information...", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Globals are set before Close, so FormClosing finds a permit number and
                        // an internal number and lets the form close without prompting.
                        Globals.PFRC_PERMIT_NO = permitNo;
                        Globals.INTERNAL_NO = internalNo;
                        Globals.AGENCY_NAME = agencyName;
                        this.Close();
                    }
                }
            }
        }


        private void btnClose_Click(object sender, EventArgs e)
        {
            // This goes through FormClosing, so the same exit prompts apply as for the window's
            // close box.
            this.Close();
        }

        // control visibility of buttons... 
        // specifically designed to CHECK if RECORD IS FOUND or NOT... 
        private void btnControlStateByVal(bool passBool)
        {
            // Despite the name, only the Select button's enabled state changes.
            btnSelect.Enabled = passBool;
        }


        // on close of main form
        private void FrmRetDownloadPFRC_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {

                // Only user-initiated closes are checked, and a Close() call in code counts as
                // one. Closes for other reasons pass through with Cancel untouched.
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    // With an empty grid no permit could have been chosen, so the user must either
                    // exit the whole application or stay on the form.
                    if (dgResult.Rows.Count == 0)
                    {
                        if (MessageBox.Show("No permit was loaded." + Environment.NewLine +
                                "This will close the application.\nDo you want to continue?",
                                "RCO", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            e.Cancel = false;
                            Application.Exit();
                        }
                        else
                        {
                            // Cancelling keeps the form open so a permit can still be chosen.
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        // check if there is a selected permit...
                        if (dgResult.Rows.Count > 0)
                        {
                            // When both Globals are set, neither branch runs and the close goes
                            // ahead. A zero permit number or an empty internal number counts as no
                            // selection.
                            if (Globals.PFRC_PERMIT_NO == 0 || string.IsNullOrEmpty(Globals.INTERNAL_NO))
                            {
                                if (MessageBox.Show("No permit was selected. " + Environment.NewLine +
                                            "Click [Retry] button to select a permit.\nOr click [Cancel] to close the application.",
                                            "RCO", MessageBoxButtons.RetryCancel) == DialogResult.Retry)
                                {
                                    e.Cancel = true;
                                }
                                else
                                {
                                    e.Cancel = false;
                                    Application.Exit();
                                }
                            }
                        }

                    }
                }


            }
            catch (Exception ex)
            {
                // If the check throws, the message is shown and e.Cancel keeps whatever value it
                // had.
                MessageBox.Show(ex.Message, ex.Source);

            }

        }

        // load all records found
        // subject for permit criteria filtering

        private void FrmRetDownloadPFRC_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            PermitRemoteCollDAO roDAO = new PermitRemoteCollDAO();
            // The client combo is filled before the grid, so the search criteria are ready as soon
            // as the form shows.
            roDAO.InitList(cmbagencyName);

            DataTable dtbl = roDAO.LoadRemoteCollPermitDataTable();
            dgResult.DataSource = dtbl;

            // The column exists only after binding, so it is hidden here. Select and Shown still
            // read its cells.
            dgResult.Columns["permitPriority"].Visible = false;

            this.Cursor = Cursors.Default;
        }

        private void dgResult_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click reuses Select's logic, including the priority checks and the
            // confirmation prompt.
            btnSelect.PerformClick();
        }

        private void btnUploadFile_Click(object sender, EventArgs e)
        {

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.ShowDialog();

            // FileName stays empty when the dialog is cancelled, so nothing is read.
            if (!ofd.FileName.Equals(""))
            {

                FileStream fs = new FileStream(ofd.FileName, FileMode.Open, FileAccess.Read);
                System.IO.StreamReader sr = new System.IO.StreamReader(fs);

                try
                {
                    // The decrypted text is one record of '|'-separated fields read by position,
                    // indexes 0 to 40, so the file must carry at least 41 fields in this order. A
                    // '|' inside any value shifts every later field. A file that is not such a
                    // record is reported below.
                    string[] a = RCOEncryption.Decrypt(sr.ReadToEnd()).Split(new char[] { '|' });

                    wsDtoRemoteCollPermit wsDTO = new wsDtoRemoteCollPermit();

                    // The application number is stored untrimmed, even when blank, and is also the
                    // key for the duplicate check.
                    wsDTO.applNo = a[0];

                    PermitRemoteCollDAO pfrcDAO = new PermitRemoteCollDAO();

                    // The same DAO instance opens, checks and inserts, in that order.
                    pfrcDAO.OpenPFRCDataTable();

                    // A duplicate application number inserts nothing and shows no message. The
                    // finally block still refreshes the grid.
                    if (!pfrcDAO.IsRecordAlreadyExists(a[0]))
                    {

                        // A blank or whitespace-only text field becomes null. A non-blank value
                        // keeps its spaces, so " X " is stored as " X ".
                        wsDTO.facilityNo = a[1].Trim() == string.Empty ? null : a[1];
                        wsDTO.adr = a[2].Trim() == string.Empty ? null : a[2];
                        wsDTO.adrBrgyCd = a[3].Trim() == string.Empty ? null : a[3];
                        wsDTO.adrCityCd = a[4].Trim() == string.Empty ? null : a[4];
                        wsDTO.adrProvCd = a[5].Trim() == string.Empty ? null : a[5];
                        wsDTO.adrRegCd = a[6].Trim() == string.Empty ? null : a[6];
                        wsDTO.adrSt = a[7].Trim() == string.Empty ? null : a[7];
                        wsDTO.adrZipCd = a[8].Trim() == string.Empty ? null : a[8];
                        wsDTO.agencyCd = a[9].Trim() == string.Empty ? null : a[9];
                        // A blank date becomes DateTime.MinValue. Convert.ToDateTime parses with
                        // the current culture, so text it cannot read throws and the whole record
                        // is abandoned.
                        wsDTO.applDt = a[10].Trim() == string.Empty ? DateTime.MinValue : Convert.ToDateTime(a[10]);
                        wsDTO.applStat = a[11].Trim() == string.Empty ? null : a[11];
                        wsDTO.applStatRem = a[12].Trim() == string.Empty ? null : a[12];
                        wsDTO.approvedBy = a[13].Trim() == string.Empty ? null : a[13];
                        wsDTO.payRefNo = a[14].Trim() == string.Empty ? null : a[14];
                        wsDTO.payRem = a[15].Trim() == string.Empty ? null : a[15];
                        wsDTO.permitDt = a[16].Trim() == string.Empty ? DateTime.MinValue : Convert.ToDateTime(a[16]);
                        wsDTO.permitFeeDtPaid = a[17].Trim() == string.Empty ? DateTime.MinValue : Convert.ToDateTime(a[17]);
                        // A blank ushort field becomes 0. Text outside 0 to 65535, such as
                        // "70000", throws OverflowException, which the catch below reports.
                        wsDTO.noOfClients = a[18].Trim() == string.Empty ? (ushort)0 : Convert.ToUInt16(a[18]);
                        // A blank permit number becomes Int32.MinValue, not 0, so it differs from
                        // the zero that FormClosing treats as "no permit".
                        wsDTO.permitNo = a[19].Trim() == string.Empty ? Int32.MinValue : Convert.ToInt32(a[19]);
                        wsDTO.remoteCollDt = a[20].Trim() == string.Empty ? DateTime.MinValue : Convert.ToDateTime(a[20]);
                        wsDTO.remoteCollReason = a[21].Trim() == string.Empty ? null : a[21];
                        wsDTO.reqdDocsDtSubmitted = a[22].Trim() == string.Empty ? DateTime.MinValue : Convert.ToDateTime(a[22]);
                        wsDTO.reqdDocsDtReceived = a[23].Trim() == string.Empty ? DateTime.MinValue : Convert.ToDateTime(a[23]);
                        wsDTO.createdBy = a[24].Trim() == string.Empty ? null : a[24];
                        wsDTO.createdDt = a[25].Trim() == string.Empty ? DateTime.MinValue : Convert.ToDateTime(a[25]);
                        wsDTO.updatedBy = a[26].Trim() == string.Empty ? null : a[26];
                        wsDTO.updatedDt = a[27].Trim() == string.Empty ? DateTime.MinValue : Convert.ToDateTime(a[27]);
                        // A blank distance becomes Decimal.MinValue.
                        wsDTO.dtlDistance = a[28].Trim() == string.Empty ? Decimal.MinValue : Convert.ToDecimal(a[28]);
                        wsDTO.permitFeePaid = a[29].Trim() == string.Empty ? (ushort)0 : Convert.ToUInt16(a[29]);
                        wsDTO.applSubmitted = a[30].Trim() == string.Empty ? (ushort)0 : Convert.ToUInt16(a[30]);
                        wsDTO.reqdDocsSubmitted = a[31].Trim() == string.Empty ? (ushort)0 : Convert.ToUInt16(a[31]);
                        wsDTO.reqdDocsReceived = a[32].Trim() == string.Empty ? (ushort)0 : Convert.ToUInt16(a[32]);
                        wsDTO.permitFeeReceived = a[33].Trim() == string.Empty ? (ushort)0 : Convert.ToUInt16(a[33]);
                        wsDTO.permitFeeDtReceived = a[34].Trim() == string.Empty ? DateTime.MinValue : Convert.ToDateTime(a[34]);
                        wsDTO.approvalRem = a[35].Trim() == string.Empty ? null : a[35];
                        wsDTO.approvalDt = a[36].Trim() == string.Empty ? DateTime.MinValue : Convert.ToDateTime(a[36]);
                        wsDTO.emailAddress = a[37].Trim() == string.Empty ? null : a[37];
                        wsDTO.agencyName = a[38].Trim() == string.Empty ? null : a[38];
                        wsDTO.internalNo = a[39].Trim() == string.Empty ? (ushort)0 : Convert.ToUInt16(a[39]);
                        wsDTO.applDateSubmitted = a[40].Trim() == string.Empty ? DateTime.MinValue : Convert.ToDateTime(a[40]);
                   
                        // The insert runs only after all 41 fields have converted, so a single bad
                        // field leaves nothing stored.
                        pfrcDAO.InsertWebSvcToLocalDbase(wsDTO);
                        MessageBox.Show("Upload of PFRC is successful");
                    }
                }
                catch (Exception ex)
                {
                    // This also reports a record with fewer than 41 fields, which fails on the
                    // array index, and any failure from Decrypt.
                    MessageBox.Show(ex.Message, ex.Source);
                }
                finally
                {
                    sr.Close();
                    fs.Close();

                    // The search runs with the current criteria after every attempted upload,
                    // whether it succeeded, failed or was a duplicate. This rebinds the grid and
                    // updates the Select button.
                    btnSearch.PerformClick();
                }

            }

        }


        // notify if a permit is only valid until today
        private void FrmRCOEnterUploadApprovedPFRC_Shown(object sender, EventArgs e)
        {
            // Valid Until Today reminder...
            if (dgResult.Rows.Count > 0 && Globals.PFRC_PERMIT_NO == 0 &&
                Convert.ToInt32(dgResult.Rows[0].Cells["permitPriority"].Value) == 0)
            {
                // Only row 0 is checked, so the reminder depends on the order of rows the DAO
                // returns. It is shown only while Globals holds no permit number.
                MessageBox.Show("One or more permits are only valid until today!!!", "Reminder...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
