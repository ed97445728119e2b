/*
 * Text LCD built on the ICOM display. The constructor sizes a raster for a number of text lines
 * and columns, fills a page with one raster text control per line and shows that page. WriteData
 * stores the lines, and ZeigeZeilen copies them into the line controls. Blinking uses a
 * half-second timer that flips an on flag and rewrites the lines, blanking masked characters in
 * the off phase. Mouse input on the display is passed on through the three OnDisplay events.
 */
using CommonLib.Log;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MisaTor.PaintControls.Display
{
    public abstract class LcdDisplayIcomLegacy : LcdDisplayICOM, IDisplay
    {

        protected readonly MisaTor.Advanced.DPageControl page;
        protected DChannelLabel channel;
        protected MisaTor.Advanced.DControl cursor;

        // private members
        private readonly System.Windows.Forms.Timer timerText;
        private readonly System.Timers.Timer backgroundTimer;
        private readonly System.Timers.Timer refreshTimer;
        private int selPage = 0, curPage = 0;

        private bool isDisplay_ON { get; set; }
        private bool isTextOn { get; set; }

        // geschriebene Zeilen und Blinkmaske (Zeichen der Maske ungleich ' ' blinken)
        private string[] zeilen = new string[0];
        private string[] blinkMaske;

        /// <summary>
        /// Anzeige mit <paramref name="zeilenAnzahl"/> Textzeilen zu <paramref name="spalten"/> Zeichen, Punkte der Größe <paramref name="pixelSize"/>
        /// </summary>
        protected LcdDisplayIcomLegacy(Point location, int zeilenAnzahl, int spalten, SizeF pixelSize)
        {
            // Each text row is one character high plus one spacer row. For example, 2 lines of 16
            // columns give 16 × ZeichenBreite dots across and 2 × (ZeichenHoehe + 1) dots down.
            Size rasterSize = new Size(spalten * RasterCache.ZeichenBreite, zeilenAnzahl * (RasterCache.ZeichenHoehe + 1));
            Raster = new LcdDisplayRaster(rasterSize.Width, rasterSize.Height, pixelSize) { PixelAbstand = 0.1f };
            // Rect takes the raster's drawn size, which is the dot count times pixelSize.
            Rect = new Rectangle(location, new Size(Raster.Width, Raster.Height));
            BackColorOff = dunkelOrange;
            page = new MisaTor.Advanced.DPageControl(rasterSize);
            // Line i starts at i × (ZeichenHoehe + 1), which leaves the spacer row below each
            // line.
            for (int i = 0; i < zeilenAnzahl; i++)
                page.Controls.Add(new RasterControl { Location = new Point(0, i * (RasterCache.ZeichenHoehe + 1)), Size = new Size(rasterSize.Width, RasterCache.ZeichenHoehe) });
            timerText = new System.Windows.Forms.Timer { Interval = 500 };
            timerText.Tick += timerText_Tick;
            // Setting the levels through their properties also sets the lit color and the dot
            // colors. KontrastLevel needs Raster to exist for that, so Raster is created first.
            LightLevel = MaxLevel;
            KontrastLevel = MaxLevel / 2;
            // Showing the page subscribes this display to the page's Paint, so later page redraws
            // reach the raster.
            ShowPage(page);
        }

        /// <summary>
        /// stellt den Kontrast ein
        /// </summary>
        public virtual void SetBerg(int level)
        {
            KontrastLevel = level;
        }

        /// <summary>
        /// Nothing changes on screen until the first tick, 500 ms later. Each tick then flips the
        /// phase and rewrites the lines.
        /// </summary>
        public virtual void StartTextBlinking(string[] mask)
        {
            blinkMaske = mask;
            IsTextBlinking = true;
            timerText.Start();
        }

        public virtual void StopTextBlinking()
        {
            // Stopping forces the on phase and rewrites the lines, so no masked character stays
            // blank.
            timerText.Stop();
            IsTextBlinking = false;
            isTextOn = true;
            ZeigeZeilen();
        }

        /// <summary>
        /// schreibt die Werte in die Zeilen der Anzeige
        /// </summary>
        public virtual void WriteData(string[] werte)
        {
            // Null becomes an empty array, which blanks every line.
            zeilen = werte ?? new string[0];
            ZeigeZeilen();
        }

        protected virtual void timerText_Tick(object sender, EventArgs e)
        {
            isTextOn = !isTextOn;
            ZeigeZeilen();
        }

        /// <summary>
        /// überträgt die Zeilen in die Textzeilen der Seite; in der Dunkelphase des Blinkens sind die maskierten Zeichen leer
        /// </summary>
        private void ZeigeZeilen()
        {
            for (int i = 0; i < page.Controls.Count; i++)
            {
                string zeile = i < zeilen.Length ? zeilen[i] ?? string.Empty : string.Empty;
                // Masked characters are blanked only in the off phase of blinking. A mask "  **"
                // on the line "CH16" gives "CH  ". Characters past the end of the mask stay as
                // they are, and a line with no mask entry never blinks.
                if (IsTextBlinking && !isTextOn && blinkMaske != null && i < blinkMaske.Length && blinkMaske[i] != null)
                {
                    char[] zeichen = zeile.ToCharArray();
                    for (int j = 0; j < zeichen.Length && j < blinkMaske[i].Length; j++)
                        if (blinkMaske[i][j] != ' ')
                            zeichen[j] = ' ';
                    zeile = new string(zeichen);
                }
                ((RasterControl)page.Controls[i]).Title = zeile;
            }
            // One invalidate after all lines are set, so the page repaints once per update.
            page.Invalidate();
        }

        /// <summary>
        /// The display does not handle mouse events itself; it only forwards them to subscribers,
        /// with this display as sender.
        /// </summary>
        public override void OnMouseDown(MouseEventArgs e) { OnDisplayMouseDown?.Invoke(this, e); }
        public override void OnMouseMove(MouseEventArgs e) { OnDisplayMouseMove?.Invoke(this, e); }
        public override void OnMouseUp(MouseEventArgs e) { OnDisplayMouseUp?.Invoke(this, e); }

        public event EventHandler<MouseEventArgs> OnDisplayMouseDown;
        public event EventHandler<MouseEventArgs> OnDisplayMouseMove;
        public event EventHandler<MouseEventArgs> OnDisplayMouseUp;

        #region properties

        protected bool IsTextBlinking { get; set; }

        public bool Display_ON { get; set; }

        /// <summary>
        /// Read-only view of the clamped contrast level, which SetBerg sets.
        /// </summary>
        public int Kontrast => KontrastLevel;

        public float Skallierung { get; set; }

        #endregion
    }
}
