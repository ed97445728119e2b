/*
 * Abstract display control that holds a settable Value and a read-only MaxValue, with level
 * thresholds and a protected MinValueReplace string kept in fields.
 */
namespace M423.Display {
  public abstract class DProgress : DControl {
    #region Felder
    private readonly int maxValue;
    protected string MinValueReplace;
    private readonly int[] levelThresholds;
    private int value;
    #endregion Felder

    #region Properties
    public int MaxValue {
      get;
    }

    public int Value {
      get;
      set;
    }
    #endregion Properties
  }
}
