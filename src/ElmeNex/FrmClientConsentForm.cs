/*
 * Edits one client's consent form, loaded by client id through ClientConsentFormDAO. Load fills
 * the client fields, then builds ccfDataSet from the DAO's purpose table and an agency table
 * fetched for the client's CF and facility numbers. The two tables are linked by the relation
 * dtoagencyrel, so the agency grid shows only the agencies of the selected purpose. The child
 * dialogs receive this form and work on its data through the public accessors. Save commits any
 * pending agency edit, requires at least one purpose, saves through the DAO, then attempts an
 * upload whose failure is only logged before the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ElmeNex
{
    /// <summary>
    /// The consent form of a registered client: the consent answers, the purposes of test
    /// (FrmPurposeOfTest) and the requesting agencies of each purpose (FrmRequestingAgency,
    /// FrmOtherReqAgency). Saving moves the client to "Pending for Specimen Collection".
    /// </summary>
    public class FrmClientConsentForm : Form
    {
        private string clientId;
        private ClientConsentFormDAO consentDAO = new ClientConsentFormDAO();
        /// <summary>
        /// Stays empty until Load adds the purpose table and then the agency table; the accessors
        /// that index Tables[0] and Tables[1] depend on that order and fail if read before Load.
        /// </summary>
        private DataSet ccfDataSet = new DataSet();

        public FrmClientConsentForm(string clientId)
        {
            InitializeComponent();
            new FormLayouts().ApplyFormLayout(this);
            this.clientId = clientId;
        }

        /// <summary>Tables[0]: the purposes of test; Tables[1]: their agencies (relation "dtoagencyrel").</summary>
        public DataSet CCFDataSet
        {
            get { return ccfDataSet; }
        }

        public DataTable PurposeOfTestDataTable
        {
            get { return ccfDataSet.Tables[0]; }
        }

        public DataTable RequestingAgencyDataTable
        {
            get { return ccfDataSet.Tables[1]; }
        }

        public DataGridView PurposeOfTestDataGridView
        {
            get { return dgPurposeOfTest; }
        }

        public DataGridView RequestingAgencyDataGridView
        {
            get { return dgRequestingAgency; }
        }

        public DataRow ElmeNexDtlDataRow
        {
            // Reads the DAO's table on every call, so it needs loadDataSet to have run and
            // produced at least one row.
            get { return consentDAO.ElmeNexDtlDataTable.Rows[0]; }
        }

        private void FrmClientConsentForm_Load(object sender, EventArgs e)
        {
            try
            {
                // loadDataSet runs before anything reads ElmeNexDtlDataRow, whose cfNo and
                // facilityNo are then used to fetch the agencies.
                consentDAO.loadDataSet(clientId);
                FormUtil.PopulateFormObject(this, ElmeNexDtlDataRow);

                DataTable purposes = consentDAO.DtoTestPurposeDataTable;
                DataTable agencies = consentDAO.GetDtoAgencyDataTable2(ElmeNexDtlDataRow["cfNo"].ToString(), ElmeNexDtlDataRow["facilityNo"].ToString());
                ccfDataSet.Tables.Add(purposes);
                ccfDataSet.Tables.Add(agencies);
                // The three-column key ties each agency row to one purpose row; the agency grid's
                // DataMember and the EndCurrentEdit call in Save both go through this relation
                // name, so renaming it would break them.
                ccfDataSet.Relations.Add(Globals.dataLayer.MakeDataRelation("dtoagencyrel",
                    new DataColumn[] { purposes.Columns["cfNo"], purposes.Columns["facilityNo"], purposes.Columns["testPurpose"] },
                    new DataColumn[] { agencies.Columns["cfNo"], agencies.Columns["facilityNo"], agencies.Columns["testPurpose"] }));

                dgPurposeOfTest.DataSource = ccfDataSet;
                dgPurposeOfTest.DataMember = purposes.TableName;
                foreach (DataGridViewColumn col in dgPurposeOfTest.Columns)
                {
                    col.Visible = col.Name == "purposeDesc";
                }
                dgPurposeOfTest.Columns["purposeDesc"].HeaderText = "Purpose of Test";
                dgPurposeOfTest.Columns["purposeDesc"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                BindAgencies();
            }
            catch (Exception ex)
            {
                FormUtil.HandleMessageException(ex);
            }
        }

        /// <summary>
        /// Shows the agencies of the selected purpose, once there is a purpose (Mono binds no
        /// relation to an empty list).
        /// </summary>
        private void BindAgencies()
        {
            // Returns early once the grid is bound, so the repeated calls after each Add Purpose
            // dialog bind only once; it also returns while there are no purposes, deferring the
            // binding until the first purpose is added.
            if (dgRequestingAgency.DataSource != null || PurposeOfTestDataTable.Rows.Count == 0)
            {
                return;
            }
            dgRequestingAgency.DataSource = ccfDataSet;
            // The "table.relation" DataMember makes this grid follow the current row of
            // dgPurposeOfTest, which is bound to the same DataSet and table.
            dgRequestingAgency.DataMember = PurposeOfTestDataTable.TableName + ".dtoagencyrel";
            foreach (DataGridViewColumn col in dgRequestingAgency.Columns)
            {
                col.Visible = col.Name == "agency";
            }
            dgRequestingAgency.Columns["agency"].HeaderText = "Requesting Agency";
            dgRequestingAgency.Columns["agency"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void btnAddPurpose_Click(object sender, EventArgs e)
        {
            new FrmPurposeOfTest(this).ShowDialog(this);
            // Called after the dialog closes so that a first purpose added there gets its agency
            // grid bound.
            BindAgencies();
        }

        private void btnRemovePurpose_Click(object sender, EventArgs e)
        {
            // Delete marks an existing row as Deleted (a row added since the last AcceptChanges is
            // removed outright) and the grid stops showing it; with no current row nothing
            // happens.
            if (dgPurposeOfTest.CurrentRow != null)
            {
                ((DataRowView)dgPurposeOfTest.CurrentRow.DataBoundItem).Row.Delete();
            }
        }

        private void btnAddAgency_Click(object sender, EventArgs e)
        {
            // Requires a selected purpose row before the agency dialog opens; since MultiSelect is
            // off and selection is full-row, at most one row can be selected.
            if (dgPurposeOfTest.SelectedRows.Count == 0)
            {
                FormUtil.IDTOMISMsg("Please select the purpose of test first.");
                return;
            }
            new FrmRequestingAgency(this).ShowDialog(this);
        }

        private void btnRemoveAgency_Click(object sender, EventArgs e)
        {
            if (dgRequestingAgency.CurrentRow != null)
            {
                ((DataRowView)dgRequestingAgency.CurrentRow.DataBoundItem).Row.Delete();
            }
        }

        /// <summary>An agency named by the user ("Other - name") is renamed on a double click.</summary>
        private void dgRequestingAgency_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only rows whose agency text starts with "Other - " open the rename dialog;
            // e.RowIndex is -1 for a header double click, which the first check excludes.
            if (e.RowIndex >= 0 && dgRequestingAgency.Rows[e.RowIndex].Cells["agency"].Value.ToString().StartsWith("Other - "))
            {
                new FrmOtherReqAgency(this).ShowDialog(this);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (dgRequestingAgency.DataSource != null)
            {
                // Commits any edit still open on the current agency row through the relation's
                // binding context; this is skipped when the agency grid was never bound.
                BindingContext[ccfDataSet, PurposeOfTestDataTable.TableName + ".dtoagencyrel"].EndCurrentEdit();
            }
            // Select() with no filter returns only rows not marked Deleted, so a list in which
            // every purpose was removed counts as empty.
            if (PurposeOfTestDataTable.Select().Length == 0)
            {
                FormUtil.IDTOMISMsg("Please add the purpose of test.");
                return;
            }

            DataRow dtl = ElmeNexDtlDataRow;
            try
            {
                // A failed save is reported and returns, leaving the form open; only a successful
                // save goes on to the upload.
                consentDAO.Save(this, Constants.REFCODE_TRANSTAT_FOR_FORSPECIMENCOLLECTION);
            }
            catch (Exception ex)
            {
                FormUtil.HandleMessageException(ex);
                return;
            }

            try
            {
                // Upload failures are only logged, because the consent is already saved, and the
                // message and close follow either way; the purposes are repopulated only when
                // UploadToWS returns true.
                if (new ClientRegistrationDAO().UploadToWS(dtl["cfNo"].ToString(), dtl["clientId"].ToString()))
                {
                    consentDAO.PopulateTestPurpose(dtl["cfNo"].ToString(), dtl["facilityNo"].ToString());
                }
            }
            catch (Exception ex)
            {
                StringUtil.LogException(ex);
            }
            FormUtil.IDTOMISMsg("The consent is saved. The client is pending for specimen collection.");
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private Label lblCfNo;
        private Label lblClientLname;
        private Label lblClientFname;
        private Label lblClientMname;
        private Label lblClientBdt;
        private Label lblMedsTaken;
        private Label lblPurposes;
        private Label lblAgencies;
        private TextBox txtCfNo;
        private TextBox txtClientLname;
        private TextBox txtClientFname;
        private TextBox txtClientMname;
        private DateTimePicker dtpClientBdt;
        private CheckBox chkCfAlcoholic24hrs;
        private CheckBox chkCfMeds30days;
        private glblControls.TextBox txtMedsTaken;
        private DataGridView dgPurposeOfTest;
        private DataGridView dgRequestingAgency;
        private Button btnAddPurpose;
        private Button btnRemovePurpose;
        private Button btnAddAgency;
        private Button btnRemoveAgency;
        private Button btnSave;
        private Button btnClose;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the read-only boxes of the header row and takes them out of the tab order, so
        /// keyboard focus skips them.
        /// </summary>
        private static TextBox NewReadOnlyBox(string name, int x, int y)
        {
            TextBox textBox = new TextBox();
            textBox.Location = new System.Drawing.Point(x, y);
            textBox.Name = name;
            textBox.ReadOnly = true;
            textBox.Size = new System.Drawing.Size(175, 20);
            textBox.TabStop = false;
            return textBox;
        }

        /// <summary>
        /// Both grids are read-only, single-row and full-row select, and do not let users add or
        /// delete rows, so rows change only through the buttons and dialogs.
        /// </summary>
        private static DataGridView NewGrid(string name, int x, int y)
        {
            DataGridView grid = new DataGridView();
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grid.Location = new System.Drawing.Point(x, y);
            grid.MultiSelect = false;
            grid.Name = name;
            grid.ReadOnly = true;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.Size = new System.Drawing.Size(361, 190);
            return grid;
        }

        private void InitializeComponent()
        {
            this.lblCfNo = ClientFormControls.NewLabel("Consent Form No", 12, 9);
            this.lblClientLname = ClientFormControls.NewLabel("Last Name", 200, 9);
            this.lblClientFname = ClientFormControls.NewLabel("First Name", 388, 9);
            this.lblClientMname = ClientFormControls.NewLabel("Middle Name", 576, 9);
            this.lblClientBdt = ClientFormControls.NewLabel("Birth Date", 12, 52);
            this.lblMedsTaken = ClientFormControls.NewLabel("Medicines Taken", 12, 95);
            this.lblPurposes = ClientFormControls.NewLabel("Purposes of Test", 12, 140);
            this.lblAgencies = ClientFormControls.NewLabel("Requesting Agencies of the Purpose", 390, 140);
            this.txtCfNo = NewReadOnlyBox("txtCfNo", 12, 25);
            this.txtClientLname = NewReadOnlyBox("txtClientLname", 200, 25);
            this.txtClientFname = NewReadOnlyBox("txtClientFname", 388, 25);
            this.txtClientMname = NewReadOnlyBox("txtClientMname", 576, 25);
            this.dtpClientBdt = new System.Windows.Forms.DateTimePicker();
            this.chkCfAlcoholic24hrs = new System.Windows.Forms.CheckBox();
            this.chkCfMeds30days = new System.Windows.Forms.CheckBox();
            this.txtMedsTaken = ClientFormControls.NewTextBox("txtMedsTaken", 12, 111, glblControls.TextBox.ValidationModes.Custom, null);
            this.dgPurposeOfTest = NewGrid("dgPurposeOfTest", 12, 156);
            this.dgRequestingAgency = NewGrid("dgRequestingAgency", 390, 156);
            this.btnAddPurpose = ClientFormControls.NewButton("btnAddPurpose", "Add Purpose", 12, 352, 90);
            this.btnRemovePurpose = ClientFormControls.NewButton("btnRemovePurpose", "Remove Purpose", 108, 352, 100);
            this.btnAddAgency = ClientFormControls.NewButton("btnAddAgency", "Add Agency", 390, 352, 90);
            this.btnRemoveAgency = ClientFormControls.NewButton("btnRemoveAgency", "Remove Agency", 486, 352, 100);
            this.btnSave = ClientFormControls.NewButton("btnSave", "Save", 595, 392, 75);
            this.btnClose = ClientFormControls.NewButton("btnClose", "Close", 676, 392, 75);
            ((System.ComponentModel.ISupportInitialize)(this.dgPurposeOfTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgRequestingAgency)).BeginInit();
            this.SuspendLayout();
            // 
            // dtpClientBdt
            // 
            this.dtpClientBdt.Enabled = false;
            this.dtpClientBdt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpClientBdt.Location = new System.Drawing.Point(12, 68);
            this.dtpClientBdt.Name = "dtpClientBdt";
            this.dtpClientBdt.Size = new System.Drawing.Size(175, 20);
            // 
            // chkCfAlcoholic24hrs
            // 
            this.chkCfAlcoholic24hrs.AutoSize = true;
            this.chkCfAlcoholic24hrs.Location = new System.Drawing.Point(200, 70);
            this.chkCfAlcoholic24hrs.Name = "chkCfAlcoholic24hrs";
            this.chkCfAlcoholic24hrs.Text = "Drank alcohol in the last 24 hours";
            // 
            // chkCfMeds30days
            // 
            this.chkCfMeds30days.AutoSize = true;
            this.chkCfMeds30days.Location = new System.Drawing.Point(450, 70);
            this.chkCfMeds30days.Name = "chkCfMeds30days";
            this.chkCfMeds30days.Text = "Took medicines in the last 30 days";
            // 
            // txtMedsTaken
            // 
            this.txtMedsTaken.MaxLength = 255;
            this.txtMedsTaken.Size = new System.Drawing.Size(739, 20);
            // 
            // grids and buttons
            // 
            this.dgRequestingAgency.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgRequestingAgency_CellDoubleClick);
            this.btnAddPurpose.Click += new System.EventHandler(this.btnAddPurpose_Click);
            this.btnRemovePurpose.Click += new System.EventHandler(this.btnRemovePurpose_Click);
            this.btnAddAgency.Click += new System.EventHandler(this.btnAddAgency_Click);
            this.btnRemoveAgency.Click += new System.EventHandler(this.btnRemoveAgency_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmClientConsentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 428);
            this.Controls.AddRange(new Control[] { this.lblCfNo, this.lblClientLname, this.lblClientFname, this.lblClientMname,
                this.lblClientBdt, this.lblMedsTaken, this.lblPurposes, this.lblAgencies, this.txtCfNo, this.txtClientLname,
                this.txtClientFname, this.txtClientMname, this.dtpClientBdt, this.chkCfAlcoholic24hrs, this.chkCfMeds30days,
                this.txtMedsTaken, this.dgPurposeOfTest, this.dgRequestingAgency, this.btnAddPurpose, this.btnRemovePurpose,
                this.btnAddAgency, this.btnRemoveAgency, this.btnSave, this.btnClose });
            this.Name = "FrmClientConsentForm";
            this.Text = "Client Consent Form";
            this.Load += new System.EventHandler(this.FrmClientConsentForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgPurposeOfTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgRequestingAgency)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
