namespace ElmeNex.reportobject
{
	
	/// <summary>
	/// Report DTO-R03, the drug test result (DTR); frmViewer shows it over the dataset cRpt fills.
	/// </summary>
	public class rptDTOR03 : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		
		public rptDTOR03()
		{
		}
	}
}
