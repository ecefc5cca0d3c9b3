/*
 * Lets the user add one ID to a DataTable shared with the calling form, or overwrite the row at
 * rowIndex in edit mode. The constructor stores the table, mode and index. Load fills the type
 * list through ClientIDSearchDAO and, when editing, copies the row's idType and idNo into the
 * controls. OK writes the values back into the same table, so the caller sees the change without
 * reading anything from the dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ElmeNex
{
    /// <summary>
    /// The ID selection form (ClientIDSearchDAO): adds an ID (type and number) to the IDs table
    /// of the parent form, or edits the row at rowIndex (mode Constants.EDIT). The table's
    /// columns are idType, idTypeDesc and idNo.
    /// </summary>
    public class FrmClientIDSearch : Form
    {
        /// <summary>
        /// The caller's table; this dialog changes it directly, so its columns must match those
        /// written in btnOK_Click.
        /// </summary>
        private DataTable dtIds;
        private int mode;
        /// <summary>
        /// Read only in edit mode; the add path is given -1 and never indexes with it.
        /// </summary>
        private int rowIndex;

        public FrmClientIDSearch(DataTable ids, int mode, int rowIndex)
        {
            InitializeComponent();
            new FormLayouts().ApplyFormLayout(this);
            this.dtIds = ids;
            this.mode = mode;
            this.rowIndex = rowIndex;
        }

        private void FrmClientIDSearch_Load(object sender, EventArgs e)
        {
            FormUtil.CenterForm(this);
            new ClientIDSearchDAO().InitList(cmbIdType, dtIds, mode, rowIndex);
            if (mode == Constants.EDIT)
            {
                // Set after InitList so that the list already holds its items when the stored type
                // is selected.
                cmbIdType.SelectedValue = dtIds.Rows[rowIndex]["idType"].ToString();
                txtIdNo.Text = dtIds.Rows[rowIndex]["idNo"].ToString();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Any non-empty result from CheckRequired keeps the dialog open without touching the
            // table.
            if (FormUtil.CheckRequired(this, errorProvider1) != "")
            {
                return;
            }
            // An edited row is changed in place, while a new row stays detached until all three
            // columns are set and it is added below.
            DataRow row = (mode == Constants.EDIT) ? dtIds.Rows[rowIndex] : dtIds.NewRow();
            row["idType"] = cmbIdType.SelectedValue;
            row["idTypeDesc"] = cmbIdType.Text;
            row["idNo"] = txtIdNo.Text.Trim();
            if (mode != Constants.EDIT)
            {
                dtIds.Rows.Add(row);
            }
            // Setting DialogResult before Close lets a caller test for OK; Cancel closes without
            // setting it.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private Label lblIdType;
        private Label lblIdNo;
        private ComboBox cmbIdType;
        private glblControls.TextBox txtIdNo;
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
            this.lblIdType = new System.Windows.Forms.Label();
            this.lblIdNo = new System.Windows.Forms.Label();
            this.cmbIdType = new System.Windows.Forms.ComboBox();
            this.txtIdNo = new glblControls.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblIdType
            // 
            this.lblIdType.AutoSize = true;
            this.lblIdType.Location = new System.Drawing.Point(12, 9);
            this.lblIdType.Name = "lblIdType";
            this.lblIdType.Size = new System.Drawing.Size(45, 13);
            this.lblIdType.Tag = "cmbIdType";
            this.lblIdType.Text = "ID Type";
            // 
            // lblIdNo
            // 
            this.lblIdNo.AutoSize = true;
            this.lblIdNo.Location = new System.Drawing.Point(12, 52);
            this.lblIdNo.Name = "lblIdNo";
            this.lblIdNo.Size = new System.Drawing.Size(35, 13);
            this.lblIdNo.Tag = "txtIdNo";
            this.lblIdNo.Text = "ID No";
            // 
            // cmbIdType
            // 
            this.cmbIdType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIdType.Location = new System.Drawing.Point(15, 25);
            this.cmbIdType.Name = "cmbIdType";
            this.cmbIdType.Size = new System.Drawing.Size(250, 21);
            this.cmbIdType.TabIndex = 0;
            // 
            // txtIdNo
            // 
            this.txtIdNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIdNo.Location = new System.Drawing.Point(15, 68);
            this.txtIdNo.MaxLength = 50;
            this.txtIdNo.Name = "txtIdNo";
            this.txtIdNo.Size = new System.Drawing.Size(250, 20);
            this.txtIdNo.TabIndex = 1;
            this.txtIdNo.TextBox = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789-";
            this.txtIdNo.ValidationMode = glblControls.TextBox.ValidationModes.Custom;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(15, 99);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(96, 99);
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
            // FrmClientIDSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 134);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtIdNo);
            this.Controls.Add(this.cmbIdType);
            this.Controls.Add(this.lblIdNo);
            this.Controls.Add(this.lblIdType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmClientIDSearch";
            this.Text = "Client ID";
            this.Load += new System.EventHandler(this.FrmClientIDSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
