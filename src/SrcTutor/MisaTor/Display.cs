using System.Drawing;
using System.Windows.Forms;

namespace MisaTor
{
    /// <summary>
    /// Textanzeige (Designer-Steuerelement): zeigt die mit <see cref="WriteData"/> geschriebenen Zeilen,
    /// die mit <see cref="StartTextBlinking"/> markierten Zeichen blinken.
    /// </summary>
    public class Display : UserControl, IDisplay
    {
        private readonly Timer blinkTimer = new Timer { Interval = 500 };
        private string[] zeilen = new string[0];
        private string[] blinkMaske;
        private bool blinkAus;

        public Display()
        {
            DoubleBuffered = true;
            blinkTimer.Tick += (s, e) => { blinkAus = !blinkAus; Invalidate(); };
        }

        public void WriteData(string[] werte)
        {
            zeilen = werte ?? new string[0];
            Invalidate();
        }

        public void StartTextBlinking(string[] mask)
        {
            blinkMaske = mask;
            blinkTimer.Start();
        }

        public void StopTextBlinking()
        {
            blinkTimer.Stop();
            blinkMaske = null;
            blinkAus = false;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Brush brush = new SolidBrush(ForeColor))
                for (int i = 0; i < zeilen.Length; i++)
                    e.Graphics.DrawString(BlinkText(zeilen[i], i), Font, brush, 0, i * Font.Height);
        }

        private string BlinkText(string zeile, int index)
        {
            if (!blinkAus || blinkMaske == null || index >= blinkMaske.Length || blinkMaske[index] == null || zeile == null)
                return zeile;
            char[] zeichen = zeile.ToCharArray();
            for (int i = 0; i < zeichen.Length && i < blinkMaske[index].Length; i++)
                if (blinkMaske[index][i] != ' ')
                    zeichen[i] = ' ';
            return new string(zeichen);
        }
    }
}
