/*
 * Runs a chosen SQL script against the connected database through RCOExtractDAO.SQLDumpTable. It
 * then opens the shared data layer for DBChanges.Start, whose result says what is still absent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElmeNex
{
    /// <summary>
    /// Creates the RCO laptop's database (the one of the connection settings) from the
    /// program's schema script, db/elmenex.sql.
    /// </summary>
    public class FrmRCOCreateDB : Form
    {
        private IContainer components = null;
        private Label lblScript;
        private TextBox txtScript;
        private Button btnBrowse;
        private Button btnCreate;
        private Button btnClose;

        public FrmRCOCreateDB()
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
            this.lblScript = new System.Windows.Forms.Label();
            this.txtScript = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnCreate = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblScript
            // 
            this.lblScript.AutoSize = true;
            this.lblScript.Location = new System.Drawing.Point(12, 15);
            this.lblScript.Name = "lblScript";
            this.lblScript.Tag = "txtScript";
            this.lblScript.Text = "Schema script";
            // 
            // txtScript
            // 
            this.txtScript.Location = new System.Drawing.Point(100, 12);
            this.txtScript.Name = "txtScript";
            this.txtScript.Size = new System.Drawing.Size(360, 20);
            this.txtScript.Text = "elmenex.sql";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(466, 10);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(12, 44);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(75, 23);
            this.btnCreate.Text = "Create";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(93, 44);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmRCOCreateDB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(553, 79);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblScript, this.txtScript, this.btnBrowse, this.btnCreate, this.btnClose});
            this.Name = "FrmRCOCreateDB";
            this.Text = "Create RCO DB";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.ShowDialog();
            // A cancelled dialog leaves FileName empty, so the path typed before is kept.
            if (!ofd.FileName.Equals(""))
                txtScript.Text = ofd.FileName;
        }

        /// <summary>
        /// Runs the script on the database and checks that the objects the program needs are
        /// there.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                new RCOExtractDAO().SQLDumpTable(txtScript.Text, true);
                // The data layer is opened only around DBChanges.Start and closed right after it.
                Globals.dataLayer.Open();
                string missing = new ElmeNex.dao.DBChanges().Start();
                Globals.dataLayer.Close();
                Cursor = Cursors.Default;
                // An empty string from Start means nothing is absent.
                FormUtil.IDTOMISMsg(missing == "" ? "The RCO database is ready." : "The RCO database lacks " + missing + ".");
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                // A failure between Open and Close would leave the data layer open, so it is
                // closed here too.
                Globals.dataLayer.Close();
                FormUtil.HandleMessageException(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
