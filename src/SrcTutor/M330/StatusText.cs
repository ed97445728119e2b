/*
 * Static helper keeping one mutable MMSI file name shared by every caller.
 */
using CommonLib.Config;
using CommonLib.Log;
using M330.Interfaces;
namespace M330;

internal static class StatusText
{
    private static string m_mmsiFilename;
}
