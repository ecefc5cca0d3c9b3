namespace ElmeNex.reportobject
{
	
	/// <summary>
	/// Report DTO-R01, the collection report; frmViewer shows it over the dataset cRpt fills.
	/// </summary>
	public class rptDTOR01 : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		
		public rptDTOR01()
		{
		}
	}
}
