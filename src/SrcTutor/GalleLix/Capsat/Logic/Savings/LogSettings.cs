/*
 * A serializable record of the current log file name and two unseen-message flags.
 */
using System;
using CommonLib;

namespace GalleLix.Capsat.Logic.Savings
{
    [Serializable]
    internal sealed class LogSettings
    {
        public String CurrentLogFileName { get; set; }

        public bool UnseenMessage { get; set; }

        public bool UnseenEgc { get; set; }
    }
}
