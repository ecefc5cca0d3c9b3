/*
 * Base form for one specimen's CDTR, keyed by the CCF number, CF number and facility number passed
 * to the constructor. On Load it applies the form layout and calls LoadDetails, which takes the
 * first row from CDTRReleaseDAO.InitializeDetails, fills the controls through
 * FormUtil.PopulateFormObject, and then lets the subclass set field states in
 * InitializeFormByServiceType. Save validates required fields, asks for confirmation, runs the
 * subclass's SaveDetails and reloads. The public accessors are how the DAO reads the keys and the
 * entered values back from the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ElmeNex
{
    /// <summary>
    /// The release (at the confirmatory lab) or the receipt (at the SDTL) of the confirmatory drug
    /// test result (CDTR) of a specimen, with the receipt and result of the specimen at the lab.
    /// Each service type gives the part it enters and its save (CDTRReleaseDAO).
    /// </summary>
    public abstract class FrmCDTRReleaseReceivedDetails : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpCdtr;
        private System.Windows.Forms.Label lblFacilityName;
        private System.Windows.Forms.TextBox txtFacilityName;
        private System.Windows.Forms.Label lblCcfNo;
        private System.Windows.Forms.TextBox txtCcfNo;
        private System.Windows.Forms.Label lblSpecimenCd;
        private System.Windows.Forms.TextBox txtSpecimenCd;
        private System.Windows.Forms.Label lblCfmSpecimenReceiptDt;
        private System.Windows.Forms.TextBox txtCfmSpecimenReceiptDt;
        private System.Windows.Forms.Label lblRejected;
        private System.Windows.Forms.TextBox txtRejected;
        private System.Windows.Forms.Label lblCfmTestDt;
        private System.Windows.Forms.TextBox txtCfmTestDt;
        private System.Windows.Forms.Label lblTestResultDesc;
        private System.Windows.Forms.TextBox txtTestResultDesc;
        private System.Windows.Forms.Label lblReleasedBy;
        protected System.Windows.Forms.TextBox txtReleasedBy;
        protected System.Windows.Forms.Label lblCdtrPickedUpBy;
        protected System.Windows.Forms.TextBox txtCdtrPickedUpBy;
        private System.Windows.Forms.Label lblCdtrPickedUpDt;
        protected System.Windows.Forms.DateTimePicker dtpCdtrPickedUpDt;
        private System.Windows.Forms.Label lblCdtrArrivedDt;
        protected System.Windows.Forms.DateTimePicker dtpCdtrArrivedDt;
        protected System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ErrorProvider errProvider;

        private string ccfNo;
        private string cfNo;
        private string facilityNo;
        /// <summary>
        /// Passed through unchanged to InitializeDetails on every load; it is protected so
        /// subclasses can read it.
        /// </summary>
        protected bool fromWS;

        #region Abstract Methods
        /// <summary>
        /// Called on every load, including the reload after each save, so it can change the enabled
        /// and read-only states that the designer set.
        /// </summary>
        protected abstract void InitializeFormByServiceType(DataRow dr);
        /// <summary>
        /// Runs inside btnSave_Click's try block, after validation and confirmation; if it throws,
        /// the error is reported and the reload is skipped.
        /// </summary>
        protected abstract void SaveDetails();
        #endregion

        protected FrmCDTRReleaseReceivedDetails(string ccfNo, string cfNo, string facilityNo, bool fromWS)
        {
            InitializeComponent();

            this.ccfNo = ccfNo;
            this.cfNo = cfNo;
            this.facilityNo = facilityNo;
            this.fromWS = fromWS;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpCdtr = new System.Windows.Forms.GroupBox();
            this.lblFacilityName = new System.Windows.Forms.Label();
            this.txtFacilityName = new System.Windows.Forms.TextBox();
            this.lblCcfNo = new System.Windows.Forms.Label();
            this.txtCcfNo = new System.Windows.Forms.TextBox();
            this.lblSpecimenCd = new System.Windows.Forms.Label();
            this.txtSpecimenCd = new System.Windows.Forms.TextBox();
            this.lblCfmSpecimenReceiptDt = new System.Windows.Forms.Label();
            this.txtCfmSpecimenReceiptDt = new System.Windows.Forms.TextBox();
            this.lblRejected = new System.Windows.Forms.Label();
            this.txtRejected = new System.Windows.Forms.TextBox();
            this.lblCfmTestDt = new System.Windows.Forms.Label();
            this.txtCfmTestDt = new System.Windows.Forms.TextBox();
            this.lblTestResultDesc = new System.Windows.Forms.Label();
            this.txtTestResultDesc = new System.Windows.Forms.TextBox();
            this.lblReleasedBy = new System.Windows.Forms.Label();
            this.txtReleasedBy = new System.Windows.Forms.TextBox();
            this.lblCdtrPickedUpBy = new System.Windows.Forms.Label();
            this.txtCdtrPickedUpBy = new System.Windows.Forms.TextBox();
            this.lblCdtrPickedUpDt = new System.Windows.Forms.Label();
            this.dtpCdtrPickedUpDt = new System.Windows.Forms.DateTimePicker();
            this.lblCdtrArrivedDt = new System.Windows.Forms.Label();
            this.dtpCdtrArrivedDt = new System.Windows.Forms.DateTimePicker();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.grpCdtr.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCdtr
            // 
            this.grpCdtr.Controls.Add(this.lblFacilityName);
            this.grpCdtr.Controls.Add(this.txtFacilityName);
            this.grpCdtr.Controls.Add(this.lblCcfNo);
            this.grpCdtr.Controls.Add(this.txtCcfNo);
            this.grpCdtr.Controls.Add(this.lblSpecimenCd);
            this.grpCdtr.Controls.Add(this.txtSpecimenCd);
            this.grpCdtr.Controls.Add(this.lblCfmSpecimenReceiptDt);
            this.grpCdtr.Controls.Add(this.txtCfmSpecimenReceiptDt);
            this.grpCdtr.Controls.Add(this.lblRejected);
            this.grpCdtr.Controls.Add(this.txtRejected);
            this.grpCdtr.Controls.Add(this.lblCfmTestDt);
            this.grpCdtr.Controls.Add(this.txtCfmTestDt);
            this.grpCdtr.Controls.Add(this.lblTestResultDesc);
            this.grpCdtr.Controls.Add(this.txtTestResultDesc);
            this.grpCdtr.Controls.Add(this.lblReleasedBy);
            this.grpCdtr.Controls.Add(this.txtReleasedBy);
            this.grpCdtr.Controls.Add(this.lblCdtrPickedUpBy);
            this.grpCdtr.Controls.Add(this.txtCdtrPickedUpBy);
            this.grpCdtr.Controls.Add(this.lblCdtrPickedUpDt);
            this.grpCdtr.Controls.Add(this.dtpCdtrPickedUpDt);
            this.grpCdtr.Controls.Add(this.lblCdtrArrivedDt);
            this.grpCdtr.Controls.Add(this.dtpCdtrArrivedDt);
            this.grpCdtr.Location = new System.Drawing.Point(12, 12);
            this.grpCdtr.Name = "grpCdtr";
            this.grpCdtr.Size = new System.Drawing.Size(560, 312);
            this.grpCdtr.TabIndex = 0;
            this.grpCdtr.Text = "Confirmatory Drug Test Result";
            // 
            // lblFacilityName
            // 
            this.lblFacilityName.AutoSize = true;
            this.lblFacilityName.Location = new System.Drawing.Point(15, 25);
            this.lblFacilityName.Name = "lblFacilityName";
            this.lblFacilityName.Text = "DTL";
            // 
            // txtFacilityName
            // 
            this.txtFacilityName.Location = new System.Drawing.Point(200, 22);
            this.txtFacilityName.Name = "txtFacilityName";
            this.txtFacilityName.ReadOnly = true;
            this.txtFacilityName.Size = new System.Drawing.Size(340, 20);
            this.txtFacilityName.TabIndex = 0;
            // 
            // lblCcfNo
            // 
            this.lblCcfNo.AutoSize = true;
            this.lblCcfNo.Location = new System.Drawing.Point(15, 51);
            this.lblCcfNo.Name = "lblCcfNo";
            this.lblCcfNo.Text = "CCF No";
            // 
            // txtCcfNo
            // 
            this.txtCcfNo.Location = new System.Drawing.Point(200, 48);
            this.txtCcfNo.Name = "txtCcfNo";
            this.txtCcfNo.ReadOnly = true;
            this.txtCcfNo.Size = new System.Drawing.Size(340, 20);
            this.txtCcfNo.TabIndex = 1;
            // 
            // lblSpecimenCd
            // 
            this.lblSpecimenCd.AutoSize = true;
            this.lblSpecimenCd.Location = new System.Drawing.Point(15, 77);
            this.lblSpecimenCd.Name = "lblSpecimenCd";
            this.lblSpecimenCd.Text = "Specimen Code";
            // 
            // txtSpecimenCd
            // 
            this.txtSpecimenCd.Location = new System.Drawing.Point(200, 74);
            this.txtSpecimenCd.Name = "txtSpecimenCd";
            this.txtSpecimenCd.ReadOnly = true;
            this.txtSpecimenCd.Size = new System.Drawing.Size(340, 20);
            this.txtSpecimenCd.TabIndex = 2;
            // 
            // lblCfmSpecimenReceiptDt
            // 
            this.lblCfmSpecimenReceiptDt.AutoSize = true;
            this.lblCfmSpecimenReceiptDt.Location = new System.Drawing.Point(15, 103);
            this.lblCfmSpecimenReceiptDt.Name = "lblCfmSpecimenReceiptDt";
            this.lblCfmSpecimenReceiptDt.Text = "Specimen Accepted/Rejected";
            // 
            // txtCfmSpecimenReceiptDt
            // 
            this.txtCfmSpecimenReceiptDt.Location = new System.Drawing.Point(200, 100);
            this.txtCfmSpecimenReceiptDt.Name = "txtCfmSpecimenReceiptDt";
            this.txtCfmSpecimenReceiptDt.ReadOnly = true;
            this.txtCfmSpecimenReceiptDt.Size = new System.Drawing.Size(340, 20);
            this.txtCfmSpecimenReceiptDt.TabIndex = 3;
            // 
            // lblRejected
            // 
            this.lblRejected.AutoSize = true;
            this.lblRejected.Location = new System.Drawing.Point(15, 129);
            this.lblRejected.Name = "lblRejected";
            this.lblRejected.Text = "Rejected by CDTL";
            // 
            // txtRejected
            // 
            this.txtRejected.Location = new System.Drawing.Point(200, 126);
            this.txtRejected.Name = "txtRejected";
            this.txtRejected.ReadOnly = true;
            this.txtRejected.Size = new System.Drawing.Size(340, 20);
            this.txtRejected.TabIndex = 4;
            // 
            // lblCfmTestDt
            // 
            this.lblCfmTestDt.AutoSize = true;
            this.lblCfmTestDt.Location = new System.Drawing.Point(15, 155);
            this.lblCfmTestDt.Name = "lblCfmTestDt";
            this.lblCfmTestDt.Text = "Confirmatory Test Date";
            // 
            // txtCfmTestDt
            // 
            this.txtCfmTestDt.Location = new System.Drawing.Point(200, 152);
            this.txtCfmTestDt.Name = "txtCfmTestDt";
            this.txtCfmTestDt.ReadOnly = true;
            this.txtCfmTestDt.Size = new System.Drawing.Size(340, 20);
            this.txtCfmTestDt.TabIndex = 5;
            // 
            // lblTestResultDesc
            // 
            this.lblTestResultDesc.AutoSize = true;
            this.lblTestResultDesc.Location = new System.Drawing.Point(15, 181);
            this.lblTestResultDesc.Name = "lblTestResultDesc";
            this.lblTestResultDesc.Text = "Confirmatory Result";
            // 
            // txtTestResultDesc
            // 
            this.txtTestResultDesc.Location = new System.Drawing.Point(200, 178);
            this.txtTestResultDesc.Name = "txtTestResultDesc";
            this.txtTestResultDesc.ReadOnly = true;
            this.txtTestResultDesc.Size = new System.Drawing.Size(340, 20);
            this.txtTestResultDesc.TabIndex = 6;
            // 
            // lblReleasedBy
            // 
            this.lblReleasedBy.AutoSize = true;
            this.lblReleasedBy.Location = new System.Drawing.Point(15, 207);
            this.lblReleasedBy.Name = "lblReleasedBy";
            this.lblReleasedBy.Text = "Released By";
            // 
            // txtReleasedBy
            // 
            this.txtReleasedBy.Location = new System.Drawing.Point(200, 204);
            this.txtReleasedBy.Name = "txtReleasedBy";
            this.txtReleasedBy.ReadOnly = true;
            this.txtReleasedBy.Size = new System.Drawing.Size(340, 20);
            this.txtReleasedBy.TabIndex = 7;
            // 
            // lblCdtrPickedUpBy
            // 
            this.lblCdtrPickedUpBy.AutoSize = true;
            this.lblCdtrPickedUpBy.Location = new System.Drawing.Point(15, 233);
            this.lblCdtrPickedUpBy.Name = "lblCdtrPickedUpBy";
            this.lblCdtrPickedUpBy.Text = "Released To";
            // 
            // txtCdtrPickedUpBy
            // 
            this.txtCdtrPickedUpBy.Location = new System.Drawing.Point(200, 230);
            this.txtCdtrPickedUpBy.Name = "txtCdtrPickedUpBy";
            this.txtCdtrPickedUpBy.Size = new System.Drawing.Size(340, 20);
            this.txtCdtrPickedUpBy.TabIndex = 8;
            // 
            // lblCdtrPickedUpDt
            // 
            this.lblCdtrPickedUpDt.AutoSize = true;
            this.lblCdtrPickedUpDt.Location = new System.Drawing.Point(15, 259);
            this.lblCdtrPickedUpDt.Name = "lblCdtrPickedUpDt";
            this.lblCdtrPickedUpDt.Text = "Date/Time Released";
            // 
            // dtpCdtrPickedUpDt
            // 
            this.dtpCdtrPickedUpDt.Location = new System.Drawing.Point(200, 256);
            this.dtpCdtrPickedUpDt.Name = "dtpCdtrPickedUpDt";
            this.dtpCdtrPickedUpDt.CustomFormat = "MM/dd/yyyy hh:mm tt";
            this.dtpCdtrPickedUpDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCdtrPickedUpDt.Size = new System.Drawing.Size(180, 20);
            this.dtpCdtrPickedUpDt.TabIndex = 9;
            // 
            // lblCdtrArrivedDt
            // 
            this.lblCdtrArrivedDt.AutoSize = true;
            this.lblCdtrArrivedDt.Location = new System.Drawing.Point(15, 285);
            this.lblCdtrArrivedDt.Name = "lblCdtrArrivedDt";
            this.lblCdtrArrivedDt.Text = "Date/Time Received by SDTL";
            // 
            // dtpCdtrArrivedDt
            // 
            this.dtpCdtrArrivedDt.Location = new System.Drawing.Point(200, 282);
            this.dtpCdtrArrivedDt.Name = "dtpCdtrArrivedDt";
            this.dtpCdtrArrivedDt.CustomFormat = "MM/dd/yyyy hh:mm tt";
            this.dtpCdtrArrivedDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCdtrArrivedDt.Size = new System.Drawing.Size(180, 20);
            this.dtpCdtrArrivedDt.TabIndex = 10;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(416, 332);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(497, 332);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // FrmCDTRReleaseReceivedDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 367);
            this.Controls.Add(this.grpCdtr);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmCDTRReleaseReceivedDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CDTR - Details";
            this.Load += new System.EventHandler(this.FrmCDTRReleaseReceivedDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.grpCdtr.ResumeLayout(false);
            this.grpCdtr.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region Accessor Methods
        public string CcfNo
        {
            get { return ccfNo; }
        }

        public string CfNo
        {
            get { return cfNo; }
        }

        public string FacilityNo
        {
            get { return facilityNo; }
        }

        /// <summary>The employee who releases the CDTR: the logged-in user.</summary>
        public string CdtrReleasedBy
        {
            // Taken from Globals.EMPNO when read, not from txtReleasedBy, which the CDTL form
            // fills with the user name instead.
            get { return Globals.EMPNO; }
        }

        public string CdtrPickedUpBy
        {
            // Trimmed, so surrounding spaces are not returned, and whitespace-only input becomes
            // an empty string.
            get { return txtCdtrPickedUpBy.Text.Trim(); }
        }

        public DateTime CdtrPickedUpDt
        {
            get { return dtpCdtrPickedUpDt.Value; }
        }

        public DateTime CdtrArrivedDt
        {
            get { return dtpCdtrArrivedDt.Value; }
        }
        #endregion

        private void FrmCDTRReleaseReceivedDetails_Load(object sender, EventArgs e)
        {
            // ApplyFormLayout runs outside the try block, so only failures while loading details
            // are reported through HandleMessageException.
            new FormLayouts().ApplyFormLayout(this);
            try
            {
                LoadDetails();
            }
            catch (Exception ex)
            {
                FormUtil.HandleMessageException(ex);
            }
        }

        private void LoadDetails()
        {
            // Rows[0] needs at least one row; an empty result throws, and the Load handler catches
            // and reports it, leaving the controls unfilled.
            DataRow dr = new CDTRReleaseDAO().InitializeDetails(ccfNo, cfNo, facilityNo, fromWS).Rows[0];
            FormUtil.PopulateFormObject(this, dr);
            // Runs after the controls are filled from the same row, so the subclass's settings are
            // applied last.
            InitializeFormByServiceType(dr);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any non-empty text returned by CheckRequired stops the save before the confirmation
            // prompt appears.
            if (FormUtil.CheckRequired(this, errProvider) != "")
            {
                return;
            }
            if (MessageBox.Show("Save?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // After a successful save the form reloads from the database, so the subclass
                // re-evaluates the row; in the CDTL form this locks the fields once a pickup date
                // is stored.
                SaveDetails();
                FormUtil.IDTOMISMsg("The CDTR was saved.");
                LoadDetails();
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

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
