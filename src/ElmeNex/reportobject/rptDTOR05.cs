namespace ElmeNex.reportobject
{
	
	/// <summary>
	/// Report DTO-R05, the drug test result with the client's photo; frmViewer shows it over the dataset cRpt fills.
	/// </summary>
	public class rptDTOR05 : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		
		public rptDTOR05()
		{
		}
	}
}
