/*
 * Serializable entry that pairs an ocean region with an ID, a channel and a main-entry flag;
 * TransceiverSettings keeps one as its preferred ocean region.
 */
using System;
using FunkCommon.Brasavio;
using CommonLib.Log;

namespace GalleLix.Capsat.Logic
{
    [Serializable]
    internal sealed class NcsItem
    {
        private static readonly ILog Log = LogFacade.Instance.GetLog(nameof(NcsItem));

        public OceanRegion Region { get; set; }

        public string ID { get; set; }

        public string Channel { get; set; }

        public bool IsMainEntry { get; set; }
    }
}
