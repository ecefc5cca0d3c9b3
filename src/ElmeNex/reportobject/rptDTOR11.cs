namespace ElmeNex.reportobject
{
	
	/// <summary>
	/// Report DTO-R11, the confirmatory drug test result (CDTR); frmViewer shows it over the dataset cRpt fills.
	/// </summary>
	public class rptDTOR11 : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		
		public rptDTOR11()
		{
		}
	}
}
