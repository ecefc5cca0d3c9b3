namespace ElmeNex.reportobject
{
	
	/// <summary>
	/// Report DTO-R14, the remote collection test result; frmViewer shows it over the dataset cRpt fills.
	/// </summary>
	public class rptDTOR14 : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		
		public rptDTOR14()
		{
		}
	}
}
