/*
 * Lists this facility's clients from elmenex_dtl whose tranStat is one of the keys of
 * Constants.LAST_TRANS, or only the key selected in cmbTranStat. Each row is labelled with that
 * key's text. Changing the filter reloads the list and clears the positive-results grid. The
 * positive-results button first tries to download the selected client's results through
 * DtoPositiveResultDAO, then shows whatever dto_positive_result holds for that client. Every query
 * opens the shared Globals.dataLayer and closes it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ElmeNex
{
    /// <summary>
    /// Client summary status: the facility's clients whose last transaction is still pending,
    /// labelled through Constants.LAST_TRANS, and the earlier positive results of a client
    /// (downloaded from the central server through DtoPositiveResultDAO).
    /// </summary>
    public class FrmClientStatusView : Form
    {
        private IContainer components;
        private Label label1;
        private ComboBox cmbTranStat;
        private Label lblCount;
        private DataGridView dgClients;
        private Button btnPositive;
        private DataGridView dgPositive;
        private Button btnClose;

        public FrmClientStatusView()
        {
            this.InitializeComponent();
            new FormLayouts().ApplyFormLayout(this);
        }

        private void FrmClientStatusView_Load(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("tranStat", typeof(string));
            dt.Columns.Add("status", typeof(string));
            // The empty key at index 0 is never queried: PopulateClients treats index 0 or less as
            // "every key".
            dt.Rows.Add("", "All pending");
            foreach (KeyValuePair<string, string> lastTran in Constants.LAST_TRANS)
            {
                dt.Rows.Add(lastTran.Key, lastTran.Value);
            }
            this.cmbTranStat.DisplayMember = "status";
            this.cmbTranStat.ValueMember = "tranStat";
            this.cmbTranStat.DataSource = dt;
            // The handler is attached only after DataSource is set, so binding does not start a
            // query; the explicit call below does the first load.
            this.cmbTranStat.SelectedIndexChanged += new EventHandler(this.cmbTranStat_SelectedIndexChanged);
            this.PopulateClients();
        }

        private void cmbTranStat_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.PopulateClients();
        }

        private void PopulateClients()
        {
            try
            {
                List<string> tranStats = new List<string>();
                foreach (string tranStat in Constants.LAST_TRANS.Keys)
                {
                    // Example: choosing a specific status keeps only its key. With "All pending"
                    // (index 0) or no selection (-1), every key is kept.
                    if (this.cmbTranStat.SelectedIndex <= 0 || tranStat.Equals(this.cmbTranStat.SelectedValue))
                    {
                        tranStats.Add(tranStat);
                    }
                }
                // The text is set later, because the IN placeholders are known only after the
                // loop.
                MySqlCommand cmd = Globals.dataLayer.CreateCommandText("");
                string marks = "";
                // With three keys, marks becomes "@tranStat0, @tranStat1, @tranStat2", and each
                // placeholder is bound as a parameter rather than written into the SQL.
                for (int i = 0; i < tranStats.Count; i++)
                {
                    marks += (i == 0 ? "" : ", ") + "@tranStat" + i;
                    cmd.Parameters.AddWithValue("@tranStat" + i, tranStats[i]);
                }
                cmd.Parameters.AddWithValue("@facilityNo", Globals.FACILITYNO);
                cmd.CommandText = "SELECT a.clientId, a.cfNo 'CF No', a.ccfNo 'CCF No', CONCAT_WS(' ', a.clientFname, a.clientMname, a.clientLname) 'Client Name', "
                    + "a.tranStat, a.statDt 'Status Date' FROM elmenex_dtl a WHERE a.facilityNo = @facilityNo AND a.tranStat IN (" + marks + ") ORDER BY a.statDt DESC";

                Globals.dataLayer.Open();
                DataTable dt = new DataTable("ElmeNexDtl");
                new MySqlDataAdapter(cmd).Fill(dt);
                // Every returned tranStat came from the keys used in the IN list, so the lookup
                // below indexes LAST_TRANS only with its own keys.
                dt.Columns.Add("Last Transaction", typeof(string));
                foreach (DataRow dr in dt.Rows)
                {
                    dr["Last Transaction"] = Constants.LAST_TRANS[dr["tranStat"].ToString()];
                }
                this.dgClients.DataSource = dt;
                // clientId is hidden but kept, because btnPositive_Click reads it from the
                // selected row.
                this.dgClients.Columns["clientId"].Visible = false;
                this.dgClients.Columns["tranStat"].Visible = false;
                this.dgClients.AutoResizeColumns();
                this.lblCount.Text = dt.Rows.Count + " client(s)";
                // The button stays disabled on an empty list, because its handler reads
                // SelectedRows[0].
                this.btnPositive.Enabled = dt.Rows.Count > 0;
                // Earlier positive results belong to a client from the previous list, so they are
                // cleared on each reload.
                this.dgPositive.DataSource = null;
            }
            catch (Exception ex)
            {
                FormUtil.HandleMessageException(ex);
            }
            finally
            {
                // This runs whether or not the query succeeded.
                Globals.dataLayer.Close();
            }
        }

        private void btnPositive_Click(object sender, EventArgs e)
        {
            // The client ID is read before either try block, from the hidden clientId cell of the
            // single selected row.
            string clientId = this.dgClients.Rows[this.dgClients.SelectedRows[0].Index].Cells["clientId"].Value.ToString();
            try
            {
                new DtoPositiveResultDAO().DownloadPositiveResult(clientId);
            }
            catch (Exception ex)
            {
                // The results downloaded earlier are still shown.
                FormUtil.HandleMessageException(ex);
            }
            // This second block runs even when the download failed, and reads only the local
            // table.
            try
            {
                Globals.dataLayer.Open();
                DataTable dt = new DataTable("DtoPositiveResult");
                new MySqlDataAdapter(Globals.dataLayer.CreateCommandText("SELECT ccfNo 'CCF No', facilityName 'Facility', drugType 'Drug', testDt 'Test Date', "
                    + "cfmTestDt 'Confirmatory Test Date' FROM dto_positive_result WHERE clientId = @clientId ORDER BY testDt DESC",
                    new MySqlParameter("@clientId", clientId))).Fill(dt);
                this.dgPositive.DataSource = dt;
                this.dgPositive.AutoResizeColumns();
                // An empty result still binds, which leaves an empty grid, and the message
                // explains why.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show(this, "The client has no positive result.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.cmbTranStat = new ComboBox();
            this.lblCount = new Label();
            this.dgClients = new DataGridView();
            this.btnPositive = new Button();
            this.dgPositive = new DataGridView();
            this.btnClose = new Button();
            ((ISupportInitialize)this.dgClients).BeginInit();
            ((ISupportInitialize)this.dgPositive).BeginInit();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Last Transaction";
            this.cmbTranStat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTranStat.Location = new System.Drawing.Point(110, 12);
            this.cmbTranStat.Name = "cmbTranStat";
            this.cmbTranStat.Size = new System.Drawing.Size(250, 21);
            this.cmbTranStat.TabIndex = 0;
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(380, 15);
            this.lblCount.Name = "lblCount";
            foreach (DataGridView dg in new DataGridView[] { this.dgClients, this.dgPositive })
            {
                dg.AllowUserToAddRows = false;
                dg.AllowUserToDeleteRows = false;
                dg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                dg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                dg.MultiSelect = false;
                dg.ReadOnly = true;
                dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
            this.dgClients.Location = new System.Drawing.Point(12, 42);
            this.dgClients.Name = "dgClients";
            this.dgClients.Size = new System.Drawing.Size(760, 230);
            this.dgClients.TabIndex = 1;
            this.btnPositive.Location = new System.Drawing.Point(12, 280);
            this.btnPositive.Name = "btnPositive";
            this.btnPositive.Size = new System.Drawing.Size(150, 23);
            this.btnPositive.TabIndex = 2;
            this.btnPositive.Text = "Earlier Positive Results";
            this.btnPositive.UseVisualStyleBackColor = true;
            this.btnPositive.Click += new EventHandler(this.btnPositive_Click);
            this.dgPositive.Location = new System.Drawing.Point(12, 310);
            this.dgPositive.Name = "dgPositive";
            this.dgPositive.Size = new System.Drawing.Size(760, 120);
            this.dgPositive.TabIndex = 3;
            this.btnClose.Location = new System.Drawing.Point(697, 440);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(784, 475);
            base.Controls.AddRange(new Control[] { this.label1, this.cmbTranStat, this.lblCount, this.dgClients, this.btnPositive, this.dgPositive, this.btnClose });
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmClientStatusView";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Text = "Client Summary Status";
            base.Load += new EventHandler(this.FrmClientStatusView_Load);
            ((ISupportInitialize)this.dgClients).EndInit();
            ((ISupportInitialize)this.dgPositive).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
