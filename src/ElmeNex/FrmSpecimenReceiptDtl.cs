/*
 * Records a confirmatory lab's receipt of a specimen. The form loads one row through
 * SpecimenReceiptDAO, or through PopulateDtoInitialScreeningFromWS when opened with fromWS set. It
 * shows that row in read-only specimen fields and editable receipt fields. On Save it writes the
 * fields back into the same row and hands the form to SpecimenReceiptDAO.Save. The DAO's
 * DtoInitialScreeningDataTable is the state shared by Load and Save, so Save depends on Load
 * having filled row 0; a rejection must state a reason before it is saved.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ElmeNex
{
    /// <summary>
    /// The receipt of a specimen an SDTL sent for confirmatory testing: the lab accepts it (it is
    /// downloaded into the local tables) or rejects it, and its status goes to the central server.
    /// </summary>
    public class FrmSpecimenReceiptDtl : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpSpecimen;
        private System.Windows.Forms.Label lblSdtl;
        private System.Windows.Forms.TextBox txtFacilityName;
        private System.Windows.Forms.Label lblCcfNo;
        private System.Windows.Forms.TextBox txtCcfNo;
        private System.Windows.Forms.Label lblSpecimenCd;
        private System.Windows.Forms.TextBox txtSpecimenCd;
        private System.Windows.Forms.Label lblSpecimenCollDt;
        private System.Windows.Forms.TextBox txtSpecimenCollDt;
        private System.Windows.Forms.Label lblTestDt;
        private System.Windows.Forms.TextBox txtTestDt;
        private System.Windows.Forms.Label lblSpecimenRelDt;
        private System.Windows.Forms.TextBox txtSpecimenRelDt;
        private System.Windows.Forms.Label lblCourierName;
        private System.Windows.Forms.TextBox txtCourierName;
        private System.Windows.Forms.GroupBox grpReceipt;
        private System.Windows.Forms.Label lblCfmSpecimenReceiptDt;
        private System.Windows.Forms.DateTimePicker dtpCfmSpecimenReceiptDt;
        private System.Windows.Forms.Label lblCfmSpecimenReceivedBy;
        private System.Windows.Forms.TextBox txtCfmSpecimenReceivedBy;
        private System.Windows.Forms.Label lblCfmSpecimenReceivedFrom;
        private System.Windows.Forms.TextBox txtCfmSpecimenReceivedFrom;
        private System.Windows.Forms.Label lblCfmSpecimenReceivedFromCourier;
        private System.Windows.Forms.ComboBox cmbCfmSpecimenReceivedFromCourier;
        private System.Windows.Forms.CheckBox chkCfmSpecimenConditionSealIntact;
        private System.Windows.Forms.CheckBox chkCfmDocumentsComplete;
        private System.Windows.Forms.CheckBox chkCfmEquipmntOutofOrder;
        private System.Windows.Forms.CheckBox chkCfmNoReagentGas;
        private System.Windows.Forms.CheckBox chkCfmQtyNotSufficient;
        private System.Windows.Forms.CheckBox chkCfmRejectedforConfirmatory;
        private System.Windows.Forms.Label lblCfmSpecimenReceiptRem;
        private System.Windows.Forms.TextBox txtCfmSpecimenReceiptRem;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ErrorProvider errProvider;

        /// <summary>
        /// Holds the dataset between Load and Save; Save writes into the same row 0 that Load read
        /// from this DAO's table.
        /// </summary>
        private SpecimenReceiptDAO specimenReceiptDAO = new SpecimenReceiptDAO();
        private string ccfNo;
        private string cfNo;
        private string facilityNo;
        /// <summary>
        /// When true, Load passes the table to PopulateDtoInitialScreeningFromWS after the local
        /// dataset has been loaded.
        /// </summary>
        private bool fromWS;

        /// <summary>
        /// The three keys identify the specimen row to load; they are only stored here and are used
        /// when the form loads.
        /// </summary>
        public FrmSpecimenReceiptDtl(string ccfNo, string cfNo, string facilityNo, bool fromWS)
        {
            InitializeComponent();

            FormLayouts formlayout = new FormLayouts();
            formlayout.ApplyFormLayout(this);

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
            this.grpSpecimen = new System.Windows.Forms.GroupBox();
            this.lblSdtl = new System.Windows.Forms.Label();
            this.txtFacilityName = new System.Windows.Forms.TextBox();
            this.lblCcfNo = new System.Windows.Forms.Label();
            this.txtCcfNo = new System.Windows.Forms.TextBox();
            this.lblSpecimenCd = new System.Windows.Forms.Label();
            this.txtSpecimenCd = new System.Windows.Forms.TextBox();
            this.lblSpecimenCollDt = new System.Windows.Forms.Label();
            this.txtSpecimenCollDt = new System.Windows.Forms.TextBox();
            this.lblTestDt = new System.Windows.Forms.Label();
            this.txtTestDt = new System.Windows.Forms.TextBox();
            this.lblSpecimenRelDt = new System.Windows.Forms.Label();
            this.txtSpecimenRelDt = new System.Windows.Forms.TextBox();
            this.lblCourierName = new System.Windows.Forms.Label();
            this.txtCourierName = new System.Windows.Forms.TextBox();
            this.grpReceipt = new System.Windows.Forms.GroupBox();
            this.lblCfmSpecimenReceiptDt = new System.Windows.Forms.Label();
            this.dtpCfmSpecimenReceiptDt = new System.Windows.Forms.DateTimePicker();
            this.lblCfmSpecimenReceivedBy = new System.Windows.Forms.Label();
            this.txtCfmSpecimenReceivedBy = new System.Windows.Forms.TextBox();
            this.lblCfmSpecimenReceivedFrom = new System.Windows.Forms.Label();
            this.txtCfmSpecimenReceivedFrom = new System.Windows.Forms.TextBox();
            this.lblCfmSpecimenReceivedFromCourier = new System.Windows.Forms.Label();
            this.cmbCfmSpecimenReceivedFromCourier = new System.Windows.Forms.ComboBox();
            this.chkCfmSpecimenConditionSealIntact = new System.Windows.Forms.CheckBox();
            this.chkCfmDocumentsComplete = new System.Windows.Forms.CheckBox();
            this.chkCfmEquipmntOutofOrder = new System.Windows.Forms.CheckBox();
            this.chkCfmNoReagentGas = new System.Windows.Forms.CheckBox();
            this.chkCfmQtyNotSufficient = new System.Windows.Forms.CheckBox();
            this.chkCfmRejectedforConfirmatory = new System.Windows.Forms.CheckBox();
            this.lblCfmSpecimenReceiptRem = new System.Windows.Forms.Label();
            this.txtCfmSpecimenReceiptRem = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.grpSpecimen.SuspendLayout();
            this.grpReceipt.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSpecimen
            // 
            this.grpSpecimen.Controls.Add(this.lblSdtl);
            this.grpSpecimen.Controls.Add(this.txtFacilityName);
            this.grpSpecimen.Controls.Add(this.lblCcfNo);
            this.grpSpecimen.Controls.Add(this.txtCcfNo);
            this.grpSpecimen.Controls.Add(this.lblSpecimenCd);
            this.grpSpecimen.Controls.Add(this.txtSpecimenCd);
            this.grpSpecimen.Controls.Add(this.lblSpecimenCollDt);
            this.grpSpecimen.Controls.Add(this.txtSpecimenCollDt);
            this.grpSpecimen.Controls.Add(this.lblTestDt);
            this.grpSpecimen.Controls.Add(this.txtTestDt);
            this.grpSpecimen.Controls.Add(this.lblSpecimenRelDt);
            this.grpSpecimen.Controls.Add(this.txtSpecimenRelDt);
            this.grpSpecimen.Controls.Add(this.lblCourierName);
            this.grpSpecimen.Controls.Add(this.txtCourierName);
            this.grpSpecimen.Location = new System.Drawing.Point(12, 12);
            this.grpSpecimen.Name = "grpSpecimen";
            this.grpSpecimen.Size = new System.Drawing.Size(570, 130);
            this.grpSpecimen.TabIndex = 0;
            this.grpSpecimen.Text = "Specimen";
            // 
            // lblSdtl
            // 
            this.lblSdtl.AutoSize = true;
            this.lblSdtl.Location = new System.Drawing.Point(15, 22);
            this.lblSdtl.Name = "lblSdtl";
            this.lblSdtl.Text = "SDTL";
            // 
            // txtFacilityName
            // 
            this.txtFacilityName.Location = new System.Drawing.Point(150, 19);
            this.txtFacilityName.Name = "txtFacilityName";
            this.txtFacilityName.ReadOnly = true;
            this.txtFacilityName.Size = new System.Drawing.Size(400, 20);
            this.txtFacilityName.TabIndex = 0;
            // 
            // lblCcfNo
            // 
            this.lblCcfNo.AutoSize = true;
            this.lblCcfNo.Location = new System.Drawing.Point(15, 48);
            this.lblCcfNo.Name = "lblCcfNo";
            this.lblCcfNo.Text = "CCF No";
            // 
            // txtCcfNo
            // 
            this.txtCcfNo.Location = new System.Drawing.Point(150, 45);
            this.txtCcfNo.Name = "txtCcfNo";
            this.txtCcfNo.ReadOnly = true;
            this.txtCcfNo.Size = new System.Drawing.Size(150, 20);
            this.txtCcfNo.TabIndex = 1;
            // 
            // lblSpecimenCd
            // 
            this.lblSpecimenCd.AutoSize = true;
            this.lblSpecimenCd.Location = new System.Drawing.Point(320, 48);
            this.lblSpecimenCd.Name = "lblSpecimenCd";
            this.lblSpecimenCd.Text = "Specimen Code";
            // 
            // txtSpecimenCd
            // 
            this.txtSpecimenCd.Location = new System.Drawing.Point(420, 45);
            this.txtSpecimenCd.Name = "txtSpecimenCd";
            this.txtSpecimenCd.ReadOnly = true;
            this.txtSpecimenCd.Size = new System.Drawing.Size(130, 20);
            this.txtSpecimenCd.TabIndex = 2;
            // 
            // lblSpecimenCollDt
            // 
            this.lblSpecimenCollDt.AutoSize = true;
            this.lblSpecimenCollDt.Location = new System.Drawing.Point(15, 74);
            this.lblSpecimenCollDt.Name = "lblSpecimenCollDt";
            this.lblSpecimenCollDt.Text = "Specimen Collection";
            // 
            // txtSpecimenCollDt
            // 
            this.txtSpecimenCollDt.Location = new System.Drawing.Point(150, 71);
            this.txtSpecimenCollDt.Name = "txtSpecimenCollDt";
            this.txtSpecimenCollDt.ReadOnly = true;
            this.txtSpecimenCollDt.Size = new System.Drawing.Size(150, 20);
            this.txtSpecimenCollDt.TabIndex = 3;
            // 
            // lblTestDt
            // 
            this.lblTestDt.AutoSize = true;
            this.lblTestDt.Location = new System.Drawing.Point(320, 74);
            this.lblTestDt.Name = "lblTestDt";
            this.lblTestDt.Text = "Initial Screening";
            // 
            // txtTestDt
            // 
            this.txtTestDt.Location = new System.Drawing.Point(420, 71);
            this.txtTestDt.Name = "txtTestDt";
            this.txtTestDt.ReadOnly = true;
            this.txtTestDt.Size = new System.Drawing.Size(130, 20);
            this.txtTestDt.TabIndex = 4;
            // 
            // lblSpecimenRelDt
            // 
            this.lblSpecimenRelDt.AutoSize = true;
            this.lblSpecimenRelDt.Location = new System.Drawing.Point(15, 100);
            this.lblSpecimenRelDt.Name = "lblSpecimenRelDt";
            this.lblSpecimenRelDt.Text = "Released by SDTL";
            // 
            // txtSpecimenRelDt
            // 
            this.txtSpecimenRelDt.Location = new System.Drawing.Point(150, 97);
            this.txtSpecimenRelDt.Name = "txtSpecimenRelDt";
            this.txtSpecimenRelDt.ReadOnly = true;
            this.txtSpecimenRelDt.Size = new System.Drawing.Size(150, 20);
            this.txtSpecimenRelDt.TabIndex = 5;
            // 
            // lblCourierName
            // 
            this.lblCourierName.AutoSize = true;
            this.lblCourierName.Location = new System.Drawing.Point(320, 100);
            this.lblCourierName.Name = "lblCourierName";
            this.lblCourierName.Text = "Courier";
            // 
            // txtCourierName
            // 
            this.txtCourierName.Location = new System.Drawing.Point(420, 97);
            this.txtCourierName.Name = "txtCourierName";
            this.txtCourierName.ReadOnly = true;
            this.txtCourierName.Size = new System.Drawing.Size(130, 20);
            this.txtCourierName.TabIndex = 6;
            // 
            // grpReceipt
            // 
            this.grpReceipt.Controls.Add(this.lblCfmSpecimenReceiptDt);
            this.grpReceipt.Controls.Add(this.dtpCfmSpecimenReceiptDt);
            this.grpReceipt.Controls.Add(this.lblCfmSpecimenReceivedBy);
            this.grpReceipt.Controls.Add(this.txtCfmSpecimenReceivedBy);
            this.grpReceipt.Controls.Add(this.lblCfmSpecimenReceivedFrom);
            this.grpReceipt.Controls.Add(this.txtCfmSpecimenReceivedFrom);
            this.grpReceipt.Controls.Add(this.lblCfmSpecimenReceivedFromCourier);
            this.grpReceipt.Controls.Add(this.cmbCfmSpecimenReceivedFromCourier);
            this.grpReceipt.Controls.Add(this.chkCfmSpecimenConditionSealIntact);
            this.grpReceipt.Controls.Add(this.chkCfmDocumentsComplete);
            this.grpReceipt.Controls.Add(this.chkCfmEquipmntOutofOrder);
            this.grpReceipt.Controls.Add(this.chkCfmNoReagentGas);
            this.grpReceipt.Controls.Add(this.chkCfmQtyNotSufficient);
            this.grpReceipt.Controls.Add(this.chkCfmRejectedforConfirmatory);
            this.grpReceipt.Controls.Add(this.lblCfmSpecimenReceiptRem);
            this.grpReceipt.Controls.Add(this.txtCfmSpecimenReceiptRem);
            this.grpReceipt.Location = new System.Drawing.Point(12, 148);
            this.grpReceipt.Name = "grpReceipt";
            this.grpReceipt.Size = new System.Drawing.Size(570, 250);
            this.grpReceipt.TabIndex = 1;
            this.grpReceipt.Text = "Receipt";
            // 
            // lblCfmSpecimenReceiptDt
            // 
            this.lblCfmSpecimenReceiptDt.AutoSize = true;
            this.lblCfmSpecimenReceiptDt.Location = new System.Drawing.Point(15, 22);
            this.lblCfmSpecimenReceiptDt.Name = "lblCfmSpecimenReceiptDt";
            this.lblCfmSpecimenReceiptDt.Text = "Date/Time Received";
            // 
            // dtpCfmSpecimenReceiptDt
            // 
            this.dtpCfmSpecimenReceiptDt.Location = new System.Drawing.Point(170, 19);
            this.dtpCfmSpecimenReceiptDt.Name = "dtpCfmSpecimenReceiptDt";
            this.dtpCfmSpecimenReceiptDt.CustomFormat = "MM/dd/yyyy hh:mm tt";
            this.dtpCfmSpecimenReceiptDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCfmSpecimenReceiptDt.Size = new System.Drawing.Size(180, 20);
            this.dtpCfmSpecimenReceiptDt.TabIndex = 0;
            // 
            // lblCfmSpecimenReceivedBy
            // 
            this.lblCfmSpecimenReceivedBy.AutoSize = true;
            this.lblCfmSpecimenReceivedBy.Location = new System.Drawing.Point(15, 48);
            this.lblCfmSpecimenReceivedBy.Name = "lblCfmSpecimenReceivedBy";
            this.lblCfmSpecimenReceivedBy.Tag = "txtCfmSpecimenReceivedBy";
            this.lblCfmSpecimenReceivedBy.Text = "Received By";
            // 
            // txtCfmSpecimenReceivedBy
            // 
            this.txtCfmSpecimenReceivedBy.Location = new System.Drawing.Point(170, 45);
            this.txtCfmSpecimenReceivedBy.Name = "txtCfmSpecimenReceivedBy";
            this.txtCfmSpecimenReceivedBy.Size = new System.Drawing.Size(250, 20);
            this.txtCfmSpecimenReceivedBy.TabIndex = 1;
            // 
            // lblCfmSpecimenReceivedFrom
            // 
            this.lblCfmSpecimenReceivedFrom.AutoSize = true;
            this.lblCfmSpecimenReceivedFrom.Location = new System.Drawing.Point(15, 74);
            this.lblCfmSpecimenReceivedFrom.Name = "lblCfmSpecimenReceivedFrom";
            this.lblCfmSpecimenReceivedFrom.Tag = "txtCfmSpecimenReceivedFrom";
            this.lblCfmSpecimenReceivedFrom.Text = "Received From";
            // 
            // txtCfmSpecimenReceivedFrom
            // 
            this.txtCfmSpecimenReceivedFrom.Location = new System.Drawing.Point(170, 71);
            this.txtCfmSpecimenReceivedFrom.Name = "txtCfmSpecimenReceivedFrom";
            this.txtCfmSpecimenReceivedFrom.Size = new System.Drawing.Size(250, 20);
            this.txtCfmSpecimenReceivedFrom.TabIndex = 2;
            // 
            // lblCfmSpecimenReceivedFromCourier
            // 
            this.lblCfmSpecimenReceivedFromCourier.AutoSize = true;
            this.lblCfmSpecimenReceivedFromCourier.Location = new System.Drawing.Point(15, 100);
            this.lblCfmSpecimenReceivedFromCourier.Name = "lblCfmSpecimenReceivedFromCourier";
            this.lblCfmSpecimenReceivedFromCourier.Text = "Courier";
            // 
            // cmbCfmSpecimenReceivedFromCourier
            // 
            this.cmbCfmSpecimenReceivedFromCourier.Location = new System.Drawing.Point(170, 97);
            this.cmbCfmSpecimenReceivedFromCourier.Name = "cmbCfmSpecimenReceivedFromCourier";
            this.cmbCfmSpecimenReceivedFromCourier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCfmSpecimenReceivedFromCourier.FormattingEnabled = true;
            this.cmbCfmSpecimenReceivedFromCourier.Size = new System.Drawing.Size(250, 21);
            this.cmbCfmSpecimenReceivedFromCourier.TabIndex = 3;
            // 
            // chkCfmSpecimenConditionSealIntact
            // 
            this.chkCfmSpecimenConditionSealIntact.AutoSize = true;
            this.chkCfmSpecimenConditionSealIntact.Location = new System.Drawing.Point(170, 126);
            this.chkCfmSpecimenConditionSealIntact.Name = "chkCfmSpecimenConditionSealIntact";
            this.chkCfmSpecimenConditionSealIntact.TabIndex = 4;
            this.chkCfmSpecimenConditionSealIntact.Text = "Specimen seal intact";
            this.chkCfmSpecimenConditionSealIntact.UseVisualStyleBackColor = true;
            // 
            // chkCfmDocumentsComplete
            // 
            this.chkCfmDocumentsComplete.AutoSize = true;
            this.chkCfmDocumentsComplete.Location = new System.Drawing.Point(370, 126);
            this.chkCfmDocumentsComplete.Name = "chkCfmDocumentsComplete";
            this.chkCfmDocumentsComplete.TabIndex = 5;
            this.chkCfmDocumentsComplete.Text = "Documents complete";
            this.chkCfmDocumentsComplete.UseVisualStyleBackColor = true;
            // 
            // chkCfmEquipmntOutofOrder
            // 
            this.chkCfmEquipmntOutofOrder.AutoSize = true;
            this.chkCfmEquipmntOutofOrder.Location = new System.Drawing.Point(170, 149);
            this.chkCfmEquipmntOutofOrder.Name = "chkCfmEquipmntOutofOrder";
            this.chkCfmEquipmntOutofOrder.TabIndex = 6;
            this.chkCfmEquipmntOutofOrder.Text = "Equipment out of order";
            this.chkCfmEquipmntOutofOrder.UseVisualStyleBackColor = true;
            // 
            // chkCfmNoReagentGas
            // 
            this.chkCfmNoReagentGas.AutoSize = true;
            this.chkCfmNoReagentGas.Location = new System.Drawing.Point(370, 149);
            this.chkCfmNoReagentGas.Name = "chkCfmNoReagentGas";
            this.chkCfmNoReagentGas.TabIndex = 7;
            this.chkCfmNoReagentGas.Text = "No reagent/gas";
            this.chkCfmNoReagentGas.UseVisualStyleBackColor = true;
            // 
            // chkCfmQtyNotSufficient
            // 
            this.chkCfmQtyNotSufficient.AutoSize = true;
            this.chkCfmQtyNotSufficient.Location = new System.Drawing.Point(170, 172);
            this.chkCfmQtyNotSufficient.Name = "chkCfmQtyNotSufficient";
            this.chkCfmQtyNotSufficient.TabIndex = 8;
            this.chkCfmQtyNotSufficient.Text = "Quantity not sufficient";
            this.chkCfmQtyNotSufficient.UseVisualStyleBackColor = true;
            // 
            // chkCfmRejectedforConfirmatory
            // 
            this.chkCfmRejectedforConfirmatory.AutoSize = true;
            this.chkCfmRejectedforConfirmatory.Location = new System.Drawing.Point(370, 172);
            this.chkCfmRejectedforConfirmatory.Name = "chkCfmRejectedforConfirmatory";
            this.chkCfmRejectedforConfirmatory.TabIndex = 9;
            this.chkCfmRejectedforConfirmatory.Text = "Rejected for confirmatory test";
            this.chkCfmRejectedforConfirmatory.UseVisualStyleBackColor = true;
            // 
            // lblCfmSpecimenReceiptRem
            // 
            this.lblCfmSpecimenReceiptRem.AutoSize = true;
            this.lblCfmSpecimenReceiptRem.Location = new System.Drawing.Point(15, 198);
            this.lblCfmSpecimenReceiptRem.Name = "lblCfmSpecimenReceiptRem";
            this.lblCfmSpecimenReceiptRem.Text = "Remarks";
            // 
            // txtCfmSpecimenReceiptRem
            // 
            this.txtCfmSpecimenReceiptRem.Location = new System.Drawing.Point(170, 195);
            this.txtCfmSpecimenReceiptRem.Name = "txtCfmSpecimenReceiptRem";
            this.txtCfmSpecimenReceiptRem.Multiline = true;
            this.txtCfmSpecimenReceiptRem.Size = new System.Drawing.Size(380, 40);
            this.txtCfmSpecimenReceiptRem.TabIndex = 10;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(426, 406);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(507, 406);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // FrmSpecimenReceiptDtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 441);
            this.Controls.Add(this.grpSpecimen);
            this.Controls.Add(this.grpReceipt);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmSpecimenReceiptDtl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Specimen Receipt - Details";
            this.Load += new System.EventHandler(this.FrmSpecimenReceiptDtl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.grpSpecimen.ResumeLayout(false);
            this.grpSpecimen.PerformLayout();
            this.grpReceipt.ResumeLayout(false);
            this.grpReceipt.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Read-only access to the keys the form was opened with.
        /// </summary>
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

        private void FrmSpecimenReceiptDtl_Load(object sender, EventArgs e)
        {
            try
            {
                // The data layer is open only for this handler; the finally block closes it even
                // when loading fails.
                Globals.dataLayer.Open();
                ComboboxUtil.populateComboboxBySql("select courierCd, courierName from ref_courier order by courierName", cmbCfmSpecimenReceivedFromCourier, "courierCd", "courierName");

                specimenReceiptDAO.LoadDataSet(ccfNo, cfNo, facilityNo);
                DataTable dt = specimenReceiptDAO.DtoInitialScreeningDataTable;
                DataRow dr = null;
                if (fromWS)
                {
                    // Passing dt and dr by reference lets the call replace or fill the table that
                    // row 0 is then taken from.
                    specimenReceiptDAO.PopulateDtoInitialScreeningFromWS(ccfNo, cfNo, facilityNo, ref dt, ref dr);
                }
                // Row 0 is the specimen shown; an empty table throws here, which the catch
                // reports, leaving the form without data.
                dr = dt.Rows[0];
                FormUtil.PopulateFormObject(this, dr);

                // A new receipt starts from what the SDTL released: its courier and the person it
                // was released to, with the seal and the documents in order.
                if (DBNull.Value.Equals(dr["cfmSpecimenReceiptDt"]))
                {
                    txtCfmSpecimenReceivedBy.Text = Globals.USERNAME;
                    txtCfmSpecimenReceivedFrom.Text = dr["specimenRelTo"].ToString();
                    cmbCfmSpecimenReceivedFromCourier.SelectedValue = dr["specimenRelToCourier"].ToString();
                    chkCfmSpecimenConditionSealIntact.Checked = true;
                    chkCfmDocumentsComplete.Checked = true;
                }
            }
            catch (Exception ex)
            {
                // Errors from the database or the service are reported here instead of propagating
                // out of the Load event.
                FormUtil.HandleMessageException(ex);
            }
            finally
            {
                Globals.dataLayer.Close();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // CheckRequired is given errProvider, and a non-empty result stops the save before any
            // confirmation is asked.
            if (FormUtil.CheckRequired(this, errProvider) != "")
            {
                return;
            }

            // A rejection states its reason: a fault of the specimen or of the lab, or a remark.
            bool isRejected = chkCfmRejectedforConfirmatory.Checked;
            // This blocks only a rejection that nothing explains: the seal and documents are
            // marked fine, no lab fault is checked and the remark is blank. For example, the
            // defaults set by Load plus the rejected box and no remark are blocked, while
            // unchecking the seal box or typing a remark lets the save go on.
            if (isRejected && chkCfmSpecimenConditionSealIntact.Checked && chkCfmDocumentsComplete.Checked && !chkCfmEquipmntOutofOrder.Checked
                && !chkCfmNoReagentGas.Checked && !chkCfmQtyNotSufficient.Checked && "".Equals(txtCfmSpecimenReceiptRem.Text.Trim()))
            {
                MessageBox.Show("Please state the reason for rejecting the specimen.", "IDTOMIS", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Answering No leaves the form open with its edits.
            if (MessageBox.Show(isRejected ? "Reject this specimen for confirmatory test?" : "Accept this specimen for confirmatory test?",
                "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Form values go into the DAO's row 0 before Save is called, so Save sees the
                // edited values.
                FormUtil.PopulateDBFromFormObject(this, specimenReceiptDAO.DtoInitialScreeningDataTable.Rows[0]);
                specimenReceiptDAO.Save(this);
                FormUtil.IDTOMISMsg(isRejected ? "The specimen was rejected." : "The specimen was received.");
                // The form closes only after a successful save; on an exception it stays open so
                // the user can try again.
                this.Close();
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
