using System;
using System.Diagnostics.CodeAnalysis;
using Jalrotor.Framework.Devices.Funk;

namespace RadioHandsetCheck
{
    public partial class WinFormsHandsetClientManager : IDisposable
    {
        private ISupportSprechfunkHardware _client;

        private static readonly WinFormsHandsetClientManager _instance = new WinFormsHandsetClientManager();

        #region Properties

        public static WinFormsHandsetClientManager Instance => _instance;

        public bool IsConnected => _client != null && _client.IsConnected;
        #endregion

        #region Events

        public event EventHandler<bool> Connected;

        #endregion
    }
}
