using System.Drawing;
using System.Windows.Forms;

namespace MisaTor
{
    /// <summary>
    /// Bestimmt, an welchem Rand eines Fensters die Maus steht:
    /// "l" links, "r" rechts, "a" oben, "u" unten und ihre Ecken ("la", "ra", "lu", "ru"); "" innen.
    /// </summary>
    public class ReSize
    {
        public int Rand { get; set; } = 5;

        public string getMosuePosition(Point mp, Control control)
        {
            string horizontal = mp.X <= Rand ? "l" : mp.X >= control.ClientSize.Width - Rand ? "r" : "";
            string vertikal = mp.Y <= Rand ? "a" : mp.Y >= control.ClientSize.Height - Rand ? "u" : "";
            return horizontal + vertikal;
        }
    }
}
