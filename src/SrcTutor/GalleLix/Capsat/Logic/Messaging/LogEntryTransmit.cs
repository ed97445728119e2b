/*
 * Log entry for a transmitted message. It records the transmit time, address, group and
 * destination name, land station, service provider, extra mail data and the print and
 * distress-button flags. Most setters are private, so these values are fixed once the entry
 * exists.
 */
#region Using Directives

using System;

using FunkCommon.Brasavio;

#endregion


namespace GalleLix.Capsat.Logic.Messaging
{
    [Serializable]
    internal sealed class LogEntryTransmit : LogEntry
    {
        #region Datenelemente

        DateTime transmitTime;
        string addressId;
        string groupId;
        string destinationName;
        MailData moreMailData;
        LandStation landStation;
        bool printOnTransmit;
        bool transmitByDistressButton;
        ServiceProviderMini serviceProvider;

        #endregion

        #region Eigenschaften

        public DateTime TransmitTime {
            get { return transmitTime; }
            private set { transmitTime = value; }
        }

        public string AddressId {
            get { return addressId; }
            private set { addressId = value; }
        }

        public string GroupId {
            get { return groupId; }
            private set { groupId = value; }
        }

        public string DestinationName {
            get { return destinationName; }
            private set { destinationName = value; }
        }

        public MailData MoreMailData {
            get { return moreMailData; }
            private set { moreMailData = value; }
        }

        public LandStation LandStation {
            get { return landStation; }
            private set { landStation = value; }
        }

        public bool PrintOnTransmit {
            get { return printOnTransmit; }
            private set { printOnTransmit = value; }
        }

        /// <summary>
        /// TransmitByDistressButton is the only property added here with a public setter, so it
        /// alone can change after creation.
        /// </summary>
        public bool TransmitByDistressButton {
            get { return transmitByDistressButton; }
            set { transmitByDistressButton = value; }
        }

        public ServiceProviderMini ServiceProvider {
            get { return serviceProvider; }
            private set { serviceProvider = value; }
        }

        /// <summary>
        /// ProviderUiString is get-only, so it can be assigned only in a constructor or an
        /// initializer.
        /// </summary>
        public string ProviderUiString { get; }

        #endregion
    }
}
