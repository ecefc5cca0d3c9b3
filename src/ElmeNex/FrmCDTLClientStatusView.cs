/*
 * Lists the specimens for which this facility is the confirmatory lab, one grid row each with the
 * sending lab, CCF number, client name and status, and the receipt, confirmatory test, result and
 * CDTR release details. Loading the form runs the same search as the Search button, with the CCF
 * box still empty, so the grid starts with every row. Each search opens the shared data layer,
 * fills a new DataTable bound to the grid, and closes the layer in finally even when the query
 * fails.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ElmeNex
{
    /// <summary>
    /// CDTL Client Status: the specimens sent to this lab, each with its client's status and the
    /// steps it went through here (receipt, confirmatory test and result, release of the CDTR).
    /// </summary>
    public class FrmCDTLClientStatusView : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblCcfNo;
        private System.Windows.Forms.TextBox txtCcfNo;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridView dgStatus;
        private System.Windows.Forms.Button btnClose;

        public FrmCDTLClientStatusView()
        {
            InitializeComponent();

            // ApplyFormLayout reddens labels whose Tag names a control, but lblCcfNo has no Tag
            // set here, so nothing on this screen is marked.
            FormLayouts formlayout = new FormLayouts();
            formlayout.ApplyFormLayout(this);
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
            this.lblCcfNo = new System.Windows.Forms.Label();
            this.txtCcfNo = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dgStatus = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCcfNo
            // 
            this.lblCcfNo.AutoSize = true;
            this.lblCcfNo.Location = new System.Drawing.Point(12, 15);
            this.lblCcfNo.Name = "lblCcfNo";
            this.lblCcfNo.Text = "CCF No";
            // 
            // txtCcfNo
            // 
            this.txtCcfNo.Location = new System.Drawing.Point(70, 12);
            this.txtCcfNo.Name = "txtCcfNo";
            this.txtCcfNo.Size = new System.Drawing.Size(150, 20);
            this.txtCcfNo.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(230, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgStatus
            // 
            this.dgStatus.Location = new System.Drawing.Point(12, 40);
            this.dgStatus.Name = "dgStatus";
            this.dgStatus.AllowUserToAddRows = false;
            this.dgStatus.AllowUserToDeleteRows = false;
            this.dgStatus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgStatus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgStatus.ReadOnly = true;
            this.dgStatus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgStatus.Size = new System.Drawing.Size(860, 380);
            this.dgStatus.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(797, 426);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmCDTLClientStatusView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.lblCcfNo);
            this.Controls.Add(this.txtCcfNo);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.dgStatus);
            this.Controls.Add(this.btnClose);
            this.Name = "FrmCDTLClientStatusView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CDTL Client Status";
            this.Load += new System.EventHandler(this.FrmCDTLClientStatusView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private void FrmCDTLClientStatusView_Load(object sender, EventArgs e)
        {
            btnSearch_Click(sender, e);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The test @ccfNo = '' makes the CCF filter optional: a blank or whitespace-only box,
            // trimmed to empty, matches every row for this lab. The left joins keep specimens that
            // lack a facility, client row or code entry, leaving those columns null. Rows are
            // ordered newest receipt first.
            string sql = "select concat_ws('-', f.facilityName, a.facilityNo) 'DTL', a.ccfNo 'CCF No', concat_ws(' ', d.clientFname, d.clientMname, d.clientLname) 'Client', " +
                "s.codeDesc 'Status', d.statDt 'Status Date', a.cfmSpecimenReceiptDt 'Specimen Received', a.cfmSpecimenReceivedBy 'Received By', " +
                "a.cfmTestDt 'Confirmatory Test Date', r.codeDesc 'Confirmatory Result', a.cdtrPickedUpDt 'CDTR Released', a.cdtrPickedUpBy 'CDTR Released To' " +
                "from dto_initial_screening a left join ref_facility f on f.facilityNo = a.facilityNo " +
                "left join elmenex_dtl d on d.cfNo = a.cfNo and d.facilityNo = a.facilityNo " +
                "left join ref_code s on s.codeVal = d.tranStat left join ref_code r on r.codeVal = a.cfmTestResult " +
                "where a.confirmatoryLab = @facilityNo and (@ccfNo = '' or a.ccfNo = @ccfNo) order by a.cfmSpecimenReceiptDt desc";
            try
            {
                Globals.dataLayer.Open();
                MySqlCommand cmd = Globals.dataLayer.CreateCommandText(sql,
                    new MySqlParameter("@facilityNo", Globals.FACILITYNO), new MySqlParameter("@ccfNo", txtCcfNo.Text.Trim()));
                DataTable dt = new DataTable();
                new MySqlDataAdapter(cmd).Fill(dt);
                // A fresh table replaces the previous result, and its column headers are the SQL
                // aliases.
                dgStatus.DataSource = dt;
                dgStatus.AutoResizeColumns();
            }
            catch (Exception ex)
            {
                // On failure the grid keeps whatever it showed before.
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
