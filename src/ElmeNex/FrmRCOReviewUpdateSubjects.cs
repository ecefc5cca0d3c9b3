/*
 * Lists the subjects stored in elmenex_dtl_tmp for the permit number held in Globals, with each
 * status description taken from ref_code, and lets one subject be opened for editing. One refresh
 * handler runs on Load, on the Refresh button and again after the edit dialog closes, so the grid
 * reflects what was changed there. Double-clicking a cell goes through the Edit button's click, so
 * both paths share the same checks.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ElmeNex
{
    /// <summary>
    /// Lists the subjects registered under the chosen permit; Edit opens one on the registration
    /// form.
    /// </summary>
    public class FrmRCOReviewUpdateSubjects : Form
    {
        private IContainer components = null;
        private Label lblPermit;
        private DataGridView dgSubjects;
        private Button btnEdit;
        private Button btnRefresh;
        private Button btnClose;

        public FrmRCOReviewUpdateSubjects()
        {
            InitializeComponent();
            new FormLayouts().ApplyFormLayout(this);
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
            this.lblPermit = new System.Windows.Forms.Label();
            this.dgSubjects = new System.Windows.Forms.DataGridView();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgSubjects)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPermit
            // 
            this.lblPermit.AutoSize = true;
            this.lblPermit.Location = new System.Drawing.Point(12, 9);
            this.lblPermit.Name = "lblPermit";
            // 
            // dgSubjects
            // 
            this.dgSubjects.AllowUserToAddRows = false;
            this.dgSubjects.AllowUserToDeleteRows = false;
            this.dgSubjects.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgSubjects.Location = new System.Drawing.Point(12, 30);
            this.dgSubjects.MultiSelect = false;
            this.dgSubjects.Name = "dgSubjects";
            this.dgSubjects.ReadOnly = true;
            this.dgSubjects.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSubjects.Size = new System.Drawing.Size(760, 296);
            this.dgSubjects.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSubjects_CellDoubleClick);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(12, 334);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(93, 334);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(174, 334);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmRCOReviewUpdateSubjects
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 369);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblPermit, this.dgSubjects, this.btnEdit, this.btnRefresh, this.btnClose});
            this.Name = "FrmRCOReviewUpdateSubjects";
            this.Text = "Enter/Update Agency Subject";
            this.Load += new System.EventHandler(this.btnRefresh_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dgSubjects)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Also wired to the form's Load event, so the label and grid are filled before the form is
        /// first shown.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            lblPermit.Text = "Permit No: " + Globals.PFRC_PERMIT_NO + "    Client: " + Globals.AGENCY_NAME;
            // The left join keeps subjects whose tranStat has no match in ref_code, and their
            // Status shows empty. The column aliases become the grid headers, and btnEdit_Click
            // looks up the cell by the "Client ID" alias, so renaming that alias breaks Edit.
            MySqlCommand cmd = Globals.dataLayer.CreateCommandText("select a.clientId as 'Client ID', a.cfNo as 'CF No', a.clientLname as 'Last Name', " +
                "a.clientFname as 'First Name', a.clientMname as 'Middle Name', a.clientBdt as 'Birth Date', a.clientGender as 'Gender', " +
                "b.codeDesc as 'Status' from elmenex_dtl_tmp a left join ref_code b on a.tranStat = b.codeVal " +
                "where a.permitNo = ?permitNo order by a.clientLname, a.clientFname",
                Globals.dataLayer.MakeInputParam("?permitNo", MySqlDbType.Int32, 0, Globals.PFRC_PERMIT_NO));
            DataTable dt = new DataTable();
            // A DbDataAdapter opens a closed connection for the fill and closes it again
            // afterwards.
            new MySqlDataAdapter(cmd).Fill(dt);
            dgSubjects.DataSource = dt;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // MultiSelect is off and FullRowSelect is on, so at most one row is selected; with
            // none selected, nothing happens.
            if (dgSubjects.SelectedRows.Count == 0) return;
            FrmRCOClientRegistration frm = new FrmRCOClientRegistration(dgSubjects.SelectedRows[0].Cells["Client ID"].Value.ToString());
            frm.ShowDialog(this);
            // The dialog is modal, so this reload runs only after it closes and picks up any saved
            // edits.
            btnRefresh_Click(sender, e);
        }

        private void dgSubjects_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnEdit.PerformClick();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
