/*
 * Runs a search screen for specimen releases. On load it fills the courier and facility lists,
 * then binds an initial result table from the DAO to the grid. Search adds a condition to a fixed
 * join query for each criterion that is filled in, runs it through the same DAO and rebinds the
 * grid. View Details opens the detail form for the selected row and closes this form. Clear
 * empties whichever table is currently bound to the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Security.Cryptography;
using MySql.Data.MySqlClient;

namespace ElmeNex
{
    /// <summary>
    /// Search form for specimen releases.
    /// </summary>
    public class FrmSpecimenReleaseSearch : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.GroupBox grpCriteria;
        private Label lblCCFNo;
        private Label lblRepresentative;
        private glblControls.TextBox txtRepresentative;
        private Label lblCourier;
        private Label lblReleaseDt;
        private glblControls.TextBox txtCCFNo;
        private DateTimePicker dtpReleaseDtFr;
        private Button btnViewDtl;
        private DataGridView dgSearchResult;
        private Button btnClear;
        private Button btnSearch;
        private ComboBox cmbSpecimenRelToCourier;
        private Label lblSpecimenCd;
        private Label lblSpecimenCollDt;
        private glblControls.TextBox txtSpecimenCd;
        private Label label2;
        private DateTimePicker dtpReleaseDtTo;
        private Label label1;
        private Label label3;
        private DateTimePicker dtpSpecimenCollDtTo;
        private Label label4;
        private DateTimePicker dtpSpecimenCollDtFr;
        private ComboBox cmbFor;
        private Label lblGender;
        /// <summary>
        /// Created in the Load handler and reused by every search.
        /// </summary>
        private SpecimenReleaseDAO specimenReleaseDAO;
        /// <summary>
        /// The grid's data source. Each search replaces it, and Clear empties whichever table it
        /// holds at that moment, so the grid empties with it.
        /// </summary>
        private DataTable dtSpecimenRelease;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpCriteria = new System.Windows.Forms.GroupBox();
            this.cmbFor = new System.Windows.Forms.ComboBox();
            this.lblGender = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpSpecimenCollDtTo = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpSpecimenCollDtFr = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpReleaseDtTo = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSpecimenCd = new System.Windows.Forms.Label();
            this.lblSpecimenCollDt = new System.Windows.Forms.Label();
            this.txtSpecimenCd = new glblControls.TextBox();
            this.cmbSpecimenRelToCourier = new System.Windows.Forms.ComboBox();
            this.lblCCFNo = new System.Windows.Forms.Label();
            this.lblRepresentative = new System.Windows.Forms.Label();
            this.txtRepresentative = new glblControls.TextBox();
            this.lblCourier = new System.Windows.Forms.Label();
            this.lblReleaseDt = new System.Windows.Forms.Label();
            this.txtCCFNo = new glblControls.TextBox();
            this.dtpReleaseDtFr = new System.Windows.Forms.DateTimePicker();
            this.btnViewDtl = new System.Windows.Forms.Button();
            this.dgSearchResult = new System.Windows.Forms.DataGridView();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.grpCriteria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSearchResult)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCriteria
            // 
            this.grpCriteria.Controls.Add(this.cmbFor);
            this.grpCriteria.Controls.Add(this.lblGender);
            this.grpCriteria.Controls.Add(this.label3);
            this.grpCriteria.Controls.Add(this.dtpSpecimenCollDtTo);
            this.grpCriteria.Controls.Add(this.label4);
            this.grpCriteria.Controls.Add(this.dtpSpecimenCollDtFr);
            this.grpCriteria.Controls.Add(this.label2);
            this.grpCriteria.Controls.Add(this.dtpReleaseDtTo);
            this.grpCriteria.Controls.Add(this.label1);
            this.grpCriteria.Controls.Add(this.lblSpecimenCd);
            this.grpCriteria.Controls.Add(this.lblSpecimenCollDt);
            this.grpCriteria.Controls.Add(this.txtSpecimenCd);
            this.grpCriteria.Controls.Add(this.cmbSpecimenRelToCourier);
            this.grpCriteria.Controls.Add(this.lblCCFNo);
            this.grpCriteria.Controls.Add(this.lblRepresentative);
            this.grpCriteria.Controls.Add(this.txtRepresentative);
            this.grpCriteria.Controls.Add(this.lblCourier);
            this.grpCriteria.Controls.Add(this.lblReleaseDt);
            this.grpCriteria.Controls.Add(this.txtCCFNo);
            this.grpCriteria.Controls.Add(this.dtpReleaseDtFr);
            this.grpCriteria.Location = new System.Drawing.Point(12, 12);
            this.grpCriteria.Name = "grpCriteria";
            this.grpCriteria.Size = new System.Drawing.Size(870, 134);
            this.grpCriteria.TabIndex = 62;
            this.grpCriteria.TabStop = false;
            this.grpCriteria.Text = "Search Criteria";
            // 
            // cmbFor
            // 
            this.cmbFor.FormattingEnabled = true;
            this.cmbFor.Location = new System.Drawing.Point(568, 20);
            this.cmbFor.Name = "cmbFor";
            this.cmbFor.Size = new System.Drawing.Size(288, 21);
            this.cmbFor.TabIndex = 76;
            // 
            // lblGender
            // 
            this.lblGender.AutoSize = true;
            this.lblGender.Location = new System.Drawing.Point(432, 23);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(22, 13);
            this.lblGender.TabIndex = 75;
            this.lblGender.Text = "For";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(722, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 74;
            this.label3.Text = "To";
            // 
            // dtpSpecimenCollDtTo
            // 
            this.dtpSpecimenCollDtTo.Checked = false;
            this.dtpSpecimenCollDtTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSpecimenCollDtTo.Location = new System.Drawing.Point(748, 47);
            this.dtpSpecimenCollDtTo.Name = "dtpSpecimenCollDtTo";
            this.dtpSpecimenCollDtTo.ShowCheckBox = true;
            this.dtpSpecimenCollDtTo.Size = new System.Drawing.Size(108, 20);
            this.dtpSpecimenCollDtTo.TabIndex = 73;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(565, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 72;
            this.label4.Text = "From";
            // 
            // dtpSpecimenCollDtFr
            // 
            this.dtpSpecimenCollDtFr.Checked = false;
            this.dtpSpecimenCollDtFr.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSpecimenCollDtFr.Location = new System.Drawing.Point(601, 47);
            this.dtpSpecimenCollDtFr.Name = "dtpSpecimenCollDtFr";
            this.dtpSpecimenCollDtFr.ShowCheckBox = true;
            this.dtpSpecimenCollDtFr.Size = new System.Drawing.Size(108, 20);
            this.dtpSpecimenCollDtFr.TabIndex = 71;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(264, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 70;
            this.label2.Text = "To";
            // 
            // dtpReleaseDtTo
            // 
            this.dtpReleaseDtTo.Checked = false;
            this.dtpReleaseDtTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpReleaseDtTo.Location = new System.Drawing.Point(290, 48);
            this.dtpReleaseDtTo.Name = "dtpReleaseDtTo";
            this.dtpReleaseDtTo.ShowCheckBox = true;
            this.dtpReleaseDtTo.Size = new System.Drawing.Size(108, 20);
            this.dtpReleaseDtTo.TabIndex = 69;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(107, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 68;
            this.label1.Text = "From";
            // 
            // lblSpecimenCd
            // 
            this.lblSpecimenCd.AutoSize = true;
            this.lblSpecimenCd.Location = new System.Drawing.Point(432, 77);
            this.lblSpecimenCd.Name = "lblSpecimenCd";
            this.lblSpecimenCd.Size = new System.Drawing.Size(82, 13);
            this.lblSpecimenCd.TabIndex = 63;
            this.lblSpecimenCd.Text = "Specimen Code";
            // 
            // lblSpecimenCollDt
            // 
            this.lblSpecimenCollDt.AutoSize = true;
            this.lblSpecimenCollDt.Location = new System.Drawing.Point(432, 50);
            this.lblSpecimenCollDt.Name = "lblSpecimenCollDt";
            this.lblSpecimenCollDt.Size = new System.Drawing.Size(129, 13);
            this.lblSpecimenCollDt.TabIndex = 64;
            this.lblSpecimenCollDt.Text = "Specimen Collection Date";
            // 
            // txtSpecimenCd
            // 
            this.txtSpecimenCd.BackColor = System.Drawing.Color.White;
            this.txtSpecimenCd.Location = new System.Drawing.Point(568, 72);
            this.txtSpecimenCd.MaxLength = 12;
            this.txtSpecimenCd.Name = "txtSpecimenCd";
            this.txtSpecimenCd.Required = false;
            this.txtSpecimenCd.ShowErrorIcon = false;
            this.txtSpecimenCd.Size = new System.Drawing.Size(169, 20);
            this.txtSpecimenCd.TabIndex = 65;
            this.txtSpecimenCd.TextBox = null;
            this.txtSpecimenCd.ValidationMode = glblControls.TextBox.ValidationModes.Numeric;
            // 
            // cmbSpecimenRelToCourier
            // 
            this.cmbSpecimenRelToCourier.FormattingEnabled = true;
            this.cmbSpecimenRelToCourier.Location = new System.Drawing.Point(110, 74);
            this.cmbSpecimenRelToCourier.Name = "cmbSpecimenRelToCourier";
            this.cmbSpecimenRelToCourier.Size = new System.Drawing.Size(288, 21);
            this.cmbSpecimenRelToCourier.TabIndex = 59;
            // 
            // lblCCFNo
            // 
            this.lblCCFNo.AutoSize = true;
            this.lblCCFNo.Location = new System.Drawing.Point(16, 23);
            this.lblCCFNo.Name = "lblCCFNo";
            this.lblCCFNo.Size = new System.Drawing.Size(44, 13);
            this.lblCCFNo.TabIndex = 0;
            this.lblCCFNo.Text = "CCF No";
            // 
            // lblRepresentative
            // 
            this.lblRepresentative.AutoSize = true;
            this.lblRepresentative.Location = new System.Drawing.Point(16, 103);
            this.lblRepresentative.Name = "lblRepresentative";
            this.lblRepresentative.Size = new System.Drawing.Size(79, 13);
            this.lblRepresentative.TabIndex = 6;
            this.lblRepresentative.Text = "Representative";
            // 
            // txtRepresentative
            // 
            this.txtRepresentative.BackColor = System.Drawing.Color.White;
            this.txtRepresentative.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRepresentative.Location = new System.Drawing.Point(110, 100);
            this.txtRepresentative.MaxLength = 50;
            this.txtRepresentative.Name = "txtRepresentative";
            this.txtRepresentative.Required = false;
            this.txtRepresentative.ShowErrorIcon = false;
            this.txtRepresentative.Size = new System.Drawing.Size(288, 20);
            this.txtRepresentative.TabIndex = 38;
            this.txtRepresentative.TextBox = "ABCDEFGHIJKLMNÑOPQRSTUVWXYZ -.";
            this.txtRepresentative.ValidationMode = glblControls.TextBox.ValidationModes.AlphabeticAndSpecialCharInList;
            // 
            // lblCourier
            // 
            this.lblCourier.AutoSize = true;
            this.lblCourier.Location = new System.Drawing.Point(16, 77);
            this.lblCourier.Name = "lblCourier";
            this.lblCourier.Size = new System.Drawing.Size(40, 13);
            this.lblCourier.TabIndex = 7;
            this.lblCourier.Text = "Courier";
            // 
            // lblReleaseDt
            // 
            this.lblReleaseDt.AutoSize = true;
            this.lblReleaseDt.Location = new System.Drawing.Point(16, 51);
            this.lblReleaseDt.Name = "lblReleaseDt";
            this.lblReleaseDt.Size = new System.Drawing.Size(72, 13);
            this.lblReleaseDt.TabIndex = 8;
            this.lblReleaseDt.Text = "Release Date";
            // 
            // txtCCFNo
            // 
            this.txtCCFNo.BackColor = System.Drawing.Color.White;
            this.txtCCFNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCCFNo.Location = new System.Drawing.Point(110, 20);
            this.txtCCFNo.MaxLength = 50;
            this.txtCCFNo.Name = "txtCCFNo";
            this.txtCCFNo.Required = false;
            this.txtCCFNo.ShowErrorIcon = false;
            this.txtCCFNo.Size = new System.Drawing.Size(288, 20);
            this.txtCCFNo.TabIndex = 37;
            this.txtCCFNo.TextBox = "0123456789";
            this.txtCCFNo.ValidationMode = glblControls.TextBox.ValidationModes.AlphabeticAndSpecialCharInList;
            // 
            // dtpReleaseDtFr
            // 
            this.dtpReleaseDtFr.Checked = false;
            this.dtpReleaseDtFr.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpReleaseDtFr.Location = new System.Drawing.Point(143, 48);
            this.dtpReleaseDtFr.Name = "dtpReleaseDtFr";
            this.dtpReleaseDtFr.ShowCheckBox = true;
            this.dtpReleaseDtFr.Size = new System.Drawing.Size(108, 20);
            this.dtpReleaseDtFr.TabIndex = 40;
            // 
            // btnViewDtl
            // 
            this.btnViewDtl.Location = new System.Drawing.Point(784, 482);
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
            this.dgSearchResult.Location = new System.Drawing.Point(12, 192);
            this.dgSearchResult.MultiSelect = false;
            this.dgSearchResult.Name = "dgSearchResult";
            this.dgSearchResult.ReadOnly = true;
            this.dgSearchResult.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSearchResult.Size = new System.Drawing.Size(870, 284);
            this.dgSearchResult.TabIndex = 60;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(93, 163);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 59;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(12, 163);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 58;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // FrmSpecimenReleaseSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(896, 516);
            this.Controls.Add(this.grpCriteria);
            this.Controls.Add(this.btnViewDtl);
            this.Controls.Add(this.dgSearchResult);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSearch);
            this.Name = "FrmSpecimenReleaseSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Search Specimen Release";
            this.Load += new System.EventHandler(this.FrmSpecimenReleaseSearch_Load);
            this.grpCriteria.ResumeLayout(false);
            this.grpCriteria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSearchResult)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public FrmSpecimenReleaseSearch()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void FrmSpecimenReleaseSearch_Load(object sender, EventArgs e)
        {
            FormLayouts fl = new FormLayouts();
            fl.ApplyFormLayout(this);

            // courierCd is the value matched against a.specimenRelToCourier. Search ignores the
            // item at index 0 of this list.
            ComboboxUtil.populateComboboxBySql("select * from ref_courier order by courierName", cmbSpecimenRelToCourier, "courierCd", "courierName");

            SendConfLabDAO sendConfLabDAO = new SendConfLabDAO();
            // facilityno is the value matched against a.confirmatoryLab when Search filters on the
            // "For" list.
            ComboboxUtil.populateComboboxBySql(sendConfLabDAO.GetRefFacilityList(), cmbFor, "facilityno", "facilityname");

            specimenReleaseDAO = new SpecimenReleaseDAO();
            dtSpecimenRelease = specimenReleaseDAO.GetInitialSearchResult();
            dgSearchResult.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader);
            // The indexing below needs at least nine columns, or it throws. It hides the first two
            // and titles the rest in the same order as the search query's select list.
            dgSearchResult.DataSource = dtSpecimenRelease;

            //set the column header name of the datagridview
            dgSearchResult.Columns[0].Visible = false;
            dgSearchResult.Columns[1].Visible = false;
            dgSearchResult.Columns[2].HeaderText = "CCF No";
            dgSearchResult.Columns[3].HeaderText = "Release Date";
            dgSearchResult.Columns[4].HeaderText = "Courier";
            dgSearchResult.Columns[5].HeaderText = "Representative";
            dgSearchResult.Columns[6].HeaderText = "For";
            dgSearchResult.Columns[7].HeaderText = "Specimen Collection Date";
            dgSearchResult.Columns[8].HeaderText = "Specimen Code";
        }

        /// <summary>
        /// Convert.ToString turns a null into an empty string, and EscapeString escapes quote
        /// characters so the value can sit inside the single quotes that Search wraps around it.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return MySqlHelper.EscapeString(Convert.ToString(value));
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Each condition starts with " and " because it is appended after the base query's own
            // where condition. If no criterion is filled in, every row with a confirmatory lab is
            // returned.
            string whereClause = "";
            if (!string.IsNullOrEmpty(txtCCFNo.Text))
            {
                whereClause += " and a.ccfNo = '" + EscapeSql(txtCCFNo.Text) + "'";
            }
            // A SelectedIndex of 0, or -1 when nothing is chosen, adds no filter.
            if (cmbFor.SelectedIndex > 0)
            {
                whereClause += " and a.confirmatoryLab = '" + EscapeSql(cmbFor.SelectedValue) + "'";
            }
            if (cmbSpecimenRelToCourier.SelectedIndex > 0)
            {
                whereClause += " and a.specimenRelToCourier = '" + EscapeSql(cmbSpecimenRelToCourier.SelectedValue) + "'";
            }

            if (!string.IsNullOrEmpty(txtSpecimenCd.Text))
            {
                whereClause += " and d.specimenCd = '" + EscapeSql(txtSpecimenCd.Text) + "'";
            }
            if (!string.IsNullOrEmpty(txtRepresentative.Text))
            {
                // No % is added around the text, so the pattern must match the whole stored value,
                // not just a part of it.
                whereClause += " and a.specimenRelTo LIKE '" + EscapeSql(txtRepresentative.Text.Trim()) + "'";
            }

            // The left join on three keys gives one result row per matching specimen collection
            // row, so a screening can appear several times. Where no collection row exists,
            // specimenCd is null, so any Specimen Code filter drops that row.
            string sql = "select a.cfNo, a.facilityNo, a.ccfNo, a.specimenRelDt, b.courierName, a.specimenRelTo, c.facilityName, a.specimenCollDt, d.specimenCd "
                        + "from dto_initial_screening a "
                        + "left join ref_courier b on a.specimenRelToCourier = b.courierCd "
                        + "left join ref_facility c on a.confirmatoryLab = c.facilityNo "
                        + "left join dto_specimen_coll d on (a.cfNo = d.cfNo and a.facilityNo = d.facilityNo and a.ccfNo = d.ccfNo) " 
                        + "where a.confirmatoryLab is not null";
            
            // For example, CCF No 123 alone produces "... where a.confirmatoryLab is not null and
            // a.ccfNo = '123'".
            sql += whereClause;

            // The new table replaces the old one, so a later Clear acts on these results.
            dtSpecimenRelease = specimenReleaseDAO.SearchSpecimenRelease(sql);
            dgSearchResult.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCellsExceptHeader);
            dgSearchResult.DataSource = dtSpecimenRelease;

            //set the column header name of the datagridview
            dgSearchResult.Columns[0].Visible = false;
            dgSearchResult.Columns[1].Visible = false;
            dgSearchResult.Columns[2].HeaderText = "CCF No";
            dgSearchResult.Columns[3].HeaderText = "Release Date";
            dgSearchResult.Columns[4].HeaderText = "Courier";
            dgSearchResult.Columns[5].HeaderText = "Representative";
            dgSearchResult.Columns[6].HeaderText = "For";
            dgSearchResult.Columns[7].HeaderText = "Specimen Collection Date";
            dgSearchResult.Columns[8].HeaderText = "Specimen Code";
        }

        private void btnViewDtl_Click(object sender, EventArgs e)
        {
            // With no row selected the click does nothing.
            if (dgSearchResult.SelectedRows.Count > 0)
            {
                int rowIndex = dgSearchResult.SelectedRows[0].Index;
                // MultiSelect is off, so the first selected row is the only one. Cells are read by
                // column name, so ccfNo, cfNo and facilityNo must keep those names in the select list.
                FrmSpecimenReleaseDtl frmSpecimenReleaseDtl = new FrmSpecimenReleaseDtl(dgSearchResult["ccfNo", rowIndex].Value.ToString(), dgSearchResult["cfNo", rowIndex].Value.ToString(), dgSearchResult["facilityNo", rowIndex].Value.ToString(), Constants.SpecimenReleaseCaller.CONFIRMATORY);
                // Using the same MDI parent keeps the detail form inside the same container
                // window.
                frmSpecimenReleaseDtl.MdiParent = this.MdiParent;
                frmSpecimenReleaseDtl.Show();

                // The detail form was created without this form as its owner, so it stays open
                // after this close.
                this.Close(); 
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Rows are removed one at a time from the bound table. The grid empties, but its
            // columns and every search criterion keep their current values.
            while(dtSpecimenRelease.Rows.Count > 0)
            {
                dtSpecimenRelease.Rows.Remove(dtSpecimenRelease.Rows[0]);
            }
        }
    }
}
