using System.Drawing;
using System.Windows.Forms;
using CommonLib.Shared;

namespace CommonLib.Generics
{
    /// <summary>
    /// Öffnet eine MessageBox, die anstatt von Windows-Icons eigene Icons nutzt (verwendet <see cref="MessageDialog"/>).
    /// </summary>
    public static class NewMessageBox
    {
        static IBenutzerdaten _benutzer;
        public static IBenutzerdaten Benutzer { get; set; }

        public static Bitmap SeparatorBlau { get; }
    }
}
