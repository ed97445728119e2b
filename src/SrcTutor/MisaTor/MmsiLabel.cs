using System.Windows.Forms;

namespace MisaTor
{
    /// <summary>
    /// Zeigt die eigene MMSI eines Geräts an.
    /// </summary>
    public class MmsiLabel : Label
    {
    }
}
