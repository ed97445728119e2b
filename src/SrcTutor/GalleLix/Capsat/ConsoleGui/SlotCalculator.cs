/*
 * Holds three integers, First, Second and Third, which outside code can read but only
 * SlotCalculator can set; each is zero until it is assigned.
 */
namespace GalleLix.Capsat.ConsoleGui;
internal sealed class SlotCalculator
{
    #region Datenelemente

    int first;
    int second;
    int third;

    #endregion

    #region Eigenschaften

    public int First {
        get { return first; }
        private set { first = value; }
    }

    public int Second {
        get { return second; }
        private set { second = value; }
    }

    public int Third {
        get { return third; }
        private set { third = value; }
    }

    #endregion
}
