/*
 * Supplies a cache-aware factory for the TeamRecordsBySeason report through ICachedReport. Each
 * caching setting is fixed: the getters return constants and the setters discard what they are
 * given. CreateReport builds a fresh report instance and passes this component's Site to it.
 */
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace EconBaseballSimulation
{
  /// <summary>
  /// Internal utility class for managing the report lifetime when using the Crystal Reports caching feature.
  /// </summary>
  [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
  public class CachedTeamRecordsBySeason : System.ComponentModel.Component, ICachedReport
  {
    public CachedTeamRecordsBySeason()
    {
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool IsCacheable
    {
      get
      {
        // Always reports the report as cacheable. The setter ignores any value, so assigning false
        // has no effect.
        return true;
      }
      set
      {
        // do nothing
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual bool ShareDBLogonInfo
    {
      get
      {
        // Logon information is never shared between cached instances, whatever a caller assigns.
        return false;
      }
      set
      {
        // do nothing
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual System.TimeSpan CacheTimeOut
    {
      get
      {
        // The timeout always comes from the shared constant, so a per-instance value cannot be set
        // here.
        return CachedReportConstants.DEFAULT_TIMEOUT;
      }
      set
      {
        // do nothing
      }
    }

    public virtual ReportDocument CreateReport()
    {
      // A new report object is built on every call rather than reused.
      TeamRecordsBySeason rpt = new TeamRecordsBySeason();
      // Copies this component's Site so the new report sits in the same container context.
      rpt.Site = this.Site;
      return rpt;
    }

    public virtual string GetCustomizedCacheKey(RequestContext request)
    {
      // No custom key is built. The method returns null for every request, and the request
      // argument is not read.
      string key = null;

      return key;
    }
  }
}
