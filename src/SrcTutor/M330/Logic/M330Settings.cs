/*
 * Static class whose only member is a logger created for its type.
 */
namespace M330.Logic
{
    public static class M330Settings
    {
        static readonly CommonLib.Log.ILog Log = CommonLib.Log.LogManager.GetLog(typeof(M330Settings));
    }
}
