/*
 * Defines two serializable Brasavio-C message types that carry a position with speed and course:
 * an advanced distress message that also holds the nature of distress, and a simple position
 * report derived from BrasavioMessage.
 */
using System;
using System.Runtime.Remoting.Messaging;
using FunkCommon.Renbelix;
using FunkCommon.Properties;

namespace FunkCommon.Brasavio
{
    #region BrasavioDistressMessage : Brasavio-C  advanced

    [Serializable]
    public class BrasavioDistressMessage : BrasavioMessageBase
    {
        public Position Position { get; set; }

        public int CurrentSpeed { get; set; }

        public int CurrentCourse { get; set; }

        public eDistressNature DistressNature { get; set; }

        /// <summary>
        /// Each distress message gets distress priority at construction, without the caller having
        /// to set it.
        /// </summary>
        public BrasavioDistressMessage()
        {
            Priority = BrasavioPriority.Distress;
        }
    }

    #endregion

    #region BrasavioMessage : Brasavio-C  simple

    [Serializable]
    public class BrasavioMessagePositionReport : BrasavioMessage
    {
        public Position Position { get; set; }
        public int CurrentSpeed { get; set; }
        public int CurrentCourse { get; set; }
    }

    #endregion
}
