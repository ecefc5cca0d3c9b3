namespace ElmeNex.reportobject
{
	
	/// <summary>
	/// Report the subreport of DTO-R03; frmViewer shows it over the dataset cRpt fills.
	/// </summary>
	public class rptSR_dtoR03 : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		
		public rptSR_dtoR03()
		{
		}
	}
}
