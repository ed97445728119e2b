/*
 * Serializable routing choices. Mail and each EGC category (system, FleetNet, safety routine,
 * safety urgent) get three separate flags, one each for diskette, local and remote. Further flags
 * cover message log files, printer installation on the PC or the transceiver, and automatic
 * printing. Three strings hold the mail, EGC and log paths, and a constant gives a fixed working
 * directory path.
 */
using System;

namespace GalleLix.Capsat.Logic
{
    [Serializable]
    internal sealed class RoutingSettings
    {
        // ReSharper disable once InconsistentNaming
        public const string LrcWorkingDirPath = @"C:\SYNOTIA\GALLELIX\BRASAVIO";

        /// <summary>
        /// Each category's three flags are independent booleans, so none, one or all of them can be
        /// set at once.
        /// </summary>
        public bool Mail_Diskette { get; set; }

        public bool Mail_Local { get; set; }

        public bool Mail_Remote { get; set; }

        public bool EgcSystem_Diskette { get; set; }

        public bool EgcSystem_Local { get; set; }

        public bool EgcSystem_Remote { get; set; }

        public bool EgcFleetNet_Diskette { get; set; }

        public bool EgcFleetNet_Local { get; set; }

        public bool EgcFleetNet_Remote { get; set; }

        public bool EgcSafetyRoutine_Diskette { get; set; }

        public bool EgcSafetyRoutine_Local { get; set; }

        public bool EgcSafetyRoutine_Remote { get; set; }

        public bool EgcSafetyUrgent_Diskette { get; set; }

        public bool EgcSafetyUrgent_Local { get; set; }

        public bool EgcSafetyUrgent_Remote { get; set; }

        public bool MessageLogFiles { get; set; }

        public bool PrinterInstallationPC { get; set; }

        public bool PrinterInstallationTransc { get; set; }

        public bool NoAutomaticPrinter { get; set; }

        public string MailPath { get; set; }

        public string EgcPath { get; set; }

        public string LogPath { get; set; }
    }
}
