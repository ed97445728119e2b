/*
 * Defines the kinds of handset that can be attached, the events a handset reports, and the
 * contract a handset driver offers for connecting, disconnecting and raising connection, event and
 * log notifications.
 */
using System;
using System.Threading.Tasks;

namespace RadioHandsetCheck
{
    /// <summary>
    /// Type of handsets attached to computer
    /// </summary>
    public enum HandsetType
    {
        None = 0,
        InricoB01 = 10,
        AnysecuB01 = 11,
        ClassicUSB = 100,
        /// <summary>
        /// These three names reuse the values above, so each equals its counterpart in comparisons
        /// and when stored as a number.
        /// </summary>
        SprechfunkTaschengeraet = InricoB01,
        KenwoodDpl351 = AnysecuB01,
        DailySprechstelle = ClassicUSB,
    }

    /// <summary>
    /// Public facing interface for Radio Handsets
    /// </summary>
    public interface IRadioHandset
    {
        Task<int> ConnectAsync();
        bool IsConnected { get; }
        event Action<bool> IsConnectedChanged;
        event EventHandler<RadioHandsetEvent> EventOccured;
        event EventHandler<string> LogMessageOccured;
        void Disconnect();
    }

    public enum RadioHandsetEvent
    {
        None = 0,
        PTTPush = 1,
        PTTRelease = 2,
        ChannelUp = 3,
        ChannelDown = 4,
    }
}
