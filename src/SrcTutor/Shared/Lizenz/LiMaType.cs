/*
 * Three kinds with explicit int values 0, 1 and 2.
 */
namespace Shared.Lizenz
{
    public enum LiMaType : int
    {
        KeyBased = 0,
        UsbBinded = 1,
        Unknown = 2,
    }
}
