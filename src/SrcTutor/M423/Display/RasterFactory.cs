/*
 * Declares a static Instance getter, a static instance field and a static SyncRoot object. It also
 * creates a Log4NetProxy logger from LogHelper.ObjectFullName once, when the type is initialised.
 */
using CommonLib.Log;


namespace M423.Display {
  /// <summary>
  /// Erzeugt die Raster für das Display
  /// </summary>
  public class RasterFactory {
    #region Properties

    public static RasterFactory Instance {
      get;
    }
    #endregion Properties

    #region Konstanten
    private static readonly ILog Log = new Log4NetProxy(LogHelper.ObjectFullName);
    private static readonly object SyncRoot = new object();

    private static RasterFactory instance;
    #endregion Konstanten
  }
}
