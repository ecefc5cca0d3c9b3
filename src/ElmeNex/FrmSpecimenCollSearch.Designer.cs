namespace ElmeNex
{
    partial class FrmSpecimenCollSearch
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

        private void InitializeComponent()
        {
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.dgSearchResult = new System.Windows.Forms.DataGridView();
            this.btnViewDtl = new System.Windows.Forms.Button();
            this.cmbGender = new System.Windows.Forms.ComboBox();
            this.dtpCCFDateFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpBirthDate = new System.Windows.Forms.DateTimePicker();
            this.txtCFNum = new glblControls.TextBox();
            this.txtMiddleName = new glblControls.TextBox();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.txtFirstName = new glblControls.TextBox();
            this.txtLastName = new glblControls.TextBox();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.lblMiddleName = new System.Windows.Forms.Label();
            this.lblBirthDate = new System.Windows.Forms.Label();
            this.lblCCFDateFrom = new System.Windows.Forms.Label();
            this.lblGender = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblCCFDateTo = new System.Windows.Forms.Label();
            this.lblCCFDate = new System.Windows.Forms.Label();
            this.dtpColDateFrom = new System.Windows.Forms.DateTimePicker();
            this.lblCCFNum = new System.Windows.Forms.Label();
            this.lblColDateFrom = new System.Windows.Forms.Label();
            this.lblColDate = new System.Windows.Forms.Label();
            this.dtpColDateTo = new System.Windows.Forms.DateTimePicker();
            this.lblLastName = new System.Windows.Forms.Label();
            this.lblColDateTo = new System.Windows.Forms.Label();
            this.dtpCCFDateTo = new System.Windows.Forms.DateTimePicker();
            this.grpCriteria = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgSearchResult)).BeginInit();
            this.grpCriteria.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(15, 178);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 46;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(96, 178);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 47;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // dgSearchResult
            // 
            this.dgSearchResult.AllowUserToAddRows = false;
            this.dgSearchResult.AllowUserToDeleteRows = false;
            this.dgSearchResult.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgSearchResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSearchResult.Location = new System.Drawing.Point(14, 207);
            this.dgSearchResult.MultiSelect = false;
            this.dgSearchResult.Name = "dgSearchResult";
            this.dgSearchResult.ReadOnly = true;
            this.dgSearchResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSearchResult.Size = new System.Drawing.Size(777, 284);
            this.dgSearchResult.TabIndex = 48;
            // 
            // btnViewDtl
            // 
            this.btnViewDtl.Location = new System.Drawing.Point(693, 497);
            this.btnViewDtl.Name = "btnViewDtl";
            this.btnViewDtl.Size = new System.Drawing.Size(98, 23);
            this.btnViewDtl.TabIndex = 49;
            this.btnViewDtl.Text = "View Details";
            this.btnViewDtl.UseVisualStyleBackColor = true;
            this.btnViewDtl.Click += new System.EventHandler(this.btnViewDtl_Click);
            // 
            // cmbGender
            // 
            this.cmbGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGender.FormattingEnabled = true;
            this.cmbGender.Location = new System.Drawing.Point(94, 119);
            this.cmbGender.Name = "cmbGender";
            this.cmbGender.Size = new System.Drawing.Size(169, 21);
            this.cmbGender.TabIndex = 41;
            // 
            // dtpCCFDateFrom
            // 
            this.dtpCCFDateFrom.Checked = false;
            this.dtpCCFDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCCFDateFrom.Location = new System.Drawing.Point(420, 66);
            this.dtpCCFDateFrom.Name = "dtpCCFDateFrom";
            this.dtpCCFDateFrom.ShowCheckBox = true;
            this.dtpCCFDateFrom.Size = new System.Drawing.Size(169, 20);
            this.dtpCCFDateFrom.TabIndex = 43;
            // 
            // dtpBirthDate
            // 
            this.dtpBirthDate.Checked = false;
            this.dtpBirthDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBirthDate.Location = new System.Drawing.Point(94, 93);
            this.dtpBirthDate.Name = "dtpBirthDate";
            this.dtpBirthDate.ShowCheckBox = true;
            this.dtpBirthDate.Size = new System.Drawing.Size(169, 20);
            this.dtpBirthDate.TabIndex = 40;
            // 
            // txtCFNum
            // 
            this.txtCFNum.BackColor = System.Drawing.Color.White;
            this.txtCFNum.Location = new System.Drawing.Point(387, 41);
            this.txtCFNum.MaxLength = 12;
            this.txtCFNum.Name = "txtCFNum";
            this.txtCFNum.Required = false;
            this.txtCFNum.ShowErrorIcon = false;
            this.txtCFNum.Size = new System.Drawing.Size(169, 20);
            this.txtCFNum.TabIndex = 44;
            this.txtCFNum.TextBox = null;
            this.txtCFNum.ValidationMode = glblControls.TextBox.ValidationModes.Numeric;
            // 
            // txtMiddleName
            // 
            this.txtMiddleName.BackColor = System.Drawing.Color.White;
            this.txtMiddleName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMiddleName.Location = new System.Drawing.Point(94, 67);
            this.txtMiddleName.MaxLength = 50;
            this.txtMiddleName.Name = "txtMiddleName";
            this.txtMiddleName.Required = false;
            this.txtMiddleName.ShowErrorIcon = false;
            this.txtMiddleName.Size = new System.Drawing.Size(169, 20);
            this.txtMiddleName.TabIndex = 39;
            this.txtMiddleName.TextBox = "ABCDEFGHIJKLMNÑOPQRSTUVWXYZ -.";
            this.txtMiddleName.ValidationMode = glblControls.TextBox.ValidationModes.Custom;
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(387, 15);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(169, 21);
            this.cmbStatus.TabIndex = 45;
            // 
            // txtFirstName
            // 
            this.txtFirstName.BackColor = System.Drawing.Color.White;
            this.txtFirstName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFirstName.Location = new System.Drawing.Point(94, 41);
            this.txtFirstName.MaxLength = 50;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Required = false;
            this.txtFirstName.ShowErrorIcon = false;
            this.txtFirstName.Size = new System.Drawing.Size(169, 20);
            this.txtFirstName.TabIndex = 38;
            this.txtFirstName.TextBox = "ABCDEFGHIJKLMNÑOPQRSTUVWXYZ -.";
            this.txtFirstName.ValidationMode = glblControls.TextBox.ValidationModes.Custom;
            // 
            // txtLastName
            // 
            this.txtLastName.BackColor = System.Drawing.Color.White;
            this.txtLastName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLastName.Location = new System.Drawing.Point(94, 15);
            this.txtLastName.MaxLength = 50;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Required = false;
            this.txtLastName.ShowErrorIcon = false;
            this.txtLastName.Size = new System.Drawing.Size(169, 20);
            this.txtLastName.TabIndex = 37;
            this.txtLastName.TextBox = "ABCDEFGHIJKLMNÑOPQRSTUVWXYZ -.";
            this.txtLastName.ValidationMode = glblControls.TextBox.ValidationModes.Custom;
            // 
            // lblFirstName
            // 
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Location = new System.Drawing.Point(10, 44);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(57, 13);
            this.lblFirstName.TabIndex = 8;
            this.lblFirstName.Text = "First Name";
            // 
            // lblMiddleName
            // 
            this.lblMiddleName.AutoSize = true;
            this.lblMiddleName.Location = new System.Drawing.Point(10, 70);
            this.lblMiddleName.Name = "lblMiddleName";
            this.lblMiddleName.Size = new System.Drawing.Size(69, 13);
            this.lblMiddleName.TabIndex = 7;
            this.lblMiddleName.Text = "Middle Name";
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.AutoSize = true;
            this.lblBirthDate.Location = new System.Drawing.Point(10, 97);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(54, 13);
            this.lblBirthDate.TabIndex = 6;
            this.lblBirthDate.Text = "Birth Date";
            // 
            // lblCCFDateFrom
            // 
            this.lblCCFDateFrom.AutoSize = true;
            this.lblCCFDateFrom.Location = new System.Drawing.Point(384, 70);
            this.lblCCFDateFrom.Name = "lblCCFDateFrom";
            this.lblCCFDateFrom.Size = new System.Drawing.Size(30, 13);
            this.lblCCFDateFrom.TabIndex = 50;
            this.lblCCFDateFrom.Text = "From";
            // 
            // lblGender
            // 
            this.lblGender.AutoSize = true;
            this.lblGender.Location = new System.Drawing.Point(10, 122);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(42, 13);
            this.lblGender.TabIndex = 5;
            this.lblGender.Text = "Gender";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(289, 18);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(37, 13);
            this.lblStatus.TabIndex = 4;
            this.lblStatus.Text = "Status";
            // 
            // lblCCFDateTo
            // 
            this.lblCCFDateTo.AutoSize = true;
            this.lblCCFDateTo.Location = new System.Drawing.Point(595, 70);
            this.lblCCFDateTo.Name = "lblCCFDateTo";
            this.lblCCFDateTo.Size = new System.Drawing.Size(20, 13);
            this.lblCCFDateTo.TabIndex = 52;
            this.lblCCFDateTo.Text = "To";
            // 
            // lblCCFDate
            // 
            this.lblCCFDate.AutoSize = true;
            this.lblCCFDate.Location = new System.Drawing.Point(289, 70);
            this.lblCCFDate.Name = "lblCCFDate";
            this.lblCCFDate.Size = new System.Drawing.Size(98, 13);
            this.lblCCFDate.TabIndex = 3;
            this.lblCCFDate.Text = "Consent Form Date";
            // 
            // dtpColDateFrom
            // 
            this.dtpColDateFrom.Checked = false;
            this.dtpColDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpColDateFrom.Location = new System.Drawing.Point(420, 93);
            this.dtpColDateFrom.Name = "dtpColDateFrom";
            this.dtpColDateFrom.ShowCheckBox = true;
            this.dtpColDateFrom.Size = new System.Drawing.Size(169, 20);
            this.dtpColDateFrom.TabIndex = 53;
            // 
            // lblCCFNum
            // 
            this.lblCCFNum.AutoSize = true;
            this.lblCCFNum.Location = new System.Drawing.Point(289, 44);
            this.lblCCFNum.Name = "lblCCFNum";
            this.lblCCFNum.Size = new System.Drawing.Size(89, 13);
            this.lblCCFNum.TabIndex = 2;
            this.lblCCFNum.Text = "Consent Form No";
            // 
            // lblColDateFrom
            // 
            this.lblColDateFrom.AutoSize = true;
            this.lblColDateFrom.Location = new System.Drawing.Point(384, 97);
            this.lblColDateFrom.Name = "lblColDateFrom";
            this.lblColDateFrom.Size = new System.Drawing.Size(30, 13);
            this.lblColDateFrom.TabIndex = 54;
            this.lblColDateFrom.Text = "From";
            // 
            // lblColDate
            // 
            this.lblColDate.AutoSize = true;
            this.lblColDate.Location = new System.Drawing.Point(289, 97);
            this.lblColDate.Name = "lblColDate";
            this.lblColDate.Size = new System.Drawing.Size(79, 13);
            this.lblColDate.TabIndex = 1;
            this.lblColDate.Text = "Collection Date";
            // 
            // dtpColDateTo
            // 
            this.dtpColDateTo.Checked = false;
            this.dtpColDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpColDateTo.Location = new System.Drawing.Point(620, 93);
            this.dtpColDateTo.Name = "dtpColDateTo";
            this.dtpColDateTo.ShowCheckBox = true;
            this.dtpColDateTo.Size = new System.Drawing.Size(169, 20);
            this.dtpColDateTo.TabIndex = 55;
            // 
            // lblLastName
            // 
            this.lblLastName.AutoSize = true;
            this.lblLastName.Location = new System.Drawing.Point(9, 18);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(58, 13);
            this.lblLastName.TabIndex = 0;
            this.lblLastName.Text = "Last Name";
            // 
            // lblColDateTo
            // 
            this.lblColDateTo.AutoSize = true;
            this.lblColDateTo.Location = new System.Drawing.Point(595, 97);
            this.lblColDateTo.Name = "lblColDateTo";
            this.lblColDateTo.Size = new System.Drawing.Size(20, 13);
            this.lblColDateTo.TabIndex = 56;
            this.lblColDateTo.Text = "To";
            // 
            // dtpCCFDateTo
            // 
            this.dtpCCFDateTo.Checked = false;
            this.dtpCCFDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpCCFDateTo.Location = new System.Drawing.Point(620, 66);
            this.dtpCCFDateTo.Name = "dtpCCFDateTo";
            this.dtpCCFDateTo.ShowCheckBox = true;
            this.dtpCCFDateTo.Size = new System.Drawing.Size(169, 20);
            this.dtpCCFDateTo.TabIndex = 51;
            // 
            // grpCriteria
            // 
            this.grpCriteria.Controls.Add(this.dtpCCFDateTo);
            this.grpCriteria.Controls.Add(this.lblColDateTo);
            this.grpCriteria.Controls.Add(this.lblLastName);
            this.grpCriteria.Controls.Add(this.dtpColDateTo);
            this.grpCriteria.Controls.Add(this.lblColDate);
            this.grpCriteria.Controls.Add(this.lblColDateFrom);
            this.grpCriteria.Controls.Add(this.lblCCFNum);
            this.grpCriteria.Controls.Add(this.dtpColDateFrom);
            this.grpCriteria.Controls.Add(this.lblCCFDate);
            this.grpCriteria.Controls.Add(this.lblCCFDateTo);
            this.grpCriteria.Controls.Add(this.lblStatus);
            this.grpCriteria.Controls.Add(this.lblGender);
            this.grpCriteria.Controls.Add(this.lblCCFDateFrom);
            this.grpCriteria.Controls.Add(this.lblBirthDate);
            this.grpCriteria.Controls.Add(this.lblMiddleName);
            this.grpCriteria.Controls.Add(this.lblFirstName);
            this.grpCriteria.Controls.Add(this.txtLastName);
            this.grpCriteria.Controls.Add(this.txtFirstName);
            this.grpCriteria.Controls.Add(this.cmbStatus);
            this.grpCriteria.Controls.Add(this.txtMiddleName);
            this.grpCriteria.Controls.Add(this.txtCFNum);
            this.grpCriteria.Controls.Add(this.dtpBirthDate);
            this.grpCriteria.Controls.Add(this.dtpCCFDateFrom);
            this.grpCriteria.Controls.Add(this.cmbGender);
            this.grpCriteria.Location = new System.Drawing.Point(12, 12);
            this.grpCriteria.Name = "grpCriteria";
            this.grpCriteria.Size = new System.Drawing.Size(799, 153);
            this.grpCriteria.TabIndex = 57;
            this.grpCriteria.TabStop = false;
            this.grpCriteria.Text = "Search Criteria";
            // 
            // FrmSpecimenCollSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(820, 532);
            this.Controls.Add(this.grpCriteria);
            this.Controls.Add(this.btnViewDtl);
            this.Controls.Add(this.dgSearchResult);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmSpecimenCollSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Search Specimen Collection";
            this.Load += new System.EventHandler(this.FrmSpecimenCollSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgSearchResult)).EndInit();
            this.grpCriteria.ResumeLayout(false);
            this.grpCriteria.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.DataGridView dgSearchResult;
        private System.Windows.Forms.Button btnViewDtl;
        private System.Windows.Forms.ComboBox cmbGender;
        private System.Windows.Forms.DateTimePicker dtpCCFDateFrom;
        private System.Windows.Forms.DateTimePicker dtpBirthDate;
        private glblControls.TextBox txtCFNum;
        private glblControls.TextBox txtMiddleName;
        private System.Windows.Forms.ComboBox cmbStatus;
        private glblControls.TextBox txtFirstName;
        private glblControls.TextBox txtLastName;
        private System.Windows.Forms.Label lblFirstName;
        private System.Windows.Forms.Label lblMiddleName;
        private System.Windows.Forms.Label lblBirthDate;
        private System.Windows.Forms.Label lblCCFDateFrom;
        private System.Windows.Forms.Label lblGender;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblCCFDateTo;
        private System.Windows.Forms.Label lblCCFDate;
        private System.Windows.Forms.DateTimePicker dtpColDateFrom;
        private System.Windows.Forms.Label lblCCFNum;
        private System.Windows.Forms.Label lblColDateFrom;
        private System.Windows.Forms.Label lblColDate;
        private System.Windows.Forms.DateTimePicker dtpColDateTo;
        private System.Windows.Forms.Label lblLastName;
        private System.Windows.Forms.Label lblColDateTo;
        private System.Windows.Forms.DateTimePicker dtpCCFDateTo;
        private System.Windows.Forms.GroupBox grpCriteria;
    }
}
