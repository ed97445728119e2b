internal static class LookupTable
{
    public static readonly int[] Values;
}
