/*
 * Two scan kinds; ScanTypeMapper turns their names into display lines.
 */
namespace M423.Logic
{
    public enum ScanType
    {
        Priority,
        Normal
    }
}
