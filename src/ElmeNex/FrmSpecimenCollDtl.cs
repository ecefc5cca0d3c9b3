/*
 * Edits the specimen-collection row of one client, found by the numbers passed to the constructor,
 * together with the list of drugs to be tested. Load reads the client name, the specimen row and
 * the drug-test table through SpecimenCollectionDAO. FormUtil.PopulateFormObject fills the
 * controls from the row, and PopulateDBFromFormObject copies them back just before Save.
 * FrmDrugTestPerformed receives this form and works through its public properties, so drugs it
 * adds to the table show up in the bound grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ElmeNex
{
    /// <summary>
    /// Specimen collection of one client: the CCF number, the collection data and the drugs to be
    /// tested (picked in FrmDrugTestPerformed).
    /// </summary>
    public class FrmSpecimenCollDtl : System.Windows.Forms.Form
    {
        /// <summary>
        /// One DAO is used for both loading and saving.
        /// </summary>
        private SpecimenCollectionDAO specimenCollectionDAO = new SpecimenCollectionDAO();
        private DataTable dtDrugTestPerformed;
        private DataRow drSpecimenColl;
        private string ccfNo;
        private string cfNo;
        private string facilityNo;
        private string transtat;

        private System.ComponentModel.IContainer components;
        private Label lblName;
        private TextBox txtName;
        private Label lblCfNo;
        private TextBox txtCfNo;
        private Label lblCcfNo;
        private TextBox txtCcfNo;
        private Label lblSpecimenCollDt;
        private DateTimePicker dtpSpecimenCollDt;
        private Label lblSpecimenCd;
        private TextBox txtSpecimenCd;
        private Label lblSpecimenVol;
        private TextBox txtSpecimenVol;
        private CheckBox chkSpecimenTempRead;
        private CheckBox chkSpecimenCollObserved;
        private Label lblSpecimenCollRem;
        private TextBox txtSpecimenCollRem;
        private Label lblDrugTest;
        private DataGridView dgDrugTestPerformed;
        private Button btnAddDrugTest;
        private Button btnSave;
        private Button btnClose;
        private ErrorProvider errProvider;

        public FrmSpecimenCollDtl(string ccfNo, string cfNo, string facilityNo, string transtat)
        {
            InitializeComponent();

            FormLayouts formLayout = new FormLayouts();
            formLayout.ApplyFormLayout(this);

            this.ccfNo = ccfNo;
            this.cfNo = cfNo;
            this.facilityNo = facilityNo;
            this.transtat = transtat;
        }

        /// <summary>The drugs to be tested; FrmDrugTestPerformed adds its picks here.</summary>
        public DataTable DrugTestPerformedDataTable
        {
            // Null until Load has run, so it is only usable once the form is shown.
            get { return dtDrugTestPerformed; }
        }

        /// <summary>
        /// btnAddDrugTest_Click writes the typed CCF number into this row before the child form
        /// opens.
        /// </summary>
        public DataRow SpecimenCollDataRow
        {
            get { return drSpecimenColl; }
        }

        private void FrmSpecimenCollDtl_Load(object sender, EventArgs e)
        {
            try
            {
                // The client name is read from the "Name" column of the detail row.
                DataRow drElmeNexDtl = specimenCollectionDAO.GetElmeNexDtl(cfNo, facilityNo);
                txtName.Text = drElmeNexDtl["Name"].ToString();
                txtCfNo.Text = cfNo;

                drSpecimenColl = specimenCollectionDAO.GetSpecimenColl(ccfNo, cfNo, facilityNo);
                FormUtil.PopulateFormObject(this, drSpecimenColl);

                dtDrugTestPerformed = specimenCollectionDAO.GetDrugTestPerformedDataTable(cfNo, facilityNo);
                dgDrugTestPerformed.DataSource = dtDrugTestPerformed;
                // Hides every column except testTypeDesc. If the table has no such column, the
                // next line throws and the catch shows the error.
                foreach (DataGridViewColumn column in dgDrugTestPerformed.Columns)
                {
                    column.Visible = column.Name == "testTypeDesc";
                }
                dgDrugTestPerformed.Columns["testTypeDesc"].HeaderText = "Drug Type";
                dgDrugTestPerformed.Columns["testTypeDesc"].Width = 300;
            }
            catch (Exception ex)
            {
                FormUtil.HandleMessageException(ex);
            }
        }

        private void btnAddDrugTest_Click(object sender, EventArgs e)
        {
            // Copied into the row now, ahead of the full copy at Save, so the row already holds
            // the typed value while the child form is open.
            drSpecimenColl["ccfNo"] = txtCcfNo.Text.Trim();
            using (FrmDrugTestPerformed frmDrugTestPerformed = new FrmDrugTestPerformed(this))
            {
                frmDrugTestPerformed.ShowDialog(this);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A non-empty result from CheckRequired means a required field is missing, so nothing
            // is saved.
            if (FormUtil.CheckRequired(this, errProvider) != "")
            {
                return;
            }
            // Select() with no filter returns every row except deleted ones, so at least one drug
            // must be listed.
            if (dtDrugTestPerformed.Select().Length == 0)
            {
                FormUtil.IDTOMISMsg("Please add the drugs to be tested.");
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The controls are copied into the row first, so Save receives the values
                // currently shown on the form.
                FormUtil.PopulateDBFromFormObject(this, drSpecimenColl);
                specimenCollectionDAO.Save(drSpecimenColl, dtDrugTestPerformed);
                FormUtil.IDTOMISMsg("Specimen collection saved. The client is now pending for initial screening.");
                // The form closes only on success. On failure it stays open with the entered data,
                // and finally resets the cursor either way.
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
            this.lblName = new Label();
            this.txtName = new TextBox();
            this.lblCfNo = new Label();
            this.txtCfNo = new TextBox();
            this.lblCcfNo = new Label();
            this.txtCcfNo = new TextBox();
            this.lblSpecimenCollDt = new Label();
            this.dtpSpecimenCollDt = new DateTimePicker();
            this.lblSpecimenCd = new Label();
            this.txtSpecimenCd = new TextBox();
            this.lblSpecimenVol = new Label();
            this.txtSpecimenVol = new TextBox();
            this.chkSpecimenTempRead = new CheckBox();
            this.chkSpecimenCollObserved = new CheckBox();
            this.lblSpecimenCollRem = new Label();
            this.txtSpecimenCollRem = new TextBox();
            this.lblDrugTest = new Label();
            this.dgDrugTestPerformed = new DataGridView();
            this.btnAddDrugTest = new Button();
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.errProvider = new ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgDrugTestPerformed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();

            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Text = "Name";
            this.txtName.Location = new System.Drawing.Point(150, 12);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(300, 20);

            this.lblCfNo.AutoSize = true;
            this.lblCfNo.Location = new System.Drawing.Point(12, 41);
            this.lblCfNo.Text = "Consent Form No.";
            this.txtCfNo.Location = new System.Drawing.Point(150, 38);
            this.txtCfNo.Name = "txtCfNo";
            this.txtCfNo.ReadOnly = true;
            this.txtCfNo.Size = new System.Drawing.Size(150, 20);

            this.lblCcfNo.AutoSize = true;
            this.lblCcfNo.Location = new System.Drawing.Point(12, 67);
            this.lblCcfNo.Tag = "txtCcfNo";
            this.lblCcfNo.Text = "CCF Number";
            this.txtCcfNo.Location = new System.Drawing.Point(150, 64);
            this.txtCcfNo.MaxLength = 50;
            this.txtCcfNo.Name = "txtCcfNo";
            this.txtCcfNo.Size = new System.Drawing.Size(150, 20);

            this.lblSpecimenCollDt.AutoSize = true;
            this.lblSpecimenCollDt.Location = new System.Drawing.Point(12, 93);
            this.lblSpecimenCollDt.Text = "Collection Date/Time";
            this.dtpSpecimenCollDt.CustomFormat = "yyyy/MM/dd HH:mm";
            this.dtpSpecimenCollDt.Format = DateTimePickerFormat.Custom;
            this.dtpSpecimenCollDt.Location = new System.Drawing.Point(150, 90);
            this.dtpSpecimenCollDt.Name = "dtpSpecimenCollDt";
            this.dtpSpecimenCollDt.Size = new System.Drawing.Size(150, 20);

            this.lblSpecimenCd.AutoSize = true;
            this.lblSpecimenCd.Location = new System.Drawing.Point(12, 119);
            this.lblSpecimenCd.Tag = "txtSpecimenCd";
            this.lblSpecimenCd.Text = "Specimen Code";
            this.txtSpecimenCd.Location = new System.Drawing.Point(150, 116);
            this.txtSpecimenCd.MaxLength = 50;
            this.txtSpecimenCd.Name = "txtSpecimenCd";
            this.txtSpecimenCd.Size = new System.Drawing.Size(150, 20);

            this.lblSpecimenVol.AutoSize = true;
            this.lblSpecimenVol.Location = new System.Drawing.Point(12, 145);
            this.lblSpecimenVol.Text = "Volume (ml)";
            this.txtSpecimenVol.Location = new System.Drawing.Point(150, 142);
            this.txtSpecimenVol.MaxLength = 5;
            this.txtSpecimenVol.Name = "txtSpecimenVol";
            this.txtSpecimenVol.Size = new System.Drawing.Size(60, 20);

            this.chkSpecimenTempRead.AutoSize = true;
            this.chkSpecimenTempRead.Location = new System.Drawing.Point(150, 168);
            this.chkSpecimenTempRead.Name = "chkSpecimenTempRead";
            this.chkSpecimenTempRead.Text = "Temperature read within range";
            this.chkSpecimenCollObserved.AutoSize = true;
            this.chkSpecimenCollObserved.Location = new System.Drawing.Point(150, 191);
            this.chkSpecimenCollObserved.Name = "chkSpecimenCollObserved";
            this.chkSpecimenCollObserved.Text = "Collection observed";

            this.lblSpecimenCollRem.AutoSize = true;
            this.lblSpecimenCollRem.Location = new System.Drawing.Point(12, 217);
            this.lblSpecimenCollRem.Text = "Remarks";
            this.txtSpecimenCollRem.Location = new System.Drawing.Point(150, 214);
            this.txtSpecimenCollRem.MaxLength = 255;
            this.txtSpecimenCollRem.Name = "txtSpecimenCollRem";
            this.txtSpecimenCollRem.Size = new System.Drawing.Size(300, 20);

            this.lblDrugTest.AutoSize = true;
            this.lblDrugTest.Location = new System.Drawing.Point(12, 245);
            this.lblDrugTest.Text = "Drugs to be Tested";
            this.dgDrugTestPerformed.AllowUserToAddRows = false;
            this.dgDrugTestPerformed.AllowUserToDeleteRows = false;
            this.dgDrugTestPerformed.ReadOnly = true;
            this.dgDrugTestPerformed.Location = new System.Drawing.Point(150, 245);
            this.dgDrugTestPerformed.Name = "dgDrugTestPerformed";
            this.dgDrugTestPerformed.Size = new System.Drawing.Size(350, 110);
            this.btnAddDrugTest.Location = new System.Drawing.Point(12, 265);
            this.btnAddDrugTest.Name = "btnAddDrugTest";
            this.btnAddDrugTest.Size = new System.Drawing.Size(75, 23);
            this.btnAddDrugTest.Text = "Add";
            this.btnAddDrugTest.Click += new EventHandler(this.btnAddDrugTest_Click);

            this.btnSave.Location = new System.Drawing.Point(150, 370);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(231, 370);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.errProvider.ContainerControl = this;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 405);
            this.Controls.AddRange(new Control[] { this.lblName, this.txtName, this.lblCfNo, this.txtCfNo, this.lblCcfNo, this.txtCcfNo,
                this.lblSpecimenCollDt, this.dtpSpecimenCollDt, this.lblSpecimenCd, this.txtSpecimenCd, this.lblSpecimenVol, this.txtSpecimenVol,
                this.chkSpecimenTempRead, this.chkSpecimenCollObserved, this.lblSpecimenCollRem, this.txtSpecimenCollRem, this.lblDrugTest,
                this.dgDrugTestPerformed, this.btnAddDrugTest, this.btnSave, this.btnClose });
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmSpecimenCollDtl";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Specimen Collection";
            this.Load += new EventHandler(this.FrmSpecimenCollDtl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgDrugTestPerformed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
