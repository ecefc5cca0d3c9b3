namespace ElmeNex.reportobject
{
	
	/// <summary>
	/// Report DTO-R10, the custody and control form (CCF); frmViewer shows it over the dataset cRpt fills.
	/// </summary>
	public class rptDTOR10 : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		
		public rptDTOR10()
		{
		}
	}
}
