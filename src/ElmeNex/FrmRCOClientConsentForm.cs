/*
 * Lets the user edit a subject's consent answers, test purposes and requesting agencies. On load,
 * the DAO's loadDataSet fetches the subject's CF row, PopulateFormObject fills the controls from
 * it, and a DataSet is built holding two tables that both grids bind to. The agency grid shows
 * Tables[1] through a DataView filtered to the purpose selected in the purpose grid, so adding and
 * removing edits only these in-memory tables. The form itself is handed to the DAO when default
 * agencies are added and when Save runs with the for-specimen-collection status.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ElmeNex
{
    /// <summary>
    /// The consent form of a subject registered on the RCO laptop: the answers of the consent
    /// (named after their elmenex_dtl_tmp columns), the purposes of the test and the agencies
    /// requesting it. Saving moves the subject on to specimen collection.
    /// </summary>
    public class FrmRCOClientConsentForm : Form
    {
        private IContainer components = null;
        private RCOClientConsentFormDAO dao = new RCOClientConsentFormDAO();
        private string clientId;
        /// <summary>
        /// Built in Load only when a CF row is found; dgPurposeOfTest_SelectionChanged returns
        /// early while it is null.
        /// </summary>
        private DataSet ccfDataSet;
        /// <summary>
        /// The CF row whose cfNo and facilityNo are copied into every new purpose and agency row.
        /// </summary>
        private DataRow drElmeNexDtl;

        private Label lblClient;
        private GroupBox grpConsent;
        private CheckBox chkcfAlcoholic24hrs;
        private CheckBox chkcfMeds30days;
        private Label lblMedsTaken;
        private TextBox txtmedsTaken;
        private GroupBox grpPurpose;
        private ComboBox cmbPurpose;
        private Button btnAddPurpose;
        private Button btnRemovePurpose;
        private DataGridView dgPurposeOfTest;
        private GroupBox grpAgency;
        private ComboBox cmbAgency;
        private Button btnAddAgency;
        private Button btnRemoveAgency;
        private DataGridView dgRequestingAgency;
        private Button btnSave;
        private Button btnClose;

        public FrmRCOClientConsentForm(string clientId)
        {
            InitializeComponent();
            new FormLayouts().ApplyFormLayout(this);
            // Kept for Load, which looks up the CF by this id.
            this.clientId = clientId;
        }

        /// <summary>Tables[0] the purposes of the test (dto_test_purpose), Tables[1] the requesting agencies (dto_agency).</summary>
        public DataSet CCFDataSet
        {
            get { return ccfDataSet; }
        }

        public DataTable RequestingAgencyDataTable
        {
            // Read before Load has built the DataSet, ccfDataSet is null and this throws a
            // NullReferenceException.
            get { return ccfDataSet.Tables[1]; }
        }

        public DataRow ElmeNexDtlDataRow
        {
            get { return drElmeNexDtl; }
        }

        public DataGridView PurposeOfTestDataGridView
        {
            get { return dgPurposeOfTest; }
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
            this.lblClient = new System.Windows.Forms.Label();
            this.grpConsent = new System.Windows.Forms.GroupBox();
            this.chkcfAlcoholic24hrs = new System.Windows.Forms.CheckBox();
            this.chkcfMeds30days = new System.Windows.Forms.CheckBox();
            this.lblMedsTaken = new System.Windows.Forms.Label();
            this.txtmedsTaken = new System.Windows.Forms.TextBox();
            this.grpPurpose = new System.Windows.Forms.GroupBox();
            this.cmbPurpose = new System.Windows.Forms.ComboBox();
            this.btnAddPurpose = new System.Windows.Forms.Button();
            this.btnRemovePurpose = new System.Windows.Forms.Button();
            this.dgPurposeOfTest = new System.Windows.Forms.DataGridView();
            this.grpAgency = new System.Windows.Forms.GroupBox();
            this.cmbAgency = new System.Windows.Forms.ComboBox();
            this.btnAddAgency = new System.Windows.Forms.Button();
            this.btnRemoveAgency = new System.Windows.Forms.Button();
            this.dgRequestingAgency = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgPurposeOfTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgRequestingAgency)).BeginInit();
            this.grpConsent.SuspendLayout();
            this.grpPurpose.SuspendLayout();
            this.grpAgency.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblClient
            // 
            this.lblClient.AutoSize = true;
            this.lblClient.Location = new System.Drawing.Point(12, 9);
            this.lblClient.Name = "lblClient";
            // 
            // grpConsent
            // 
            this.chkcfAlcoholic24hrs.AutoSize = true;
            this.chkcfAlcoholic24hrs.Location = new System.Drawing.Point(12, 19);
            this.chkcfAlcoholic24hrs.Name = "chkcfAlcoholic24hrs";
            this.chkcfAlcoholic24hrs.Text = "Drank alcoholic beverages within the last 24 hours";
            this.chkcfMeds30days.AutoSize = true;
            this.chkcfMeds30days.Location = new System.Drawing.Point(12, 42);
            this.chkcfMeds30days.Name = "chkcfMeds30days";
            this.chkcfMeds30days.Text = "Took medicines within the last 30 days";
            this.lblMedsTaken.AutoSize = true;
            this.lblMedsTaken.Location = new System.Drawing.Point(12, 70);
            this.lblMedsTaken.Name = "lblMedsTaken";
            this.lblMedsTaken.Text = "Medicines taken";
            this.txtmedsTaken.Location = new System.Drawing.Point(120, 67);
            this.txtmedsTaken.Name = "txtmedsTaken";
            this.txtmedsTaken.Size = new System.Drawing.Size(420, 20);
            this.grpConsent.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.chkcfAlcoholic24hrs, this.chkcfMeds30days, this.lblMedsTaken, this.txtmedsTaken});
            this.grpConsent.Location = new System.Drawing.Point(12, 30);
            this.grpConsent.Name = "grpConsent";
            this.grpConsent.Size = new System.Drawing.Size(556, 98);
            this.grpConsent.TabStop = false;
            this.grpConsent.Text = "Consent";
            // 
            // grpPurpose
            // 
            this.cmbPurpose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPurpose.Location = new System.Drawing.Point(12, 19);
            this.cmbPurpose.Name = "cmbPurpose";
            this.cmbPurpose.Size = new System.Drawing.Size(360, 21);
            SetButton(this.btnAddPurpose, "btnAddPurpose", "Add", 380, 18, new System.EventHandler(this.btnAddPurpose_Click));
            SetButton(this.btnRemovePurpose, "btnRemovePurpose", "Remove", 461, 18, new System.EventHandler(this.btnRemovePurpose_Click));
            SetGrid(this.dgPurposeOfTest, "dgPurposeOfTest");
            this.dgPurposeOfTest.SelectionChanged += new System.EventHandler(this.dgPurposeOfTest_SelectionChanged);
            this.grpPurpose.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.cmbPurpose, this.btnAddPurpose, this.btnRemovePurpose, this.dgPurposeOfTest});
            this.grpPurpose.Location = new System.Drawing.Point(12, 134);
            this.grpPurpose.Name = "grpPurpose";
            this.grpPurpose.Size = new System.Drawing.Size(556, 150);
            this.grpPurpose.TabStop = false;
            this.grpPurpose.Text = "Purpose of Test";
            // 
            // grpAgency
            // 
            this.cmbAgency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgency.Location = new System.Drawing.Point(12, 19);
            this.cmbAgency.Name = "cmbAgency";
            this.cmbAgency.Size = new System.Drawing.Size(360, 21);
            SetButton(this.btnAddAgency, "btnAddAgency", "Add", 380, 18, new System.EventHandler(this.btnAddAgency_Click));
            SetButton(this.btnRemoveAgency, "btnRemoveAgency", "Remove", 461, 18, new System.EventHandler(this.btnRemoveAgency_Click));
            SetGrid(this.dgRequestingAgency, "dgRequestingAgency");
            this.grpAgency.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.cmbAgency, this.btnAddAgency, this.btnRemoveAgency, this.dgRequestingAgency});
            this.grpAgency.Location = new System.Drawing.Point(12, 290);
            this.grpAgency.Name = "grpAgency";
            this.grpAgency.Size = new System.Drawing.Size(556, 150);
            this.grpAgency.TabStop = false;
            this.grpAgency.Text = "Requesting Agency of the selected purpose";
            // 
            // btnSave, btnClose
            // 
            SetButton(this.btnSave, "btnSave", "Save", 12, 448, new System.EventHandler(this.btnSave_Click));
            SetButton(this.btnClose, "btnClose", "Close", 93, 448, new System.EventHandler(this.btnClose_Click));
            // 
            // FrmRCOClientConsentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 482);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblClient, this.grpConsent, this.grpPurpose, this.grpAgency, this.btnSave, this.btnClose});
            this.Name = "FrmRCOClientConsentForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Client Consent Form for RCO";
            this.Load += new System.EventHandler(this.FrmRCOClientConsentForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgPurposeOfTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgRequestingAgency)).EndInit();
            this.grpConsent.ResumeLayout(false);
            this.grpConsent.PerformLayout();
            this.grpPurpose.ResumeLayout(false);
            this.grpAgency.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private static void SetButton(Button button, string name, string text, int x, int y, EventHandler click)
        {
            button.Location = new System.Drawing.Point(x, y);
            button.Name = name;
            button.Size = new System.Drawing.Size(75, 23);
            button.Text = text;
            button.UseVisualStyleBackColor = true;
            button.Click += click;
        }

        /// <summary>
        /// Both grids are read-only with single full-row selection, which SelectedPurpose and the
        /// remove handlers rely on when they read SelectedRows[0].
        /// </summary>
        private static void SetGrid(DataGridView grid, string name)
        {
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.Location = new System.Drawing.Point(12, 46);
            grid.MultiSelect = false;
            grid.Name = name;
            grid.ReadOnly = true;
            grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            grid.Size = new System.Drawing.Size(530, 96);
        }

        /// <summary>
        /// Loads the subject's latest CF with its purposes and agencies; with none there is nothing
        /// to consent to.
        /// </summary>
        private void FrmRCOClientConsentForm_Load(object sender, EventArgs e)
        {
            dao.loadDataSet(clientId);
            // With no row, Save is disabled, the grids stay unbound and ccfDataSet stays null.
            if (dao.ElmeNexDtlDataTable == null || dao.ElmeNexDtlDataTable.Rows.Count == 0)
            {
                FormUtil.IDTOMISMsg("No registered consent form was found for this client.");
                btnSave.Enabled = false;
                return;
            }

            drElmeNexDtl = dao.ElmeNexDtlDataTable.Rows[0];
            FormUtil.PopulateFormObject(this, drElmeNexDtl);
            lblClient.Text = "CF No: " + drElmeNexDtl["cfNo"] + "    Client: " + drElmeNexDtl["clientLname"] + ", " +
                drElmeNexDtl["clientFname"] + " " + drElmeNexDtl["clientMname"];

            ccfDataSet = new DataSet();
            // The order matters: RequestingAgencyDataTable and the handlers index Tables[0] as
            // purposes and Tables[1] as agencies.
            ccfDataSet.Tables.Add(dao.DtoTestPurposeDataTable);
            ccfDataSet.Tables.Add(dao.GetDtoAgencyDataTable2(drElmeNexDtl["cfNo"].ToString(), drElmeNexDtl["facilityNo"].ToString()));

            dgPurposeOfTest.DataSource = ccfDataSet.Tables[0];
            // Only purposeDesc is shown; testPurpose stays in the bound table, hidden, for
            // SelectedPurpose to read.
            foreach (DataGridViewColumn col in dgPurposeOfTest.Columns)
                col.Visible = col.Name == "purposeDesc";
            dgPurposeOfTest.Columns["purposeDesc"].HeaderText = "Purpose of Test";
            dgPurposeOfTest.Columns["purposeDesc"].Width = 480;
            // The DataView lets RowFilter narrow the grid to one purpose without changing
            // Tables[1]; agencies of other purposes remain in the table.
            dgRequestingAgency.DataSource = new DataView(ccfDataSet.Tables[1]);
            foreach (DataGridViewColumn col in dgRequestingAgency.Columns)
                col.Visible = col.Name == "agency";
            dgRequestingAgency.Columns["agency"].HeaderText = "Requesting Agency";
            dgRequestingAgency.Columns["agency"].Width = 480;

            RefreshLists();
        }

        /// <summary>The purposes and agencies not yet chosen.</summary>
        private void RefreshLists()
        {
            // Called after every add and remove, so the combo boxes follow the current grid
            // contents.
            FillList(cmbPurpose, dao.GetPurposeOfTestRefCodeDataTable(dgPurposeOfTest), "purposeCd", "purposeDesc");
            FillList(cmbAgency, dao.GetDtoAgencyRefCodeDataTable(null, dgRequestingAgency), "agencyCd", "agencyName");
        }

        private static void FillList(ComboBox cmb, DataTable dt, string valueMember, string displayMember)
        {
            // Clearing DataSource first lets the members be set before the new table binds, so it
            // binds once with the right display and value columns.
            cmb.DataSource = null;
            cmb.DisplayMember = displayMember;
            cmb.ValueMember = valueMember;
            cmb.DataSource = dt;
        }

        private string SelectedPurpose()
        {
            // Callers treat null as no purpose chosen and return without changes.
            if (dgPurposeOfTest.SelectedRows.Count == 0) return null;
            // Returns the hidden purpose code, not the description shown.
            return dgPurposeOfTest.SelectedRows[0].Cells["testPurpose"].Value.ToString();
        }

        /// <summary>The agencies grid shows those of the selected purpose.</summary>
        private void dgPurposeOfTest_SelectionChanged(object sender, EventArgs e)
        {
            if (ccfDataSet == null) return;
            // The code goes through StringUtil.ReplaceEscapeChars before being quoted into the
            // filter. For example, selecting a purpose coded P1 gives testPurpose = 'P1', and only
            // P1's agencies show.
            string purpose = SelectedPurpose();
            ((DataView)dgRequestingAgency.DataSource).RowFilter = "testPurpose = '" + StringUtil.ReplaceEscapeChars(purpose ?? "") + "'";
        }

        /// <summary>Adds the chosen purpose with the agencies that request it by default.</summary>
        private void btnAddPurpose_Click(object sender, EventArgs e)
        {
            // With no item chosen in the combo box, nothing is added.
            if (cmbPurpose.SelectedValue == null) return;
            DataRow row = ccfDataSet.Tables[0].NewRow();
            row["testPurpose"] = cmbPurpose.SelectedValue;
            row["purposeDesc"] = cmbPurpose.Text;
            row["cfNo"] = drElmeNexDtl["cfNo"];
            row["facilityNo"] = drElmeNexDtl["facilityNo"];
            row["onlineTag"] = Globals.ONLINE_TAG;
            row["createdBy"] = Globals.USERID;
            // GetServerDateTime is called twice, so createdDt and updatedDt can differ by the gap
            // between the calls.
            row["createdDt"] = Globals.dataLayer.GetServerDateTime();
            row["updatedBy"] = Globals.USERID;
            row["updatedDt"] = Globals.dataLayer.GetServerDateTime();
            ccfDataSet.Tables[0].Rows.Add(row);
            // Selects the last grid row, taken as the one just added, so the agency filter below
            // applies to the new purpose.
            dgPurposeOfTest.Rows[dgPurposeOfTest.Rows.Count - 1].Selected = true;
            dao.AddDefaultReqAgency(row["testPurpose"].ToString(), this);
            // Reapplies the agency filter after AddDefaultReqAgency has added rows for this
            // purpose.
            dgPurposeOfTest_SelectionChanged(sender, e);
            RefreshLists();
        }

        private void btnRemovePurpose_Click(object sender, EventArgs e)
        {
            string purpose = SelectedPurpose();
            if (purpose == null) return;
            // DataRow.Delete marks loaded rows as deleted so the change can be carried to the
            // database later, while rows added in this session are removed at once.
            foreach (DataRow row in ccfDataSet.Tables[1].Select("testPurpose = '" + StringUtil.ReplaceEscapeChars(purpose) + "'"))
                row.Delete();
            ((DataRowView)dgPurposeOfTest.SelectedRows[0].DataBoundItem).Row.Delete();
            RefreshLists();
        }

        /// <summary>Adds the chosen agency as requesting the selected purpose.</summary>
        private void btnAddAgency_Click(object sender, EventArgs e)
        {
            // An agency needs a selected purpose; the new row is tagged with it, so the filtered
            // grid shows it at once.
            string purpose = SelectedPurpose();
            if (purpose == null || cmbAgency.SelectedValue == null) return;
            DataRow row = RequestingAgencyDataTable.NewRow();
            row["agencyCd"] = cmbAgency.SelectedValue;
            row["agency"] = cmbAgency.Text;
            row["testPurpose"] = purpose;
            row["cfNo"] = drElmeNexDtl["cfNo"];
            row["facilityNo"] = drElmeNexDtl["facilityNo"];
            row["createdBy"] = Globals.USERID;
            row["createdDt"] = Globals.dataLayer.GetServerDateTime();
            row["updatedBy"] = Globals.USERID;
            row["updatedDt"] = Globals.dataLayer.GetServerDateTime();
            RequestingAgencyDataTable.Rows.Add(row);
            RefreshLists();
        }

        private void btnRemoveAgency_Click(object sender, EventArgs e)
        {
            // Deleting through DataBoundItem deletes the underlying row in Tables[1], not just the
            // grid line.
            if (dgRequestingAgency.SelectedRows.Count == 0) return;
            ((DataRowView)dgRequestingAgency.SelectedRows[0].DataBoundItem).Row.Delete();
            RefreshLists();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The DAO gets the whole form and the for-specimen-collection status. The message
                // and Close run only on success; on an exception the form stays open with its
                // edits.
                dao.Save(this, Constants.REFCODE_TRANSTAT_FOR_FORSPECIMENCOLLECTION);
                FormUtil.IDTOMISMsg("Consent form saved. The client is now for specimen collection.");
                Close();
            }
            catch (Exception ex)
            {
                FormUtil.HandleMessageException(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
