using System.Drawing;

namespace CommonLib
{
    /// <summary>
    /// Gemeinsame Bilder der Fenster (Schließen-Kreuz, Pinnadel). Die Originalbilder fehlen: leere Platzhalter in ihrer Größe.
    /// </summary>
    public static class CommonLibRes
    {
        public static Bitmap icon_kreuz { get; } = new Bitmap(11, 11);

        public static Bitmap icon_pinnadelup { get; } = new Bitmap(11, 11);

        public static Bitmap icon_pinnadeldown { get; } = new Bitmap(11, 11);
    }
}
