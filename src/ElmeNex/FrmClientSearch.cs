/*
 * Collects the entered name, birth date, gender, birth place, mother's maiden name and IDs into a
 * SortedList keyed by field name, skipping blank boxes and unselected combos, and passes that list
 * to ClientSearchDAO.Search. The ID rows live in dtIds, which the child FrmClientIDSearch dialog
 * edits directly; dgIds is bound to it and shows its rows. Region and province selections cascade
 * into the province and city lists. After a search, one of the register buttons hands over to a
 * registration window, passing the chosen client ID or null, and this window closes.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace ElmeNex
{
    /// <summary>
    /// Client verification: searches the client registry (the central one when it answers, else
    /// the local one) by name, birth date, gender, birth place, mother's maiden name and IDs; a
    /// client found, or a new one, is then registered.
    /// </summary>
    public class FrmClientSearch : Form
    {
        /// <summary>
        /// One instance serves the combo lists, the search, and the FromWS and IsVerified flags
        /// that are read after Search has run.
        /// </summary>
        private ClientSearchDAO clientSearchDAO = new ClientSearchDAO();
        /// <summary>
        /// The same table object is handed to FrmClientIDSearch, so its edits land here without
        /// copying back; idType is the value sent in the search, and idTypeDesc is only shown.
        /// </summary>
        private DataTable dtIds = new DataTable();

        public FrmClientSearch()
        {
            InitializeComponent();
            new FormLayouts().ApplyFormLayout(this);
            // These column names must match the ones FrmClientSearch_Load hides or retitles and
            // the ones btnSearch_Click reads.
            dtIds.Columns.Add("idType");
            dtIds.Columns.Add("idTypeDesc");
            dtIds.Columns.Add("idNo");
        }

        private void FrmClientSearch_Load(object sender, EventArgs e)
        {
            // Only gender, country and region are filled here; province and city are filled later
            // by the two cascade handlers.
            clientSearchDAO.InitList(cmbClientGender, cmbBplaceCountry, cmbBplaceRegion);
            // Binding creates the grid columns from dtIds, so the Columns lookups below only work
            // after this line.
            dgIds.DataSource = dtIds;
            dgIds.Columns["idType"].Visible = false;
            dgIds.Columns["idTypeDesc"].HeaderText = "ID Type";
            dgIds.Columns["idNo"].HeaderText = "ID No";
        }

        private void cmbBplaceRegion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The province list is cleared first, so a region at index 0 or with no selection
            // leaves no stale provinces behind.
            cmbBplaceProv.DataSource = null;
            if (cmbBplaceRegion.SelectedIndex > 0)
            {
                clientSearchDAO.GetProvinceListByRegCd(cmbBplaceRegion.SelectedValue.ToString(), cmbBplaceProv);
            }
        }

        private void cmbBplaceProv_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbBplaceCity.DataSource = null;
            if (cmbBplaceProv.SelectedIndex > 0)
            {
                clientSearchDAO.GetMunicipalityListByProvCd(cmbBplaceProv.SelectedValue.ToString(), cmbBplaceCity);
            }
        }

        private void btnAddId_Click(object sender, EventArgs e)
        {
            // Row index -1 is passed for a new ID; otherwise the index of an existing dtIds row is
            // passed.
            new FrmClientIDSearch(dtIds, Constants.ADD, -1).ShowDialog(this);
        }

        private void btnEditId_Click(object sender, EventArgs e)
        {
            if (dgIds.CurrentRow != null)
            {
                // The grid row index is used as the dtIds row index because the grid is bound to
                // that table.
                new FrmClientIDSearch(dtIds, Constants.EDIT, dgIds.CurrentRow.Index).ShowDialog(this);
            }
        }

        private void btnRemoveId_Click(object sender, EventArgs e)
        {
            if (dgIds.CurrentRow != null)
            {
                dtIds.Rows.RemoveAt(dgIds.CurrentRow.Index);
            }
        }

        /// <summary>
        /// Any whitespace-only text is left out; the kept value is trimmed. ComboBox arguments take
        /// the more specific overload below instead.
        /// </summary>
        private static void AddCriteria(SortedList criteria, string key, Control control)
        {
            if (control.Text.Trim() != "")
            {
                criteria.Add(key, control.Text.Trim());
            }
        }

        /// <summary>
        /// Index 0 is treated as the unselected entry. The stored value is SelectedValue, which is
        /// the code and not the displayed text.
        /// </summary>
        private static void AddCriteria(SortedList criteria, string key, ComboBox combo)
        {
            if (combo.SelectedIndex > 0)
            {
                criteria.Add(key, combo.SelectedValue.ToString());
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // SortedList.Add throws on a duplicate key, so each key is added at most once below.
            SortedList criteria = new SortedList();
            AddCriteria(criteria, "clientLname", txtClientLname);
            AddCriteria(criteria, "clientFname", txtClientFname);
            AddCriteria(criteria, "clientMname", txtClientMname);
            // The picker's checkbox starts unchecked, so a birth date is sent only after the user
            // ticks it.
            if (dtpClientBdate.Checked)
            {
                criteria.Add("clientBdate", DateUtil.setToMySqlDateFormat(dtpClientBdate.Value));
            }
            AddCriteria(criteria, "clientGender", cmbClientGender);
            AddCriteria(criteria, "bplaceCountry", cmbBplaceCountry);
            AddCriteria(criteria, "bplaceRegion", cmbBplaceRegion);
            AddCriteria(criteria, "bplaceProv", cmbBplaceProv);
            AddCriteria(criteria, "bplaceCity", cmbBplaceCity);
            AddCriteria(criteria, "motherLname", txtMotherLname);
            AddCriteria(criteria, "motherFname", txtMotherFname);
            AddCriteria(criteria, "motherMname", txtMotherMname);
            if (dtIds.Rows.Count > 0)
            {
                // IDs go as one nested list keyed by idType; Add throws ArgumentException if two
                // rows share an idType.
                SortedList ids = new SortedList();
                foreach (DataRow row in dtIds.Rows)
                {
                    ids.Add(row["idType"], row["idNo"]);
                }
                criteria.Add("clientId", ids);
            }

            // Any single criterion passes this check. For example, choosing only a gender gives
            // Count 1, and the search runs.
            if (criteria.Count == 0)
            {
                FormUtil.IDTOMISMsg("Please enter the client's name, birth date or ID.");
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            try
            {
                DataTable dt = clientSearchDAO.Search(criteria);
                dgResult.DataSource = dt;
                // The result columns come from the DAO table, so each one is hidden only if it is
                // present.
                foreach (string hidden in new string[] { "clientphoto", "refBioId" })
                {
                    if (dgResult.Columns.Contains(hidden)) dgResult.Columns[hidden].Visible = false;
                }
                dgResult.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
                // Registering a new client becomes possible after any search that returns without
                // an exception, even when matches were found. If Search throws, both buttons keep
                // their earlier state.
                btnRegisterNew.Enabled = true;
                btnRegister.Enabled = dt != null && dt.Rows.Count > 0;
                lblVerified.Text = clientSearchDAO.FromWS ? "Searched in the central client registry." : "Searched in the local client registry only.";
                if (!btnRegister.Enabled)
                {
                    FormUtil.IDTOMISMsg("No client found. The client may be registered as new.");
                }
            }
            catch (Exception ex)
            {
                FormUtil.HandleMessageException(ex);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnRegisterNew_Click(object sender, EventArgs e)
        {
            OpenRegistration(null);
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            if (dgResult.CurrentRow != null)
            {
                // The result table must contain a "Client ID" column, because its value becomes
                // the ID handed to registration.
                OpenRegistration(dgResult.CurrentRow.Cells["Client ID"].Value.ToString());
            }
        }

        /// <summary>The registration (RCO's own in the RCO program) takes over from this window.</summary>
        private void OpenRegistration(string clientId)
        {
            Form registration;
            // With APP_TYPE 2 the RCO form gets only the client ID. Otherwise the DAO's IsVerified
            // flag is passed on as well.
            if (Globals.APP_TYPE == 2)
            {
                registration = new FrmRCOClientRegistration(clientId);
            }
            else
            {
                FrmClientRegistration clientRegistration = new FrmClientRegistration(clientId);
                clientRegistration.IsVerified = clientSearchDAO.IsVerified;
                registration = clientRegistration;
            }
            // The registration window shares this window's MDI parent and is shown before this
            // window closes, so it takes the same workspace.
            registration.MdiParent = this.MdiParent;
            registration.Show();
            this.Close();
        }

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label lblVerified;
        private glblControls.TextBox txtClientLname;
        private glblControls.TextBox txtClientFname;
        private glblControls.TextBox txtClientMname;
        private DateTimePicker dtpClientBdate;
        private ComboBox cmbClientGender;
        private ComboBox cmbBplaceCountry;
        private ComboBox cmbBplaceRegion;
        private ComboBox cmbBplaceProv;
        private ComboBox cmbBplaceCity;
        private glblControls.TextBox txtMotherLname;
        private glblControls.TextBox txtMotherFname;
        private glblControls.TextBox txtMotherMname;
        private DataGridView dgIds;
        private Button btnAddId;
        private Button btnEditId;
        private Button btnRemoveId;
        private Button btnSearch;
        private DataGridView dgResult;
        private Button btnRegisterNew;
        private Button btnRegister;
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
        /// Most controls come from ClientFormControls helpers, given a name and position. Both
        /// register buttons start disabled until a search has run.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = ClientFormControls.NewLabel("Last Name", 12, 9);
            this.label2 = ClientFormControls.NewLabel("First Name", 200, 9);
            this.label3 = ClientFormControls.NewLabel("Middle Name", 388, 9);
            this.label4 = ClientFormControls.NewLabel("Birth Date", 576, 9);
            this.label5 = ClientFormControls.NewLabel("Gender", 12, 52);
            this.label6 = ClientFormControls.NewLabel("Birth Place: Country", 200, 52);
            this.label7 = ClientFormControls.NewLabel("Region", 388, 52);
            this.label8 = ClientFormControls.NewLabel("Province", 576, 52);
            this.label9 = ClientFormControls.NewLabel("City / Municipality", 12, 95);
            this.label10 = ClientFormControls.NewLabel("Mother's Maiden Last Name", 200, 95);
            this.label11 = ClientFormControls.NewLabel("Mother's Maiden First Name", 388, 95);
            this.label12 = ClientFormControls.NewLabel("Mother's Maiden Middle Name", 576, 95);
            this.lblVerified = ClientFormControls.NewLabel("", 12, 232);
            this.txtClientLname = ClientFormControls.NewNameBox("txtClientLname", 12, 25);
            this.txtClientFname = ClientFormControls.NewNameBox("txtClientFname", 200, 25);
            this.txtClientMname = ClientFormControls.NewNameBox("txtClientMname", 388, 25);
            this.dtpClientBdate = new System.Windows.Forms.DateTimePicker();
            this.cmbClientGender = ClientFormControls.NewComboBox("cmbClientGender", 12, 68);
            this.cmbBplaceCountry = ClientFormControls.NewComboBox("cmbBplaceCountry", 200, 68);
            this.cmbBplaceRegion = ClientFormControls.NewComboBox("cmbBplaceRegion", 388, 68);
            this.cmbBplaceProv = ClientFormControls.NewComboBox("cmbBplaceProv", 576, 68);
            this.cmbBplaceCity = ClientFormControls.NewComboBox("cmbBplaceCity", 12, 111);
            this.txtMotherLname = ClientFormControls.NewNameBox("txtMotherLname", 200, 111);
            this.txtMotherFname = ClientFormControls.NewNameBox("txtMotherFname", 388, 111);
            this.txtMotherMname = ClientFormControls.NewNameBox("txtMotherMname", 576, 111);
            this.dgIds = new System.Windows.Forms.DataGridView();
            this.btnAddId = ClientFormControls.NewButton("btnAddId", "Add ID", 400, 145, 80);
            this.btnEditId = ClientFormControls.NewButton("btnEditId", "Edit ID", 400, 174, 80);
            this.btnRemoveId = ClientFormControls.NewButton("btnRemoveId", "Remove ID", 400, 203, 80);
            this.btnSearch = ClientFormControls.NewButton("btnSearch", "Search", 676, 203, 75);
            this.dgResult = new System.Windows.Forms.DataGridView();
            this.btnRegisterNew = ClientFormControls.NewButton("btnRegisterNew", "Register New Client", 12, 500, 130);
            this.btnRegister = ClientFormControls.NewButton("btnRegister", "Register Selected Client", 150, 500, 150);
            ((System.ComponentModel.ISupportInitialize)(this.dgIds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).BeginInit();
            this.SuspendLayout();
            // 
            // dtpClientBdate
            // 
            this.dtpClientBdate.Checked = false;
            this.dtpClientBdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpClientBdate.Location = new System.Drawing.Point(576, 25);
            this.dtpClientBdate.Name = "dtpClientBdate";
            this.dtpClientBdate.ShowCheckBox = true;
            this.dtpClientBdate.Size = new System.Drawing.Size(175, 20);
            // 
            // cascades
            // 
            this.cmbBplaceRegion.SelectedIndexChanged += new System.EventHandler(this.cmbBplaceRegion_SelectedIndexChanged);
            this.cmbBplaceProv.SelectedIndexChanged += new System.EventHandler(this.cmbBplaceProv_SelectedIndexChanged);
            // 
            // dgIds
            // 
            this.dgIds.AllowUserToAddRows = false;
            this.dgIds.AllowUserToDeleteRows = false;
            this.dgIds.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgIds.Location = new System.Drawing.Point(12, 145);
            this.dgIds.MultiSelect = false;
            this.dgIds.Name = "dgIds";
            this.dgIds.ReadOnly = true;
            this.dgIds.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgIds.Size = new System.Drawing.Size(380, 81);
            // 
            // buttons
            // 
            this.btnAddId.Click += new System.EventHandler(this.btnAddId_Click);
            this.btnEditId.Click += new System.EventHandler(this.btnEditId_Click);
            this.btnRemoveId.Click += new System.EventHandler(this.btnRemoveId_Click);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnRegisterNew.Enabled = false;
            this.btnRegisterNew.Click += new System.EventHandler(this.btnRegisterNew_Click);
            this.btnRegister.Enabled = false;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // dgResult
            // 
            this.dgResult.AllowUserToAddRows = false;
            this.dgResult.AllowUserToDeleteRows = false;
            this.dgResult.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgResult.Location = new System.Drawing.Point(12, 250);
            this.dgResult.MultiSelect = false;
            this.dgResult.Name = "dgResult";
            this.dgResult.ReadOnly = true;
            this.dgResult.RowTemplate.Height = 60;
            this.dgResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgResult.Size = new System.Drawing.Size(739, 244);
            // 
            // FrmClientSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 535);
            this.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6,
                this.label7, this.label8, this.label9, this.label10, this.label11, this.label12, this.lblVerified,
                this.txtClientLname, this.txtClientFname, this.txtClientMname, this.dtpClientBdate, this.cmbClientGender,
                this.cmbBplaceCountry, this.cmbBplaceRegion, this.cmbBplaceProv, this.cmbBplaceCity, this.txtMotherLname,
                this.txtMotherFname, this.txtMotherMname, this.dgIds, this.btnAddId, this.btnEditId, this.btnRemoveId,
                this.btnSearch, this.dgResult, this.btnRegisterNew, this.btnRegister });
            this.Name = "FrmClientSearch";
            this.Text = "Client Verification";
            this.Load += new System.EventHandler(this.FrmClientSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgIds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
