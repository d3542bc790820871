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
    /// Summary description for CachedPitcherRosterHistoryByTeam.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedPitcherRosterHistoryByTeam : Component, ICachedReport
    {
        public CachedPitcherRosterHistoryByTeam()
        {
        }

        /// <summary>
        /// Fixed at true; the setter ignores values, so this report is always offered for caching.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Fixed at false; assignments are ignored.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get { return false; }
            set { }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            // Always the library's default timeout; the setter ignores values.
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        /// <summary>
        /// Each call builds a new report that shares this component's Site, so the caller owns the
        /// returned instance.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            PitcherRosterHistoryByTeam rpt = new PitcherRosterHistoryByTeam();
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Returning null leaves the default key, built from the query and parameter values, in
        /// use.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;

            // The default cache key is generated from the sql string and
            // parameter fields which should be adequate for generating
            // a unique key for most cases. However in some cases you will
            // need to write your own function to generate a key based
            // on your specific needs (ex.: you have a query parameter field
            // where you only care about a portion of the value). This
            // function will allow you to override the default cache key
            // generation and provide your own.
            return (key);
        }
    }
}
