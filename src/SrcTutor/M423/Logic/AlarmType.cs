/*
 * Internal on/off alarm setting; Off is the zero default.
 */
namespace M423.Logic
{
    internal enum AlarmType
    {
        Off,
        On
    }
}
