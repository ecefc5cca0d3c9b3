/*
 * Prints the DTO-R03 report for a facility number given at construction, filtered by any mix of
 * CCF number, a from/to test date pair and a permit number. ExecuteReport rejects the request when
 * no criterion is given, then builds a five-element parameter array and passes it to a new cRpt.
 * An unchecked date becomes "" and a blank permit becomes "0". Exceptions reach the user as a
 * message box from the click handler.
 */
using System;
using System.Windows.Forms;

using ElmeNex.reportclass;

namespace ElmeNex
{
	/// <summary>
	/// Print screen for the drug test results (DTO-R03) of the facility's screened CCFs, chosen by
	/// CCF number, test date range or remote collection permit.
	/// </summary>
	public class frmDTOR03 :System.Windows.Forms.Form 
	{
		protected System.Windows.Forms.GroupBox grpSearch;
		protected System.Windows.Forms.Label lblccfNo;
		protected System.Windows.Forms.TextBox txtccfNo;
		protected System.Windows.Forms.Label lblDtFr;
		/// <summary>
		/// The checkbox on each date picker marks whether that bound is used; both start unchecked,
		/// so a fresh form has no date criteria.
		/// </summary>
		protected System.Windows.Forms.DateTimePicker dtpDtFr;
		protected System.Windows.Forms.Label lblDtTo;
		protected System.Windows.Forms.DateTimePicker dtpDtTo;
		protected System.Windows.Forms.Label lblpermitNo;
		/// <summary>
		/// The permit text box holds at most 9 characters. A blank value is replaced with "0" when
		/// the parameters are built.
		/// </summary>
		protected System.Windows.Forms.TextBox txtpermitNo;
		protected System.Windows.Forms.Button btnPrintResult;
		protected System.Windows.Forms.Button btnClose;
		private string facilityNo;

