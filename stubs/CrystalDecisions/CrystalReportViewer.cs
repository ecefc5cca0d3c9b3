// Stand-in for the Crystal Reports viewer control (CrystalDecisions.Windows.Forms), which cannot
// be had here: it shows the rows of its report's data in a grid, and its Export button saves them
// through ReportDocument.ExportToDisk.
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly DataGridView grid = new DataGridView();
        private object reportSource;

        public CrystalReportViewer()
        {
            ToolStrip toolStrip = new ToolStrip();
            toolStrip.Items.Add("Export", null, Export_Click);
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            Controls.Add(grid);
            Controls.Add(toolStrip);
        }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                grid.DataSource = ((ReportDocument)value).DataSource.Tables[0];
                grid.AutoResizeColumns();
            }
        }

        private void Export_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Comma-separated values (*.csv)|*.csv";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    ((ReportDocument)reportSource).ExportToDisk(ExportFormatType.CharacterSeparatedValues, dialog.FileName);
            }
        }
    }
}
