/*
 * Provides the Crystal Reports cache with rptSR_dtoR03. The report is cacheable, uses the
 * library's default timeout and does not share database logon info. Each CreateReport call builds
 * a fresh report placed under this component's Site.
 */
using System;

namespace ElmeNex.reportobject
{
	
	[global::System.Drawing.ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedrptSR_dtoR03 : global::System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
	{
		
		public CachedrptSR_dtoR03()
		{
		}
		
		/// <summary>
		/// The getter always returns true, and assigned values are discarded.
		/// </summary>
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[global::System.ComponentModel.Browsable(false)]
		public virtual bool IsCacheable
		{
			get
			{
				return true;
			}
			set
			{
			}
		}
		
		/// <summary>
		/// The getter always returns false, so setting this property has no effect.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			get
			{
				return false;
			}
			set
			{
			}
		}
		
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual global::System.TimeSpan CacheTimeOut
		{
			get
			{
				// The timeout is fixed at the library's default constant, and the empty setter
				// ignores changes.
				return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
			}
			set
			{
			}
		}
		
		public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
		{
			rptSR_dtoR03 rpt = new rptSR_dtoR03();
			// The new report takes this component's Site, so it joins the same container context.
			rpt.Site = this.Site;
			return rpt;
		}
		
		public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
		{
			string key = null;
			// Default key generation logic for Cached Report
			// Override GetCustomizedCacheKey to provide your own logic;
			return key;
		}
	}
}
