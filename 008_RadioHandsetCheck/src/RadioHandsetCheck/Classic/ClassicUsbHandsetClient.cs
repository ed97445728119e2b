using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Jalrotor.Framework.Devices.Funk;

namespace RadioHandsetCheck
{
    [SuppressMessage("ReSharper", "RedundantExtendsListEntry")]
    public class ClassicUsbHandsetClient : IRadioHandset, ISupportSprechfunkHardware
    {
        #region Events

        #region IsConnectedChanged

        private TaskCompletionSource<int> _connectTaskCompletionSource;

        public event Action<bool> IsConnectedChanged;

        #endregion

        #region EventOccured

        public event EventHandler<RadioHandsetEvent> EventOccured;

        #endregion

        #region LogMessageOccured

        public event EventHandler<string> LogMessageOccured;

        #endregion

        #endregion

        #region Implementation of ISupportSprechfunkHardware

        public bool InvokeRequired { get; }

        #endregion
        #region Implementation of IRadioHandset

        public bool IsConnected { get; }

        #endregion
    }
}
