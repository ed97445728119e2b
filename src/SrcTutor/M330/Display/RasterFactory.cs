/*
 * Exposes a RasterFactory through the static Instance property, backed by a static field, along
 * with a static lock object and a class logger.
 */
using CommonLib;
using CommonLib.Log;
using M330.Display.Controls;

namespace M330.Display
{
    public class RasterFactory
    {
        private static readonly ILog Logger =
            LogManager.GetCurrentClassLogger<RasterFactory>();
        private static readonly object Lock = new object();
        private static RasterFactory _instance;

        public static RasterFactory Instance
        {
            get { return _instance; }
        }
    }
}
