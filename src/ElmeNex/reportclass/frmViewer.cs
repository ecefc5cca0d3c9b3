using System;
using System.Data;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;

namespace ElmeNex
{
	/// <summary>
	/// Shows one report: cRpt gives it the caption, the report and the dataset filled from the
	/// report's stored procedure, then shows it modally.
	/// </summary>
	public class frmViewer : System.Windows.Forms.Form
	{
		private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;

		public string report_form_caption;
		public ReportDocument report_document;
		public DataSet report_dataset;

		public frmViewer()
		{
			this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.crystalReportViewer1.Name = "crystalReportViewer1";
			this.ClientSize = new System.Drawing.Size(900, 560);
			this.Controls.Add(this.crystalReportViewer1);
			this.Name = "frmViewer";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.frmViewer_Load);
		}

		private void frmViewer_Load(object sender, EventArgs e)
		{
			this.Text = report_form_caption;
			report_document.SetDataSource(report_dataset);
			crystalReportViewer1.ReportSource = report_document;
		}
	}
}
