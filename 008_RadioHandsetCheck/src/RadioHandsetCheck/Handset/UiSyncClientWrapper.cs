using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace RadioHandsetCheck.Handset
{
    public class UiSyncClientWrapper : IRadioHandset
    {
        private IRadioHandset _client;

        #region Properties

        public bool IsConnected => _client.IsConnected;

        #region IsConnectedChanged

        public event Action<bool> IsConnectedChanged;

        #endregion

        #region EventOccured

        public event EventHandler<RadioHandsetEvent> EventOccured;

        #endregion

        #region LogMessageOccured

        public event EventHandler<string> LogMessageOccured;

        #endregion

        #endregion
    }
}
