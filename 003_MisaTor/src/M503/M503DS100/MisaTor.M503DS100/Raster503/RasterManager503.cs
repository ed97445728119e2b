using System.Collections.Generic;
using System.Reflection;
using CommonLib.Log;
using MisaTor.Advanced;

/// <summary>
/// Holds the available rasters.
/// </summary>
sealed class RasterCache
{
    private static readonly ILog Slog = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    /// <summary>Singleton instance.
    /// </summary>
    private static readonly RasterCache Slm = new RasterCache();

    private readonly Dictionary<string, Raster> rasters;

    private readonly Dictionary<string, Raster> rasterVariants;

    /// <summary>
    /// Returns the singleton instance.
    /// </summary>
    public static RasterCache Instance
    {
        get
        {
            return Slm;
        }
    }
}
