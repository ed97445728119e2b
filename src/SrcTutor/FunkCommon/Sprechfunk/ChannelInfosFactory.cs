/*
 * Builds the default channel table of 57 entries, channels 1 to 28 and 60 to 88 in ascending
 * order, each with only a number and a text description. ChannelUpDownControl takes the Nr values
 * of this list as the values it accepts, so adding, removing or renumbering an entry changes which
 * channels that control allows.
 */
using System.Collections.Generic;

namespace FunkCommon.Sprechfunk
{
    public static class ChannelInfosFactory
    {
        /// <summary>
        /// Returns a fresh list with new ChannelInfo objects on every call, so a caller may change,
        /// reorder or edit its copy without affecting other callers or later calls.
        /// </summary>
        public static List<ChannelInfo> CreateDefaultRENBELIXChannelList()
        {
            // Every entry uses the two-argument constructor, so IsDual and IsTag are false and
            // HighLowWahl holds its default for all of them. Channel numbers are unique within the
            // list, and channels 75, 76, 87 and 88 carry an empty description rather than null.
            return new List<ChannelInfo>
            {
                new ChannelInfo(1, "TELEPHONE"),
                new ChannelInfo(2, "TELEPHONE"),
                new ChannelInfo(3, "TELEPHONE"),
                new ChannelInfo(4, "INTL"),
                new ChannelInfo(5, "INTL"),
                new ChannelInfo(6, "SAFETY"),
                new ChannelInfo(7, "INTL"),
                new ChannelInfo(8, "COMMERCIAL"),
                new ChannelInfo(9, "CALLING"),  
                new ChannelInfo(10, "COMMERCIAL"),
                new ChannelInfo(11, "VTS"),
                new ChannelInfo(12, "VTS"),
                new ChannelInfo(13, "BRG/BRG"),
                new ChannelInfo(14, "VTS"),
                new ChannelInfo(15, "COMMERCIAL"),
                new ChannelInfo(16, "CALLING"),
                new ChannelInfo(17, "SAR"),
                new ChannelInfo(18, "INTL"),
                new ChannelInfo(19, "INTL"),
                new ChannelInfo(20, "PORT OPR"),
                new ChannelInfo(21, "INTL"),
                new ChannelInfo(22, "INTL"),           
                new ChannelInfo(23, "INTL"),
                new ChannelInfo(24, "TELEPHONE"),
                new ChannelInfo(25, "TELEPHONE"),
                new ChannelInfo(26, "TELEPHONE"),
                new ChannelInfo(27, "TELEPHONE"),
                new ChannelInfo(28, "TELEPHONE"),                          
                new ChannelInfo(60, "TELEPHONE"),
                new ChannelInfo(61, "INTL"),
                new ChannelInfo(62, "INTL"),
                new ChannelInfo(63, "INTL"),
                new ChannelInfo(64, "TELEPHONE"),
                new ChannelInfo(65, "INTL"),
                new ChannelInfo(66, "INTL"),
                new ChannelInfo(67, "BRG/BRG"),
                new ChannelInfo(68, "SHIP-SHIP"),  
                new ChannelInfo(69, "PLEASURE"), 
                new ChannelInfo(70, "RENBELIX"), 
                new ChannelInfo(71, "PLEASURE"), 
                new ChannelInfo(72, "SHIP-SHIP"),
                new ChannelInfo(73, "PORT-OPR"),
                new ChannelInfo(74, "PORT-OPR"),
                new ChannelInfo(75, ""),
                new ChannelInfo(76, ""),
                new ChannelInfo(77, "PORT OPR"),
                new ChannelInfo(78, "INTL"),
                new ChannelInfo(79, "INTL"),
                new ChannelInfo(80, "INTL"),
                new ChannelInfo(81, "INTL"),
                new ChannelInfo(82, "INTL"),
                new ChannelInfo(83, "CCG"),
                new ChannelInfo(84, "TELEPHONE"),
                new ChannelInfo(85, "TELEPHONE"),
                new ChannelInfo(86, "TELEPHONE"),                  
                new ChannelInfo(87, ""),
                new ChannelInfo(88, "")                
            };
        }
    }
}
