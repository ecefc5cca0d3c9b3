/*
 * Reads an extract file in which each line is encrypted on its own with RCOEncryption. OpenFile
 * checks the file and shows its header, and enables Upload only when it succeeds. Upload reads the
 * file again from the path in txtFileName, restores three SQL dumps and then merges the _copy
 * tables into the matching _tmp tables. Upload therefore depends on OpenFile having last succeeded
 * for that path.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ElmeNex
{
    /// <summary>
    /// Reads an extract file of the RCO laptop (see FrmRCOExtractData), shows its header and
    /// restores its subjects into the _tmp tables of this PC, where Batch Client Verification
    /// takes them up.
    /// </summary>
    public class FrmRCOUploadData : Form
    {
        private IContainer components = null;
        private Label lblFile;
        private TextBox txtFileName;
        private Button btnBrowse;
        private GroupBox grpHeader;
        private Label lblHeader;
        private Button btnUpload;
        private Button btnClose;

        public FrmRCOUploadData()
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
            this.lblFile = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.grpHeader = new System.Windows.Forms.GroupBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnUpload = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.Location = new System.Drawing.Point(12, 15);
            this.lblFile.Name = "lblFile";
            this.lblFile.Text = "RCO Data File";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(100, 12);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(360, 20);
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
            // grpHeader
            // 
            this.lblHeader.Location = new System.Drawing.Point(12, 19);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(505, 150);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Location = new System.Drawing.Point(12, 42);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(529, 178);
            this.grpHeader.TabStop = false;
            this.grpHeader.Text = "Contents";
            // 
            // btnUpload
            // 
            this.btnUpload.Enabled = false;
            this.btnUpload.Location = new System.Drawing.Point(12, 228);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(75, 23);
            this.btnUpload.Text = "Upload";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(93, 228);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmRCOUploadData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(553, 263);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblFile, this.txtFileName, this.btnBrowse, this.grpHeader, this.btnUpload, this.btnClose});
            this.Name = "FrmRCOUploadData";
            this.Text = "Upload RCO Data";
            this.grpHeader.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.ShowDialog();
            // OpenFile is public, so a file can also be opened without this dialog.
            if (!ofd.FileName.Equals(""))
                OpenFile(ofd.FileName);
        }

        /// <summary>
        /// Shows the header of an extract file: its second line holds, after "/*", the file name,
        /// application no, date submitted, client, permit no, valid until and the numbers of
        /// clients, unverified and verified clients, joined by '@'.
        /// </summary>
        public void OpenFile(string fileName)
        {
            txtFileName.Text = fileName;
            try
            {
                string[] lines = File.ReadAllLines(fileName);
                if (lines.Length < 6 || RCOEncryption.Decrypt(lines[0]) != "/*")
                    throw new FormatException();
                string header = RCOEncryption.Decrypt(lines[1]);
                // Drops everything up to and including the first newline, then splits on '@'. If
                // there is no newline, IndexOf gives -1 and the whole string is used. Fewer than
                // nine fields throws and is caught below.
                string[] h = header.Substring(header.IndexOf('\n') + 1).Split('@');
                lblHeader.Text = "File: " + h[0] + "\nApplication No: " + h[1] + "\nDate Submitted: " + h[2] + "\nClient: " + h[3] +
                    "\nPermit No: " + h[4] + "\nValid Until: " + h[5] + "\nTotal Clients: " + h[6] +
                    "\nUnverified Clients: " + h[7] + "\nVerified Clients: " + h[8];
                btnUpload.Enabled = true;
            }
            catch (Exception)
            {
                // Any failure, including a file that cannot be read, clears the header and shows
                // this same message.
                lblHeader.Text = "";
                btnUpload.Enabled = false;
                FormUtil.IDTOMISMsg("The file is not an RCO data file.");
            }
        }

        /// <summary>
        /// Restores the dumps of the file (its lines 4 to 6) and adds their subjects to the _tmp
        /// tables; subjects uploaded before are kept as they are.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                string[] lines = File.ReadAllLines(txtFileName.Text);
                RCOExtractDAO rcoExtractDAO = new RCOExtractDAO();
                // Indexes 3, 4 and 5 are the fourth to sixth lines; the third line is not read
                // here.
                for (int i = 3; i < 6; i++)
                {
                    // Each decrypted dump goes to its own temp file, is handed to SQLDumpTable and
                    // is then deleted.
                    string dumpFile = Path.GetTempFileName();
                    File.WriteAllText(dumpFile, RCOEncryption.Decrypt(lines[i]));
                    rcoExtractDAO.SQLDumpTable(dumpFile, true);
                    File.Delete(dumpFile);
                }

                Globals.dataLayer.Open();
                // With "insert ignore", rows whose key already exists in the _tmp table are
                // skipped, so subjects uploaded earlier keep their stored values. Rows are merged
                // in the order header, detail, then id.
                Globals.dataLayer.ExecCommandText("insert ignore into elmenex_tmp select * from elmenex_tmp_copy");
                Globals.dataLayer.ExecCommandText("insert ignore into elmenex_dtl_tmp select * from elmenex_dtl_tmp_copy");
                Globals.dataLayer.ExecCommandText("insert ignore into elmenex_id_tmp select * from elmenex_id_tmp_copy");
                // This counts every row in the copy table, including rows skipped above as already
                // present.
                string count = Globals.dataLayer.GetSingleValueBySQL("select count(*) from elmenex_dtl_tmp_copy").ToString();
                Globals.dataLayer.Close();

                Cursor = Cursors.Default;
                btnUpload.Enabled = false;
                FormUtil.IDTOMISMsg(count + " client(s) uploaded. Verify them in Batch Client Verification.");
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                // Closing here covers failures that happen after Open.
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
