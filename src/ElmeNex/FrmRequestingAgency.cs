/*
 * Lets the user pick requesting agencies for the purpose-of-test row selected on the parent
 * consent form, and appends one row per checked agency to the parent's requesting-agency table. On
 * load it fills a grid from a DAO query built from that selected row and adds an unbound checkbox
 * column. When OK is pressed it walks the grid. For an "Others" entry it first opens a child
 * dialog, which reports a name back through OtherReqAgencyName. Both handlers read the parent's
 * selected row, so a purpose-of-test row must be selected when this form loads and when OK is
 * pressed.
 */
namespace ElmeNex
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmRequestingAgency : Form
    {
        private IContainer components;
        private DataGridView dgRequestingAgency;
        private Button btnCancel;
        private Button btnOK;
        private DataTable dtRequestingAgency;
        /// <summary>
        /// Supplies the source data and grids on load, and receives the new rows on OK.
        /// </summary>
        private FrmClientConsentForm parentForm;
        /// <summary>
        /// Filled by the FrmOtherReqAgency dialog through OtherReqAgencyName; a null or empty value
        /// makes OK skip the "Others" row.
        /// </summary>
        private string otherReqAgencyName;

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
            this.dgRequestingAgency = new System.Windows.Forms.DataGridView();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgRequestingAgency)).BeginInit();
            this.SuspendLayout();
            // 
            // dgRequestingAgency
            // 
            this.dgRequestingAgency.AllowUserToAddRows = false;
            this.dgRequestingAgency.AllowUserToDeleteRows = false;
            this.dgRequestingAgency.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgRequestingAgency.Location = new System.Drawing.Point(12, 12);
            this.dgRequestingAgency.Name = "dgRequestingAgency";
            this.dgRequestingAgency.Size = new System.Drawing.Size(488, 158);
            this.dgRequestingAgency.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(93, 176);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(12, 176);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmRequestingAgency
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 213);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dgRequestingAgency);
            this.Name = "FrmRequestingAgency";
            this.Text = "Requesting Agency";
            this.Load += new System.EventHandler(this.FrmRequestingAgency_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgRequestingAgency)).EndInit();
            this.ResumeLayout(false);

        }

        public FrmRequestingAgency(FrmClientConsentForm parent)
        {
            parentForm = parent;
            InitializeComponent();
            new FormLayouts().ApplyFormLayout(this);
        }

        private void FrmRequestingAgency_Load(object sender, EventArgs e)
        {
            FormUtil.CenterForm(this);
            // Creates the shared data layer from the "connstring" app setting only when no earlier
            // code has set one; OK later uses it for server timestamps.
            if (Globals.dataLayer == null)
            {
                string connStr = ConfigurationSettings.AppSettings["connstring"];
                Globals.dataLayer = new DataLayer();
                Globals.dataLayer.SetConnectionString(connStr);
            }

            // With no parent table the grid stays unbound and empty, so OK adds nothing.
            if(parentForm.RequestingAgencyDataTable != null)
            {
                // Takes the dataset row at the index of the first selected purpose-of-test grid
                // row, so grid row order must match table row order.
                DataRow parentDataRow = parentForm.CCFDataSet.Tables[0].Rows[parentForm.PurposeOfTestDataGridView.SelectedRows[0].Index];
                ClientConsentFormDAO testDAO = new ClientConsentFormDAO();
                this.dtRequestingAgency = testDAO.GetDtoAgencyRefCodeDataTable(parentDataRow, parentForm.RequestingAgencyDataGridView);

                BindingSource bs = new BindingSource();
                bs.DataSource = this.dtRequestingAgency;
                this.dgRequestingAgency.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader);
                this.dgRequestingAgency.DataSource = bs;
                DataGridViewCellStyle dgvst = new DataGridViewCellStyle();
                this.dgRequestingAgency.ColumnHeadersDefaultCellStyle = dgvst;
                // Column 0 holds the agency code and column 1 the description; OK reads both by
                // these positions.
                this.dgRequestingAgency.Columns[0].Visible = false;  //code
                dgRequestingAgency.Columns[1].HeaderText = "Requesting Agency"; // description
                dgRequestingAgency.Columns[1].Width = 330;
                dgRequestingAgency.Columns[1].ReadOnly = true;

                // Added after binding, so this becomes column 2, which btnOK_Click casts to a
                // checkbox cell.
                DataGridViewCheckBoxColumn checkBx = new DataGridViewCheckBoxColumn();
                this.dgRequestingAgency.Columns.Add(checkBx);
            }
        }
        
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        public string OtherReqAgencyName
        {
            set { this.otherReqAgencyName = value; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow rRow in dgRequestingAgency.Rows)
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)dgRequestingAgency[2, rRow.Index];
                // An untouched checkbox cell holds null, which is treated as unchecked.
                if (cell.Value != null && (bool)cell.Value == true)
                {
                    DataGridViewCell agencyCd = dgRequestingAgency[0, rRow.Index];
                    DataGridViewCell testPurposeName = dgRequestingAgency[1, rRow.Index];
                    DataRow newRow = parentForm.RequestingAgencyDataTable.NewRow();
                    if ("Others".Equals(testPurposeName.Value))
                    {
                        FrmOtherReqAgency frmOtherReqAgency = new FrmOtherReqAgency(this);
                        frmOtherReqAgency.ShowDialog(this);
                        if (this.otherReqAgencyName == null || "".Equals(this.otherReqAgencyName))
                        {
                            // The row created above was never added, so the skipped entry leaves
                            // the parent table unchanged.
                            continue;
                        }
                        else
                        {
                            // For example, a name of "Police" is stored as "Other - Police".
                            newRow["agency"] = "Other - " + this.otherReqAgencyName;
                        }
                    }
                    else
                    {
                        newRow["agency"] = testPurposeName.Value;
                    }
                    newRow["agencyCd"] = agencyCd.Value;
                    string cfNo = parentForm.ElmeNexDtlDataRow["cfNo"].ToString();
                    string facilityNo = parentForm.ElmeNexDtlDataRow["facilityNo"].ToString();
                    newRow["cfNo"] = cfNo;
                    newRow["facilityNo"] = facilityNo;
                    int selectedRowIdx = parentForm.PurposeOfTestDataGridView.SelectedRows[0].Index;
                    newRow["testPurpose"] = parentForm.PurposeOfTestDataGridView[0, selectedRowIdx].Value;
                    newRow["createdBy"] = Globals.USERID;
                    // The server time is fetched twice, so createdDt and updatedDt can differ
                    // slightly.
                    newRow["createdDt"] = Globals.dataLayer.GetServerDateTime();
                    newRow["updatedDt"] = Globals.dataLayer.GetServerDateTime();
                    newRow["updatedBy"] = Globals.USERID;
                    // Rows go straight into the parent's table as they are built; Cancel closes
                    // without adding any.
                    parentForm.RequestingAgencyDataTable.Rows.Add(newRow);
                }
            }
            Close();
        }
    }
}
