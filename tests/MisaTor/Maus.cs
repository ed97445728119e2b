using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace SrcTutor.Tests.MisaTor
{
    /// <summary>Mausereignisse und Zeichnen eines WinForms-Steuerelements, wie Windows sie auslöst (über die geschützten On…-Methoden).</summary>
    internal static class Maus
    {
        public static void Ruf(Control c, string methode, EventArgs e)
        {
            typeof(Control).GetMethod(methode, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e is MouseEventArgs ? typeof(MouseEventArgs) : e is PaintEventArgs ? typeof(PaintEventArgs) : typeof(EventArgs) }, null)
                .Invoke(c, new object[] { e });
        }

        public static void Klick(Control c, int x, int y)
        {
            Ruf(c, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            Ruf(c, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        public static Bitmap Zeichne(Control c)
        {
            var bmp = new Bitmap(c.Width, c.Height);
            using (var g = Graphics.FromImage(bmp))
                Ruf(c, "OnPaint", new PaintEventArgs(g, new Rectangle(Point.Empty, c.Size)));
            return bmp;
        }

        public static Bitmap Zeichne(Action<Graphics> paint, int w, int h)
        {
            var bmp = new Bitmap(w, h);
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                paint(g);
            }
            return bmp;
        }

        /// <summary>Anzahl der Bildpunkte im Rechteck, deren Helligkeit unter der Schwelle liegt.</summary>
        public static int Dunkle(Bitmap bmp, Rectangle r, float schwelle = 0.3f)
        {
            int n = 0;
            for (int y = r.Top; y < r.Bottom && y < bmp.Height; y++)
                for (int x = r.Left; x < r.Right && x < bmp.Width; x++)
                    if (bmp.GetPixel(x, y).GetBrightness() < schwelle)
                        n++;
            return n;
        }

        /// <summary>Lässt die WinForms-Timer laufen, bis die Bedingung gilt oder die Zeit um ist.</summary>
        public static bool Warte(Func<bool> bedingung, int ms)
        {
            var uhr = Stopwatch.StartNew();
            while (uhr.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                if (bedingung())
                    return true;
                System.Threading.Thread.Sleep(10);
            }
            return bedingung();
        }

        public static Bitmap Bild(Color farbe, int w = 40, int h = 30)
        {
            var bmp = new Bitmap(w, h);
            using (var g = Graphics.FromImage(bmp))
                g.Clear(farbe);
            return bmp;
        }
    }
}

namespace SrcTutor.Tests.MisaTor
{
    /// <summary>Die MisaTor-Tests pumpen WinForms-Nachrichten (Timer); sie laufen allein, nach den parallelen Tests.</summary>
    [Xunit.CollectionDefinition("MisaTor WinForms", DisableParallelization = true)]
    public class MisaTorWinFormsCollection
    {
    }
}
