// Stand-in for Crystal Reports (CrystalDecisions.Shared), not the real library: only the types the
// project names.
namespace CrystalDecisions.Shared
{
    /// <summary>A report parameter: its name and the value last set for it.</summary>
    public interface IParameterField
    {
        string Name { get; }
        object CurrentValue { get; }
    }

    /// <summary>Only named by the cached report classes' ToolboxBitmap attribute; exports nothing.</summary>
    public class ExportOptions
    {
    }

    /// <summary>Passed to ICachedReport.GetCustomizedCacheKey; carries nothing here.</summary>
    public class RequestContext
    {
    }
}
