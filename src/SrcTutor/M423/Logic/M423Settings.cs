/*
 * Static class whose only member is a logger obtained once from LogFactory.
 */
using CommonLib;
using CommonLib.Log;

namespace M423.Logic
{
    public static class M423Settings
    {
        private static readonly ILog MyLog = LogFactory.GetLogger();
    }
}