        private void InitializeComponent()
        {
            this.grpSearch = new System.Windows.Forms.GroupBox();
            this.lblccfNo = new System.Windows.Forms.Label();
            this.txtccfNo = new System.Windows.Forms.TextBox();
            this.lblDtFr = new System.Windows.Forms.Label();
            this.dtpDtFr = new System.Windows.Forms.DateTimePicker();
            this.lblDtTo = new System.Windows.Forms.Label();
            this.dtpDtTo = new System.Windows.Forms.DateTimePicker();
            this.lblpermitNo = new System.Windows.Forms.Label();
            this.txtpermitNo = new System.Windows.Forms.TextBox();
            this.btnPrintResult = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblccfNo
            // 
            this.lblccfNo.AutoSize = true;
            this.lblccfNo.Location = new System.Drawing.Point(33, 21);
            this.lblccfNo.Name = "lblccfNo";
            this.lblccfNo.Text = "CCF No";
            // 
            // txtccfNo
            // 
            this.txtccfNo.Location = new System.Drawing.Point(128, 18);
            this.txtccfNo.Name = "txtccfNo";
            this.txtccfNo.Size = new System.Drawing.Size(130, 20);
            this.txtccfNo.TabIndex = 0;
            // 
            // lblDtFr
            // 
            this.lblDtFr.AutoSize = true;
            this.lblDtFr.Location = new System.Drawing.Point(33, 47);
            this.lblDtFr.Name = "lblDtFr";
            this.lblDtFr.Text = "Test Date From";
            // 
            // dtpDtFr
            // 
            this.dtpDtFr.Checked = false;
            this.dtpDtFr.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDtFr.Location = new System.Drawing.Point(128, 44);
            this.dtpDtFr.Name = "dtpDtFr";
            this.dtpDtFr.ShowCheckBox = true;
            this.dtpDtFr.Size = new System.Drawing.Size(110, 20);
            this.dtpDtFr.TabIndex = 1;
            // 
            // lblDtTo
            // 
            this.lblDtTo.AutoSize = true;
            this.lblDtTo.Location = new System.Drawing.Point(260, 47);
            this.lblDtTo.Name = "lblDtTo";
            this.lblDtTo.Text = "To";
            // 
            // dtpDtTo
            // 
            this.dtpDtTo.Checked = false;
            this.dtpDtTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDtTo.Location = new System.Drawing.Point(290, 44);
            this.dtpDtTo.Name = "dtpDtTo";
            this.dtpDtTo.ShowCheckBox = true;
            this.dtpDtTo.Size = new System.Drawing.Size(110, 20);
            this.dtpDtTo.TabIndex = 2;
            // 
            // lblpermitNo
            // 
            this.lblpermitNo.AutoSize = true;
            this.lblpermitNo.Location = new System.Drawing.Point(33, 73);
            this.lblpermitNo.Name = "lblpermitNo";
            this.lblpermitNo.Text = "Permit No";
            // 
            // txtpermitNo
            // 
            this.txtpermitNo.Location = new System.Drawing.Point(128, 70);
            this.txtpermitNo.MaxLength = 9;
            this.txtpermitNo.Name = "txtpermitNo";
            this.txtpermitNo.Size = new System.Drawing.Size(130, 20);
            this.txtpermitNo.TabIndex = 3;
            // 
            // grpSearch
            // 
            this.grpSearch.Controls.Add(this.lblccfNo);
            this.grpSearch.Controls.Add(this.txtccfNo);
            this.grpSearch.Controls.Add(this.lblDtFr);
            this.grpSearch.Controls.Add(this.dtpDtFr);
            this.grpSearch.Controls.Add(this.lblDtTo);
            this.grpSearch.Controls.Add(this.dtpDtTo);
            this.grpSearch.Controls.Add(this.lblpermitNo);
            this.grpSearch.Controls.Add(this.txtpermitNo);
            this.grpSearch.Location = new System.Drawing.Point(12, 8);
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Size = new System.Drawing.Size(420, 102);
            this.grpSearch.TabStop = false;
            this.grpSearch.Text = "Report Criteria";
            // 
            // btnPrintResult
            // 
            this.btnPrintResult.Location = new System.Drawing.Point(12, 118);
            this.btnPrintResult.Name = "btnPrintResult";
            this.btnPrintResult.Size = new System.Drawing.Size(89, 23);
            this.btnPrintResult.TabIndex = 4;
            this.btnPrintResult.Text = "Print &Result";
            this.btnPrintResult.UseVisualStyleBackColor = true;
            this.btnPrintResult.Click += new System.EventHandler(this.btnPrintResult_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(107, 118);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmDTOR03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 150);
            this.Controls.Add(this.grpSearch);
            this.Controls.Add(this.btnPrintResult);
            this.Controls.Add(this.btnClose);
            this.Name = "frmDTOR03";
            this.Text = "Print DTR";
            this.grpSearch.ResumeLayout(false);
            this.grpSearch.PerformLayout();
            this.ResumeLayout(false);

        }
		#region Constructor
		public frmDTOR03(string facilityNo)
		{
			InitializeComponent();
			this.facilityNo = facilityNo;
        }
        #endregion Constructor

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPrintResult_Click(object sender, EventArgs e)
        {
            try
            {
                ExecuteReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void ExecuteReport()
        {
            // The text fields are compared after Trim, so text that is only spaces counts as
            // blank. One checked date is enough to pass: for example, a blank CCF with only "To"
            // checked builds a from value of "" and a real to date.
            if (txtccfNo.Text.Trim() == "" && !dtpDtFr.Checked && !dtpDtTo.Checked && txtpermitNo.Text.Trim() == "")
            {
                MessageBox.Show("A CCF No, a test date or a permit no is required.", "SYSTEM MESSAGE", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            cRpt wrapper = new cRpt();
            // An empty value is sent as NULL and does not narrow the report; a permit no of 0 is
            // sent as NULL too.
            object[] param = { facilityNo, txtccfNo.Text,
                dtpDtFr.Checked ? wrapper.convert_mysql_date(dtpDtFr.Value) : "",
                dtpDtTo.Checked ? wrapper.convert_mysql_date(dtpDtTo.Value) : "",
                txtpermitNo.Text.Trim() == "" ? "0" : txtpermitNo.Text.Trim() };
            // The CCF number is sent as typed, without trimming, while the permit number is
            // trimmed before it is sent.
            wrapper.load_report_dto_r03(param, "DTO-R03");
        }
    }
}
