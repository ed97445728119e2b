/*
 * Static holder of thirty-one public integer arrays, Table01 through Table31, none initialised in
 * this class.
 */
namespace M330;
internal static class LookupTables
{
    /// <summary>
    /// These fields are public and not readonly, so any code in the assembly may replace a whole
    /// table or change its elements, and each stays null until something assigns it.
    /// </summary>
    public static int[] Table01;
    public static int[] Table02;
    public static int[] Table03;
    public static int[] Table04;
    public static int[] Table05;
    public static int[] Table06;
    public static int[] Table07;
    public static int[] Table08;
    public static int[] Table09;
    public static int[] Table10;
    public static int[] Table11;
    public static int[] Table12;
    public static int[] Table13;
    public static int[] Table14;
    public static int[] Table15;
    public static int[] Table16;
    public static int[] Table17;
    public static int[] Table18;
    public static int[] Table19;
    public static int[] Table20;
    public static int[] Table21;
    public static int[] Table22;
    public static int[] Table23;
    public static int[] Table24;
    public static int[] Table25;
    public static int[] Table26;
    public static int[] Table27;
    public static int[] Table28;
    public static int[] Table29;
    public static int[] Table30;
    public static int[] Table31;
}
