using System.Drawing;
using System.Windows.Forms;

namespace FunkCommon.Datenträger
{
    /// <summary>
    /// Das Format der Audiodatei einer Meldung.
    /// </summary>
    public enum SoundType
    {
        Unbekannt = 0,
        Wave = 1,
        Mp3 = 2
    }

    /// <summary>
    /// Ein Bild als Ein-/Ausschalter: sein Zustand steht im Tag.
    /// </summary>
    public static class PictureBoxOnOffExtensions
    {
        /// <summary>true, wenn der Schalter eingeschaltet ist.</summary>
        public static bool OnOff(this PictureBox pictureBox)
        {
            return pictureBox?.Tag is bool on && on;
        }

        /// <summary>Schaltet den Schalter ein oder aus.</summary>
        public static void OnOff(this PictureBox pictureBox, bool on)
        {
            pictureBox.Tag = on;
            pictureBox.BackColor = on ? Color.LimeGreen : Color.DimGray;
        }
    }
}
