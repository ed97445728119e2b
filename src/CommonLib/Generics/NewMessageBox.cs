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

        static NewMessageBox()
        {
            SeparatorBlau = new Bitmap(300, 2);
            using (var g = Graphics.FromImage(SeparatorBlau))
                g.Clear(Color.SteelBlue);
        }

        /// <summary>
        /// Zeigt die Meldung und gibt den gedrückten Knopf zurück.
        /// </summary>
        /// <param name="diagnosticHash">Kennung der Meldung für den Log (darf null sein).</param>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, string diagnosticHash)
        {
            using (var dialog = new MessageDialog(text, caption, buttons, icon, diagnosticHash))
                return dialog.ShowDialog();
        }
    }
}
