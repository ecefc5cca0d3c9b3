/*
 * Prints the DTO-R01 report from a facility number and user id given at construction, plus a
 * from/to date taken from two pickers. The print button calls ExecuteReport, which packs the four
 * values into a parameter array and hands it to a new cRpt. Any exception raised while building or
 * loading the report is caught by the click handler and shown as a message, so the form stays
 * open.
 */
using System;
using System.Windows.Forms;

using ElmeNex.reportclass;

namespace ElmeNex
{
	/// <summary>
	/// Print screen for the collection report (DTO-R01): the specimens the logged-in collector took
	/// at the facility between two dates.
	/// </summary>
	public class frmDTOR01 :System.Windows.Forms.Form 
	{
		protected System.Windows.Forms.GroupBox grpSearch;
		protected System.Windows.Forms.Label lblDtFr;
		protected System.Windows.Forms.DateTimePicker dtpDtFr;
		protected System.Windows.Forms.Label lblDtTo;
		protected System.Windows.Forms.DateTimePicker dtpDtTo;
		protected System.Windows.Forms.Button btnPrintResult;
		protected System.Windows.Forms.Button btnClose;
		/// <summary>
		/// Facility number and user id are set once in the constructor and sent unchanged as the
		/// first two report parameters.
		/// </summary>
		private string facilityNo;
		private string userId;

        private void InitializeComponent()
        {
            this.grpSearch = new System.Windows.Forms.GroupBox();
            this.lblDtFr = new System.Windows.Forms.Label();
            this.dtpDtFr = new System.Windows.Forms.DateTimePicker();
            this.lblDtTo = new System.Windows.Forms.Label();
            this.dtpDtTo = new System.Windows.Forms.DateTimePicker();
            this.btnPrintResult = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDtFr
            // 
            this.lblDtFr.AutoSize = true;
            this.lblDtFr.Location = new System.Drawing.Point(33, 21);
            this.lblDtFr.Name = "lblDtFr";
            this.lblDtFr.Text = "Collection Date";
            // 
            // dtpDtFr
            // 
            this.dtpDtFr.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDtFr.Location = new System.Drawing.Point(128, 18);
            this.dtpDtFr.Name = "dtpDtFr";
            this.dtpDtFr.Size = new System.Drawing.Size(110, 20);
            this.dtpDtFr.TabIndex = 1;
            // 
            // lblDtTo
            // 
            this.lblDtTo.AutoSize = true;
            this.lblDtTo.Location = new System.Drawing.Point(260, 21);
            this.lblDtTo.Name = "lblDtTo";
            this.lblDtTo.Text = "To";
            // 
            // dtpDtTo
            // 
            this.dtpDtTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDtTo.Location = new System.Drawing.Point(290, 18);
            this.dtpDtTo.Name = "dtpDtTo";
            this.dtpDtTo.Size = new System.Drawing.Size(110, 20);
            this.dtpDtTo.TabIndex = 2;
            // 
            // grpSearch
            // 
            this.grpSearch.Controls.Add(this.lblDtFr);
            this.grpSearch.Controls.Add(this.dtpDtFr);
            this.grpSearch.Controls.Add(this.lblDtTo);
            this.grpSearch.Controls.Add(this.dtpDtTo);
            this.grpSearch.Location = new System.Drawing.Point(12, 8);
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Size = new System.Drawing.Size(420, 50);
            this.grpSearch.TabStop = false;
            this.grpSearch.Text = "Report Criteria";
            // 
            // btnPrintResult
            // 
            this.btnPrintResult.Location = new System.Drawing.Point(12, 66);
            this.btnPrintResult.Name = "btnPrintResult";
            this.btnPrintResult.Size = new System.Drawing.Size(89, 23);
            this.btnPrintResult.TabIndex = 4;
            this.btnPrintResult.Text = "Print &Report";
            this.btnPrintResult.UseVisualStyleBackColor = true;
            this.btnPrintResult.Click += new System.EventHandler(this.btnPrintResult_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(107, 66);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmDTOR01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 98);
            this.Controls.Add(this.grpSearch);
            this.Controls.Add(this.btnPrintResult);
            this.Controls.Add(this.btnClose);
            this.Name = "frmDTOR01";
            this.Text = "Print Collection Report";
            this.grpSearch.ResumeLayout(false);
            this.grpSearch.PerformLayout();
            this.ResumeLayout(false);

        }
		#region Constructor
		public frmDTOR01(string facilityNo, string userId)
		{
			InitializeComponent();
			this.facilityNo = facilityNo;
			this.userId = userId;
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
                // Only the message text is shown, and the form stays open so the criteria can be
                // changed and printed again.
                MessageBox.Show(ex.Message);
            }
        }

        private void ExecuteReport()
        {
            cRpt wrapper = new cRpt();
            // The parameter order is fixed: facility, user, from date, to date, with each date
            // passed through convert_mysql_date. The pickers have no checkbox, so both dates are
            // sent on every print.
            object[] param = { facilityNo, userId, wrapper.convert_mysql_date(dtpDtFr.Value), wrapper.convert_mysql_date(dtpDtTo.Value) };
            wrapper.load_report_dto_r01(param, "DTO-R01");
        }
    }
}
