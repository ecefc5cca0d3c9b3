namespace ElmeNex
{
    partial class FrmClientConsentSearch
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
            this.btnView = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbClientGender = new System.Windows.Forms.ComboBox();
            this.txtClientMName = new glblControls.TextBox();
            this.txtClientFName = new glblControls.TextBox();
            this.txtClientLName = new glblControls.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblBirthDate = new System.Windows.Forms.Label();
            this.dtpClientBdt = new System.Windows.Forms.DateTimePicker();
            this.dgForClientConsent = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgForClientConsent)).BeginInit();
            this.SuspendLayout();
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(608, 376);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 8;
            this.btnView.Text = "View Details";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(608, 69);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(242, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 13);
            this.label5.TabIndex = 38;
            this.label5.Tag = "cmbClientGender";
            this.label5.Text = "Gender";
            // 
            // cmbClientGender
            // 
            this.cmbClientGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClientGender.FormattingEnabled = true;
            this.cmbClientGender.Location = new System.Drawing.Point(245, 69);
            this.cmbClientGender.Name = "cmbClientGender";
            this.cmbClientGender.Size = new System.Drawing.Size(207, 21);
            this.cmbClientGender.TabIndex = 4;
            // 
            // txtClientMName
            // 
            this.txtClientMName.BackColor = System.Drawing.Color.White;
            this.txtClientMName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClientMName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtClientMName.Location = new System.Drawing.Point(476, 22);
            this.txtClientMName.MaxLength = 50;
            this.txtClientMName.Name = "txtClientMName";
            this.txtClientMName.Required = false;
            this.txtClientMName.ShowErrorIcon = false;
            this.txtClientMName.Size = new System.Drawing.Size(207, 20);
            this.txtClientMName.TabIndex = 2;
            this.txtClientMName.TextBox = "ABCDEFGHIJKLMNÑOPQRSTUVWXYZ -";
            this.txtClientMName.ValidationMode = glblControls.TextBox.ValidationModes.Custom;
            // 
            // txtClientFName
            // 
            this.txtClientFName.BackColor = System.Drawing.Color.White;
            this.txtClientFName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClientFName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtClientFName.Location = new System.Drawing.Point(245, 22);
            this.txtClientFName.MaxLength = 50;
            this.txtClientFName.Name = "txtClientFName";
            this.txtClientFName.Required = false;
            this.txtClientFName.ShowErrorIcon = false;
            this.txtClientFName.Size = new System.Drawing.Size(207, 20);
            this.txtClientFName.TabIndex = 1;
            this.txtClientFName.TextBox = "ABCDEFGHIJKLMNÑOPQRSTUVWXYZ -";
            this.txtClientFName.ValidationMode = glblControls.TextBox.ValidationModes.Custom;
            // 
            // txtClientLName
            // 
            this.txtClientLName.BackColor = System.Drawing.Color.White;
            this.txtClientLName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtClientLName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtClientLName.Location = new System.Drawing.Point(14, 22);
            this.txtClientLName.MaxLength = 50;
            this.txtClientLName.Name = "txtClientLName";
            this.txtClientLName.Required = false;
            this.txtClientLName.ShowErrorIcon = false;
            this.txtClientLName.Size = new System.Drawing.Size(207, 20);
            this.txtClientLName.TabIndex = 0;
            this.txtClientLName.Tag = "1";
            this.txtClientLName.TextBox = "ABCDEFGHIJKLMNÑOPQRSTUVWXYZ -";
            this.txtClientLName.ValidationMode = glblControls.TextBox.ValidationModes.Custom;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(474, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 13);
            this.label3.TabIndex = 31;
            this.label3.Tag = "";
            this.label3.Text = "Middle Name";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(242, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 30;
            this.label2.Tag = "txtClientFName";
            this.label2.Text = "First Name";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(11, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 29;
            this.label1.Tag = "txtClientLName";
            this.label1.Text = "Last Name";
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.AutoSize = true;
            this.lblBirthDate.Location = new System.Drawing.Point(11, 51);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(54, 13);
            this.lblBirthDate.TabIndex = 41;
            this.lblBirthDate.Text = "Birth Date";
            // 
            // dtpClientBdt
            // 
            this.dtpClientBdt.Checked = false;
            this.dtpClientBdt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpClientBdt.Location = new System.Drawing.Point(14, 69);
            this.dtpClientBdt.Name = "dtpClientBdt";
            this.dtpClientBdt.ShowCheckBox = true;
            this.dtpClientBdt.Size = new System.Drawing.Size(207, 20);
            this.dtpClientBdt.TabIndex = 3;
            // 
            // dgForClientConsent
            // 
            this.dgForClientConsent.AllowUserToAddRows = false;
            this.dgForClientConsent.AllowUserToResizeColumns = false;
            this.dgForClientConsent.AllowUserToResizeRows = false;
            this.dgForClientConsent.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgForClientConsent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgForClientConsent.Location = new System.Drawing.Point(14, 98);
            this.dgForClientConsent.MultiSelect = false;
            this.dgForClientConsent.Name = "dgForClientConsent";
            this.dgForClientConsent.ReadOnly = true;
            this.dgForClientConsent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgForClientConsent.Size = new System.Drawing.Size(669, 272);
            this.dgForClientConsent.TabIndex = 47;
            // 
            // FrmClientConsentSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 414);
            this.Controls.Add(this.dgForClientConsent);
            this.Controls.Add(this.lblBirthDate);
            this.Controls.Add(this.dtpClientBdt);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbClientGender);
            this.Controls.Add(this.txtClientMName);
            this.Controls.Add(this.txtClientFName);
            this.Controls.Add(this.txtClientLName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "FrmClientConsentSearch";
            this.Text = "Client Consent Search";
            this.Load += new System.EventHandler(this.FrmClientConsentSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgForClientConsent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbClientGender;
        private glblControls.TextBox txtClientMName;
        private glblControls.TextBox txtClientFName;
        private glblControls.TextBox txtClientLName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblBirthDate;
        private System.Windows.Forms.DateTimePicker dtpClientBdt;
        private System.Windows.Forms.DataGridView dgForClientConsent;
    }
}
