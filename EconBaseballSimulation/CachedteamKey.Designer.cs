namespace EconBaseballSimulation
{
    using System;

    /// <summary>
    /// Cached report component for teamKey.
    /// </summary>
    [global::System.Drawing.ToolboxBitmap(typeof(global::CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    [global::System.Serializable()]
    public class CachedteamKey : global::System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public CachedteamKey()
        {
        }

        /// <summary>
        /// Specifies if the report should be cached.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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
        /// Specifies if the cached report will share the rowset.
        /// This property applies only for ADO ADO.NET recordset or rowset.
        /// By default, the value of the property is false.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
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

        /// <summary>
        /// Specify cache timeout
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
        /// <summary>
        /// This method will be called when caching if a cached instance is not found.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
        {
            teamKey rpt = new teamKey();
            rpt.Site = Site;
            return rpt;
        }

        /// <summary>
        /// This method will be called when exporting the report to determine if an existing cached instance exists. 
        /// </summary>
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request)
        {
            string key = null;
            // The default cache Key is created by 
            // 1. Creating a string which is a concatenation of the export format and page range.
            // 2. Obtaining the hashcode of the resultant string.
            // If you want to use your won method, either

            // 1. override the GetCustomizedCacheKey method to return a non null/non empty string OR

            // 2. The easier option - 
            // Edit either the .rpt file or the Cached Report Source file created on the server 
            // and modify the CacheKey property in both files with 
            // a non null / non empty string.                
            return key;
        }
    }
}
