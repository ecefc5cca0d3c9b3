namespace ElmeNex.reportobject
{
	
	/// <summary>
	/// Report DTO-R04, the request for confirmatory test; frmViewer shows it over the dataset cRpt fills.
	/// </summary>
	public class rptDTOR04 : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		
		public rptDTOR04()
		{
		}
	}
}
