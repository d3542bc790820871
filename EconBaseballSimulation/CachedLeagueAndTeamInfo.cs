using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using EconBaseballSimulation;

namespace EconBaseballSimulation
{
	/// <summary>
	/// Summary description for CachedLeagueAndTeamInfo.
	/// </summary>
	[ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedLeagueAndTeamInfo : Component, ICachedReport
	{
		public CachedLeagueAndTeamInfo()
		{
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual bool IsCacheable
		{
			// Fixed at true; the setter ignores values.
			get { return true; }
			set { }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShareDBLogonInfo
		{
			// Fixed at false; assignments are ignored.
			get { return false; }
			set { }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual TimeSpan CacheTimeOut
		{
			get { return CachedReportConstants.DEFAULT_TIMEOUT; }
			set { }
		}
			
		/// <summary>
		/// Each call builds a new LeagueAndTeamInfo that shares this component's Site.
		/// </summary>
		public virtual ReportDocument CreateReport()
		{
			LeagueAndTeamInfo rpt = new LeagueAndTeamInfo();
			rpt.Site = this.Site;
			return rpt;
		}

		/// <summary>
		/// Returning null keeps the default cache key described below.
		/// </summary>
		public virtual string GetCustomizedCacheKey(RequestContext request)
		{
			String key = null;

			// The default cache key is generated from the sql string and
			// parameter fields which should be adequate for generating
			// a unique key for most cases. However in some cases you will
			// need to write your own function to generate a key based
			// on your specific needs (ex.: you have a query parameter field
			// where you only care about a portion of the value). This
			// function will allow you to override the default cache key
			// generation and provide your own.

			return key;
		}
	}	//end class def
}	//end namespace
