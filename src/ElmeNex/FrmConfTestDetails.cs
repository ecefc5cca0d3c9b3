/*
 * Loads the confirmatory-stage result row for one drug test of a specimen, chosen by ccfNo,
 * facilityNo and testType, into the form's controls. It also shows the drug description and the
 * current analyst. Save copies the controls back into that row, sets chemist to the logged-in
 * user, asks the DAO for the specimen's confirmatory result given the new testResult, and updates.
 * The dialog returns OK only after a successful update.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ElmeNex
{
    /// <summary>
    /// The confirmatory result of one drug of a specimen, entered by the logged-in analyst; the
    /// last result of the specimen gives its overall confirmatory result.
    /// </summary>
    public class FrmConfTestDetails : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblDrug;
        private System.Windows.Forms.TextBox txtDrug;
        private System.Windows.Forms.Label lblAnalyst;
        private System.Windows.Forms.TextBox txtAnalyst;
        private System.Windows.Forms.Label lblTestDt;
        private System.Windows.Forms.DateTimePicker dtpTestDt;
        private System.Windows.Forms.Label lblTestResult;
        private System.Windows.Forms.ComboBox cmbTestResult;
        private System.Windows.Forms.Label lblQuantitationResult;
        private System.Windows.Forms.TextBox txtQuantitationResult;
        private System.Windows.Forms.Label lblCutOffValue;
        private System.Windows.Forms.TextBox txtCutOffValue;
        private System.Windows.Forms.Label lblTestRem;
        private System.Windows.Forms.TextBox txtTestRem;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ErrorProvider errProvider;

        private ConfTestDetailsDAO confTestDetailsDAO = new ConfTestDetailsDAO();
        /// <summary>
        /// Filled on load and written back on save; if loading failed, it stays null and the save
        /// attempt throws into its catch block.
        /// </summary>
        private DataTable dtTestResult;
        /// <summary>
        /// cfNo is used only when saving. ccfNo, facilityNo and testType pick the row on load and
        /// are passed again when saving.
        /// </summary>
        private string cfNo;
        private string ccfNo;
        private string facilityNo;
        private string testType;

        public FrmConfTestDetails(string cfNo, string ccfNo, string facilityNo, string testType)
        {
            InitializeComponent();

            FormLayouts formlayout = new FormLayouts();
            formlayout.ApplyFormLayout(this);

            this.cfNo = cfNo;
            this.ccfNo = ccfNo;
            this.facilityNo = facilityNo;
            this.testType = testType;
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
            this.lblDrug = new System.Windows.Forms.Label();
            this.txtDrug = new System.Windows.Forms.TextBox();
            this.lblAnalyst = new System.Windows.Forms.Label();
            this.txtAnalyst = new System.Windows.Forms.TextBox();
            this.lblTestDt = new System.Windows.Forms.Label();
            this.dtpTestDt = new System.Windows.Forms.DateTimePicker();
            this.lblTestResult = new System.Windows.Forms.Label();
            this.cmbTestResult = new System.Windows.Forms.ComboBox();
            this.lblQuantitationResult = new System.Windows.Forms.Label();
            this.txtQuantitationResult = new System.Windows.Forms.TextBox();
            this.lblCutOffValue = new System.Windows.Forms.Label();
            this.txtCutOffValue = new System.Windows.Forms.TextBox();
            this.lblTestRem = new System.Windows.Forms.Label();
            this.txtTestRem = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDrug
            // 
            this.lblDrug.AutoSize = true;
            this.lblDrug.Location = new System.Drawing.Point(15, 15);
            this.lblDrug.Name = "lblDrug";
            this.lblDrug.Text = "Drug";
            // 
            // txtDrug
            // 
            this.txtDrug.Location = new System.Drawing.Point(150, 12);
            this.txtDrug.Name = "txtDrug";
            this.txtDrug.ReadOnly = true;
            this.txtDrug.Size = new System.Drawing.Size(250, 20);
            this.txtDrug.TabIndex = 0;
            // 
            // lblAnalyst
            // 
            this.lblAnalyst.AutoSize = true;
            this.lblAnalyst.Location = new System.Drawing.Point(15, 41);
            this.lblAnalyst.Name = "lblAnalyst";
            this.lblAnalyst.Text = "Analyst/Chemist";
            // 
            // txtAnalyst
            // 
            this.txtAnalyst.Location = new System.Drawing.Point(150, 38);
            this.txtAnalyst.Name = "txtAnalyst";
            this.txtAnalyst.ReadOnly = true;
            this.txtAnalyst.Size = new System.Drawing.Size(250, 20);
            this.txtAnalyst.TabIndex = 1;
            // 
            // lblTestDt
            // 
            this.lblTestDt.AutoSize = true;
            this.lblTestDt.Location = new System.Drawing.Point(15, 67);
            this.lblTestDt.Name = "lblTestDt";
            this.lblTestDt.Text = "Test Date/Time";
            // 
            // dtpTestDt
            // 
            this.dtpTestDt.Location = new System.Drawing.Point(150, 64);
            this.dtpTestDt.Name = "dtpTestDt";
            this.dtpTestDt.CustomFormat = "MM/dd/yyyy hh:mm tt";
            this.dtpTestDt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTestDt.Size = new System.Drawing.Size(175, 20);
            this.dtpTestDt.TabIndex = 2;
            // 
            // lblTestResult
            // 
            this.lblTestResult.AutoSize = true;
            this.lblTestResult.Location = new System.Drawing.Point(15, 93);
            this.lblTestResult.Name = "lblTestResult";
            this.lblTestResult.Tag = "cmbTestResult";
            this.lblTestResult.Text = "Result";
            // 
            // cmbTestResult
            // 
            this.cmbTestResult.Location = new System.Drawing.Point(150, 90);
            this.cmbTestResult.Name = "cmbTestResult";
            this.cmbTestResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTestResult.FormattingEnabled = true;
            this.cmbTestResult.Size = new System.Drawing.Size(175, 21);
            this.cmbTestResult.TabIndex = 3;
            // 
            // lblQuantitationResult
            // 
            this.lblQuantitationResult.AutoSize = true;
            this.lblQuantitationResult.Location = new System.Drawing.Point(15, 120);
            this.lblQuantitationResult.Name = "lblQuantitationResult";
            this.lblQuantitationResult.Text = "Quantitation Result";
            // 
            // txtQuantitationResult
            // 
            this.txtQuantitationResult.Location = new System.Drawing.Point(150, 117);
            this.txtQuantitationResult.Name = "txtQuantitationResult";
            this.txtQuantitationResult.Size = new System.Drawing.Size(175, 20);
            this.txtQuantitationResult.TabIndex = 4;
            // 
            // lblCutOffValue
            // 
            this.lblCutOffValue.AutoSize = true;
            this.lblCutOffValue.Location = new System.Drawing.Point(15, 146);
            this.lblCutOffValue.Name = "lblCutOffValue";
            this.lblCutOffValue.Text = "Cut-Off Value";
            // 
            // txtCutOffValue
            // 
            this.txtCutOffValue.Location = new System.Drawing.Point(150, 143);
            this.txtCutOffValue.Name = "txtCutOffValue";
            this.txtCutOffValue.Size = new System.Drawing.Size(175, 20);
            this.txtCutOffValue.TabIndex = 5;
            // 
            // lblTestRem
            // 
            this.lblTestRem.AutoSize = true;
            this.lblTestRem.Location = new System.Drawing.Point(15, 172);
            this.lblTestRem.Name = "lblTestRem";
            this.lblTestRem.Text = "Remarks";
            // 
            // txtTestRem
            // 
            this.txtTestRem.Location = new System.Drawing.Point(150, 169);
            this.txtTestRem.Name = "txtTestRem";
            this.txtTestRem.Size = new System.Drawing.Size(250, 20);
            this.txtTestRem.TabIndex = 6;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(244, 203);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(325, 203);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // FrmConfTestDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 238);
            this.Controls.Add(this.lblDrug);
            this.Controls.Add(this.txtDrug);
            this.Controls.Add(this.lblAnalyst);
            this.Controls.Add(this.txtAnalyst);
            this.Controls.Add(this.lblTestDt);
            this.Controls.Add(this.dtpTestDt);
            this.Controls.Add(this.lblTestResult);
            this.Controls.Add(this.cmbTestResult);
            this.Controls.Add(this.lblQuantitationResult);
            this.Controls.Add(this.txtQuantitationResult);
            this.Controls.Add(this.lblCutOffValue);
            this.Controls.Add(this.txtCutOffValue);
            this.Controls.Add(this.lblTestRem);
            this.Controls.Add(this.txtTestRem);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmConfTestDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Confirmatory Test - Result";
            this.Load += new System.EventHandler(this.FrmConfTestDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void FrmConfTestDetails_Load(object sender, EventArgs e)
        {
            try
            {
                Globals.dataLayer.Open();
                // The result list is filled before the loaded row is copied into the form's
                // controls.
                confTestDetailsDAO.InitList(cmbTestResult);
                dtTestResult = confTestDetailsDAO.GetDtoTestResult(ccfNo, facilityNo, testType, Constants.REFCODE_TESTSTAGE_CFM);
                // An empty result table throws here, and the catch below reports it.
                FormUtil.PopulateFormObject(this, dtTestResult.Rows[0]);
                txtDrug.Text = confTestDetailsDAO.GetTestResultDesc(testType);
                txtAnalyst.Text = confTestDetailsDAO.GetCurrentAnalyst();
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

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A non-empty return stops the save before any connection is opened.
            if (FormUtil.CheckRequired(this, errProvider) != "")
            {
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                Globals.dataLayer.Open();
                DataRow dr = dtTestResult.Rows[0];
                FormUtil.PopulateDBFromFormObject(this, dr);
                // This is set after the form copy, so the saved chemist is always the current
                // USERID, whatever txtAnalyst displays.
                dr["chemist"] = Globals.USERID;
                // The specimen's overall result is worked out from the newly entered testResult
                // before the row is written, and is saved in the same Update call.
                string confTestResult = confTestDetailsDAO.GetConfirmatoryResult(cfNo, ccfNo, facilityNo, dr["testResult"].ToString());
                confTestDetailsDAO.Update(dtTestResult, cfNo, confTestResult);
                // This is reached only when Update succeeds; on an exception the dialog stays open
                // without an OK result.
                this.DialogResult = DialogResult.OK;
                this.Close();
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

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
