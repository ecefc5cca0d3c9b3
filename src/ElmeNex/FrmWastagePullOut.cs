/*
 * Records one wastage or pull-out of DTK strips, or shows one already saved. The caller sets
 * TranType, TranTypeDesc and FormCaption; setting ProductId, with InvTrandt and DtkExpiryDt, turns
 * Load into read-only view mode. For a new transaction, the DTK list shows lots that still have
 * strips, or the strips of one barcode after Find. Each entry's value packs
 * productid|stripno|expiry|distributorcd, which SelectedLot splits back into its parts. Save
 * checks the quantity and the inventory, appends one transaction row stamped with server time, and
 * locks the form. Every handler opens Globals.dataLayer and closes it in finally, and the helpers
 * it calls need it open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace ElmeNex
{
    /// <summary>
    /// One wastage or pull-out transaction of DTK strips: a kit by its bar code (one strip) or a
    /// quantity of a lot (product, strip, expiry date, distributor). Opened from
    /// FrmWastagePullOutSearch, new or, with the keys of a transaction set, to view it.
    /// </summary>
    public class FrmWastagePullOut : Form
    {
        /// <summary>
        /// Passed to GetDtkInventoryTran and to Update, so it picks which kind of transaction is
        /// read or written.
        /// </summary>
        private string tranType;
        private string tranTypeDesc;
        private string formCaption;
        private string invTrandt;
        /// <summary>
        /// Non-null switches Load to view mode; it is set only by the caller.
        /// </summary>
        private string productId;
        /// <summary>
        /// Parsed with Convert.ToDateTime and sent to the DAO as yyyy/MM/dd.
        /// </summary>
        private string dtkExpiryDt;

        // Bar code whose strips fill the DTK list; null when the list holds the lots.
        private string scannedDtkBcNo;

        private IContainer components;
        private ErrorProvider errorProvider;
        private Label label1;
        private TextBox txtTranType;
        private Label label2;
        private TextBox txtInvTrandt;
        private Label label3;
        private TextBox txtDtkBcNo;
        private Button btnFind;
        private Label lblLot;
        private ComboBox cmbLot;
        private Label label5;
        private TextBox txtQtyAvailable;
        private Label lblQty;
        private TextBox txtQty;
        private Label label7;
        private TextBox txtRemarks;
        private Button btnSave;
        private Button btnClose;

        public string TranType
        {
            get { return this.tranType; }
            set { this.tranType = value; }
        }

        public string TranTypeDesc
        {
            get { return this.tranTypeDesc; }
            set { this.tranTypeDesc = value; }
        }

        public string FormCaption
        {
            get { return this.formCaption; }
            set { this.formCaption = value; }
        }

        /// <summary>
        /// Transaction date as yyyy/MM/dd HH:mm:ss
        /// </summary>
        public string InvTrandt
        {
            get { return this.invTrandt; }
            set { this.invTrandt = value; }
        }

        public string ProductId
        {
            get { return this.productId; }
            set { this.productId = value; }
        }

        public string DtkExpiryDt
        {
            get { return this.dtkExpiryDt; }
            set { this.dtkExpiryDt = value; }
        }

        public FrmWastagePullOut()
        {
            this.InitializeComponent();
            new FormLayouts().ApplyFormLayout(this);
        }

        private void FrmWastagePullOut_Load(object sender, EventArgs e)
        {
            // The caption and type are set before the try, so they show even if loading fails.
            this.Text = this.formCaption;
            this.txtTranType.Text = this.tranTypeDesc;
            try
            {
                Globals.dataLayer.Open();
                if (this.productId != null)
                {
                    this.ViewTransaction();
                }
                else
                {
                    // The server clock is shown here, but Save takes its own server time later and
                    // replaces this text.
                    this.txtInvTrandt.Text = Globals.dataLayer.GetServerDateTime().ToString("MM/dd/yyyy HH:mm:ss");
                    this.PopulateLots(null);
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

        /// <summary>
        /// Only the first matching row is shown; the inputs are disabled even when no row is found.
        /// </summary>
        private void ViewTransaction()
        {
            DataTable dt = new WastagePullOutDAO().GetDtkInventoryTran(Globals.FACILITYNO, this.productId, this.tranType, this.invTrandt,
                Convert.ToDateTime(this.dtkExpiryDt).ToString("yyyy/MM/dd"));
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];
                this.txtInvTrandt.Text = Convert.ToDateTime(dr["invtrandt"]).ToString("MM/dd/yyyy HH:mm:ss");
                this.txtDtkBcNo.Text = dr["dtkbcno"].ToString();
                // The text is added straight to Items with no DataSource, so SelectedLot is never
                // used in this mode.
                this.cmbLot.Items.Add(dr["productname"] + " / Exp " + Convert.ToDateTime(dr["dtkExpiryDt"]).ToString("MM/dd/yyyy"));
                this.cmbLot.SelectedIndex = 0;
                this.txtQty.Text = dr["qty"].ToString();
                this.txtRemarks.Text = dr["invtranrem"].ToString();
            }
            foreach (Control c in new Control[] { this.txtDtkBcNo, this.btnFind, this.cmbLot, this.txtQty, this.txtRemarks, this.btnSave })
            {
                c.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the DTK list with the new strips of the bar code, or with the lots that have
        /// strips available when no bar code is given. Value: productid|stripno|yyyy/MM/dd expiry|distributorcd.
        /// </summary>
        private void PopulateLots(string dtkBcNo)
        {
            DataTable dt;
            // The lot list keeps rows where registered strips minus used, wasted, pulled-out and
            // transferred strips is above zero, with IFNULL counting a missing figure as 0: 10
            // registered with 3 used and 1 wasted leaves 6 and is listed, while 10 with 4 used and
            // 6 transferred leaves 0 and is not.
            if (dtkBcNo == null)
            {
                dt = new DataTable("Lots");
                new MySqlDataAdapter(Globals.dataLayer.CreateCommandText("SELECT a.productid, a.stripno, a.dtkExpiryDt, a.distributorcd, b.productname "
                    + "FROM dtk_inventory_sum a INNER JOIN ref_dtk_product b ON a.productid = b.productid WHERE a.facilityno = @facilityNo "
                    + "AND IFNULL(a.qtystripsreg, 0) - (IFNULL(a.qtyStripsUsed, 0) + IFNULL(a.qtyStripsWasted, 0) + IFNULL(a.qtyStripsPulledOut, 0) + "
                    + "IFNULL(a.qtyStripsTransferred, 0)) > 0 ORDER BY b.productname, a.dtkExpiryDt, a.stripno",
                    new MySqlParameter("@facilityNo", Globals.FACILITYNO))).Fill(dt);
            }
            else
            {
                dt = new WastagePullOutDAO().GetBarCodeDetails(Globals.FACILITYNO, dtkBcNo);
            }
            // Example key: product P01, strip 3, distributor D1 gives "P01|3|<yyyy/MM/dd
            // expiry>|D1"; the description shows the expiry as MM/dd/yyyy instead.
            dt.Columns.Add("lot", typeof(string));
            dt.Columns.Add("lotdesc", typeof(string));
            foreach (DataRow dr in dt.Rows)
            {
                string expiry = Convert.ToDateTime(dr["dtkExpiryDt"]).ToString("yyyy/MM/dd");
                dr["lot"] = dr["productid"] + "|" + dr["stripno"] + "|" + expiry + "|" + dr["distributorcd"];
                dr["lotdesc"] = dr["productname"] + " / Strip " + dr["stripno"] + " / Exp " + Convert.ToDateTime(dr["dtkExpiryDt"]).ToString("MM/dd/yyyy") + " / " + dr["distributorcd"];
            }
            // The handler is detached while rebinding, because its finally would close the data
            // layer the caller opened.
            this.cmbLot.SelectedIndexChanged -= new EventHandler(this.cmbLot_SelectedIndexChanged);
            // The source is cleared before DisplayMember and ValueMember change, then set again.
            this.cmbLot.DataSource = null;
            this.cmbLot.DisplayMember = "lotdesc";
            this.cmbLot.ValueMember = "lot";
            this.cmbLot.DataSource = dt;
            // Index -1 for an empty table leaves nothing selected, and ShowQtyAvailable then
            // clears the available quantity.
            this.cmbLot.SelectedIndex = dt.Rows.Count > 0 ? 0 : -1;
            this.cmbLot.SelectedIndexChanged += new EventHandler(this.cmbLot_SelectedIndexChanged);
            // Called directly because the detached handler did not run for the new selection.
            this.ShowQtyAvailable();
            // Save reads this to choose between the barcode and the lot validation.
            this.scannedDtkBcNo = dtkBcNo;
            // A bar code names one kit, so one strip goes at a time.
            this.txtQty.Text = dtkBcNo == null ? "" : "1";
            // A lot quantity is cleared and left for the user to type.
            this.txtQty.ReadOnly = dtkBcNo != null;
        }

        /// <summary>
        /// Returns [productid, stripno, yyyy/MM/dd expiry, distributorcd]; it needs a selected,
        /// list-bound entry.
        /// </summary>
        private string[] SelectedLot()
        {
            return this.cmbLot.SelectedValue.ToString().Split('|');
        }

        /// <summary>
        /// Strips still available in the chosen lot; the data layer must be open.
        /// </summary>
        private void ShowQtyAvailable()
        {
            this.txtQtyAvailable.Text = "";
            if (this.cmbLot.SelectedIndex >= 0)
            {
                string[] lot = this.SelectedLot();
                // Arguments go in product, strip, expiry, distributor order.
                this.txtQtyAvailable.Text = new WastagePullOutDAO().GetQtyAvailablePullOut(Globals.FACILITYNO, lot[0], lot[1], lot[2], lot[3]);
            }
        }

        /// <summary>
        /// Opens its own connection because a user pick is not inside another handler's open call.
        /// </summary>
        private void cmbLot_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Globals.dataLayer.Open();
                this.ShowQtyAvailable();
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

        private void btnFind_Click(object sender, EventArgs e)
        {
            // An empty box sends the list back to the lots with available strips.
            string dtkBcNo = this.txtDtkBcNo.Text.Trim().ToUpper();
            try
            {
                Globals.dataLayer.Open();
                this.PopulateLots(dtkBcNo == "" ? null : dtkBcNo);
                // An empty list after a barcode lookup means the barcode gave no strips for this
                // facility.
                if (dtkBcNo != "" && this.cmbLot.Items.Count == 0)
                {
                    MessageBox.Show(this, "Barcode No: " + dtkBcNo + " is not valid.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checks run in order: required fields, then quantity, then inventory; the first
            // failure stops the save with a message.
            string missing = FormUtil.CheckRequired(this, this.errorProvider);
            if (missing != "")
            {
                MessageBox.Show(this, "Please enter " + missing + ".", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            int qty;
            // TryParse rejects text and out-of-range numbers; MaxLength 5 caps the entry at 99999.
            if (!Int32.TryParse(this.txtQty.Text.Trim(), out qty) || qty <= 0)
            {
                MessageBox.Show(this, "Quantity must be a whole number greater than zero.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string[] lot = this.SelectedLot();
            try
            {
                Globals.dataLayer.Open();
                WastagePullOutDAO wastagePullOutDAO = new WastagePullOutDAO();
                // A non-null message is the rejection text. The barcode check takes product, strip
                // and barcode; the lot check also takes expiry, distributor and the quantity.
                string message = this.scannedDtkBcNo != null
                    ? wastagePullOutDAO.ValidateDTKInventory(Globals.FACILITYNO, lot[0], lot[1], this.scannedDtkBcNo)
                    : wastagePullOutDAO.ValidateDTKInventory(Globals.FACILITYNO, lot[0], lot[1], lot[2], lot[3], qty.ToString());
                if (message != null)
                {
                    MessageBox.Show(this, message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (this.scannedDtkBcNo != null)
                {
                    wastagePullOutDAO.GetDtkInventory(Globals.FACILITYNO, this.scannedDtkBcNo, lot[1]);
                }
                // Unlike GetQtyAvailablePullOut, this takes the distributor before the expiry.
                wastagePullOutDAO.GetDtkInventorySum(Globals.FACILITYNO, lot[0], lot[1], lot[3], lot[2]);

                // One server timestamp keys the query, stamps the new row and is shown after
                // saving.
                DateTime tranDt = Globals.dataLayer.GetServerDateTime();
                // The table read for the new timestamp serves as the one the new row is added to
                // before Update.
                DataTable dt = wastagePullOutDAO.GetDtkInventoryTran(Globals.FACILITYNO, lot[0], this.tranType, tranDt.ToString("yyyy/MM/dd HH:mm:ss"), lot[2]);
                DataRow dr = dt.NewRow();
                dr["productid"] = lot[0];
                dr["dtkExpiryDt"] = Convert.ToDateTime(lot[2]);
                dr["invtrandt"] = tranDt;
                dr["qty"] = qty;
                dr["invtranrem"] = this.txtRemarks.Text.Trim();
                // A lot transaction with no barcode stores DBNull.
                dr["dtkbcno"] = (object)this.scannedDtkBcNo ?? DBNull.Value;
                dt.Rows.Add(dr);
                wastagePullOutDAO.Update(dt, this.tranType);

                this.txtInvTrandt.Text = tranDt.ToString("MM/dd/yyyy HH:mm:ss");
                // The available quantity is refreshed while the data layer is still open.
                this.ShowQtyAvailable();
                // The inputs are locked, so each opening of the form saves at most one
                // transaction.
                foreach (Control c in new Control[] { this.txtDtkBcNo, this.btnFind, this.cmbLot, this.txtQty, this.txtRemarks, this.btnSave })
                {
                    c.Enabled = false;
                }
                MessageBox.Show(this, this.tranTypeDesc + " saved.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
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

        /// <summary>
        /// The lblLot and lblQty Tags name cmbLot and txtQty; the barcode box is uppercase with at
        /// most 12 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.errorProvider = new ErrorProvider(this.components);
            this.label1 = new Label();
            this.txtTranType = new TextBox();
            this.label2 = new Label();
            this.txtInvTrandt = new TextBox();
            this.label3 = new Label();
            this.txtDtkBcNo = new TextBox();
            this.btnFind = new Button();
            this.lblLot = new Label();
            this.cmbLot = new ComboBox();
            this.label5 = new Label();
            this.txtQtyAvailable = new TextBox();
            this.lblQty = new Label();
            this.txtQty = new TextBox();
            this.label7 = new Label();
            this.txtRemarks = new TextBox();
            this.btnSave = new Button();
            this.btnClose = new Button();
            base.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Text = "Transaction Type";
            this.txtTranType.Location = new System.Drawing.Point(116, 15);
            this.txtTranType.Name = "txtTranType";
            this.txtTranType.ReadOnly = true;
            this.txtTranType.Size = new System.Drawing.Size(127, 20);
            this.txtTranType.TabStop = false;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Text = "Transaction Date";
            this.txtInvTrandt.Location = new System.Drawing.Point(116, 41);
            this.txtInvTrandt.Name = "txtInvTrandt";
            this.txtInvTrandt.ReadOnly = true;
            this.txtInvTrandt.Size = new System.Drawing.Size(127, 20);
            this.txtInvTrandt.TabStop = false;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 70);
            this.label3.Name = "label3";
            this.label3.Text = "Bar Code";
            this.txtDtkBcNo.CharacterCasing = CharacterCasing.Upper;
            this.txtDtkBcNo.Location = new System.Drawing.Point(116, 67);
            this.txtDtkBcNo.MaxLength = 12;
            this.txtDtkBcNo.Name = "txtDtkBcNo";
            this.txtDtkBcNo.Size = new System.Drawing.Size(127, 20);
            this.txtDtkBcNo.TabIndex = 0;
            this.btnFind.Location = new System.Drawing.Point(249, 65);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 23);
            this.btnFind.TabIndex = 1;
            this.btnFind.Text = "Find";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            this.lblLot.AutoSize = true;
            this.lblLot.Location = new System.Drawing.Point(12, 97);
            this.lblLot.Name = "lblLot";
            this.lblLot.Tag = "cmbLot";
            this.lblLot.Text = "DTK";
            this.cmbLot.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLot.Location = new System.Drawing.Point(116, 94);
            this.cmbLot.Name = "cmbLot";
            this.cmbLot.Size = new System.Drawing.Size(400, 21);
            this.cmbLot.TabIndex = 2;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 124);
            this.label5.Name = "label5";
            this.label5.Text = "Qty Available";
            this.txtQtyAvailable.Location = new System.Drawing.Point(116, 121);
            this.txtQtyAvailable.Name = "txtQtyAvailable";
            this.txtQtyAvailable.ReadOnly = true;
            this.txtQtyAvailable.Size = new System.Drawing.Size(60, 20);
            this.txtQtyAvailable.TabStop = false;
            this.lblQty.AutoSize = true;
            this.lblQty.Location = new System.Drawing.Point(12, 150);
            this.lblQty.Name = "lblQty";
            this.lblQty.Tag = "txtQty";
            this.lblQty.Text = "Quantity";
            this.txtQty.Location = new System.Drawing.Point(116, 147);
            this.txtQty.MaxLength = 5;
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(60, 20);
            this.txtQty.TabIndex = 3;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 176);
            this.label7.Name = "label7";
            this.label7.Text = "Remarks";
            this.txtRemarks.Location = new System.Drawing.Point(116, 173);
            this.txtRemarks.MaxLength = 255;
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(400, 50);
            this.txtRemarks.TabIndex = 4;
            this.btnSave.Location = new System.Drawing.Point(360, 236);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(441, 236);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(530, 271);
            base.Controls.AddRange(new Control[] { this.label1, this.txtTranType, this.label2, this.txtInvTrandt, this.label3, this.txtDtkBcNo, this.btnFind,
                this.lblLot, this.cmbLot, this.label5, this.txtQtyAvailable, this.lblQty, this.txtQty, this.label7, this.txtRemarks, this.btnSave, this.btnClose });
            base.Name = "FrmWastagePullOut";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Load += new EventHandler(this.FrmWastagePullOut_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
