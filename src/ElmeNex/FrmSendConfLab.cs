/*
 * A modal dialog for one custody form (CCF) that shows its screening record, lets the user pick a
 * confirmatory lab and tick tests, sends the confirmatory request, and prints it. The caller sets
 * CcfNo, FacilityNo, CfNo, TranStat and SpecCollDt before showing it. Load refreshes the lab list
 * when online, fills the lab combo, and calls PopulateForm. PopulateForm binds the grid, picks a
 * layout from the test result and sets which buttons are enabled. Send Request goes through
 * SaveRecord(true), which writes through SendConfLabDAO and reloads, while FormClosing can refuse
 * to close until a positive result has been sent.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ElmeNex
{
    public class FrmSendConfLab : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owns errProvider, so disposing the form through Dispose also disposes the error
        /// provider.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtSpecimenCollDt;
        private System.Windows.Forms.TextBox txtCcfNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbConfirmatoryLab;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkSentToConfirmatoryLab;
        private System.Windows.Forms.Button btnSendRequest;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.ErrorProvider errProvider;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.DataGridView dgTestDetails;

        /// <summary>
        /// Created in Load and used by every data method afterwards, so none of them can run before
        /// Load.
        /// </summary>
        private SendConfLabDAO sendConfLabDAO;

        /// <summary>
        /// Screening record for this CCF; code reads and writes Rows[0], and in several places
        /// without first checking that a row exists. FormUtil copies it into the controls in
        /// PopulateForm and back into the row in SaveRecord.
        /// </summary>
        private DataTable dtInitialConf;
        private string cfNo;
        private string ccfNo;
        private string facilityNo;
        private string tranStat;
        private string specCollDt;

        /// <summary>
        /// Result flag read by the caller through SaveTag: 0 after Load, 2 once a save starts, and
        /// 1 when that save also sends the confirmatory request.
        /// </summary>
        private int saveTag;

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
            this.components = new System.ComponentModel.Container();
            this.txtSpecimenCollDt = new System.Windows.Forms.TextBox();
            this.txtCcfNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbConfirmatoryLab = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.chkSentToConfirmatoryLab = new System.Windows.Forms.CheckBox();
            this.btnSendRequest = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.dgTestDetails = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTestDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // txtSpecimenCollDt
            // 
            this.txtSpecimenCollDt.Location = new System.Drawing.Point(136, 44);
            this.txtSpecimenCollDt.Name = "txtSpecimenCollDt";
            this.txtSpecimenCollDt.ReadOnly = true;
            this.txtSpecimenCollDt.Size = new System.Drawing.Size(134, 20);
            this.txtSpecimenCollDt.TabIndex = 15;
            this.txtSpecimenCollDt.Tag = "1";
            // 
            // txtCcfNo
            // 
            this.txtCcfNo.Location = new System.Drawing.Point(136, 15);
            this.txtCcfNo.Name = "txtCcfNo";
            this.txtCcfNo.ReadOnly = true;
            this.txtCcfNo.Size = new System.Drawing.Size(134, 20);
            this.txtCcfNo.TabIndex = 14;
            this.txtCcfNo.Tag = "1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Collection Date/Time";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "CCF Number";
            // 
            // cmbConfirmatoryLab
            // 
            this.cmbConfirmatoryLab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConfirmatoryLab.FormattingEnabled = true;
            this.cmbConfirmatoryLab.Location = new System.Drawing.Point(136, 71);
            this.cmbConfirmatoryLab.Name = "cmbConfirmatoryLab";
            this.cmbConfirmatoryLab.Size = new System.Drawing.Size(296, 21);
            this.cmbConfirmatoryLab.TabIndex = 21;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(12, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 13);
            this.label3.TabIndex = 22;
            this.label3.Tag = "cmbConfirmatoryLab";
            this.label3.Text = "Confirmatory Lab";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 13);
            this.label4.TabIndex = 23;
            this.label4.Text = "Sent";
            // 
            // chkSentToConfirmatoryLab
            // 
            this.chkSentToConfirmatoryLab.AutoSize = true;
            this.chkSentToConfirmatoryLab.Enabled = false;
            this.chkSentToConfirmatoryLab.Location = new System.Drawing.Point(136, 96);
            this.chkSentToConfirmatoryLab.Name = "chkSentToConfirmatoryLab";
            this.chkSentToConfirmatoryLab.Size = new System.Drawing.Size(15, 14);
            this.chkSentToConfirmatoryLab.TabIndex = 24;
            this.chkSentToConfirmatoryLab.UseVisualStyleBackColor = true;
            // 
            // btnSendRequest
            // 
            this.btnSendRequest.Location = new System.Drawing.Point(12, 248);
            this.btnSendRequest.Name = "btnSendRequest";
            this.btnSendRequest.Size = new System.Drawing.Size(97, 23);
            this.btnSendRequest.TabIndex = 28;
            this.btnSendRequest.Text = "Send Request";
            this.btnSendRequest.UseVisualStyleBackColor = true;
            this.btnSendRequest.Click += new System.EventHandler(this.btnSendRequest_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(115, 248);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 23);
            this.btnPrint.TabIndex = 29;
            this.btnPrint.Text = "Print Request";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(106, 71);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(13, 16);
            this.label13.TabIndex = 37;
            this.label13.Text = "*";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(212, 248);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 38;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgTestDetails
            // 
            this.dgTestDetails.AllowUserToAddRows = false;
            this.dgTestDetails.AllowUserToDeleteRows = false;
            this.dgTestDetails.AllowUserToResizeColumns = false;
            this.dgTestDetails.AllowUserToResizeRows = false;
            this.dgTestDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgTestDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgTestDetails.Location = new System.Drawing.Point(15, 125);
            this.dgTestDetails.Name = "dgTestDetails";
            this.dgTestDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgTestDetails.Size = new System.Drawing.Size(417, 97);
            this.dgTestDetails.TabIndex = 40;
            // 
            // FrmSendConfLab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(553, 276);
            this.Controls.Add(this.dgTestDetails);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnSendRequest);
            this.Controls.Add(this.chkSentToConfirmatoryLab);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbConfirmatoryLab);
            this.Controls.Add(this.txtSpecimenCollDt);
            this.Controls.Add(this.txtCcfNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSendConfLab";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Confirmatory Lab";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSendConfLab_FormClosing);
            this.Load += new System.EventHandler(this.FrmSendConfLab_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTestDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public int SaveTag
        {
            get { return saveTag; }
            set { saveTag = value; }
        }

        public string CcfNo
        {
            get { return ccfNo; }
            set { ccfNo = value; }
        }
        public string FacilityNo
        {
            get { return facilityNo; }
            set { facilityNo = value; }
        }

        public string CfNo
        {
            get { return cfNo; }
            set { cfNo = value; }
        }

        /// <summary>
        /// Write-only; EnabDisButtons calls Equals on it when the form is not in edit mode, so it
        /// must be set before the form loads.
        /// </summary>
        public string TranStat
        {
            set { tranStat = value; }
        }

        /// <summary>
        /// Copied into txtSpecimenCollDt during Load.
        /// </summary>
        public string SpecCollDt
        {
            set { specCollDt = value; }
        }

        /// <summary>
        /// The layout helper runs after InitializeComponent so it sees every control already
        /// created.
        /// </summary>
        public FrmSendConfLab()
        {
            InitializeComponent();
            FormLayouts lay = new FormLayouts();
            lay.ApplyFormLayout(this);
        }

        private void FrmSendConfLab_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                sendConfLabDAO = new SendConfLabDAO();
                // The lab list is refreshed from the web service only with a live connection;
                // offline, the user is warned and the locally stored list is used.
                if (ConnectionUtil.IsConnected())
                {
                    sendConfLabDAO.UpdateCDTLListFromWS();
                }
                else
                {
                    MessageBox.Show("Your list of confirmatory laboraries may not be the latest." +
                        "\nYou have no connection to central server." +
                        "\nThis application cannot download possible updates." +
                        "\nPlease check your internet connection.");
                }

                // One connection is opened here for the whole load; InitList and PopulateForm run
                // on it, and the finally block closes it even on the early return below.
                Globals.dataLayer.Open();
                DataTable dtMetabolites = sendConfLabDAO.GetDtoTestResultForConfirmatory(ccfNo, facilityNo);
                // Nothing can be sent without metabolite rows, so the dialog closes itself right
                // away.
                if (dtMetabolites.Rows.Count == 0)
                {
                    MessageBox.Show("No list of supported metabolites/analytes found \nthat could be sent for confirmatory request!",
                               "Info", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                    return;
                }

                InitList();
                txtSpecimenCollDt.Text = specCollDt;
                PopulateForm();

                SaveTag = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Globals.dataLayer.Close();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void InitList()
        {
            ComboboxUtil.populateComboboxBySql(sendConfLabDAO.GetRefFacilityList(),
                cmbConfirmatoryLab, "facilityno", "facilityname");
        }

        /// <summary>
        /// Reloads the screening record and the metabolite grid, then sets layout and button
        /// states; used by Load and after each save.
        /// </summary>
        private void PopulateForm()
        {
            try
            {
                dtInitialConf = sendConfLabDAO.GetInitialScreeningConfData(cfNo, ccfNo, facilityNo);
                // Queried again because this method also runs after a save, when Load's check is
                // not repeated.
                DataTable dtMetabolites = sendConfLabDAO.GetDtoTestResultForConfirmatory(ccfNo, facilityNo);
                if (dtMetabolites.Rows.Count == 0)
                {
                    MessageBox.Show("No list of supported metabolites/analytes found \nthat could be sent for confirmatory request!",
                                "Info", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                    return;
                }
                // Unbinds the grid and removes its columns before rebinding, because a checkbox
                // column is added after each bind.
                resetDataGridColumns();
                dgTestDetails.DataSource = dtMetabolites;
                // The grid code reads the test type from column 0 and the added checkbox from
                // column 2, which matches only when the bound table has exactly two columns.
                dgTestDetails.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgTestDetails.Columns[0].Visible = false;
                DataGridViewCheckBoxColumn chkSentConf = new DataGridViewCheckBoxColumn();
                chkSentConf.MinimumWidth = 50;
                dgTestDetails.Columns.Add(chkSentConf);

                // Default layout with the grid visible; the positive branch below hides the grid
                // and shrinks the form, since a positive result sends all positive tests and needs
                // no selection.
                btnSendRequest.Top = 255;
                btnPrint.Top = 255;
                btnClose.Top = 255;
                this.Height = 320;
                dgTestDetails.ReadOnly = false;

                if (dtInitialConf != null && dtInitialConf.Rows.Count > 0
                    && dtInitialConf.Rows[0]["testresult"].ToString().Equals(Constants.REFCODE_TEST_RESULT_POSITIVE))
                {
                    dgTestDetails.ReadOnly = true;
                    dgTestDetails.Visible = false;
                    btnSendRequest.Top = 135;
                    btnPrint.Top = 135;
                    btnClose.Top = 135;
                    this.Height = 200;
                }

                // After the controls are filled, a lab index of 0 or -1 means no lab has been
                // chosen yet, so the form goes into edit mode.
                if (dtInitialConf != null && dtInitialConf.Rows.Count > 0)
                {
                    FormUtil.PopulateFormObject(this, dtInitialConf.Rows[0]);
                    bool isEdit = false;
                    if (cmbConfirmatoryLab.SelectedIndex == 0 || cmbConfirmatoryLab.SelectedIndex == -1)
                    {
                        isEdit = true;
                    }
                    EnabDisButtons(isEdit);
                }

                // A disabled Send button means a lab was already chosen; for a negative result the
                // tests that were sent earlier are ticked again, read-only.
                if (!btnSendRequest.Enabled && dtInitialConf.Rows[0]["testresult"].ToString().Equals(
                    Constants.REFCODE_TEST_RESULT_NEGATIVE))
                {
                    DataTable dtConfSelectedTest = sendConfLabDAO.GetDtoTestResultConfirmatoryList(ccfNo, facilityNo);
                    dgTestDetails.ReadOnly = true;
                    if (dtConfSelectedTest != null)
                    {
                        foreach (DataRow row in dtConfSelectedTest.Rows)
                        {
                            DataGridViewCheckBoxCell chkCell;
                            DataGridViewCell testTypeCell;
                            foreach (DataGridViewRow dgRow in dgTestDetails.Rows)
                            {
                                chkCell = (DataGridViewCheckBoxCell)dgTestDetails[2, dgRow.Index];
                                testTypeCell = dgTestDetails[0, dgRow.Index];
                                // Case is ignored, so "thc" in the grid matches "THC" in the sent
                                // list.
                                if (testTypeCell.Value.ToString().ToUpper().Equals(row["testtype"].ToString().ToUpper()))
                                {
                                    chkCell.Value = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Passes the error to the caller, whose catch shows the message and whose finally
                // closes the connection.
                throw ex;
            }
        }

        private void resetDataGridColumns()
        {
            dgTestDetails.DataSource = null;
            for (int i = 0; i < dgTestDetails.Columns.Count; i++)
            {
                dgTestDetails.Columns.RemoveAt(i);
            }
        }
        /// <summary>
        /// Edit mode enables only the lab combo and Send, and disables Close. Otherwise Send and
        /// the combo are disabled, and Print is enabled unless the transaction status is still
        /// INISCREENDONE.
        /// </summary>
        private void EnabDisButtons(bool isEdit)
        {
            btnClose.Enabled = true;
            cmbConfirmatoryLab.Enabled = false;
            if (isEdit)
            {
                btnPrint.Enabled = false;
                btnSendRequest.Enabled = true;
                btnClose.Enabled = false;
                cmbConfirmatoryLab.Enabled = true;
                return;
            }

            btnPrint.Enabled = false;
            btnSendRequest.Enabled = false;
            if (!tranStat.Equals(Constants.REFCODE_TRANSTAT_INISCREENDONE))
            {
                btnPrint.Enabled = true;
            }
        }

        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            EnabDisButtons(true);
        }

        /// <summary>
        /// Reloads from the database, which discards unsaved edits, and clears the required-field
        /// marks.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            try
            {
                Globals.dataLayer.Open();
                PopulateForm();
                errProvider.Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Globals.dataLayer.Close();
            }
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            SaveRecord(false);
        }


        /// <summary>
        /// Saves the record; with sendToConfTag true it also marks the request as sent and passes
        /// the selected-test filter to the DAO.
        /// </summary>
        private void SaveRecord(bool sendToConfTag)
        {
            string filterStr = "";
            // CheckRequired returns a non-empty string when a required control is blank; it also
            // marks that control through errProvider, so no extra message is shown here.
            if (FormUtil.CheckRequired(this, errProvider) != "")
            {
                return;
            }

            if (sendToConfTag)
            {                
                filterStr = GetFilterStrTestConfirmatory();
                // An empty filter means no positive row applies and no test is ticked, so there is
                // nothing to send.
                if (filterStr.Equals(""))
                {
                    MessageBox.Show(this, "No Drug selected for Confirmatory Test!  Please select Drug from the list.", "IDTOMIS"
                        , MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                saveTag = 2;

                // Any connection left open is closed first, so the save runs on a connection
                // opened here, which the finally block closes.
                Globals.dataLayer.Close();
                Globals.dataLayer.Open();

                if (sendToConfTag)
                {
                    chkSentToConfirmatoryLab.Checked = true;
                    // The send time comes from the server clock, and the three release fields are
                    // cleared so the record starts with no release recorded for the new request.
                    dtInitialConf.Rows[0]["senttoconfirmatorylabdt"] = Globals.dataLayer.GetServerDateTime();
                    dtInitialConf.Rows[0]["specimenRelDt"] = System.DBNull.Value;
                    dtInitialConf.Rows[0]["specimenRelTo"] = System.DBNull.Value;
                    dtInitialConf.Rows[0]["specimenRelToCourier"] = System.DBNull.Value;
                    saveTag = 1;
                    // With this status, the EnabDisButtons call made by PopulateForm after the
                    // save enables Print.
                    tranStat = Constants.REFCODE_TRANSTAT_FOR_CONFIRMATORY_TEST;
                }

                // Control values are copied into the row before the DAO writes it, so values
                // edited on the form are included in the update.
                FormUtil.PopulateDBFromFormObject(this, dtInitialConf.Rows[0]);
                sendConfLabDAO.Update(dtInitialConf, sendToConfTag, cfNo, filterStr);
                PopulateForm();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Globals.dataLayer.Close();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void btnSendRequest_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Send Request?",
                               "Confirmation", MessageBoxButtons.YesNo,
                               MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SaveRecord(true);
            }
           
            
        }

        /// <summary>
        /// Only while Send is still enabled: a positive result that includes a positive MET or THC
        /// test blocks closing. This also covers the window's close box, since btnClose is disabled
        /// in edit mode.
        /// </summary>
        private void FrmSendConfLab_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (btnSendRequest.Enabled)
            {
                if (dtInitialConf != null)
                {
                    if (dtInitialConf.Rows[0]["testresult"].ToString().Equals(Constants.REFCODE_TEST_RESULT_POSITIVE) 
                        && WithMandatoryMetabolites())
                    {
                        MessageBox.Show(this, "Positive Test Result must be sent for Confirmatory Test!  Please select Confirmatory Lab from the list.", "IDTOMIS"
                       , MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Returns true as soon as any MET or THC row for this CCF has a positive result. The CCF
        /// number is quoted with single quotes doubled before it goes into the SQL text.
        /// </summary>
        private bool WithMandatoryMetabolites()
        {
            DataTable dt;
            try
            {
                Globals.dataLayer.Open();
                dt = Globals.dataLayer.CreateDataTable(
                    "select * from dto_test_result where ccfno='" + (ccfNo ?? "").Replace("'", "''") + "'");
                // The connection is closed right after the read; the finally block closes it again
                // on every path.
                Globals.dataLayer.Close();

                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row["testType"].Equals("MET") || row["testType"].Equals("THC"))
                        {
                            if (row["testResult"].Equals(Constants.REFCODE_TEST_RESULT_POSITIVE))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
            finally
            {
                Globals.dataLayer.Close();
            }
            return false;
        }
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds the SQL fragment passed to the DAO. A positive result gives " AND testresult =
        /// '&lt;positive code&gt;'". A negative result with THC and then MET ticked gives " AND
        /// testtype IN ('THC', 'MET')", in grid order. Any other result, or no ticks, gives "".
        /// </summary>
        private string GetFilterStrTestConfirmatory()
        {
            string filterStr = "";
            if (dtInitialConf.Rows[0]["testresult"].ToString().Equals(Constants.REFCODE_TEST_RESULT_POSITIVE))
            {
                filterStr = " AND testresult = '" + Constants.REFCODE_TEST_RESULT_POSITIVE + "'";
            }
            else if (dtInitialConf.Rows[0]["testresult"].ToString().Equals(Constants.REFCODE_TEST_RESULT_NEGATIVE))
            {
                DataGridViewCheckBoxCell chkCell;
                DataGridViewCell testTypeCell;
                foreach (DataGridViewRow dgRow in dgTestDetails.Rows)
                {
                    chkCell = (DataGridViewCheckBoxCell)dgTestDetails[2, dgRow.Index];
                    // A checkbox the user never touched has a null Value, which counts as not
                    // ticked.
                    if (chkCell.Value != null && (bool) chkCell.Value)
                    {
                        testTypeCell = dgTestDetails[0, dgRow.Index];
                        filterStr += filterStr.Equals("") ? "'" + testTypeCell.Value + "'" : ", '" + testTypeCell.Value + "'";
                    }
                }
                if (!filterStr.Equals(""))
                {
                    filterStr = " AND testtype IN (" + filterStr + ")";
                }
               
            }
            return filterStr;
        }

        /// <summary>
        /// The report form is shown while invisible and then closed and disposed at once, so
        /// whatever frmDTOR04 does with CcfNo must happen while it is being shown.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            frmDTOR04 frm = new frmDTOR04();
            FormUtil.CenterForm(frm);
            frm.CcfNo = ccfNo;
            frm.Visible = false;
            frm.Show();
            frm.Close();
            frm.Dispose();
        }

    }
}
