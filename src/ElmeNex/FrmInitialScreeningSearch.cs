/*
 * Lists initial screenings through the DAO's GetInitialScreeningList, filtered by the trimmed last
 * name and CCF number; the Search handler is also wired to Load, so the list fills when the form
 * opens. View Details takes the CCF number, cfNo and facilityNo of the selected row, opens
 * FrmTestDetails under the same MDI parent, and closes this form.
 */
using System;
using System.Windows.Forms;

namespace ElmeNex
{
    /// <summary>
    /// Search of the collected specimens pending for or done with initial screening; View
    /// Details opens the screening of the chosen CCF.
    /// </summary>
    public class FrmInitialScreeningSearch : System.Windows.Forms.Form
    {
        private InitialScreeningDetailsDAO initialScreeningDetailsDAO = new InitialScreeningDetailsDAO();

        private Label lblLastName;
        private TextBox txtLastName;
        private Label lblCcfNo;
        private TextBox txtCcfNo;
        private Button btnSearch;
        private DataGridView dgSearchResult;
        private Button btnViewDtl;

        public FrmInitialScreeningSearch()
        {
            InitializeComponent();
            FormLayouts formLayouts = new FormLayouts();
            formLayouts.ApplyFormLayout(this);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty boxes pass empty strings; on opening, Load passes whatever the boxes hold,
                // which is empty.
                dgSearchResult.DataSource = initialScreeningDetailsDAO.GetInitialScreeningList(txtLastName.Text.Trim(), txtCcfNo.Text.Trim());
                // These columns are hidden rather than removed because View Details reads cfNo and
                // facilityNo from the selected row's cells. A result without them throws here, and
                // the catch reports it.
                dgSearchResult.Columns["cfNo"].Visible = false;
                dgSearchResult.Columns["facilityNo"].Visible = false;
                dgSearchResult.Columns["tranStat"].Visible = false;
                dgSearchResult.AutoResizeColumns();
            }
            catch (Exception ex)
            {
                FormUtil.HandleMessageException(ex);
            }
        }

        private void btnViewDtl_Click(object sender, EventArgs e)
        {
            if (dgSearchResult.SelectedRows.Count != 0)
            {
                DataGridViewRow row = dgSearchResult.SelectedRows[0];
                // MultiSelect is off, so SelectedRows[0] is the one chosen row; "CCF No" is the
                // visible column header name from the result.
                FrmTestDetails frmTestDetails = new FrmTestDetails(row.Cells["CCF No"].Value.ToString(), row.Cells["cfNo"].Value.ToString(), row.Cells["facilityNo"].Value.ToString());
                // The parent is taken before Close, so the details form opens as a child of the
                // same MDI window.
                frmTestDetails.MdiParent = this.MdiParent;
                this.Close();
                frmTestDetails.Show();
            }
        }

        private void InitializeComponent()
        {
            this.lblLastName = new Label();
            this.txtLastName = new TextBox();
            this.lblCcfNo = new Label();
            this.txtCcfNo = new TextBox();
            this.btnSearch = new Button();
            this.dgSearchResult = new DataGridView();
            this.btnViewDtl = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgSearchResult)).BeginInit();
            this.SuspendLayout();

            this.lblLastName.AutoSize = true;
            this.lblLastName.Location = new System.Drawing.Point(12, 15);
            this.lblLastName.Text = "Last Name";
            this.txtLastName.Location = new System.Drawing.Point(90, 12);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(150, 20);
            this.lblCcfNo.AutoSize = true;
            this.lblCcfNo.Location = new System.Drawing.Point(260, 15);
            this.lblCcfNo.Text = "CCF No.";
            this.txtCcfNo.Location = new System.Drawing.Point(320, 12);
            this.txtCcfNo.Name = "txtCcfNo";
            this.txtCcfNo.Size = new System.Drawing.Size(150, 20);
            this.btnSearch.Location = new System.Drawing.Point(490, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);

            this.dgSearchResult.AllowUserToAddRows = false;
            this.dgSearchResult.AllowUserToDeleteRows = false;
            this.dgSearchResult.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgSearchResult.Location = new System.Drawing.Point(12, 45);
            this.dgSearchResult.MultiSelect = false;
            this.dgSearchResult.Name = "dgSearchResult";
            this.dgSearchResult.ReadOnly = true;
            this.dgSearchResult.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgSearchResult.Size = new System.Drawing.Size(680, 250);
            this.btnViewDtl.Location = new System.Drawing.Point(12, 305);
            this.btnViewDtl.Name = "btnViewDtl";
            this.btnViewDtl.Size = new System.Drawing.Size(90, 23);
            this.btnViewDtl.Text = "View Details";
            this.btnViewDtl.Click += new EventHandler(this.btnViewDtl_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 340);
            this.Controls.AddRange(new Control[] { this.lblLastName, this.txtLastName, this.lblCcfNo, this.txtCcfNo, this.btnSearch, this.dgSearchResult, this.btnViewDtl });
            this.Name = "FrmInitialScreeningSearch";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Search Initial Screening";
            this.Load += new EventHandler(this.btnSearch_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dgSearchResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
