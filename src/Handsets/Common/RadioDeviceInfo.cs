/*
 * Immutable pair of a device's display description and identifier, both fixed by the constructor.
 */
using System.Diagnostics.CodeAnalysis;

namespace RadioHandsetCheck.Common
{
    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    [SuppressMessage("ReSharper", "MemberCanBePrivate.Global")]
    public class RadioHandsetDeviceInfo
    {
        public string Description { get; }
        public string Id { get; }

        public RadioHandsetDeviceInfo(string description, string id)
        {
            Description = description;
            Id = id;
        }
    }

}
