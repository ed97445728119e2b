/*
 * Menu modes numbered in steps of ten, from Default 0 to Extended2024 30.
 */
namespace M330.Logic
{
    public enum MenuMode
    {
        Default = 0,
        Extended = 10,
        Default2024 = 20,
        Extended2024 = 30
    }
}
