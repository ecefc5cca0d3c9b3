/*
 * On load, downloads the approved incident reports through DtoIrDAO and binds its DtDtoIr table to
 * a read-only grid with a Close button.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ElmeNex
{
    /// <summary>
    /// Approved incident reports: the ones approved at the central server since the last visit
    /// are downloaded and applied to the records they correct (DtoIrDAO), then all are listed.
    /// </summary>
    public class FrmViewApprovedIr : Form
    {
        /// <summary>
        /// Never assigned by InitializeComponent, so it stays null; the null check in Dispose
        /// covers this.
        /// </summary>
        private IContainer components;
        private DataGridView dgIr;
        private Button btnClose;

        public FrmViewApprovedIr()
        {
            this.InitializeComponent();
            new FormLayouts().ApplyFormLayout(this);
        }

        private void FrmViewApprovedIr_Load(object sender, EventArgs e)
        {
            try
            {
                DtoIrDAO dtoIrDAO = new DtoIrDAO();
                // The download runs first, because the grid binds the DtDtoIr table that it fills.
                dtoIrDAO.DownloadDtoIr();
                this.dgIr.DataSource = dtoIrDAO.DtDtoIr;
                this.dgIr.AutoResizeColumns();
            }
            catch (Exception ex)
            {
                FormUtil.HandleMessageException(ex);
            }
            finally
            {
                // The data layer is closed whether the download succeeds or throws.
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
            this.dgIr = new DataGridView();
            this.btnClose = new Button();
            ((ISupportInitialize)this.dgIr).BeginInit();
            base.SuspendLayout();
            this.dgIr.AllowUserToAddRows = false;
            this.dgIr.AllowUserToDeleteRows = false;
            this.dgIr.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgIr.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgIr.Location = new System.Drawing.Point(12, 12);
            this.dgIr.MultiSelect = false;
            this.dgIr.Name = "dgIr";
            this.dgIr.ReadOnly = true;
            this.dgIr.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgIr.Size = new System.Drawing.Size(900, 300);
            this.dgIr.TabIndex = 0;
            this.btnClose.Location = new System.Drawing.Point(837, 322);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(924, 357);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.dgIr);
            base.Name = "FrmViewApprovedIr";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Text = "View Approved IR";
            base.Load += new EventHandler(this.FrmViewApprovedIr_Load);
            ((ISupportInitialize)this.dgIr).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
