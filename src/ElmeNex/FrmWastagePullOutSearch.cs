/*
 * A Windows Forms search screen for inventory transactions of one transaction type, which the
 * caller sets through TranType before the form loads. On load it sets its caption from that type,
 * then fills the product list and the type description through the DAO while the shared data layer
 * is open, and leaves both date filters unchecked. Search builds a sorted criteria list that
 * always holds facility and type, adds dates, bar code and product only when given, and runs no
 * query unless at least one of these extra filters is present. Choosing View Details on a result
 * row, or choosing New, opens the detail form in the same MDI parent and closes this one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ElmeNex
{
    public class FrmWastagePullOutSearch : Form
    {
        private WastagePullOutSearchDAO wastagePullOutSearchDAO;

        /// <summary>
        /// Must be set before the form loads, because Load calls Equals on it; a null value ends in
        /// the catch and its message box.
        /// </summary>
        private string tranType;

        private IContainer components;

        private DataGridView dgResult;

        private glblControls.TextBox txtDtkBcNo;

        private ComboBox cmbProduct;

        private Label label2;

        private Label label1;

        private Label label4;

        private DateTimePicker dtpInvTranDtTo;

        private DateTimePicker dtpInvTranDtFr;

        private Label label5;

        private Button btnSearch;

        private Button btnView;

        private Label label3;

        private TextBox txtTranType;

        private Button btnNew;

        public string TranType
        {
            get
            {
                return this.tranType;
            }
            set
            {
                this.tranType = value;
            }
        }

        public FrmWastagePullOutSearch()
        {
            this.InitializeComponent();
            new FormLayouts().ApplyFormLayout(this);
        }

        private void FrmWastagePullOutSearch_Load(object sender, EventArgs e)
        {
            try
            {
                // A type that matches neither constant leaves the caption unchanged.
                if (this.tranType.Equals(Constants.REFCODE_INVENTORYTYPE_PULLOUT))
                {
                    this.Text = "Pull-Out";
                }
                else if (this.tranType.Equals(Constants.REFCODE_INVENTORYTYPE_WASTAGE))
                {
                    this.Text = "Wastage";
                }
                this.wastagePullOutSearchDAO = new WastagePullOutSearchDAO();
                // Opened before InitList and GetTranTypeDesc, which both read through it; the
                // finally block closes it even when one of them throws.
                Globals.dataLayer.Open();
                this.InitList();
                this.txtTranType.Text = this.wastagePullOutSearchDAO.GetTranTypeDesc(this.tranType);
                this.InitDateValues();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Globals.dataLayer.Close();
            }
        }

        private void InitList()
        {
            ComboboxUtil.populateComboboxBySql(this.wastagePullOutSearchDAO.GetProductListSQL(Globals.FACILITYNO, this.tranType), this.cmbProduct, "productid", "productname");
        }

        private void InitDateValues()
        {
            // Both pickers start unticked, so dates filter nothing until the user ticks both
            // boxes.
            this.dtpInvTranDtFr.Checked = false;
            this.dtpInvTranDtTo.Checked = false;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!this.IsInputValid())
            {
                return;
            }
            SortedList newList = new SortedList();
            newList.Add("facility", StringUtil.ReplaceEscapeChars(Globals.FACILITYNO));
            newList.Add("tranType", StringUtil.ReplaceEscapeChars(this.tranType));
            // Dates are sent only as a pair, so a single ticked picker is ignored.
            if (this.dtpInvTranDtFr.Checked && this.dtpInvTranDtTo.Checked)
            {
                // The picker value is read directly, and only the date part is sent, as
                // yyyy/MM/dd.
                newList.Add("invTranDtFr", this.dtpInvTranDtFr.Value.ToString("yyyy/MM/dd"));
                newList.Add("invTranDtTo", this.dtpInvTranDtTo.Value.ToString("yyyy/MM/dd"));
            }
            // The bar code is trimmed and uppercased before escaping, so surrounding spaces or
            // lowercase input still match.
            if (this.txtDtkBcNo.Text != null && !this.txtDtkBcNo.Text.Trim().Equals(""))
            {
                newList.Add("dtkBcno", StringUtil.ReplaceEscapeChars(this.txtDtkBcNo.Text.Trim().ToUpper()));
            }
            // Index 0 counts as no product chosen, so the first combo entry never filters.
            if (this.cmbProduct.SelectedIndex > 0)
            {
                newList.Add("product", StringUtil.ReplaceEscapeChars(this.cmbProduct.SelectedValue.ToString()));
            }
            // Facility and type are always present, so a count above 2 means the user gave a
            // filter: a bar code alone gives 3 and searches, while nothing gives 2 and shows the
            // prompt.
            if (newList.Count > 2)
            {
                // PopulateResultByFilter catches its own errors, so the Close call is still
                // reached when the search fails.
                Globals.dataLayer.Open();
                this.PopulateResultByFilter(newList);
                Globals.dataLayer.Close();
            }
            else
            {
                MessageBox.Show(this, "Please input Search Criteria.", "Input", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void PopulateResultByFilter(SortedList criteriaList)
        {
            try
            {
                this.dgResult.SuspendLayout();
                // Clearing the source first drops the previous result's columns before the new
                // table is bound.
                this.dgResult.DataSource = null;
                this.dgResult.DataSource = this.wastagePullOutSearchDAO.Search(criteriaList);
                // The result must contain productid and dtkExpiryDt columns; if either is missing,
                // the lookup fails, the catch shows the message, and the grid keeps the new data.
                this.dgResult.Columns["productid"].Visible = false;
                this.dgResult.Columns["dtkExpiryDt"].HeaderText = "Expiration Date";
                this.dgResult.PerformLayout();
                this.EnabDisButton();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private bool IsInputValid()
        {
            // Only the date parts are compared, so two different times on the same day pass.
            if (this.dtpInvTranDtFr.Checked && this.dtpInvTranDtTo.Checked && DateTime.Compare(this.dtpInvTranDtFr.Value.Date, this.dtpInvTranDtTo.Value.Date) > 0)
            {
                MessageBox.Show(this, "Date From Should not be later than Date To.", "Date");
                return false;
            }
            return true;
        }

        private void EnabDisButton()
        {
            // View Details is enabled only when the last search returned rows.
            this.btnView.Enabled = false;
            if (this.dgResult.Rows.Count > 0)
            {
                this.btnView.Enabled = true;
            }
        }

        /// <summary>
        /// The grid allows one full-row selection, so SelectedRows[0] is the chosen row; it must
        /// have a "Transaction Date" column, whose value is passed on as yyyy/MM/dd HH:mm:ss along
        /// with the product id and expiry date.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            FrmWastagePullOut frm = new FrmWastagePullOut();
            frm.TranType = this.tranType;
            frm.TranTypeDesc = this.txtTranType.Text;
            frm.FormCaption = this.Text;
            frm.InvTrandt = Convert.ToDateTime(this.dgResult.Rows[this.dgResult.SelectedRows[0].Index].Cells["Transaction Date"].Value.ToString()).ToString("yyyy/MM/dd HH:mm:ss");
            frm.ProductId = this.dgResult.Rows[this.dgResult.SelectedRows[0].Index].Cells["productid"].Value.ToString();
            frm.DtkExpiryDt = this.dgResult.Rows[this.dgResult.SelectedRows[0].Index].Cells["dtkExpiryDt"].Value.ToString();
            frm.MdiParent = this.MdiParent;
            frm.Show();
            this.Close();
        }

        /// <summary>
        /// Opens the detail form with type, description and caption only, and no row keys, so no
        /// existing record is loaded.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            FrmWastagePullOut frm = new FrmWastagePullOut();
            frm.TranType = this.tranType;
            frm.TranTypeDesc = this.txtTranType.Text;
            frm.FormCaption = this.Text;
            frm.MdiParent = this.MdiParent;
            frm.Show();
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
        /// The date pickers show MM/dd/yyyy with a tick box each, the bar code field takes 12
        /// uppercase characters, and View Details starts disabled until a search returns rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgResult = new DataGridView();
            this.txtDtkBcNo = new glblControls.TextBox();
            this.cmbProduct = new ComboBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.label4 = new Label();
            this.dtpInvTranDtTo = new DateTimePicker();
            this.dtpInvTranDtFr = new DateTimePicker();
            this.label5 = new Label();
            this.btnSearch = new Button();
            this.btnView = new Button();
            this.label3 = new Label();
            this.txtTranType = new TextBox();
            this.btnNew = new Button();
            ((ISupportInitialize)this.dgResult).BeginInit();
            base.SuspendLayout();
            this.dgResult.AllowUserToAddRows = false;
            this.dgResult.AllowUserToResizeColumns = false;
            this.dgResult.AllowUserToResizeRows = false;
            this.dgResult.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgResult.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgResult.Location = new System.Drawing.Point(12, 192);
            this.dgResult.MultiSelect = false;
            this.dgResult.Name = "dgResult";
            this.dgResult.ReadOnly = true;
            this.dgResult.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgResult.Size = new System.Drawing.Size(666, 146);
            this.dgResult.TabIndex = 24;
            this.txtDtkBcNo.BackColor = System.Drawing.Color.White;
            this.txtDtkBcNo.CharacterCasing = CharacterCasing.Upper;
            this.txtDtkBcNo.Location = new System.Drawing.Point(116, 107);
            this.txtDtkBcNo.MaxLength = 12;
            this.txtDtkBcNo.Name = "txtDtkBcNo";
            this.txtDtkBcNo.Required = false;
            this.txtDtkBcNo.ShowErrorIcon = false;
            this.txtDtkBcNo.Size = new System.Drawing.Size(232, 20);
            this.txtDtkBcNo.TabIndex = 47;
            this.txtDtkBcNo.TextBox = "1234567890";
            this.txtDtkBcNo.ValidationMode = glblControls.TextBox.ValidationModes.AsciiStrict;
            this.cmbProduct.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbProduct.FormattingEnabled = true;
            this.cmbProduct.Location = new System.Drawing.Point(116, 80);
            this.cmbProduct.Name = "cmbProduct";
            this.cmbProduct.Size = new System.Drawing.Size(232, 21);
            this.cmbProduct.TabIndex = 46;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 111);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 44;
            this.label2.Text = "Bar Code";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "Product";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(223, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 13);
            this.label4.TabIndex = 53;
            this.label4.Text = "To";
            this.dtpInvTranDtTo.CustomFormat = "MM/dd/yyyy";
            this.dtpInvTranDtTo.Format = DateTimePickerFormat.Custom;
            this.dtpInvTranDtTo.Location = new System.Drawing.Point(248, 54);
            this.dtpInvTranDtTo.Name = "dtpInvTranDtTo";
            this.dtpInvTranDtTo.ShowCheckBox = true;
            this.dtpInvTranDtTo.Size = new System.Drawing.Size(100, 20);
            this.dtpInvTranDtTo.TabIndex = 52;
            this.dtpInvTranDtFr.CustomFormat = "MM/dd/yyyy";
            this.dtpInvTranDtFr.Format = DateTimePickerFormat.Custom;
            this.dtpInvTranDtFr.Location = new System.Drawing.Point(116, 54);
            this.dtpInvTranDtFr.Name = "dtpInvTranDtFr";
            this.dtpInvTranDtFr.ShowCheckBox = true;
            this.dtpInvTranDtFr.Size = new System.Drawing.Size(100, 20);
            this.dtpInvTranDtFr.TabIndex = 51;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 13);
            this.label5.TabIndex = 50;
            this.label5.Text = "Date From";
            this.btnSearch.Location = new System.Drawing.Point(12, 149);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 54;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnView.Enabled = false;
            this.btnView.Location = new System.Drawing.Point(603, 354);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 55;
            this.btnView.Text = "View Details";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new EventHandler(this.btnView_Click);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 56;
            this.label3.Text = "Transaction Type";
            this.txtTranType.BackColor = System.Drawing.SystemColors.Control;
            this.txtTranType.Location = new System.Drawing.Point(116, 28);
            this.txtTranType.Name = "txtTranType";
            this.txtTranType.ReadOnly = true;
            this.txtTranType.Size = new System.Drawing.Size(127, 20);
            this.txtTranType.TabIndex = 57;
            this.btnNew.Location = new System.Drawing.Point(93, 149);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 58;
            this.btnNew.Text = "New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new EventHandler(btnNew_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(696, 387);
            base.Controls.Add(this.btnNew);
            base.Controls.Add(this.txtTranType);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.btnView);
            base.Controls.Add(this.btnSearch);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.dtpInvTranDtTo);
            base.Controls.Add(this.dtpInvTranDtFr);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.txtDtkBcNo);
            base.Controls.Add(this.cmbProduct);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.dgResult);
            base.Name = "FrmWastagePullOutSearch";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Load += new EventHandler(this.FrmWastagePullOutSearch_Load);
            ((ISupportInitialize)this.dgResult).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
