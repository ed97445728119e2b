/*
 * Two variants, Primary and Secondary; Primary is the zero default.
 */
namespace M423
{
    public enum InternalM423Type
    {
        Primary,
        Secondary
    }
}
