/*
 * Loads a pipe-delimited text file into an in-memory table shown in the grid, then registers each
 * row through RCOClientRegistrationDAO. Browse rebuilds dtSubjects and enables Import only when at
 * least one line parsed. Import reads that table and needs a permit in Globals. Names are trimmed
 * and upper-cased when read, while the gender code is only trimmed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ElmeNex
{
    /// <summary>
    /// Imports the agency's list of subjects into the chosen permit: a text file with one subject
    /// a line, "last name|first name|middle name|birth date|gender code"; each is registered
    /// as on the registration form.
    /// </summary>
    public class FrmRCOUploadAgencySubject : Form
    {
        private IContainer components = null;
        /// <summary>
        /// The grid is bound straight to this table and is editable, so changes or deletions made
        /// in the grid are what Import saves.
        /// </summary>
        private DataTable dtSubjects;
        private Label lblFile;
        private TextBox txtFileName;
        private Button btnBrowse;
        private DataGridView dgSubjects;
        private Button btnImport;
        private Button btnClose;

        public FrmRCOUploadAgencySubject()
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
            this.dgSubjects = new System.Windows.Forms.DataGridView();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgSubjects)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.Location = new System.Drawing.Point(12, 15);
            this.lblFile.Name = "lblFile";
            this.lblFile.Text = "Subjects File";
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
            // dgSubjects
            // 
            this.dgSubjects.AllowUserToAddRows = false;
            this.dgSubjects.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgSubjects.Location = new System.Drawing.Point(12, 42);
            this.dgSubjects.Name = "dgSubjects";
            this.dgSubjects.Size = new System.Drawing.Size(529, 200);
            // 
            // btnImport
            // 
            this.btnImport.Enabled = false;
            this.btnImport.Location = new System.Drawing.Point(12, 250);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(93, 250);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmRCOUploadAgencySubject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(553, 285);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblFile, this.txtFileName, this.btnBrowse, this.dgSubjects, this.btnImport, this.btnClose});
            this.Name = "FrmRCOUploadAgencySubject";
            this.Text = "Upload Agency's Subjects";
            ((System.ComponentModel.ISupportInitialize)(this.dgSubjects)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>Reads the file into the grid, where the subjects can be checked first.</summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.ShowDialog();
            // A cancelled dialog leaves FileName empty, so the current grid and table stay as they
            // are.
            if (ofd.FileName.Equals("")) return;

            txtFileName.Text = ofd.FileName;
            dtSubjects = new DataTable("Subjects");
            dtSubjects.Columns.Add("clientLname");
            dtSubjects.Columns.Add("clientFname");
            dtSubjects.Columns.Add("clientMname");
            // A typed column, so an unparsable date fails the whole load instead of being stored
            // as text.
            dtSubjects.Columns.Add("clientBdt", typeof(DateTime));
            dtSubjects.Columns.Add("clientGender");
            try
            {
                foreach (string line in File.ReadAllLines(ofd.FileName))
                {
                    // Blank or whitespace-only lines are skipped and do not count as subjects.
                    if (line.Trim() == "") continue;
                    string[] a = line.Split('|');
                    // For example, " dela cruz | juan | santos|1990-05-01|x " becomes "DELA CRUZ",
                    // "JUAN", "SANTOS", 1990-05-01 at midnight and "x". A line with fewer than
                    // five fields throws, and any extra fields are ignored. Convert.ToDateTime
                    // parses with the current culture.
                    dtSubjects.Rows.Add(a[0].Trim().ToUpper(), a[1].Trim().ToUpper(), a[2].Trim().ToUpper(), Convert.ToDateTime(a[3]).Date, a[4].Trim());
                }
                dgSubjects.DataSource = dtSubjects;
                btnImport.Enabled = dtSubjects.Rows.Count > 0;
            }
            catch (Exception)
            {
                // One bad line rejects the whole file, even though the path stays shown in
                // txtFileName.
                dgSubjects.DataSource = null;
                btnImport.Enabled = false;
                FormUtil.IDTOMISMsg("Each line must read: last name|first name|middle name|birth date|gender code.");
            }
        }

        /// <summary>Registers every subject of the grid under the chosen permit.</summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Both the permit number and the internal number must be set before anything is saved.
            if (Globals.PFRC_PERMIT_NO == 0 || string.IsNullOrEmpty(Globals.INTERNAL_NO))
            {
                FormUtil.IDTOMISMsg("No permit was selected. Please select a permit first.");
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                foreach (DataRow subject in dtSubjects.Rows)
                {
                    // Each subject gets a fresh DAO with LoadDataSet(null) called before its Save.
                    RCOClientRegistrationDAO dao = new RCOClientRegistrationDAO();
                    dao.LoadDataSet(null);
                    dao.Save(subject);
                }
                // If a Save throws, the earlier subjects are already saved, the loop stops and
                // Import stays enabled.
                Cursor = Cursors.Default;
                btnImport.Enabled = false;
                // This counts every row in the table.
                FormUtil.IDTOMISMsg(dtSubjects.Rows.Count + " subject(s) registered under permit " + Globals.PFRC_PERMIT_NO + ".");
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                FormUtil.HandleMessageException(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
