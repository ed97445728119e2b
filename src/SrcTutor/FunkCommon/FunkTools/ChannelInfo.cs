/*
 * Answers AtisIsHighAllowed from a fixed channel list: listed numbers give false, and every other
 * number, including negative or unknown ones, gives true.
 */
using System;
using System.Linq;

namespace FunkCommon.FunkTools
{
    public static class ChannelInfo
    {
        static readonly int[] m_atisOnlyLowAllowed = { 10, 13, 77, 6, 8, 72, 11, 12, 14, 71, 74, 75, 15, 17 };

        public static bool AtisIsHighAllowed(int channelNr)
        {
            return m_atisOnlyLowAllowed.Contains(channelNr) == false;
        }
    }
}
