/*
 * Maps a three-character key to a single call-sign letter; the table holds two keys, both giving
 * "D".
 */
using System;
using System.Collections.Generic;
using FunkCommon.Properties;

namespace FunkCommon.Sprechfunk
{
    internal static class MidResolver
    {
        private static readonly Dictionary<string, string> MidToLetter = new Dictionary<string, string>
            {
                {"211", "D"},
                {"218", "D"}
            };

        public static string GetLetterFromMid(string mid)
        {
            string letter;
            // Keys must match exactly; any other key throws a plain Exception carrying the
            // localized Ids_UnbekannteMID text.
            if (!MidToLetter.TryGetValue(mid, out letter))
            {
                throw new Exception(FunkCommonRes.Ids_UnbekannteMID);
            }

            return letter;
        }
    }
}
