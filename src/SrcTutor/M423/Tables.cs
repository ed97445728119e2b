/*
 * Keeps integer arrays in static fields: one preset array and twenty-eight numbered tables.
 */
namespace M423;
internal static class Presets
{
    /// <summary>
    /// readonly stops the field from being reassigned, but its elements can still be changed.
    /// </summary>
    public static readonly int[] values;
}

internal static class Tables
{
    /// <summary>
    /// These fields are public and not readonly, so any code that can see the class can replace a
    /// whole table as well as change its entries.
    /// </summary>
    public static int[] table01;
    public static int[] table02;
    public static int[] table03;
    public static int[] table04;
    public static int[] table05;
    public static int[] table06;
    public static int[] table07;
    public static int[] table08;
    public static int[] table09;
    public static int[] table10;
    public static int[] table11;
    public static int[] table12;
    public static int[] table13;
    public static int[] table14;
    public static int[] table15;
    public static int[] table16;
    public static int[] table17;
    public static int[] table18;
    public static int[] table19;
    public static int[] table20;
    public static int[] table21;
    public static int[] table22;
    public static int[] table23;
    public static int[] table24;
    public static int[] table25;
    public static int[] table26;
    public static int[] table27;
    public static int[] table28;
}
