/*
 * Loads every ref_param row into a table bound to a grid, lets the user edit only the value
 * column, and writes the changes back through the same adapter. The Load handler fills both
 * daRefParam and dtRefParam, so Save relies on Load having run first. Each handler opens the data
 * layer and closes it in finally, even when the call throws.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ElmeNex
{
    /// <summary>
    /// The facility's settings the program reads from ref_param (minimum DTK inventory, remote
    /// collection days, work without the central server...): their values are changed here.
    /// </summary>
    public class FrmConfigurableSettings : Form
    {
        /// <summary>
        /// Filled by CreateDataTable in Load and reused by Save, so the update is built from the
        /// same query that filled dtRefParam.
        /// </summary>
        private IDbDataAdapter daRefParam;
        private DataTable dtRefParam;

        private IContainer components;
        private DataGridView dgSettings;
        private Button btnSave;
        private Button btnClose;

        public FrmConfigurableSettings()
        {
            this.InitializeComponent();
            new FormLayouts().ApplyFormLayout(this);
        }

        private void FrmConfigurableSettings_Load(object sender, EventArgs e)
        {
            try
            {
                Globals.dataLayer.Open();
                this.dtRefParam = Globals.dataLayer.CreateDataTable(ref this.daRefParam, "SELECT paramCd, paramDesc, paramVal FROM ref_param ORDER BY paramDesc", "RefParam");
                this.dgSettings.DataSource = this.dtRefParam;
                // paramCd stays in the table as the row key for the update but is hidden. Only
                // paramVal can change, since the description is read-only and the grid blocks
                // adding and deleting rows.
                this.dgSettings.Columns["paramCd"].Visible = false;
                this.dgSettings.Columns["paramDesc"].HeaderText = "Setting";
                this.dgSettings.Columns["paramDesc"].ReadOnly = true;
                this.dgSettings.Columns["paramVal"].HeaderText = "Value";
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
            // Commits the cell still being edited into its bound row; without this the last typed
            // value would not be in dtRefParam when Update runs.
            this.dgSettings.EndEdit();
            try
            {
                Globals.dataLayer.Open();
                Globals.dataLayer.Update(this.daRefParam, this.dtRefParam);
                MessageBox.Show(this, "Settings saved.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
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

        private void InitializeComponent()
        {
            this.dgSettings = new DataGridView();
            this.btnSave = new Button();
            this.btnClose = new Button();
            ((ISupportInitialize)this.dgSettings).BeginInit();
            base.SuspendLayout();
            this.dgSettings.AllowUserToAddRows = false;
            this.dgSettings.AllowUserToDeleteRows = false;
            this.dgSettings.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgSettings.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSettings.Location = new System.Drawing.Point(12, 12);
            this.dgSettings.MultiSelect = false;
            this.dgSettings.Name = "dgSettings";
            this.dgSettings.Size = new System.Drawing.Size(500, 200);
            this.dgSettings.TabIndex = 0;
            this.btnSave.Location = new System.Drawing.Point(356, 222);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(437, 222);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(524, 257);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.dgSettings);
            base.Name = "FrmConfigurableSettings";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Text = "Configurable Settings";
            base.Load += new EventHandler(this.FrmConfigurableSettings_Load);
            ((ISupportInitialize)this.dgSettings).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
