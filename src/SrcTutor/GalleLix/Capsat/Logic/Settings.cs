/*
 * Gathers the serializable settings of one device: own identity, position, course, speed, service
 * providers, address book, configuration and sub-settings for system, transmit, transceiver, log
 * and user interface. It also takes part in the settings dialog, and that contract's device type,
 * identity number and Atis value exist only through explicit interface members.
 */
using System;
using System.Collections.Generic;
using CommonLib;
using FunkCommon.Brasavio;

namespace GalleLix.Capsat.Logic
{
    using FunkCommon.Renbelix;

    [Serializable]
    internal sealed class Settings : CommonLib.Interfaces.ISupportSettingsDialog, global::Aufgaben.Teilaufgaben.ITeilAufgabeAllowedBrasavioLogin, global::Aufgaben.ITeilAufgabeSetPositionAndTime
    {
        /// <summary>
        /// Backing stores for the explicit interface members, which are the only code here that
        /// reads or writes them.
        /// </summary>
        private FunkCommon.Renbelix.Mmsi mmsi;
        private FunkCommon.Sprechfunk.Atis atis;

        #region ISupportSettingsDialog
        /// <summary>
        /// Always reports the same device type, whatever the stored values are.
        /// </summary>
        CommonLib.Interfaces.SettingsDeviceType CommonLib.Interfaces.ISupportSettingsDialog.DeviceType
        {
            get
            {
                return CommonLib.Interfaces.SettingsDeviceType.BrasavioC;
            }
        }

        /// <summary>
        /// Reachable only through a reference typed as the settings-dialog interface, because the
        /// implementation is explicit.
        /// </summary>
        FunkCommon.Renbelix.Mmsi CommonLib.Interfaces.ISupportSettingsDialog.Mmsi
        {
            get
            {
                return mmsi;
            }
            set
            {
                mmsi = value;
            }
        }

        FunkCommon.Sprechfunk.Atis CommonLib.Interfaces.ISupportSettingsDialog.Atis
        {
            get
            {
                return atis;
            }
            set
            {
                atis = value;
            }
        }
        #endregion
        public EditorSettings Editor { get; set; }

        /// <summary>
        /// OwnNumber and the Transmit, Transceiver, Log and Gui sub-settings have private setters,
        /// so code outside this class cannot replace them.
        /// </summary>
        public BrasavioDestination OwnNumber { get; private set; }

        public Position Position { get; set; }

        public int Course { get; set; }

        public int Speed { get; set; }

        public string LastLinkTestResult { get; set; }

        public List<ServiceProvider> ServiceProvider { get; set; }

        public FunkCommon.Renbelix.eDistressNature DistressNature { get; set; }

        public Addressbook.Addressbook Addressbook { get; set; }
		public Configuration Config { get; set; }
        public SystemSettings System { get; set; }
        public TransmitSettings Transmit { get; private set; }

        public TransceiverSettings Transceiver { get; private set; }

        public Savings.LogSettings Log { get; private set; }

        public GuiSettings Gui { get; private set; }
        public string CallSign { get; set; }
        public string ShipName { get; set; }
        public string Number { get; set; }

        public OceanRegion[] AllowedOceanRegions { get; set; }

        public FunkCommon.Brasavio.LandStationListFactory.TalsaLinSet LesSet { get; set; }
    }
}
