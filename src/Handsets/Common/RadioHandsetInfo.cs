/*
 * Immutable entry in the handset choice: the handset type, its display text, and whether a
 * specific device must also be picked, which is false unless requested.
 */
using System.Diagnostics.CodeAnalysis;

namespace RadioHandsetCheck.Common
{
    public class RadioHandsetInfo
    {
        #region Properties

        public HandsetType HandsetType { get; }

        public string Description { get; }

        public bool DeviceSelectionAllowed { get; }
        #endregion

        public RadioHandsetInfo(HandsetType handsetType, string description, bool allowDeviceSelection = false)
        {
            HandsetType = handsetType;
            Description = description;
            DeviceSelectionAllowed = allowDeviceSelection;
        }
    }
}
