/*
 * Scan kind: Priority, which is value 0 and the default, or Normal.
 */
namespace M330.Logic
{
    public enum ScanType
    {
        Priority,
        Normal
    }
}
