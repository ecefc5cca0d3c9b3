/*
 * Loads the confirmatory-test row of one specimen, picked by cfNo, ccfNo and facilityNo, into the
 * form's controls, and writes the controls back into that same row on save. Load fills the two
 * lookup lists and then calls PopulateForm. PopulateForm treats the record as new when its test
 * date is empty, and only then assigns default signatories. If a failure reason is picked, Save
 * cancels the test and closes the form; otherwise it saves and reloads. Per-drug results are
 * edited in FrmConfTestDetails, after which the form reloads. Each handler opens the data layer
 * and closes it in finally.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ElmeNex
{
    /// <summary>
    /// The confirmatory record of a specimen: the chemist, chief chemist and laboratory head who
    /// sign it, the test date and method and the result of its tests (one per drug, entered on
    /// FrmConfTestDetails); or its cancellation as a failure to confirm, with the reason.
    /// </summary>
    public class FrmConfirmatoryDetails : System.Windows.Forms.Form
    {
        // Employee designations (ref_code codeVal of acr_employee.empDesignation) of the signatories.
        public const string EMPDESIGNATION_CHEMIST = "CHM";
        public const string EMPDESIGNATION_CHIEFCHEMIST = "CCH";
        public const string EMPDESIGNATION_LABHEAD = "LBH";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpSpecimen;
        private System.Windows.Forms.Label lblDtl;
        private System.Windows.Forms.TextBox txtDTL;
        private System.Windows.Forms.Label lblCcfNo;
        private System.Windows.Forms.TextBox txtCcfNo;
        private System.Windows.Forms.Label lblSpecimenCollDt;
        private System.Windows.Forms.TextBox txtSpecimenCollDt;
        private System.Windows.Forms.Label lblTestDt;
        private System.Windows.Forms.TextBox txtTestDt;
        private System.Windows.Forms.GroupBox grpConfirmatory;
        private System.Windows.Forms.Label lblChemist;
        private System.Windows.Forms.TextBox txtChemName;
        private System.Windows.Forms.Label lblChiefChemist;
        private System.Windows.Forms.TextBox txtChemistName;
        private System.Windows.Forms.Label lblLabHead;
        private System.Windows.Forms.TextBox txtHeadLabName;
        private System.Windows.Forms.Label lblCfmTestDt;
        private System.Windows.Forms.DateTimePicker dtpCfmTestDt;
        private System.Windows.Forms.Label lblCfmTestMethod;
        private System.Windows.Forms.ComboBox cmbCfmTestMethod;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.Label lblCfmResultRem;
        private System.Windows.Forms.TextBox txtCfmResultRem;
        private System.Windows.Forms.GroupBox grpFailure;
        private System.Windows.Forms.Label lblFailureReason;
        private System.Windows.Forms.ComboBox cmbCfmFailureToConfirmReason;
        private System.Windows.Forms.Label lblFailureRem;
        private System.Windows.Forms.TextBox txtCfmFailureToConfirmRem;
        private System.Windows.Forms.Label lblTestDetails;
        private System.Windows.Forms.DataGridView dgTestDetails;
        private System.Windows.Forms.Button btnTestResult;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ErrorProvider errProvider;

        private ConfirmatoryDetailsDAO confirmatoryDetailsDAO = new ConfirmatoryDetailsDAO();
        /// <summary>
        /// Holds the row read by PopulateForm. Save copies the controls into row 0 of this table
        /// and passes the whole table to Update.
        /// </summary>
        private DataTable dtInitialScreening;
        private string cfNo;
        private string ccfNo;
        private string facilityNo;
        /// <summary>
        /// True while the record has no confirmatory test date. It is passed to Update on save and
        /// keeps the Test Result button disabled.
        /// </summary>
        private bool isNew;

        public FrmConfirmatoryDetails(string cfNo, string ccfNo, string facilityNo)
        {
            InitializeComponent();

            FormLayouts formlayout = new FormLayouts();
            formlayout.ApplyFormLayout(this);

            this.cfNo = cfNo;
            this.ccfNo = ccfNo;
            this.facilityNo = facilityNo;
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
            this.lblDtl = new System.Windows.Forms.Label();
            this.txtDTL = new System.Windows.Forms.TextBox();
            this.lblCcfNo = new System.Windows.Forms.Label();
            this.txtCcfNo = new System.Windows.Forms.TextBox();
            this.lblSpecimenCollDt = new System.Windows.Forms.Label();
            this.txtSpecimenCollDt = new System.Windows.Forms.TextBox();
            this.lblTestDt = new System.Windows.Forms.Label();
            this.txtTestDt = new System.Windows.Forms.TextBox();
            this.grpConfirmatory = new System.Windows.Forms.GroupBox();
            this.lblChemist = new System.Windows.Forms.Label();
            this.txtChemName = new System.Windows.Forms.TextBox();
            this.lblChiefChemist = new System.Windows.Forms.Label();
            this.txtChemistName = new System.Windows.Forms.TextBox();
            this.lblLabHead = new System.Windows.Forms.Label();
            this.txtHeadLabName = new System.Windows.Forms.TextBox();
            this.lblCfmTestDt = new System.Windows.Forms.Label();
            this.dtpCfmTestDt = new System.Windows.Forms.DateTimePicker();
            this.lblCfmTestMethod = new System.Windows.Forms.Label();
            this.cmbCfmTestMethod = new System.Windows.Forms.ComboBox();
            this.lblResult = new System.Windows.Forms.Label();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.lblCfmResultRem = new System.Windows.Forms.Label();
            this.txtCfmResultRem = new System.Windows.Forms.TextBox();
            this.grpFailure = new System.Windows.Forms.GroupBox();
            this.lblFailureReason = new System.Windows.Forms.Label();
            this.cmbCfmFailureToConfirmReason = new System.Windows.Forms.ComboBox();
            this.lblFailureRem = new System.Windows.Forms.Label();
            this.txtCfmFailureToConfirmRem = new System.Windows.Forms.TextBox();
            this.lblTestDetails = new System.Windows.Forms.Label();
            this.dgTestDetails = new System.Windows.Forms.DataGridView();
            this.btnTestResult = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgTestDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.grpSpecimen.SuspendLayout();
            this.grpConfirmatory.SuspendLayout();
            this.grpFailure.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSpecimen
            // 
            this.grpSpecimen.Controls.Add(this.lblDtl);
            this.grpSpecimen.Controls.Add(this.txtDTL);
            this.grpSpecimen.Controls.Add(this.lblCcfNo);
            this.grpSpecimen.Controls.Add(this.txtCcfNo);
            this.grpSpecimen.Controls.Add(this.lblSpecimenCollDt);
            this.grpSpecimen.Controls.Add(this.txtSpecimenCollDt);
            this.grpSpecimen.Controls.Add(this.lblTestDt);
            this.grpSpecimen.Controls.Add(this.txtTestDt);
            this.grpSpecimen.Location = new System.Drawing.Point(12, 12);
            this.grpSpecimen.Name = "grpSpecimen";
            this.grpSpecimen.Size = new System.Drawing.Size(670, 78);
            this.grpSpecimen.TabIndex = 0;
            this.grpSpecimen.Text = "Specimen";
            // 
            // lblDtl
            // 
            this.lblDtl.AutoSize = true;
            this.lblDtl.Location = new System.Drawing.Point(15, 22);
            this.lblDtl.Name = "lblDtl";
            this.lblDtl.Text = "DTL";
            // 
            // txtDTL
            // 
            this.txtDTL.Location = new System.Drawing.Point(150, 19);
            this.txtDTL.Name = "txtDTL";
            this.txtDTL.ReadOnly = true;
            this.txtDTL.Size = new System.Drawing.Size(250, 20);
            this.txtDTL.TabIndex = 0;
            // 
            // lblCcfNo
            // 
            this.lblCcfNo.AutoSize = true;
            this.lblCcfNo.Location = new System.Drawing.Point(420, 22);
            this.lblCcfNo.Name = "lblCcfNo";
            this.lblCcfNo.Text = "CCF No";
            // 
            // txtCcfNo
            // 
            this.txtCcfNo.Location = new System.Drawing.Point(520, 19);
            this.txtCcfNo.Name = "txtCcfNo";
            this.txtCcfNo.ReadOnly = true;
            this.txtCcfNo.Size = new System.Drawing.Size(135, 20);
            this.txtCcfNo.TabIndex = 1;
            // 
            // lblSpecimenCollDt
            // 
            this.lblSpecimenCollDt.AutoSize = true;
            this.lblSpecimenCollDt.Location = new System.Drawing.Point(15, 48);
            this.lblSpecimenCollDt.Name = "lblSpecimenCollDt";
            this.lblSpecimenCollDt.Text = "Specimen Collection Date";
            // 
            // txtSpecimenCollDt
            // 
            this.txtSpecimenCollDt.Location = new System.Drawing.Point(150, 45);
            this.txtSpecimenCollDt.Name = "txtSpecimenCollDt";
            this.txtSpecimenCollDt.ReadOnly = true;
            this.txtSpecimenCollDt.Size = new System.Drawing.Size(150, 20);
            this.txtSpecimenCollDt.TabIndex = 2;
            // 
            // lblTestDt
            // 
            this.lblTestDt.AutoSize = true;
            this.lblTestDt.Location = new System.Drawing.Point(420, 48);
            this.lblTestDt.Name = "lblTestDt";
            this.lblTestDt.Text = "Initial Screening Date";
            // 
            // txtTestDt
            // 
            this.txtTestDt.Location = new System.Drawing.Point(520, 45);
            this.txtTestDt.Name = "txtTestDt";
            this.txtTestDt.ReadOnly = true;
            this.txtTestDt.Size = new System.Drawing.Size(135, 20);
            this.txtTestDt.TabIndex = 3;
            // 
            // grpConfirmatory
            // 
            this.grpConfirmatory.Controls.Add(this.lblChemist);
            this.grpConfirmatory.Controls.Add(this.txtChemName);
            this.grpConfirmatory.Controls.Add(this.lblChiefChemist);
            this.grpConfirmatory.Controls.Add(this.txtChemistName);
            this.grpConfirmatory.Controls.Add(this.lblLabHead);
            this.grpConfirmatory.Controls.Add(this.txtHeadLabName);
            this.grpConfirmatory.Controls.Add(this.lblCfmTestDt);
            this.grpConfirmatory.Controls.Add(this.dtpCfmTestDt);
            this.grpConfirmatory.Controls.Add(this.lblCfmTestMethod);
            this.grpConfirmatory.Controls.Add(this.cmbCfmTestMethod);
            this.grpConfirmatory.Controls.Add(this.lblResult);
            this.grpConfirmatory.Controls.Add(this.txtResult);
            this.grpConfirmatory.Controls.Add(this.lblCfmResultRem);
            this.grpConfirmatory.Controls.Add(this.txtCfmResultRem);
            this.grpConfirmatory.Location = new System.Drawing.Point(12, 96);
            this.grpConfirmatory.Name = "grpConfirmatory";
            this.grpConfirmatory.Size = new System.Drawing.Size(670, 132);
            this.grpConfirmatory.TabIndex = 1;
            this.grpConfirmatory.Text = "Confirmatory Test";
            // 
            // lblChemist
            // 
            this.lblChemist.AutoSize = true;
            this.lblChemist.Location = new System.Drawing.Point(15, 22);
            this.lblChemist.Name = "lblChemist";
            this.lblChemist.Tag = "txtChemName";
            this.lblChemist.Text = "Chemist";
            // 
            // txtChemName
            // 
            this.txtChemName.Location = new System.Drawing.Point(150, 19);
            this.txtChemName.Name = "txtChemName";
            this.txtChemName.ReadOnly = true;
            this.txtChemName.Size = new System.Drawing.Size(210, 20);
            this.txtChemName.TabIndex = 0;
            // 
            // lblChiefChemist
            // 
            this.lblChiefChemist.AutoSize = true;
            this.lblChiefChemist.Location = new System.Drawing.Point(15, 48);
            this.lblChiefChemist.Name = "lblChiefChemist";
            this.lblChiefChemist.Text = "Chief Chemist";
            // 
            // txtChemistName
            // 
            this.txtChemistName.Location = new System.Drawing.Point(150, 45);
            this.txtChemistName.Name = "txtChemistName";
            this.txtChemistName.ReadOnly = true;
            this.txtChemistName.Size = new System.Drawing.Size(210, 20);
            this.txtChemistName.TabIndex = 1;
            // 
            // lblLabHead
            // 
            this.lblLabHead.AutoSize = true;
            this.lblLabHead.Location = new System.Drawing.Point(15, 74);
            this.lblLabHead.Name = "lblLabHead";
            this.lblLabHead.Text = "Laboratory Head";
            // 
            // txtHeadLabName
            // 
            this.txtHeadLabName.Location = new System.Drawing.Point(150, 71);
            this.txtHeadLabName.Name = "txtHeadLabName";
            this.txtHeadLabName.ReadOnly = true;
            this.txtHeadLabName.Size = new System.Drawing.Size(210, 20);
            this.txtHeadLabName.TabIndex = 2;
            // 
            // lblCfmTestDt
            // 
            this.lblCfmTestDt.AutoSize = true;
            this.lblCfmTestDt.Location = new System.Drawing.Point(380, 22);
            this.lblCfmTestDt.Name = "lblCfmTestDt";
            this.lblCfmTestDt.Text = "Test Date/Time";
            // 
            // dtpCfmTestDt
            // 
            this.dtpCfmTestDt.Location = new System.Drawing.Point(480, 19);
            this.dtpCfmTestDt.Name = "dtpCfmTestDt";
            this.dtpCfmTestDt.CustomFormat = "MM/dd/yyyy hh:mm tt";
            this.dtpCfmTestDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCfmTestDt.Size = new System.Drawing.Size(175, 20);
            this.dtpCfmTestDt.TabIndex = 3;
            // 
            // lblCfmTestMethod
            // 
            this.lblCfmTestMethod.AutoSize = true;
            this.lblCfmTestMethod.Location = new System.Drawing.Point(380, 48);
            this.lblCfmTestMethod.Name = "lblCfmTestMethod";
            this.lblCfmTestMethod.Tag = "cmbCfmTestMethod";
            this.lblCfmTestMethod.Text = "Test Method";
            // 
            // cmbCfmTestMethod
            // 
            this.cmbCfmTestMethod.Location = new System.Drawing.Point(480, 45);
            this.cmbCfmTestMethod.Name = "cmbCfmTestMethod";
            this.cmbCfmTestMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCfmTestMethod.FormattingEnabled = true;
            this.cmbCfmTestMethod.Size = new System.Drawing.Size(175, 21);
            this.cmbCfmTestMethod.TabIndex = 4;
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(380, 74);
            this.lblResult.Name = "lblResult";
            this.lblResult.Text = "Result";
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(480, 71);
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.Size = new System.Drawing.Size(175, 20);
            this.txtResult.TabIndex = 5;
            // 
            // lblCfmResultRem
            // 
            this.lblCfmResultRem.AutoSize = true;
            this.lblCfmResultRem.Location = new System.Drawing.Point(15, 100);
            this.lblCfmResultRem.Name = "lblCfmResultRem";
            this.lblCfmResultRem.Text = "Remarks";
            // 
            // txtCfmResultRem
            // 
            this.txtCfmResultRem.Location = new System.Drawing.Point(150, 97);
            this.txtCfmResultRem.Name = "txtCfmResultRem";
            this.txtCfmResultRem.Size = new System.Drawing.Size(505, 20);
            this.txtCfmResultRem.TabIndex = 6;
            // 
            // grpFailure
            // 
            this.grpFailure.Controls.Add(this.lblFailureReason);
            this.grpFailure.Controls.Add(this.cmbCfmFailureToConfirmReason);
            this.grpFailure.Controls.Add(this.lblFailureRem);
            this.grpFailure.Controls.Add(this.txtCfmFailureToConfirmRem);
            this.grpFailure.Location = new System.Drawing.Point(12, 234);
            this.grpFailure.Name = "grpFailure";
            this.grpFailure.Size = new System.Drawing.Size(670, 76);
            this.grpFailure.TabIndex = 2;
            this.grpFailure.Text = "Failure to Confirm";
            // 
            // lblFailureReason
            // 
            this.lblFailureReason.AutoSize = true;
            this.lblFailureReason.Location = new System.Drawing.Point(15, 22);
            this.lblFailureReason.Name = "lblFailureReason";
            this.lblFailureReason.Text = "Reason";
            // 
            // cmbCfmFailureToConfirmReason
            // 
            this.cmbCfmFailureToConfirmReason.Location = new System.Drawing.Point(150, 19);
            this.cmbCfmFailureToConfirmReason.Name = "cmbCfmFailureToConfirmReason";
            this.cmbCfmFailureToConfirmReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCfmFailureToConfirmReason.FormattingEnabled = true;
            this.cmbCfmFailureToConfirmReason.Size = new System.Drawing.Size(300, 21);
            this.cmbCfmFailureToConfirmReason.TabIndex = 0;
            // 
            // lblFailureRem
            // 
            this.lblFailureRem.AutoSize = true;
            this.lblFailureRem.Location = new System.Drawing.Point(15, 48);
            this.lblFailureRem.Name = "lblFailureRem";
            this.lblFailureRem.Text = "Remarks";
            // 
            // txtCfmFailureToConfirmRem
            // 
            this.txtCfmFailureToConfirmRem.Location = new System.Drawing.Point(150, 45);
            this.txtCfmFailureToConfirmRem.Name = "txtCfmFailureToConfirmRem";
            this.txtCfmFailureToConfirmRem.Size = new System.Drawing.Size(505, 20);
            this.txtCfmFailureToConfirmRem.TabIndex = 1;
            // 
            // lblTestDetails
            // 
            this.lblTestDetails.AutoSize = true;
            this.lblTestDetails.Location = new System.Drawing.Point(12, 318);
            this.lblTestDetails.Name = "lblTestDetails";
            this.lblTestDetails.Text = "Confirmatory Test Results";
            // 
            // dgTestDetails
            // 
            this.dgTestDetails.Location = new System.Drawing.Point(12, 336);
            this.dgTestDetails.Name = "dgTestDetails";
            this.dgTestDetails.AllowUserToAddRows = false;
            this.dgTestDetails.AllowUserToDeleteRows = false;
            this.dgTestDetails.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgTestDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgTestDetails.MultiSelect = false;
            this.dgTestDetails.ReadOnly = true;
            this.dgTestDetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgTestDetails.Size = new System.Drawing.Size(670, 150);
            this.dgTestDetails.TabIndex = 3;
            // 
            // btnTestResult
            // 
            this.btnTestResult.Location = new System.Drawing.Point(12, 494);
            this.btnTestResult.Name = "btnTestResult";
            this.btnTestResult.Size = new System.Drawing.Size(100, 23);
            this.btnTestResult.TabIndex = 4;
            this.btnTestResult.Text = "Test Result";
            this.btnTestResult.UseVisualStyleBackColor = true;
            this.btnTestResult.Click += new System.EventHandler(this.btnTestResult_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(526, 494);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(607, 494);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // FrmConfirmatoryDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 529);
            this.Controls.Add(this.grpSpecimen);
            this.Controls.Add(this.grpConfirmatory);
            this.Controls.Add(this.grpFailure);
            this.Controls.Add(this.lblTestDetails);
            this.Controls.Add(this.dgTestDetails);
            this.Controls.Add(this.btnTestResult);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmConfirmatoryDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Confirmatory Test - Details";
            this.Load += new System.EventHandler(this.FrmConfirmatoryDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgTestDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.grpSpecimen.ResumeLayout(false);
            this.grpSpecimen.PerformLayout();
            this.grpConfirmatory.ResumeLayout(false);
            this.grpConfirmatory.PerformLayout();
            this.grpFailure.ResumeLayout(false);
            this.grpFailure.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void FrmConfirmatoryDetails_Load(object sender, EventArgs e)
        {
            try
            {
                Globals.dataLayer.Open();
                // List 2 feeds the test methods and list 1 the failure reasons, both with codeval
                // as value and codedesc as text, filled before PopulateForm fills the controls
                // from the row.
                ComboboxUtil.populateComboboxBySql(confirmatoryDetailsDAO.GetListQuery(2), cmbCfmTestMethod, "codeval", "codedesc");
                ComboboxUtil.populateComboboxBySql(confirmatoryDetailsDAO.GetListQuery(1), cmbCfmFailureToConfirmReason, "codeval", "codedesc");
                PopulateForm();
            }
            catch (Exception ex)
            {
                FormUtil.HandleMessageException(ex);
            }
            finally
            {
                Globals.dataLayer.Close();
            }
        }

        private void PopulateForm()
        {
            dtInitialScreening = confirmatoryDetailsDAO.GetInitialScreening(cfNo, ccfNo, facilityNo);
            // Only the first row is used, so the query must return at least one row.
            DataRow dr = dtInitialScreening.Rows[0];
            FormUtil.PopulateFormObject(this, dr);

            // A first record is signed by the logged-in chemist and by the chief chemist and the
            // laboratory head of the lab.
            isNew = DBNull.Value.Equals(dr["cfmtestdt"]);
            if (isNew)
            {
                // The chemist is looked up by designation and the logged-in user, the other two by
                // designation alone. Each result fills both the row's id column and the visible
                // name box.
                SetSignatory(dr, "cfmchemist", txtChemName, confirmatoryDetailsDAO.GetUserByEmpDesignationCHEM(EMPDESIGNATION_CHEMIST, Globals.USERID));
                SetSignatory(dr, "cfmchiefchemist", txtChemistName, confirmatoryDetailsDAO.GetUserByEmpDesignation(EMPDESIGNATION_CHIEFCHEMIST));
                SetSignatory(dr, "cfmlabhead", txtHeadLabName, confirmatoryDetailsDAO.GetUserByEmpDesignation(EMPDESIGNATION_LABHEAD));
            }

            dgTestDetails.DataSource = confirmatoryDetailsDAO.GetTestDetails(ccfNo, facilityNo, Constants.REFCODE_TESTSTAGE_CFM);
            dgTestDetails.Columns["testtype"].Visible = false;
            // Results can only be entered once the record has been saved with a test date.
            btnTestResult.Enabled = !isNew;
        }

        /// <summary>Puts the user id of a "userid||name" value in the column and the name in the box.</summary>
        private static void SetSignatory(DataRow dr, string column, TextBox txtName, string user)
        {
            // Example: "15||Name" puts "15" in the column and "Name" in the box, and "||Name" puts
            // DBNull in the column. A value without "||" puts the whole string in the column and
            // clears the box.
            string[] parts = user.Split(new string[] { "||" }, StringSplitOptions.None);
            dr[column] = "".Equals(parts[0]) ? (object)DBNull.Value : parts[0];
            txtName.Text = parts.Length > 1 ? parts[1] : "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A reason for the failure to confirm cancels the test; else the record needs its
            // chemist and test method.
            bool isCancel = cmbCfmFailureToConfirmReason.SelectedIndex > 0;
            // CheckRequired returns an empty string when every required control is filled. A
            // cancel skips the check, so it can be saved without a chemist or method.
            if (!isCancel && FormUtil.CheckRequired(this, errProvider) != "")
            {
                return;
            }

            if (MessageBox.Show(isCancel ? "Cancel the confirmatory test of this specimen (failure to confirm)?" : "Save the confirmatory test?",
                "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                Globals.dataLayer.Open();
                // The controls are copied back into the same row PopulateForm loaded, so the
                // update acts on that row.
                FormUtil.PopulateDBFromFormObject(this, dtInitialScreening.Rows[0]);
                confirmatoryDetailsDAO.Update(dtInitialScreening, isNew);
                if (isCancel)
                {
                    this.Close();
                    return;
                }
                // Reloading reads the saved row again, so isNew turns false once a test date is
                // stored, and the Test Result button becomes enabled.
                PopulateForm();
            }
            catch (Exception ex)
            {
                FormUtil.HandleMessageException(ex);
            }
            finally
            {
                Globals.dataLayer.Close();
                this.Cursor = Cursors.Default;
            }
        }

        private void btnTestResult_Click(object sender, EventArgs e)
        {
            if (dgTestDetails.SelectedRows.Count == 0)
            {
                return;
            }
            // The hidden testtype column of the selected row tells FrmConfTestDetails which test
            // to edit. The dialog is modal, so the reload below runs only after it closes.
            using (FrmConfTestDetails frm = new FrmConfTestDetails(cfNo, ccfNo, facilityNo, dgTestDetails.SelectedRows[0].Cells["testtype"].Value.ToString()))
            {
                frm.ShowDialog(this);
            }
            try
            {
                Globals.dataLayer.Open();
                // Reload so the grid shows the results entered in the dialog.
                PopulateForm();
            }
            catch (Exception ex)
            {
                FormUtil.HandleMessageException(ex);
            }
            finally
            {
                Globals.dataLayer.Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
