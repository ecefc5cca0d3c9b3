/*
 * Collects a client's personal, address, mother's maiden name, contact and receipt data plus a
 * list of IDs, saves them through ClientRegistrationDAO and then tries to upload the result. Load
 * fills the lookup lists and loads the record for clientId, copying it into the controls only when
 * a stored client exists. The ID grid is bound to the DAO's ID table, which FrmClientIDSearch
 * edits in place. Region, province and city lists cascade through SelectedIndexChanged handlers.
 * Save stores the data first and then tries the upload; a failed upload is only logged, so the
 * save still stands.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ElmeNex
{
    /// <summary>
    /// Registers a new client (clientId null) or a new transaction of a client found by the
    /// client verification: the client with its IDs and a consent form in status "Client
    /// Registered:For Consent", uploaded to the central server when it answers.
    /// </summary>
    public class FrmClientRegistration : Form
    {
        private string clientId;
        /// <summary>
        /// Stays 'N' until a caller sets IsVerified.
        /// </summary>
        private char isVerified = 'N';
        /// <summary>
        /// Fills the gender, country and region lists and reloads the province and city lists in
        /// the cascades.
        /// </summary>
        private ClientSearchDAO placeDAO = new ClientSearchDAO();
        /// <summary>
        /// Holds the loaded client row and its ID table across Load, the ID dialogs and Save, so
        /// all of them work on the same data.
        /// </summary>
        private ClientRegistrationDAO registrationDAO = new ClientRegistrationDAO();

        public FrmClientRegistration(string clientId)
        {
            InitializeComponent();
            new FormLayouts().ApplyFormLayout(this);
            this.clientId = clientId;
        }

        /// <summary>'Y' when the client was searched for in the central client registry.</summary>
        public char IsVerified
        {
            get { return this.isVerified; }
            set { this.isVerified = value; }
        }

        /// <summary>The full address: street, city and province.</summary>
        public string Address
        {
            get
            {
                // Index 0 counts as no choice, and the region is never added; e.g. street "MAIN
                // ST" with a city chosen and the province at index 0 gives "MAIN ST, " followed by
                // the city's text.
                string adr = txtAdrStreet.Text.Trim();
                foreach (ComboBox place in new ComboBox[] { cmbAdrCityCd, cmbAdrProvCd })
                {
                    if (place.SelectedIndex > 0) adr += ", " + place.Text;
                }
                return adr;
            }
        }

        private void FrmClientRegistration_Load(object sender, EventArgs e)
        {
            try
            {
                placeDAO.InitList(cmbClientGender, cmbBirthPlaceCountry, cmbBirthPlaceRegionCd);
                ComboboxUtil.populateComboboxBySql("SELECT codeval, codedesc FROM ref_code WHERE (disableFlg='N' or disableFlg is null) and code = 'civilStat' order by codedesc", cmbCivilStat, "codeval", "codedesc");
                ComboboxUtil.populateComboboxBySql("SELECT regioncd, regionname FROM ref_region order by regionname", cmbAdrRegCd, "regioncd", "regionname");

                // Fills ElmeNexDataRow and ElmeNexIdDataTable, which the following lines read.
                registrationDAO.loadDataSet(clientId);
                DataRow client = registrationDAO.ElmeNexDataRow;
                // A DBNull clientId means no stored client was loaded, and the controls keep their
                // defaults.
                if (client["clientId"] != DBNull.Value)
                {
                    FormUtil.PopulateFormObject(this, client);
                    // Provinces are picked before cities, and both only after PopulateFormObject,
                    // because each list is filled only by the SelectedIndexChanged handler of the
                    // list above it.
                    SelectPlace(cmbBirthPlaceProvCd, client["birthPlaceProvCd"]);
                    SelectPlace(cmbBirthPlaceCityCd, client["birthPlaceCityCd"]);
                    SelectPlace(cmbAdrProvCd, client["adrProvCd"]);
                    SelectPlace(cmbAdrCityCd, client["adrCityCd"]);
                }

                // Because the grid is bound to the DAO's own table, rows added or changed by
                // FrmClientIDSearch show up without rebinding; only the description and number
                // columns are visible.
                dgIds.DataSource = registrationDAO.ElmeNexIdDataTable;
                foreach (DataGridViewColumn col in dgIds.Columns)
                {
                    col.Visible = col.Name == "idTypeDesc" || col.Name == "idNo";
                }
                dgIds.Columns["idTypeDesc"].HeaderText = "ID Type";
                dgIds.Columns["idNo"].HeaderText = "ID No";
            }
            catch (Exception ex)
            {
                FormUtil.HandleMessageException(ex);
            }
        }

        /// <summary>Selects a province or city once its list follows the one above it.</summary>
        private static void SelectPlace(ComboBox place, object value)
        {
            // Skipped when the list was never filled, for example when the list above is at index
            // 0.
            if (place.DataSource != null) place.SelectedValue = value.ToString();
        }

        private void cmbBirthPlaceRegionCd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared before any reload so that a province from the previous region cannot stay
            // selected; index 0 loads nothing.
            cmbBirthPlaceProvCd.DataSource = null;
            if (cmbBirthPlaceRegionCd.SelectedIndex > 0)
            {
                placeDAO.GetProvinceListByRegCd(cmbBirthPlaceRegionCd.SelectedValue.ToString(), cmbBirthPlaceProvCd);
            }
        }

        private void cmbBirthPlaceProvCd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule one level down: the city list is emptied, then refilled only for a real
            // province.
            cmbBirthPlaceCityCd.DataSource = null;
            if (cmbBirthPlaceProvCd.SelectedIndex > 0)
            {
                placeDAO.GetMunicipalityListByProvCd(cmbBirthPlaceProvCd.SelectedValue.ToString(), cmbBirthPlaceCityCd);
            }
        }

        private void cmbAdrRegCd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The address cascade works like the birth place one but on its own lists.
            cmbAdrProvCd.DataSource = null;
            if (cmbAdrRegCd.SelectedIndex > 0)
            {
                placeDAO.GetProvinceListByRegCd(cmbAdrRegCd.SelectedValue.ToString(), cmbAdrProvCd);
            }
        }

        private void cmbAdrProvCd_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbAdrCityCd.DataSource = null;
            if (cmbAdrProvCd.SelectedIndex > 0)
            {
                placeDAO.GetMunicipalityListByProvCd(cmbAdrProvCd.SelectedValue.ToString(), cmbAdrCityCd);
            }
        }

        private void btnAddId_Click(object sender, EventArgs e)
        {
            // The dialog writes into the shared ID table, so its result needs no handling here.
            new FrmClientIDSearch(registrationDAO.ElmeNexIdDataTable, Constants.ADD, -1).ShowDialog(this);
        }

        private void btnEditId_Click(object sender, EventArgs e)
        {
            // Nothing happens when no row is current; the grid's row index is passed as the table
            // row index.
            if (dgIds.CurrentRow != null)
            {
                new FrmClientIDSearch(registrationDAO.ElmeNexIdDataTable, Constants.EDIT, dgIds.CurrentRow.Index).ShowDialog(this);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Holds the unfilled field names, which are shown in the message; an empty string
            // means all required fields are filled.
            string missing = FormUtil.CheckRequired(this, errorProvider1);
            if (missing != "")
            {
                FormUtil.IDTOMISMsg("Please fill in: " + missing + ".");
                return;
            }

            string cfNo;
            try
            {
                // Returns the consent form number; if saving throws, the form stays open and no
                // upload is tried.
                cfNo = registrationDAO.Save(this);
            }
            catch (Exception ex)
            {
                FormUtil.HandleMessageException(ex);
                return;
            }

            // Read back from the DAO row after Save instead of from clientId, which is null for a
            // new client.
            string savedClientId = registrationDAO.ElmeNexDataRow["clientId"].ToString();
            txtClientId.Text = savedClientId;
            bool uploaded = false;
            // Upload errors are only logged and count as not uploaded; the save already done is
            // kept, and the message says the upload comes later.
            try
            {
                uploaded = registrationDAO.UploadToWS(cfNo, savedClientId);
            }
            catch (Exception ex)
            {
                StringUtil.LogException(ex);
            }
            FormUtil.IDTOMISMsg("Client " + savedClientId + " is registered for consent, consent form no. " + cfNo + "." +
                (uploaded ? "" : "\nIt is uploaded to the central server later."));
            // The form closes after every successful save, whether or not the upload worked.
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private Label lblClientId;
        private Label lblClientLname;
        private Label lblClientFname;
        private Label lblClientMname;
        private Label lblClientBdt;
        private Label lblClientGender;
        private Label lblCivilStat;
        private Label lblBirthPlace;
        private Label lblAdrStreet;
        private Label lblAdr;
        private Label lblAdrZipCd;
        private Label lblMotherLname;
        private Label lblMotherFname;
        private Label lblMotherMname;
        private Label lblLandlineNo;
        private Label lblMobileNo;
        private Label lblClientEmailAd;
        private Label lblOrNo;
        private Label lblOrDt;
        private Label lblOrAmt;
        private Label lblIds;
        private TextBox txtClientId;
        private glblControls.TextBox txtClientLname;
        private glblControls.TextBox txtClientFname;
        private glblControls.TextBox txtClientMname;
        private DateTimePicker dtpClientBdt;
        private ComboBox cmbClientGender;
        private ComboBox cmbCivilStat;
        private ComboBox cmbBirthPlaceCountry;
        private ComboBox cmbBirthPlaceRegionCd;
        private ComboBox cmbBirthPlaceProvCd;
        private ComboBox cmbBirthPlaceCityCd;
        private glblControls.TextBox txtAdrStreet;
        private ComboBox cmbAdrRegCd;
        private ComboBox cmbAdrProvCd;
        private ComboBox cmbAdrCityCd;
        private glblControls.TextBox txtAdrZipCd;
        private glblControls.TextBox txtMotherMaidenLname;
        private glblControls.TextBox txtMotherMaidenFname;
        private glblControls.TextBox txtMotherMaidenMname;
        private glblControls.TextBox txtLandlineNo;
        private glblControls.TextBox txtMobileNo;
        private glblControls.TextBox txtClientEmailAd;
        private glblControls.TextBox txtOrNo;
        private DateTimePicker dtpOrDt;
        private NumericUpDown numOrAmt;
        private DataGridView dgIds;
        private Button btnAddId;
        private Button btnEditId;
        private Button btnSave;
        private Button btnClose;
        private ErrorProvider errorProvider1;
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            this.lblClientId = ClientFormControls.NewLabel("Client ID", 12, 9);
            this.lblClientLname = ClientFormControls.NewLabel("Last Name", 200, 9);
            this.lblClientFname = ClientFormControls.NewLabel("First Name", 388, 9);
            this.lblClientMname = ClientFormControls.NewLabel("Middle Name", 576, 9);
            this.lblClientBdt = ClientFormControls.NewLabel("Birth Date", 12, 52);
            this.lblClientGender = ClientFormControls.NewLabel("Gender", 200, 52);
            this.lblCivilStat = ClientFormControls.NewLabel("Civil Status", 388, 52);
            this.lblBirthPlace = ClientFormControls.NewLabel("Birth Place: Country, Region, Province, City / Municipality", 12, 95);
            this.lblAdrStreet = ClientFormControls.NewLabel("Address: Street", 12, 138);
            this.lblAdr = ClientFormControls.NewLabel("Region, Province, City / Municipality", 200, 138);
            this.lblAdrZipCd = ClientFormControls.NewLabel("Zip Code", 12, 181);
            this.lblMotherLname = ClientFormControls.NewLabel("Mother's Maiden Last Name", 200, 181);
            this.lblMotherFname = ClientFormControls.NewLabel("Mother's Maiden First Name", 388, 181);
            this.lblMotherMname = ClientFormControls.NewLabel("Mother's Maiden Middle Name", 576, 181);
            this.lblLandlineNo = ClientFormControls.NewLabel("Landline No", 12, 224);
            this.lblMobileNo = ClientFormControls.NewLabel("Mobile No", 200, 224);
            this.lblClientEmailAd = ClientFormControls.NewLabel("E-mail Address", 388, 224);
            this.lblOrNo = ClientFormControls.NewLabel("OR No", 12, 267);
            this.lblOrDt = ClientFormControls.NewLabel("OR Date", 200, 267);
            this.lblOrAmt = ClientFormControls.NewLabel("OR Amount", 388, 267);
            this.lblIds = ClientFormControls.NewLabel("IDs", 12, 310);
            this.txtClientId = new System.Windows.Forms.TextBox();
            this.txtClientLname = ClientFormControls.NewNameBox("txtClientLname", 200, 25);
            this.txtClientFname = ClientFormControls.NewNameBox("txtClientFname", 388, 25);
            this.txtClientMname = ClientFormControls.NewNameBox("txtClientMname", 576, 25);
            this.dtpClientBdt = new System.Windows.Forms.DateTimePicker();
            this.cmbClientGender = ClientFormControls.NewComboBox("cmbClientGender", 200, 68);
            this.cmbCivilStat = ClientFormControls.NewComboBox("cmbCivilStat", 388, 68);
            this.cmbBirthPlaceCountry = ClientFormControls.NewComboBox("cmbBirthPlaceCountry", 12, 111);
            this.cmbBirthPlaceRegionCd = ClientFormControls.NewComboBox("cmbBirthPlaceRegionCd", 200, 111);
            this.cmbBirthPlaceProvCd = ClientFormControls.NewComboBox("cmbBirthPlaceProvCd", 388, 111);
            this.cmbBirthPlaceCityCd = ClientFormControls.NewComboBox("cmbBirthPlaceCityCd", 576, 111);
            this.txtAdrStreet = ClientFormControls.NewTextBox("txtAdrStreet", 12, 154, glblControls.TextBox.ValidationModes.Custom, null);
            this.cmbAdrRegCd = ClientFormControls.NewComboBox("cmbAdrRegCd", 200, 154);
            this.cmbAdrProvCd = ClientFormControls.NewComboBox("cmbAdrProvCd", 388, 154);
            this.cmbAdrCityCd = ClientFormControls.NewComboBox("cmbAdrCityCd", 576, 154);
            this.txtAdrZipCd = ClientFormControls.NewTextBox("txtAdrZipCd", 12, 197, glblControls.TextBox.ValidationModes.Numeric, null);
            this.txtMotherMaidenLname = ClientFormControls.NewNameBox("txtMotherMaidenLname", 200, 197);
            this.txtMotherMaidenFname = ClientFormControls.NewNameBox("txtMotherMaidenFname", 388, 197);
            this.txtMotherMaidenMname = ClientFormControls.NewNameBox("txtMotherMaidenMname", 576, 197);
            this.txtLandlineNo = ClientFormControls.NewTextBox("txtLandlineNo", 12, 240, glblControls.TextBox.ValidationModes.Numeric, null);
            this.txtMobileNo = ClientFormControls.NewTextBox("txtMobileNo", 200, 240, glblControls.TextBox.ValidationModes.Numeric, null);
            this.txtClientEmailAd = ClientFormControls.NewTextBox("txtClientEmailAd", 388, 240, glblControls.TextBox.ValidationModes.Custom, null);
            this.txtOrNo = ClientFormControls.NewTextBox("txtOrNo", 12, 283, glblControls.TextBox.ValidationModes.AsciiStrict, null);
            this.dtpOrDt = new System.Windows.Forms.DateTimePicker();
            this.numOrAmt = new System.Windows.Forms.NumericUpDown();
            this.dgIds = new System.Windows.Forms.DataGridView();
            this.btnAddId = ClientFormControls.NewButton("btnAddId", "Add ID", 400, 326, 80);
            this.btnEditId = ClientFormControls.NewButton("btnEditId", "Edit ID", 400, 355, 80);
            this.btnSave = ClientFormControls.NewButton("btnSave", "Save", 595, 418, 75);
            this.btnClose = ClientFormControls.NewButton("btnClose", "Close", 676, 418, 75);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numOrAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgIds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // required fields
            // 
            this.lblClientLname.Tag = "txtClientLname";
            this.lblClientFname.Tag = "txtClientFname";
            this.lblClientGender.Tag = "cmbClientGender";
            this.lblCivilStat.Tag = "cmbCivilStat";
            this.lblAdrStreet.Tag = "txtAdrStreet";
            this.lblMotherLname.Tag = "txtMotherMaidenLname";
            this.lblMotherFname.Tag = "txtMotherMaidenFname";
            // 
            // txtClientId
            // 
            this.txtClientId.Location = new System.Drawing.Point(12, 25);
            this.txtClientId.Name = "txtClientId";
            this.txtClientId.ReadOnly = true;
            this.txtClientId.Size = new System.Drawing.Size(175, 20);
            this.txtClientId.TabStop = false;
            // 
            // dtpClientBdt, dtpOrDt, numOrAmt
            // 
            this.dtpClientBdt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpClientBdt.Location = new System.Drawing.Point(12, 68);
            this.dtpClientBdt.Name = "dtpClientBdt";
            this.dtpClientBdt.Size = new System.Drawing.Size(175, 20);
            this.dtpClientBdt.Value = System.DateTime.Today;
            this.dtpOrDt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpOrDt.Location = new System.Drawing.Point(200, 283);
            this.dtpOrDt.Name = "dtpOrDt";
            this.dtpOrDt.Size = new System.Drawing.Size(175, 20);
            this.dtpOrDt.Value = System.DateTime.Today;
            this.numOrAmt.DecimalPlaces = 2;
            this.numOrAmt.Location = new System.Drawing.Point(388, 283);
            this.numOrAmt.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numOrAmt.Name = "numOrAmt";
            this.numOrAmt.Size = new System.Drawing.Size(175, 20);
            this.numOrAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtClientEmailAd.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtClientEmailAd.Size = new System.Drawing.Size(363, 20);
            this.txtAdrZipCd.MaxLength = 10;
            // 
            // cascades
            // 
            this.cmbBirthPlaceRegionCd.SelectedIndexChanged += new System.EventHandler(this.cmbBirthPlaceRegionCd_SelectedIndexChanged);
            this.cmbBirthPlaceProvCd.SelectedIndexChanged += new System.EventHandler(this.cmbBirthPlaceProvCd_SelectedIndexChanged);
            this.cmbAdrRegCd.SelectedIndexChanged += new System.EventHandler(this.cmbAdrRegCd_SelectedIndexChanged);
            this.cmbAdrProvCd.SelectedIndexChanged += new System.EventHandler(this.cmbAdrProvCd_SelectedIndexChanged);
            // 
            // dgIds
            // 
            this.dgIds.AllowUserToAddRows = false;
            this.dgIds.AllowUserToDeleteRows = false;
            this.dgIds.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgIds.Location = new System.Drawing.Point(12, 326);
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
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // FrmClientRegistration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 455);
            this.Controls.AddRange(new Control[] { this.lblClientId, this.lblClientLname, this.lblClientFname, this.lblClientMname,
                this.lblClientBdt, this.lblClientGender, this.lblCivilStat, this.lblBirthPlace, this.lblAdrStreet, this.lblAdr,
                this.lblAdrZipCd, this.lblMotherLname, this.lblMotherFname, this.lblMotherMname, this.lblLandlineNo, this.lblMobileNo,
                this.lblClientEmailAd, this.lblOrNo, this.lblOrDt, this.lblOrAmt, this.lblIds, this.txtClientId, this.txtClientLname,
                this.txtClientFname, this.txtClientMname, this.dtpClientBdt, this.cmbClientGender, this.cmbCivilStat,
                this.cmbBirthPlaceCountry, this.cmbBirthPlaceRegionCd, this.cmbBirthPlaceProvCd, this.cmbBirthPlaceCityCd,
                this.txtAdrStreet, this.cmbAdrRegCd, this.cmbAdrProvCd, this.cmbAdrCityCd, this.txtAdrZipCd, this.txtMotherMaidenLname,
                this.txtMotherMaidenFname, this.txtMotherMaidenMname, this.txtLandlineNo, this.txtMobileNo, this.txtClientEmailAd,
                this.txtOrNo, this.dtpOrDt, this.numOrAmt, this.dgIds, this.btnAddId, this.btnEditId, this.btnSave, this.btnClose });
            this.Name = "FrmClientRegistration";
            this.Text = "Client Registration";
            this.Load += new System.EventHandler(this.FrmClientRegistration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numOrAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgIds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
