namespace ElmeNex
{
    partial class FrmSpecimenReceiptSearch
    {
        private System.ComponentModel.IContainer components = null;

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
            this.btnViewDtl = new System.Windows.Forms.Button();
            this.dgSearchResult = new System.Windows.Forms.DataGridView();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtCCFNo = new System.Windows.Forms.TextBox();
            this.lblCCFNo = new System.Windows.Forms.Label();
            this.lblInitialScreeningDate = new System.Windows.Forms.Label();
            this.lblQues1 = new System.Windows.Forms.Label();
            this.lblDTL = new System.Windows.Forms.Label();
            this.grpCriteria = new System.Windows.Forms.GroupBox();
            this.cmbDtl = new System.Windows.Forms.ComboBox();
            this.cmbIsSpecimenReceived = new System.Windows.Forms.ComboBox();
            this.dtpInitScreenTo = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.dtpInitScreenFrom = new System.Windows.Forms.DateTimePicker();
            this.grpView = new System.Windows.Forms.GroupBox();
            this.chkReceived = new System.Windows.Forms.CheckBox();
            this.chkSent = new System.Windows.Forms.CheckBox();
            this.chkSdtl = new System.Windows.Forms.CheckBox();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgSearchResult)).BeginInit();
            this.grpCriteria.SuspendLayout();
            this.grpView.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnViewDtl
            // 
            this.btnViewDtl.Location = new System.Drawing.Point(691, 472);
            this.btnViewDtl.Name = "btnViewDtl";
            this.btnViewDtl.Size = new System.Drawing.Size(98, 23);
            this.btnViewDtl.TabIndex = 61;
            this.btnViewDtl.Text = "View Details";
            this.btnViewDtl.UseVisualStyleBackColor = true;
            this.btnViewDtl.Click += new System.EventHandler(this.btnViewDtl_Click);
            // 
            // dgSearchResult
            // 
            this.dgSearchResult.AllowUserToAddRows = false;
            this.dgSearchResult.AllowUserToDeleteRows = false;
            this.dgSearchResult.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgSearchResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSearchResult.Location = new System.Drawing.Point(12, 144);
            this.dgSearchResult.MultiSelect = false;
            this.dgSearchResult.Name = "dgSearchResult";
            this.dgSearchResult.ReadOnly = true;
            this.dgSearchResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSearchResult.Size = new System.Drawing.Size(777, 322);
            this.dgSearchResult.TabIndex = 60;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(94, 115);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 59;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(13, 115);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 58;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtCCFNo
            // 
            this.txtCCFNo.Location = new System.Drawing.Point(130, 41);
            this.txtCCFNo.Name = "txtCCFNo";
            this.txtCCFNo.Size = new System.Drawing.Size(169, 20);
            this.txtCCFNo.TabIndex = 38;
            // 
            // lblCCFNo
            // 
            this.lblCCFNo.AutoSize = true;
            this.lblCCFNo.Location = new System.Drawing.Point(10, 44);
            this.lblCCFNo.Name = "lblCCFNo";
            this.lblCCFNo.Size = new System.Drawing.Size(47, 13);
            this.lblCCFNo.TabIndex = 8;
            this.lblCCFNo.Text = "CCF No.";
            // 
            // lblInitialScreeningDate
            // 
            this.lblInitialScreeningDate.AutoSize = true;
            this.lblInitialScreeningDate.Location = new System.Drawing.Point(10, 70);
            this.lblInitialScreeningDate.Name = "lblInitialScreeningDate";
            this.lblInitialScreeningDate.Size = new System.Drawing.Size(108, 13);
            this.lblInitialScreeningDate.TabIndex = 7;
            this.lblInitialScreeningDate.Text = "Initial Screening Date";
            // 
            // lblQues1
            // 
            this.lblQues1.AutoSize = true;
            this.lblQues1.Location = new System.Drawing.Point(10, 97);
            this.lblQues1.Name = "lblQues1";
            this.lblQues1.Size = new System.Drawing.Size(216, 13);
            this.lblQues1.TabIndex = 6;
            this.lblQues1.Text = "Is Specimen Received by Confirmatory Lab?";
            // 
            // lblDTL
            // 
            this.lblDTL.AutoSize = true;
            this.lblDTL.Location = new System.Drawing.Point(10, 18);
            this.lblDTL.Name = "lblDTL";
            this.lblDTL.Size = new System.Drawing.Size(28, 13);
            this.lblDTL.TabIndex = 0;
            this.lblDTL.Text = "DTL";
            // 
            // grpCriteria
            // 
            this.grpCriteria.Controls.Add(this.checkBox1);
            this.grpCriteria.Controls.Add(this.cmbDtl);
            this.grpCriteria.Controls.Add(this.cmbIsSpecimenReceived);
            this.grpCriteria.Controls.Add(this.dtpInitScreenTo);
            this.grpCriteria.Controls.Add(this.lblTo);
            this.grpCriteria.Controls.Add(this.lblFrom);
            this.grpCriteria.Controls.Add(this.dtpInitScreenFrom);
            this.grpCriteria.Controls.Add(this.lblDTL);
            this.grpCriteria.Controls.Add(this.lblQues1);
            this.grpCriteria.Controls.Add(this.lblInitialScreeningDate);
            this.grpCriteria.Controls.Add(this.lblCCFNo);
            this.grpCriteria.Controls.Add(this.txtCCFNo);
            this.grpCriteria.Location = new System.Drawing.Point(706, 12);
            this.grpCriteria.Name = "grpCriteria";
            this.grpCriteria.Size = new System.Drawing.Size(97, 126);
            this.grpCriteria.TabIndex = 62;
            this.grpCriteria.TabStop = false;
            this.grpCriteria.Text = "Search Criteria";
            this.grpCriteria.Visible = false;
            // 
            // cmbDtl
            // 
            this.cmbDtl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDtl.FormattingEnabled = true;
            this.cmbDtl.Location = new System.Drawing.Point(130, 15);
            this.cmbDtl.Name = "cmbDtl";
            this.cmbDtl.Size = new System.Drawing.Size(316, 21);
            this.cmbDtl.TabIndex = 44;
            // 
            // cmbIsSpecimenReceived
            // 
            this.cmbIsSpecimenReceived.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsSpecimenReceived.FormattingEnabled = true;
            this.cmbIsSpecimenReceived.Location = new System.Drawing.Point(232, 94);
            this.cmbIsSpecimenReceived.Name = "cmbIsSpecimenReceived";
            this.cmbIsSpecimenReceived.Size = new System.Drawing.Size(67, 21);
            this.cmbIsSpecimenReceived.TabIndex = 43;
            // 
            // dtpInitScreenTo
            // 
            this.dtpInitScreenTo.Checked = false;
            this.dtpInitScreenTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInitScreenTo.Location = new System.Drawing.Point(333, 66);
            this.dtpInitScreenTo.Name = "dtpInitScreenTo";
            this.dtpInitScreenTo.ShowCheckBox = true;
            this.dtpInitScreenTo.Size = new System.Drawing.Size(113, 20);
            this.dtpInitScreenTo.TabIndex = 42;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(307, 70);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 41;
            this.lblTo.Text = "To";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(145, 70);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 40;
            this.lblFrom.Text = "From";
            // 
            // dtpInitScreenFrom
            // 
            this.dtpInitScreenFrom.Checked = false;
            this.dtpInitScreenFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInitScreenFrom.Location = new System.Drawing.Point(186, 66);
            this.dtpInitScreenFrom.Name = "dtpInitScreenFrom";
            this.dtpInitScreenFrom.ShowCheckBox = true;
            this.dtpInitScreenFrom.Size = new System.Drawing.Size(113, 20);
            this.dtpInitScreenFrom.TabIndex = 39;
            // 
            // grpView
            // 
            this.grpView.Controls.Add(this.chkReceived);
            this.grpView.Controls.Add(this.chkSent);
            this.grpView.Controls.Add(this.chkSdtl);
            this.grpView.Controls.Add(this.chkAll);
            this.grpView.Location = new System.Drawing.Point(13, 12);
            this.grpView.Name = "grpView";
            this.grpView.Size = new System.Drawing.Size(780, 94);
            this.grpView.TabIndex = 63;
            this.grpView.TabStop = false;
            this.grpView.Text = "View Options";
            // 
            // chkReceived
            // 
            this.chkReceived.AutoSize = true;
            this.chkReceived.Location = new System.Drawing.Point(6, 89);
            this.chkReceived.Name = "chkReceived";
            this.chkReceived.Size = new System.Drawing.Size(178, 17);
            this.chkReceived.TabIndex = 64;
            this.chkReceived.Text = "Received Specimen For Testing";
            this.chkReceived.UseVisualStyleBackColor = true;
            this.chkReceived.Visible = false;
            this.chkReceived.CheckedChanged += new System.EventHandler(this.chkReceived_CheckedChanged);
            // 
            // chkSent
            // 
            this.chkSent.AutoSize = true;
            this.chkSent.Checked = true;
            this.chkSent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSent.Location = new System.Drawing.Point(6, 66);
            this.chkSent.Name = "chkSent";
            this.chkSent.Size = new System.Drawing.Size(166, 17);
            this.chkSent.TabIndex = 2;
            this.chkSent.Text = "Released Specimen by SDTL";
            this.chkSent.UseVisualStyleBackColor = true;
            this.chkSent.CheckedChanged += new System.EventHandler(this.chkSent_CheckedChanged);
            // 
            // chkSdtl
            // 
            this.chkSdtl.AutoSize = true;
            this.chkSdtl.Checked = true;
            this.chkSdtl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSdtl.Location = new System.Drawing.Point(6, 44);
            this.chkSdtl.Name = "chkSdtl";
            this.chkSdtl.Size = new System.Drawing.Size(233, 17);
            this.chkSdtl.TabIndex = 1;
            this.chkSdtl.Text = "SDTL's Notification of Confirmatory Request";
            this.chkSdtl.UseVisualStyleBackColor = true;
            this.chkSdtl.CheckedChanged += new System.EventHandler(this.chkSdtl_CheckedChanged);
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Location = new System.Drawing.Point(6, 19);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(37, 17);
            this.chkAll.TabIndex = 0;
            this.chkAll.Text = "All";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(51, 16);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(80, 17);
            this.checkBox1.TabIndex = 66;
            this.checkBox1.Text = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // FrmSpecimenReceiptSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(805, 506);
            this.Controls.Add(this.grpView);
            this.Controls.Add(this.grpCriteria);
            this.Controls.Add(this.btnViewDtl);
            this.Controls.Add(this.dgSearchResult);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmSpecimenReceiptSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Specimen Notification Request/Receipt";
            this.Load += new System.EventHandler(this.FrmSpecimenReceipt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgSearchResult)).EndInit();
            this.grpCriteria.ResumeLayout(false);
            this.grpCriteria.PerformLayout();
            this.grpView.ResumeLayout(false);
            this.grpView.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnViewDtl;
        private System.Windows.Forms.DataGridView dgSearchResult;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox txtCCFNo;
        private System.Windows.Forms.Label lblCCFNo;
        private System.Windows.Forms.Label lblInitialScreeningDate;
        private System.Windows.Forms.Label lblQues1;
        private System.Windows.Forms.Label lblDTL;
        private System.Windows.Forms.GroupBox grpCriteria;
        private System.Windows.Forms.ComboBox cmbIsSpecimenReceived;
        private System.Windows.Forms.DateTimePicker dtpInitScreenTo;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.DateTimePicker dtpInitScreenFrom;
        private System.Windows.Forms.ComboBox cmbDtl;
        private System.Windows.Forms.GroupBox grpView;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.CheckBox chkReceived;
        private System.Windows.Forms.CheckBox chkSent;
        private System.Windows.Forms.CheckBox chkSdtl;
        private System.Windows.Forms.CheckBox checkBox1;
    }
}
