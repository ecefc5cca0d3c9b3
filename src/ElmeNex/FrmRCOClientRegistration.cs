/*
 * Lets the user enter a new subject of the permit in Globals or edit an existing one, then save it
 * and open its consent form. On load, the form first looks for the client id on this laptop. If it
 * is not found there, it tries the central registry's ClientRegistrationDAO, and any row found
 * fills the controls. Saving checks the required fields and that a permit is selected, then calls
 * dao.Save. The id that Save returns becomes clientId and is handed to FrmRCOClientConsentForm.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ElmeNex
{
    /// <summary>
    /// Registers a subject of the chosen remote collection permit on the RCO laptop, or edits one
    /// (a client id), then opens its consent form.
    /// </summary>
    public class FrmRCOClientRegistration : Form
    {
        private IContainer components = null;
        /// <summary>
        /// One DAO instance serves InitList, LoadDataSet and Save, so the tables it loads stay with
        /// this form.
        /// </summary>
        private RCOClientRegistrationDAO dao = new RCOClientRegistrationDAO();
        /// <summary>
        /// May be null. Then the load skips the registry lookup. After a save it holds the id
        /// returned by dao.Save.
        /// </summary>
        private string clientId;

        private GroupBox grpClient;
        private Label lblPermit;
        private Label lblLname;
        private Label lblFname;
        private Label lblMname;
        private Label lblBdt;
        private Label lblGender;
        private Label lblAdr;
        private Label lblMobileNo;
        private Label lblMother;
        private Label lblIdType;
        private Label lblIdNo;
        private TextBox txtclientLname;
        private TextBox txtclientFname;
        private TextBox txtclientMname;
        private DateTimePicker dtpclientBdt;
        private ComboBox cmbclientGender;
        private TextBox txtadr;
        private TextBox txtmobileNo;
        private TextBox txtmotherMaidenLname;
        private TextBox txtmotherMaidenFname;
        private TextBox txtmotherMaidenMname;
        private ComboBox cmbidType;
        private TextBox txtidNo;
        private Button btnSave;
        private Button btnClose;
        private ErrorProvider errorProvider;

        public FrmRCOClientRegistration(string clientId)
        {
            InitializeComponent();
            new FormLayouts().ApplyFormLayout(this);
            this.clientId = clientId;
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
            this.components = new System.ComponentModel.Container();
            this.grpClient = new System.Windows.Forms.GroupBox();
            this.lblPermit = new System.Windows.Forms.Label();
            this.lblLname = new System.Windows.Forms.Label();
            this.lblFname = new System.Windows.Forms.Label();
            this.lblMname = new System.Windows.Forms.Label();
            this.lblBdt = new System.Windows.Forms.Label();
            this.lblGender = new System.Windows.Forms.Label();
            this.lblAdr = new System.Windows.Forms.Label();
            this.lblMobileNo = new System.Windows.Forms.Label();
            this.lblMother = new System.Windows.Forms.Label();
            this.lblIdType = new System.Windows.Forms.Label();
            this.lblIdNo = new System.Windows.Forms.Label();
            this.txtclientLname = new System.Windows.Forms.TextBox();
            this.txtclientFname = new System.Windows.Forms.TextBox();
            this.txtclientMname = new System.Windows.Forms.TextBox();
            this.dtpclientBdt = new System.Windows.Forms.DateTimePicker();
            this.cmbclientGender = new System.Windows.Forms.ComboBox();
            this.txtadr = new System.Windows.Forms.TextBox();
            this.txtmobileNo = new System.Windows.Forms.TextBox();
            this.txtmotherMaidenLname = new System.Windows.Forms.TextBox();
            this.txtmotherMaidenFname = new System.Windows.Forms.TextBox();
            this.txtmotherMaidenMname = new System.Windows.Forms.TextBox();
            this.cmbidType = new System.Windows.Forms.ComboBox();
            this.txtidNo = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.grpClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPermit
            // 
            this.lblPermit.AutoSize = true;
            this.lblPermit.Location = new System.Drawing.Point(12, 9);
            this.lblPermit.Name = "lblPermit";
            this.lblPermit.Size = new System.Drawing.Size(60, 13);
            // 
            // labels of the subject's fields; a Tag names a required control
            // 
            SetLabel(this.lblLname, "Last Name", 22, "txtclientLname");
            SetLabel(this.lblFname, "First Name", 48, "txtclientFname");
            SetLabel(this.lblMname, "Middle Name", 74, null);
            SetLabel(this.lblBdt, "Birth Date", 100, "dtpclientBdt");
            SetLabel(this.lblGender, "Gender", 126, "cmbclientGender");
            SetLabel(this.lblAdr, "Address", 152, null);
            SetLabel(this.lblMobileNo, "Mobile No", 178, null);
            SetLabel(this.lblMother, "Mother's Maiden Name (Last, First, Middle)", 204, null);
            SetLabel(this.lblIdType, "ID Type", 256, null);
            SetLabel(this.lblIdNo, "ID No", 282, null);
            // 
            // the subject's fields, named after their columns
            // 
            SetField(this.txtclientLname, "txtclientLname", 160, 19, 250);
            SetField(this.txtclientFname, "txtclientFname", 160, 45, 250);
            SetField(this.txtclientMname, "txtclientMname", 160, 71, 250);
            SetField(this.dtpclientBdt, "dtpclientBdt", 160, 97, 110);
            this.dtpclientBdt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            SetField(this.cmbclientGender, "cmbclientGender", 160, 123, 130);
            this.cmbclientGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SetField(this.txtadr, "txtadr", 160, 149, 380);
            SetField(this.txtmobileNo, "txtmobileNo", 160, 175, 130);
            SetField(this.txtmotherMaidenLname, "txtmotherMaidenLname", 160, 226, 125);
            SetField(this.txtmotherMaidenFname, "txtmotherMaidenFname", 288, 226, 125);
            SetField(this.txtmotherMaidenMname, "txtmotherMaidenMname", 416, 226, 124);
            SetField(this.cmbidType, "cmbidType", 160, 253, 200);
            this.cmbidType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SetField(this.txtidNo, "txtidNo", 160, 279, 200);
            // 
            // grpClient
            // 
            this.grpClient.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblLname, this.lblFname, this.lblMname, this.lblBdt, this.lblGender, this.lblAdr, this.lblMobileNo,
                this.lblMother, this.lblIdType, this.lblIdNo, this.txtclientLname, this.txtclientFname, this.txtclientMname,
                this.dtpclientBdt, this.cmbclientGender, this.txtadr, this.txtmobileNo, this.txtmotherMaidenLname,
                this.txtmotherMaidenFname, this.txtmotherMaidenMname, this.cmbidType, this.txtidNo});
            this.grpClient.Location = new System.Drawing.Point(12, 30);
            this.grpClient.Name = "grpClient";
            this.grpClient.Size = new System.Drawing.Size(556, 314);
            this.grpClient.TabIndex = 0;
            this.grpClient.TabStop = false;
            this.grpClient.Text = "Subject";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 352);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(93, 352);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmRCOClientRegistration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 387);
            this.Controls.Add(this.lblPermit);
            this.Controls.Add(this.grpClient);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmRCOClientRegistration";
            this.Text = "Client Registration for RCO";
            this.Load += new System.EventHandler(this.FrmRCOClientRegistration_Load);
            this.grpClient.ResumeLayout(false);
            this.grpClient.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Places a label at the fixed left edge x = 12 and row y. A null requiredControl leaves
        /// the field optional.
        /// </summary>
        private static void SetLabel(Label label, string text, int y, string requiredControl)
        {
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(12, y);
            label.Text = text;
            label.Tag = requiredControl;
        }

        /// <summary>
        /// Every field gets height 20. Position, width and Name come from the caller.
        /// </summary>
        private static void SetField(Control control, string name, int x, int y, int width)
        {
            control.Location = new System.Drawing.Point(x, y);
            control.Name = name;
            control.Size = new System.Drawing.Size(width, 20);
        }

        private void FrmRCOClientRegistration_Load(object sender, EventArgs e)
        {
            lblPermit.Text = "Permit No: " + Globals.PFRC_PERMIT_NO + "    Client: " + Globals.AGENCY_NAME;
            // A new subject starts with today as birth date unless a loaded row sets it.
            dtpclientBdt.Value = DateTime.Today;
            // The gender and ID type lists are filled before any row is loaded, so the
            // SelectedValue set below has items to match.
            dao.InitList(cmbclientGender, cmbidType);
            dao.LoadDataSet(clientId);
            // Takes the first local row, or null when the laptop has none for this id.
            DataRow subject = dao.ElmeNexDataTable.Rows.Count > 0 ? dao.ElmeNexDataTable.Rows[0] : null;
            DataTable ids = dao.ElmeNexIdDataTable;
            if (subject == null && clientId != null)
            {
                // Not a subject of this laptop: a client of the central registry (as the DTO's
                // registration loads it) fills the form of a new subject of the permit.
                ClientRegistrationDAO registry = new ClientRegistrationDAO();
                registry.loadDataSet(clientId);
                // A DBNull clientId means the registry did not find the client either, so the form
                // stays blank.
                if (registry.ElmeNexDataRow["clientId"] != DBNull.Value)
                {
                    subject = registry.ElmeNexDataRow;
                    ids = registry.ElmeNexIdDataTable;
                }
            }

            if (subject != null)
            {
                FormUtil.PopulateFormObject(this, subject);
                // Only the first ID row is shown; any further rows are not put on the form.
                if (ids.Rows.Count > 0)
                {
                    cmbidType.SelectedValue = ids.Rows[0]["idType"].ToString();
                    txtidNo.Text = ids.Rows[0]["idNo"].ToString();
                }
            }
        }

        /// <summary>
        /// Saves the subject under the chosen permit and goes on to its consent form.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // CheckRequired returns "" when nothing is missing; otherwise the text names what is
            // missing.
            string missing = FormUtil.CheckRequired(this, errorProvider);
            if (missing != "")
            {
                FormUtil.IDTOMISMsg("Please fill in: " + missing);
                return;
            }
            // Both checks return before anything is written; zero or an empty internal number
            // means no permit was chosen.
            if (Globals.PFRC_PERMIT_NO == 0 || string.IsNullOrEmpty(Globals.INTERNAL_NO))
            {
                FormUtil.IDTOMISMsg("No permit was selected. Please select a permit first.");
                return;
            }

            try
            {
                Cursor = Cursors.WaitCursor;
                // The ID type is passed as null when none is selected, and the ID number is
                // trimmed.
                clientId = dao.Save(this, cmbidType.SelectedValue == null ? null : cmbidType.SelectedValue.ToString(), txtidNo.Text.Trim());
                Cursor = Cursors.Default;
                FormUtil.IDTOMISMsg("Client saved. Client ID: " + clientId);

                FrmRCOClientConsentForm consent = new FrmRCOClientConsentForm(clientId);
                // The consent form is shown modally, so this form closes only after the consent
                // form is closed.
                consent.ShowDialog(this);
                Close();
            }
            catch (Exception ex)
            {
                // If the failure comes after Save returned, the subject stays saved and clientId
                // already holds its new id.
                Cursor = Cursors.Default;
                FormUtil.HandleMessageException(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
