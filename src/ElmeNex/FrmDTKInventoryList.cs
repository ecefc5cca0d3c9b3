/*
 * Shows the facility's kit stock. On load, when ConnectionUtil reports a connection, it first
 * downloads kits for Globals.FACILITYNO, then processes expired kits and fills the grid, so the
 * list reflects both steps. Filling the grid also sets the flag read through IsDtkAvailable and
 * toggles the low-inventory warning. The Wastage and Pull-Out buttons open the same search form
 * with different transaction types.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ElmeNex
{
    /// <summary>
    /// Drug test kit stock of the facility per product and expiry date. The kits newly registered
    /// at the central server are downloaded first and expired stock is moved to wastage; a low
    /// stock is flagged. Wastage and pull-out of kits start here.
    /// </summary>
    public class FrmDTKInventoryList : Form
    {
        /// <summary>
        /// Stays false until PopulateList runs, so reading IsDtkAvailable before load reports no
        /// kits.
        /// </summary>
        private bool isDtkAvailable;

        private IContainer components;

        private DataGridView dgInventory;

        private Label lblLowInventory;

        private Button btnWastage;

        private Button btnPullOut;

        private Button btnClose;

        /// <summary>
        /// True when a product has strips available; set when the form loads.
        /// </summary>
        public bool IsDtkAvailable
        {
            get
            {
                return this.isDtkAvailable;
            }
        }

        public FrmDTKInventoryList()
        {
            this.InitializeComponent();
            new FormLayouts().ApplyFormLayout(this);
        }

        private void FrmDTKInventoryList_Load(object sender, EventArgs e)
        {
            // Without the central server the local stock is shown as it is.
            if (ConnectionUtil.IsConnected())
            {
                try
                {
                    // A download failure is shown to the user, and the form still goes on to show
                    // the local stock.
                    Globals.dataLayer.Open();
                    new DtkDownloadDAO().DownloadDTK(Globals.FACILITYNO);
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
            try
            {
                // Runs whether or not the download step ran; PopulateList opens the data layer
                // itself, and this finally block closes it.
                new WastagePullOutDAO().ProcessExpiredDTKs();
                this.PopulateList();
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

        private void PopulateList()
        {
            DtkInventoryListDAO dtkInventoryListDAO = new DtkInventoryListDAO();
            Globals.dataLayer.Open();
            DataTable dt = dtkInventoryListDAO.GetDtkInventorySumList(Globals.FACILITYNO);
            this.dgInventory.DataSource = dt;
            // productid stays in the table but is not shown.
            this.dgInventory.Columns["productid"].Visible = false;
            this.dgInventory.Columns["Expiry Date"].DefaultCellStyle.Format = "MM/dd/yyyy";
            this.dgInventory.AutoResizeColumns();
            // The brackets are needed because the column name contains a space. For example,
            // quantities 0 and 5 give one matching row, so the flag is true; all zeros or no rows
            // give false.
            this.isDtkAvailable = dt.Select("[Qty Available] > 0").Length > 0;
            // The warning depends on the DAO's own check, not on the flag just computed.
            this.lblLowInventory.Visible = dtkInventoryListDAO.IsInventoryLow(Globals.FACILITYNO);
        }

        private void OpenWastagePullOutSearch(string tranType)
        {
            // Opens as a non-modal child of the same MDI parent, with TranType set before Show;
            // this list is not refreshed when that form closes.
            FrmWastagePullOutSearch frm = new FrmWastagePullOutSearch();
            frm.TranType = tranType;
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        private void btnWastage_Click(object sender, EventArgs e)
        {
            this.OpenWastagePullOutSearch(Constants.REFCODE_INVENTORYTYPE_WASTAGE);
        }

        private void btnPullOut_Click(object sender, EventArgs e)
        {
            this.OpenWastagePullOutSearch(Constants.REFCODE_INVENTORYTYPE_PULLOUT);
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
            this.dgInventory = new DataGridView();
            this.lblLowInventory = new Label();
            this.btnWastage = new Button();
            this.btnPullOut = new Button();
            this.btnClose = new Button();
            ((ISupportInitialize)this.dgInventory).BeginInit();
            base.SuspendLayout();
            this.dgInventory.AllowUserToAddRows = false;
            this.dgInventory.AllowUserToDeleteRows = false;
            this.dgInventory.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgInventory.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgInventory.Location = new System.Drawing.Point(12, 35);
            this.dgInventory.MultiSelect = false;
            this.dgInventory.Name = "dgInventory";
            this.dgInventory.ReadOnly = true;
            this.dgInventory.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgInventory.Size = new System.Drawing.Size(830, 260);
            this.dgInventory.TabIndex = 0;
            this.lblLowInventory.AutoSize = true;
            this.lblLowInventory.ForeColor = System.Drawing.Color.Red;
            this.lblLowInventory.Location = new System.Drawing.Point(12, 12);
            this.lblLowInventory.Name = "lblLowInventory";
            this.lblLowInventory.Size = new System.Drawing.Size(330, 13);
            this.lblLowInventory.TabIndex = 1;
            this.lblLowInventory.Text = "Warning: the DTK inventory is low. Please register new DTKs.";
            this.lblLowInventory.Visible = false;
            this.btnWastage.Location = new System.Drawing.Point(12, 305);
            this.btnWastage.Name = "btnWastage";
            this.btnWastage.Size = new System.Drawing.Size(75, 23);
            this.btnWastage.TabIndex = 2;
            this.btnWastage.Text = "Wastage";
            this.btnWastage.UseVisualStyleBackColor = true;
            this.btnWastage.Click += new EventHandler(this.btnWastage_Click);
            this.btnPullOut.Location = new System.Drawing.Point(93, 305);
            this.btnPullOut.Name = "btnPullOut";
            this.btnPullOut.Size = new System.Drawing.Size(75, 23);
            this.btnPullOut.TabIndex = 3;
            this.btnPullOut.Text = "Pull-Out";
            this.btnPullOut.UseVisualStyleBackColor = true;
            this.btnPullOut.Click += new EventHandler(this.btnPullOut_Click);
            this.btnClose.Location = new System.Drawing.Point(767, 305);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(854, 340);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnPullOut);
            base.Controls.Add(this.btnWastage);
            base.Controls.Add(this.lblLowInventory);
            base.Controls.Add(this.dgInventory);
            base.Name = "FrmDTKInventoryList";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Text = "DTK Inventory";
            base.Load += new EventHandler(this.FrmDTKInventoryList_Load);
            ((ISupportInitialize)this.dgInventory).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
