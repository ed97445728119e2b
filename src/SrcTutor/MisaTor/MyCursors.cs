using System.Windows.Forms;

namespace MisaTor
{
    /// <summary>
    /// Die Mauszeiger der Geräte.
    /// </summary>
    public static class MyCursors
    {
        public static Cursor Hand => Cursors.Hand;
    }
}
