/*
 * Records the initial-screening drug test results for one CCF, identified by the CCF, CF and
 * facility numbers given to the constructor. On load, the form fills the result list, shows the
 * screening row and lists its tests in the grid. Picking a test in the grid loads the DTKs for
 * that test type. Save checks the chosen kit (or a scanned barcode) against stock and
 * certificates, writes the result row, and reloads the form. When the computed screening result is
 * positive, the confirmatory request dialog opens at once. drInitialScreening is replaced on each
 * reload and read again when that dialog opens.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ElmeNex
{
    /// <summary>
    /// Initial screening of one CCF: the result of each drug test with the drug test kit (DTK)
    /// used; the screening result follows from the last one.
    /// </summary>
    public class FrmTestDetails : System.Windows.Forms.Form
    {
        /// <summary>
        /// The three DAOs live as long as the form and are shared by the load, selection and save
        /// handlers.
        /// </summary>
        private TestDetailsDAO testDetailsDAO = new TestDetailsDAO();
        private InitialScreeningDetailsDAO initialScreeningDetailsDAO = new InitialScreeningDetailsDAO();
        private DtkInventoryLookUpDAO dtkInventoryLookUpDAO = new DtkInventoryLookUpDAO();
        /// <summary>
        /// Stays null until a save passes the DTK check; then it holds what GetProductTestTypeList
        /// returns for the kit's product and strip.
        /// </summary>
        private List<string> productTestTypeList;
        /// <summary>
        /// Replaced by every PopulateForm call; the load handler reads its testDt and
        /// btnSendConfLab_Click reads its tranStat.
        /// </summary>
        private DataRow drInitialScreening;
        /// <summary>
        /// These keys, set once by the constructor, are passed to every DAO call and to the
        /// confirmatory dialog.
        /// </summary>
        private string ccfNo;
        private string cfNo;
        private string facilityNo;

        private System.ComponentModel.IContainer components;
        private Label lblName;
        private TextBox txtName;
        private Label lblCcfNo;
        private TextBox txtCcfNo;
        private Label lblSpecimenCollDt;
        private TextBox txtSpecimenCollDt;
        private Label lblTestDt;
        private DateTimePicker dtpTestDt;
        private Label lblIniTestResult;
        private TextBox txtIniTestResult;
        private DataGridView dgTestDetails;
        private Label lblDtk;
        private ComboBox cmbDtk;
        private Label lblDtkBcNo;
        private TextBox txtDtkBcNo;
        private Label lblTestResult;
        private ComboBox cmbTestResult;
        private Label lblTestRem;
        private TextBox txtTestRem;
        private Button btnSave;
        private Button btnSendConfLab;
        private Button btnClose;
        private ErrorProvider errProvider;

        public FrmTestDetails(string ccfNo, string cfNo, string facilityNo)
        {
            InitializeComponent();

            // Runs after InitializeComponent, so the controls already exist when the layout is
            // applied.
            FormLayouts formLayout = new FormLayouts();
            formLayout.ApplyFormLayout(this);

            this.ccfNo = ccfNo;
            this.cfNo = cfNo;
            this.facilityNo = facilityNo;
        }

        /// <summary>The drug tests the strip of the kit last used performs.</summary>
        public List<string> ProductTestTypeList
        {
            get { return productTestTypeList; }
        }

        /// <summary>
        /// InitList fills cmbTestResult before PopulateForm runs, so the result list is ready when
        /// the form first shows.
        /// </summary>
        private void FrmTestDetails_Load(object sender, EventArgs e)
        {
            try
            {
                testDetailsDAO.InitList(cmbTestResult);
                PopulateForm();
                // When no test date is stored, the picker keeps its default value, the current
                // date and time.
                if (drInitialScreening["testDt"] != DBNull.Value)
                {
                    dtpTestDt.Value = Convert.ToDateTime(drInitialScreening["testDt"]);
                }
            }
            catch (Exception ex)
            {
                FormUtil.HandleMessageException(ex);
            }
        }

        private void PopulateForm()
        {
            drInitialScreening = initialScreeningDetailsDAO.GetInitialScreening(cfNo, ccfNo, facilityNo);
            txtName.Text = drInitialScreening["Name"].ToString();
            txtCcfNo.Text = ccfNo;
            txtSpecimenCollDt.Text = drInitialScreening["specimenCollDt"].ToString();
            txtIniTestResult.Text = drInitialScreening["testResult"].ToString();

            // The grid is rebound on every call, so a result saved just before shows up in its
            // Result column.
            dgTestDetails.DataSource = initialScreeningDetailsDAO.GetTestList(cfNo, ccfNo, facilityNo);
            // testType is only hidden, not removed, because the selection and save handlers read
            // it from the current row.
            dgTestDetails.Columns["testType"].Visible = false;
            dgTestDetails.AutoResizeColumns();
            // Any other screening result, such as one not yet computed, leaves the confirmatory
            // button disabled.
            btnSendConfLab.Enabled = drInitialScreening["testResult"].ToString().Equals(Constants.REFCODE_TEST_RESULT_POSITIVE)
                || drInitialScreening["testResult"].ToString().Equals(Constants.REFCODE_TEST_RESULT_NEGATIVE);
        }

        private void dgTestDetails_SelectionChanged(object sender, EventArgs e)
        {
            if (dgTestDetails.CurrentRow == null) return;
            // The kit list holds only DTKs of this facility for the selected test type;
            // DisplayMember and ValueMember are set after the rebind.
            cmbDtk.DataSource = dtkInventoryLookUpDAO.GetDtkList(facilityNo, dgTestDetails.CurrentRow.Cells["testType"].Value.ToString());
            cmbDtk.DisplayMember = "dtkDesc";
            cmbDtk.ValueMember = "productId";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A non-empty string from CheckRequired means a required field is missing, and the
            // save stops without a message here.
            if (dgTestDetails.CurrentRow == null || FormUtil.CheckRequired(this, errProvider) != "")
            {
                return;
            }
            // A test that already has a result is not recorded a second time.
            if (dgTestDetails.CurrentRow.Cells["Result"].Value.ToString() != "")
            {
                FormUtil.IDTOMISMsg("The result of this drug test is already saved.");
                return;
            }

            try
            {
                this.Cursor = Cursors.WaitCursor;
                string testType = dgTestDetails.CurrentRow.Cells["testType"].Value.ToString();
                // This header save runs before the DTK checks below, so it is written even when
                // one of them ends the method.
                initialScreeningDetailsDAO.Save(cfNo, ccfNo, facilityNo, dtpTestDt.Value);

                // The expiry date always comes from the kit chosen in the list, even when a
                // barcode replaces the product id.
                DataRowView dtk = (DataRowView)cmbDtk.SelectedItem;
                string productId = dtk["productId"].ToString();
                string dtkExpiryDt = Convert.ToDateTime(dtk["dtkExpiryDt"]).ToString("yyyy-MM-dd");
                string stripNo = "";
                if (txtDtkBcNo.Text.Trim() != "")
                {
                    // An empty product id means the barcode was not found for this facility;
                    // stripNo is passed by ref, but its value is overwritten below from dtDtkInfo.
                    productId = testDetailsDAO.GetProductIdByBarCode(txtDtkBcNo.Text.Trim(), facilityNo, ref stripNo);
                    if (productId == "")
                    {
                        FormUtil.IDTOMISMsg("The barcode is not in the DTK inventory of the facility.");
                        return;
                    }
                }
                DataTable dtDtkInfo = testDetailsDAO.GetDtkInfo(productId, testType, dtkExpiryDt);
                if (dtDtkInfo.Rows.Count == 0)
                {
                    FormUtil.IDTOMISMsg("No DTK of this product and expiry date in stock for this drug test.");
                    return;
                }
                // A barcode names the whole kit; the strip is the kit's strip that performs this test.
                stripNo = dtDtkInfo.Rows[0]["stripno"].ToString();

                // Rows[0] is expected to exist; this row for the test at the initial stage is
                // filled in and then passed to both IsValidDTK and Update.
                DataTable dtTestResult = testDetailsDAO.GetDtoTestResult(ccfNo, facilityNo, testType, Constants.REFCODE_TESTSTAGE_INI);
                DataRow drTestResult = dtTestResult.Rows[0];
                drTestResult["productid"] = productId;
                // An empty barcode is stored as DBNull rather than as an empty string.
                drTestResult["dtkbcno"] = txtDtkBcNo.Text.Trim() == "" ? (object)DBNull.Value : txtDtkBcNo.Text.Trim();
                drTestResult["dtkExpiryDt"] = Convert.ToDateTime(dtkExpiryDt);
                drTestResult["testdt"] = dtpTestDt.Value;
                drTestResult["testresult"] = cmbTestResult.SelectedValue;
                drTestResult["testrem"] = txtTestRem.Text.Trim();

                if (!testDetailsDAO.IsValidDTK(dtTestResult, stripNo, dtDtkInfo.Rows[0]["distributorcd"].ToString(), dtkExpiryDt))
                {
                    FormUtil.IDTOMISMsg("The DTK cannot be used: no strip left in stock or no valid certificate on the test date.");
                    return;
                }
                productTestTypeList = dtkInventoryLookUpDAO.GetProductTestTypeList(productId, stripNo);
                // An empty return means the screening is not complete yet; otherwise it is the
                // overall result used for the message below.
                string iniTestResult = testDetailsDAO.GetInitialScreeningResult(cfNo, ccfNo, facilityNo, drTestResult["testresult"].ToString());

                // The finally block closes the data layer again, so it is also closed when Update
                // throws.
                Globals.dataLayer.Open();
                testDetailsDAO.Update(dtTestResult, cfNo, iniTestResult, this);
                Globals.dataLayer.Close();

                txtDtkBcNo.Text = "";
                txtTestRem.Text = "";
                PopulateForm();
                if (!iniTestResult.Equals(""))
                {
                    FormUtil.IDTOMISMsg("Initial screening done. Result: " + txtIniTestResult.Text);
                    if (iniTestResult.Equals(Constants.REFCODE_TEST_RESULT_POSITIVE))
                    {
                        // A positive screening result goes straight to the confirmatory request,
                        // as if its button had been clicked.
                        btnSendConfLab_Click(sender, e);
                    }
                }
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

        /// <summary>
        /// The dialog takes the keys, the transaction status and the collection date shown on the
        /// form; the form reloads afterwards to show any change it made.
        /// </summary>
        private void btnSendConfLab_Click(object sender, EventArgs e)
        {
            using (FrmSendConfLab frmSendConfLab = new FrmSendConfLab())
            {
                frmSendConfLab.CfNo = cfNo;
                frmSendConfLab.CcfNo = ccfNo;
                frmSendConfLab.FacilityNo = facilityNo;
                frmSendConfLab.TranStat = drInitialScreening["tranStat"].ToString();
                frmSendConfLab.SpecCollDt = txtSpecimenCollDt.Text;
                frmSendConfLab.ShowDialog(this);
            }
            PopulateForm();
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

        /// <summary>
        /// The label Tags name cmbDtk and cmbTestResult, and the Load, SelectionChanged and Click
        /// handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblName = new Label();
            this.txtName = new TextBox();
            this.lblCcfNo = new Label();
            this.txtCcfNo = new TextBox();
            this.lblSpecimenCollDt = new Label();
            this.txtSpecimenCollDt = new TextBox();
            this.lblTestDt = new Label();
            this.dtpTestDt = new DateTimePicker();
            this.lblIniTestResult = new Label();
            this.txtIniTestResult = new TextBox();
            this.dgTestDetails = new DataGridView();
            this.lblDtk = new Label();
            this.cmbDtk = new ComboBox();
            this.lblDtkBcNo = new Label();
            this.txtDtkBcNo = new TextBox();
            this.lblTestResult = new Label();
            this.cmbTestResult = new ComboBox();
            this.lblTestRem = new Label();
            this.txtTestRem = new TextBox();
            this.btnSave = new Button();
            this.btnSendConfLab = new Button();
            this.btnClose = new Button();
            this.errProvider = new ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgTestDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();

            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Text = "Name";
            this.txtName.Location = new System.Drawing.Point(140, 12);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(280, 20);
            this.lblCcfNo.AutoSize = true;
            this.lblCcfNo.Location = new System.Drawing.Point(12, 41);
            this.lblCcfNo.Text = "CCF Number";
            this.txtCcfNo.Location = new System.Drawing.Point(140, 38);
            this.txtCcfNo.Name = "txtCcfNo";
            this.txtCcfNo.ReadOnly = true;
            this.txtCcfNo.Size = new System.Drawing.Size(150, 20);
            this.lblSpecimenCollDt.AutoSize = true;
            this.lblSpecimenCollDt.Location = new System.Drawing.Point(12, 67);
            this.lblSpecimenCollDt.Text = "Collection Date/Time";
            this.txtSpecimenCollDt.Location = new System.Drawing.Point(140, 64);
            this.txtSpecimenCollDt.Name = "txtSpecimenCollDt";
            this.txtSpecimenCollDt.ReadOnly = true;
            this.txtSpecimenCollDt.Size = new System.Drawing.Size(150, 20);
            this.lblTestDt.AutoSize = true;
            this.lblTestDt.Location = new System.Drawing.Point(12, 93);
            this.lblTestDt.Text = "Test Date/Time";
            this.dtpTestDt.CustomFormat = "yyyy/MM/dd HH:mm";
            this.dtpTestDt.Format = DateTimePickerFormat.Custom;
            this.dtpTestDt.Location = new System.Drawing.Point(140, 90);
            this.dtpTestDt.Name = "dtpTestDt";
            this.dtpTestDt.Size = new System.Drawing.Size(150, 20);
            this.lblIniTestResult.AutoSize = true;
            this.lblIniTestResult.Location = new System.Drawing.Point(320, 93);
            this.lblIniTestResult.Text = "Screening Result";
            this.txtIniTestResult.Location = new System.Drawing.Point(420, 90);
            this.txtIniTestResult.Name = "txtIniTestResult";
            this.txtIniTestResult.ReadOnly = true;
            this.txtIniTestResult.Size = new System.Drawing.Size(80, 20);

            this.dgTestDetails.AllowUserToAddRows = false;
            this.dgTestDetails.AllowUserToDeleteRows = false;
            this.dgTestDetails.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgTestDetails.Location = new System.Drawing.Point(12, 120);
            this.dgTestDetails.MultiSelect = false;
            this.dgTestDetails.Name = "dgTestDetails";
            this.dgTestDetails.ReadOnly = true;
            this.dgTestDetails.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgTestDetails.Size = new System.Drawing.Size(560, 130);
            this.dgTestDetails.SelectionChanged += new EventHandler(this.dgTestDetails_SelectionChanged);

            this.lblDtk.AutoSize = true;
            this.lblDtk.Location = new System.Drawing.Point(12, 263);
            this.lblDtk.Tag = "cmbDtk";
            this.lblDtk.Text = "DTK";
            this.cmbDtk.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDtk.Location = new System.Drawing.Point(140, 260);
            this.cmbDtk.Name = "cmbDtk";
            this.cmbDtk.Size = new System.Drawing.Size(330, 21);
            this.lblDtkBcNo.AutoSize = true;
            this.lblDtkBcNo.Location = new System.Drawing.Point(12, 290);
            this.lblDtkBcNo.Text = "DTK Barcode";
            this.txtDtkBcNo.Location = new System.Drawing.Point(140, 287);
            this.txtDtkBcNo.MaxLength = 50;
            this.txtDtkBcNo.Name = "txtDtkBcNo";
            this.txtDtkBcNo.Size = new System.Drawing.Size(150, 20);
            this.lblTestResult.AutoSize = true;
            this.lblTestResult.Location = new System.Drawing.Point(12, 316);
            this.lblTestResult.Tag = "cmbTestResult";
            this.lblTestResult.Text = "Result";
            this.cmbTestResult.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTestResult.Location = new System.Drawing.Point(140, 313);
            this.cmbTestResult.Name = "cmbTestResult";
            this.cmbTestResult.Size = new System.Drawing.Size(150, 21);
            this.lblTestRem.AutoSize = true;
            this.lblTestRem.Location = new System.Drawing.Point(12, 343);
            this.lblTestRem.Text = "Remarks";
            this.txtTestRem.Location = new System.Drawing.Point(140, 340);
            this.txtTestRem.MaxLength = 255;
            this.txtTestRem.Name = "txtTestRem";
            this.txtTestRem.Size = new System.Drawing.Size(330, 20);

            this.btnSave.Location = new System.Drawing.Point(140, 375);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnSendConfLab.Location = new System.Drawing.Point(221, 375);
            this.btnSendConfLab.Name = "btnSendConfLab";
            this.btnSendConfLab.Size = new System.Drawing.Size(150, 23);
            this.btnSendConfLab.Text = "Request for Confirmatory";
            this.btnSendConfLab.Click += new EventHandler(this.btnSendConfLab_Click);
            this.btnClose.Location = new System.Drawing.Point(377, 375);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.errProvider.ContainerControl = this;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 410);
            this.Controls.AddRange(new Control[] { this.lblName, this.txtName, this.lblCcfNo, this.txtCcfNo, this.lblSpecimenCollDt, this.txtSpecimenCollDt,
                this.lblTestDt, this.dtpTestDt, this.lblIniTestResult, this.txtIniTestResult, this.dgTestDetails, this.lblDtk, this.cmbDtk,
                this.lblDtkBcNo, this.txtDtkBcNo, this.lblTestResult, this.cmbTestResult, this.lblTestRem, this.txtTestRem,
                this.btnSave, this.btnSendConfLab, this.btnClose });
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmTestDetails";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Initial Screening";
            this.Load += new EventHandler(this.FrmTestDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgTestDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
