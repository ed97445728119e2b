/*
 * Gives the UI name of an ocean region.
 */
using System;

namespace FunkCommon.Brasavio
{
    public static class OceanRegionExtension
    {
        public static string ToDisplayString(this OceanRegion region)
        {
            switch (region)
            {
                case OceanRegion.WestAtlantic:
                    return "West-Atlantic";
                case OceanRegion.EastAtlantic:
                    return "East-Atlantic";
                case OceanRegion.Pacific:
                    return "Pacific";
                case OceanRegion.Indian:
                    return "Indian";
                default:
                    // Unlike the table-based display helpers, there is no fallback: any value
                    // outside the four regions, such as a cast integer, throws ArgumentException.
                    throw new ArgumentException("Region ist unbekannt: " + region.ToString());
            }
        }
    }
}
