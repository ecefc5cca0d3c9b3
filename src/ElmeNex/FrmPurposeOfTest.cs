/*
 * Pick list that lets the user tick one or more test purposes and appends them to the purpose
 * table owned by the calling consent form. On load, it makes sure the shared data layer exists and
 * fills the grid from the DAO, with a hidden code column and a read-only description. It then adds
 * an unbound checkbox column. On OK, each ticked row becomes a new parent row stamped with cfNo
 * and facilityNo taken from the parent's detail row. A second driver's-license purpose is refused.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;

namespace ElmeNex
{
    public class FrmPurposeOfTest : Form
    {
        DataTable dtPurposeOfTest;
        FrmClientConsentForm parentForm;
        private System.ComponentModel.IContainer components;
        private Button btnOK;
        private Button btnCancel;
        private DataGridView dgPurposeOfTest;

        public FrmPurposeOfTest(FrmClientConsentForm parent)
        {
            InitializeComponent();
            FormLayouts formlayout = new FormLayouts();
            formlayout.ApplyFormLayout(this);
            parentForm = parent;
        }

        private void FrmPurposeOfTest_Load(object sender, EventArgs e)
        {
            FormUtil.CenterForm(this);            

            // The data layer is a shared global, created once from the connstring app setting and
            // reused afterwards.
            if (Globals.dataLayer == null)
            {
                String connString = ConfigurationSettings.AppSettings["connstring"];

                Globals.dataLayer = new DataLayer();
                Globals.dataLayer.SetConnectionString(connString);
            }

            // The parent's current purpose grid is passed to the DAO, which builds the table
            // listed here.
            dtPurposeOfTest = new ClientConsentFormDAO().GetPurposeOfTestRefCodeDataTable(parentForm.PurposeOfTestDataGridView);
            BindingSource bs = new BindingSource();
            bs.DataSource = dtPurposeOfTest;

            dgPurposeOfTest.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);
            dgPurposeOfTest.DataSource = bs;
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            dgPurposeOfTest.ColumnHeadersDefaultCellStyle = style;
            // Column 0 holds the code and column 1 the description. The checkbox column added
            // below lands at index 2, which btnOK_Click reads, so the bound table must supply
            // exactly two columns.
            dgPurposeOfTest.Columns[0].Visible = false;
            dgPurposeOfTest.Columns[1].HeaderText = "Purpose of Test";
            dgPurposeOfTest.Columns[1].Width = 330;
            dgPurposeOfTest.Columns[1].ReadOnly = true;
            DataGridViewCheckBoxColumn checkboxColumn = new DataGridViewCheckBoxColumn();
            dgPurposeOfTest.Columns.Add(checkboxColumn);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgPurposeOfTest.Rows)
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)dgPurposeOfTest[2, row.Index];
                // An untouched checkbox cell holds null, so only rows the user actually ticked
                // count as selected.
                if (cell.Value != null && (bool)cell.Value)
                {
                    DataGridViewCell codeCell = dgPurposeOfTest[0, row.Index];
                    DataGridViewCell descCell = dgPurposeOfTest[1, row.Index];
                    DataRow dataRow = parentForm.PurposeOfTestDataTable.NewRow();
                    dataRow["testPurpose"] = codeCell.Value;
                    dataRow["purposeDesc"] = descCell.Value;

                    string cfNo = parentForm.ElmeNexDtlDataRow["cfNo"].ToString();
                    string facilityNo = parentForm.ElmeNexDtlDataRow["facilityNo"].ToString();
                    dataRow["cfNo"] = cfNo;
                    dataRow["facilityNo"] = facilityNo;

                    // Compares the new code with the first column of every parent row that is not
                    // deleted. Deleted rows are skipped because reading their values throws.
                    foreach (DataRow dr in parentForm.PurposeOfTestDataTable.Rows)
                    {
                        if (dr.RowState != DataRowState.Deleted)
                        {
                            string pt = dr[0].ToString();
                            // At most one driver's-license purpose is allowed, professional or
                            // not. Rows added earlier in this loop are already in the parent
                            // table, so ticking both licence codes adds the first and stops at the
                            // second. An existing licence row also blocks the same code from being
                            // added again.
                            if (Constants.REFCODE_TESTPURPOSE_DRIVERSLICENSE_NONPROF.Equals(codeCell.Value) || Constants.REFCODE_TESTPURPOSE_DRIVERSLICENSE_PROF.Equals(codeCell.Value))
                            {
                                if (Constants.REFCODE_TESTPURPOSE_DRIVERSLICENSE_NONPROF.Equals(pt) ||
                                    Constants.REFCODE_TESTPURPOSE_DRIVERSLICENSE_PROF.Equals(pt))
                                {
                                    MessageBox.Show("Cannot add Professional and Non-professional Driver's License at the same time.");
                                    // Closing here drops this row and any ticked rows after it.
                                    // Rows added before it stay in the parent table.
                                    Close();
                                    return;
                                }
                            }
                        }
                    }

                    parentForm.PurposeOfTestDataTable.Rows.Add(dataRow);
                }
            }

            Close();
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
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dgPurposeOfTest = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgPurposeOfTest)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(12, 189);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(93, 189);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dgPurposeOfTest
            // 
            this.dgPurposeOfTest.AllowUserToAddRows = false;
            this.dgPurposeOfTest.AllowUserToDeleteRows = false;
            this.dgPurposeOfTest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPurposeOfTest.Location = new System.Drawing.Point(12, 12);
            this.dgPurposeOfTest.Name = "dgPurposeOfTest";
            this.dgPurposeOfTest.Size = new System.Drawing.Size(491, 171);
            this.dgPurposeOfTest.TabIndex = 2;
            // 
            // FrmPurposeOfTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 223);
            this.Controls.Add(this.dgPurposeOfTest);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Name = "FrmPurposeOfTest";
            this.Text = "Purpose of Test";
            this.Load += new System.EventHandler(this.FrmPurposeOfTest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgPurposeOfTest)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
