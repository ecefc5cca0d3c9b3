/*
 * Dialog that asks for the name of an agency that is not in the list and hands it back to the form
 * that opened it. The constructor used decides which parent that is. A requesting-agency form
 * receives the bare name through its OtherReqAgencyName property. A consent form gets "Other - "
 * plus the name written into its agency grid. When opened from a consent form, the dialog first
 * shows the grid's current text without that prefix so it can be edited.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ElmeNex
{
    public class FrmOtherReqAgency : Form
    {
        private FrmRequestingAgency frmRequestingAgency;

        private FrmClientConsentForm frmClientConsentForm;

        private string otherAgencyName;
        public FrmOtherReqAgency(FrmRequestingAgency parent)
        {
            InitializeComponent();
            FormLayouts formlayout = new FormLayouts();
            formlayout.ApplyFormLayout(this);
            this.frmRequestingAgency = parent;
        }

        public FrmOtherReqAgency(FrmClientConsentForm parent)
        {
            InitializeComponent();
            FormLayouts formlayout = new FormLayouts();
            formlayout.ApplyFormLayout(this);
            this.frmClientConsentForm = parent;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty name shows an error icon and keeps the dialog open. Whitespace-only text
            // passes this check, and the designer forces typed input to upper case.
            if (txtAgencyName.Text == null || "".Equals(txtAgencyName.Text))
            {
                errorProvider1.SetError(txtAgencyName, "Agency name is required.");
                return;
            }

            // Only one of the two parent fields is set per instance, and the requesting-agency
            // parent is checked first.
            if (frmRequestingAgency != null)
            {
                frmRequestingAgency.OtherReqAgencyName = txtAgencyName.Text;
            }
            else if (frmClientConsentForm != null)
            {
                // Writes to the row at the binding manager's current position for the dtoagencyrel
                // path, not to the grid's selection. For example, the name RED CROSS is stored as
                // "Other - RED CROSS" in the agency cell.
                frmClientConsentForm.RequestingAgencyDataGridView.Rows[frmClientConsentForm.BindingContext[frmClientConsentForm.CCFDataSet, frmClientConsentForm.CCFDataSet.Tables[0].TableName + ".dtoagencyrel"].Position].Cells["agency"].Value = "Other - " + txtAgencyName.Text;
            }

            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmOtherReqAgency_Load(object sender, EventArgs e)
        {
            FormUtil.CenterForm(this);

            if (frmClientConsentForm != null)
            {
                // Reads column 4 of the first selected row, so a row must be selected. Replace
                // removes every "Other - " occurrence, so "Other - RED CROSS" is shown as RED
                // CROSS.
                otherAgencyName = frmClientConsentForm.RequestingAgencyDataGridView.SelectedRows[0].Cells[4].Value.ToString().Replace("Other - ", "");
                this.txtAgencyName.Text = otherAgencyName;
            }
        }

        private Label lblSpecify;
        private TextBox txtAgencyName;
        private Button btnOK;
        private Button btnCancel;
        private ErrorProvider errorProvider1;
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            this.lblSpecify = new System.Windows.Forms.Label();
            this.txtAgencyName = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSpecify
            // 
            this.lblSpecify.AutoSize = true;
            this.lblSpecify.Location = new System.Drawing.Point(12, 9);
            this.lblSpecify.Name = "lblSpecify";
            this.lblSpecify.Size = new System.Drawing.Size(169, 13);
            this.lblSpecify.TabIndex = 0;
            this.lblSpecify.Text = "Please specify name other agency";
            // 
            // txtAgencyName
            // 
            this.txtAgencyName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAgencyName.Location = new System.Drawing.Point(15, 25);
            this.txtAgencyName.MaxLength = 100;
            this.txtAgencyName.Name = "txtAgencyName";
            this.txtAgencyName.Size = new System.Drawing.Size(344, 20);
            this.txtAgencyName.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(15, 51);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(96, 51);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // FrmOtherReqAgency
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(385, 84);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtAgencyName);
            this.Controls.Add(this.lblSpecify);
            this.Name = "FrmOtherReqAgency";
            this.Text = "Specify Other Requesting Agency";
            this.Load += new System.EventHandler(this.FrmOtherReqAgency_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
