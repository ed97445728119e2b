using System.Drawing;
using System.Threading;
using MisaTor.Advanced;
using MisaTor.M503DS100;
using MisaTor.PaintControls.Display;
using MisaTor.PaintControls.Fachlich;
using Xunit;

namespace SrcTutor.Tests.MisaTor
{
    [Collection("MisaTor WinForms")]
    public class DisplayTests
    {
        /// <summary>Ein Rasterpunkt an seiner Stelle.</summary>
        class Punkt : DControl
        {
            private readonly Raster raster = new Raster(1, 1);
            public Punkt(int x, int y) { raster[0, 0] = true; Location = new Point(x, y); Size = new Size(1, 1); }
            public override Raster Raster => raster;
        }

        class Anzeige : RasterDisplay
        {
            public Anzeige() { Raster = new DisplayRaster(10, 5, 2f, 0f); IsPowerOn = true; }
            public DisplayRaster Punkte => Raster;
            public override void Scale(ScaleType faktor) { Raster.PixelSize = (int)faktor; }
        }

        [Fact]
        public void RasterDisplay_ZeigtDieControlsDerAktivenSeite()
        {
            var seite1 = new DPageControl(new Size(10, 5));
            var seite2 = new DPageControl(new Size(10, 5));
            var punkt = new Punkt(3, 2);
            seite1.Controls.Add(punkt);
            seite2.Controls.Add(new Punkt(7, 4));
            using (var anzeige = new Anzeige())
            {
                anzeige.ShowPage(seite1);
                Assert.True(anzeige.Punkte[3, 2]);
                Assert.False(anzeige.Punkte[7, 4]);

                anzeige.ShowPage(seite2);
                Assert.Same(seite2, anzeige.CurrentPage);
                Assert.False(anzeige.Punkte[3, 2]);
                Assert.True(anzeige.Punkte[7, 4]);

                punkt.Location = new Point(0, 0);
                punkt.Invalidate();
                Assert.False(anzeige.Punkte[0, 0]);
            }
        }

        static LcdDisplayIcomLegacy Lcd(CtrlM503 m503) => (LcdDisplayIcomLegacy)m503.Display;

        static Bitmap Zeichne(LcdDisplayIcomLegacy lcd) => Maus.Zeichne(lcd.OnPaint, lcd.Location.X + lcd.Width, lcd.Location.Y + lcd.Height);

        static Rectangle Zeile(LcdDisplayIcomLegacy lcd, int zeile) => new Rectangle(lcd.Location.X, lcd.Location.Y + zeile * lcd.Height / 3, lcd.Width, lcd.Height / 3);

        [Fact]
        public void LcdDisplay_ZeigtGeschriebeneZeilenBlinktUndAendertKontrastUndLicht()
        {
            using (var m503 = new CtrlM503())
            {
                var lcd = Lcd(m503);
                lcd.IsPowerOn = true;
                lcd.WriteData(new[] { "", "KANAL 16", "" });
                int zeile2;
                using (var bmp = Zeichne(lcd))
                {
                    zeile2 = Maus.Dunkle(bmp, Zeile(lcd, 1));
                    Assert.True(zeile2 > 20);
                    Assert.Equal(0, Maus.Dunkle(bmp, Zeile(lcd, 0)));
                }

                lcd.StartTextBlinking(new[] { "", "XXXXXXXX", "" });
                Assert.True(Maus.Warte(() => { using (var b = Zeichne(lcd)) return Maus.Dunkle(b, Zeile(lcd, 1)) == 0; }, 2000));
                lcd.StopTextBlinking();
                using (var bmp = Zeichne(lcd))
                    Assert.Equal(zeile2, Maus.Dunkle(bmp, Zeile(lcd, 1)));

                Color punkt(Bitmap b) { for (int x = 0; x < b.Width; x++) for (int y = 0; y < b.Height; y++) if (b.GetPixel(x, y).GetBrightness() < 0.3f) return b.GetPixel(x, y); return Color.Empty; }
                Color vorher, hintergrund;
                using (var bmp = Zeichne(lcd)) { vorher = punkt(bmp); hintergrund = bmp.GetPixel(lcd.Location.X + 1, lcd.Location.Y + 1); }
                lcd.SetBerg(0);
                lcd.LightLevel = 0;
                using (var bmp = Zeichne(lcd))
                {
                    Assert.NotEqual(vorher, punkt(bmp));
                    Assert.True(bmp.GetPixel(lcd.Location.X + 1, lcd.Location.Y + 1).GetBrightness() < hintergrund.GetBrightness());
                }
            }
        }

        [Fact]
        public void PaintPrinter_DrucktDieZeilenInSeinemZeichenabstandUndModus()
        {
            int rechtsterPunkt(PaintPrinter p)
            {
                using (var bmp = Maus.Zeichne(p.OnPaint, 400, 100))
                    for (int x = bmp.Width - 1; x >= 0; x--)
                        if (Maus.Dunkle(bmp, new Rectangle(x, 0, 1, 100), 0.6f) > 0)
                            return x;
                return -1;
            }
            var drucker = new PaintPrinter(new Rectangle(0, 0, 400, 100));
            Assert.Equal(-1, rechtsterPunkt(drucker));
            drucker.Print("WWWWWWWWWW\nWWWWW");
            Assert.True(SpinWait.SpinUntil(() => !drucker.IsPrinting, 5000));
            int pitch10 = rechtsterPunkt(drucker);
            Assert.True(pitch10 > 0);

            drucker.SetPitch(PaintPrinter.ePitch.Pitch17);
            int pitch17 = rechtsterPunkt(drucker);
            Assert.InRange(pitch17, 1, pitch10 * 3 / 4);

            drucker.SetMode(PaintPrinter.eMode.NLQ);
            using (var nlq = Maus.Zeichne(drucker.OnPaint, 400, 100))
            {
                drucker.SetMode(PaintPrinter.eMode.HSD);
                using (var hsd = Maus.Zeichne(drucker.OnPaint, 400, 100))
                    Assert.True(Maus.Dunkle(hsd, new Rectangle(0, 0, 400, 100)) < Maus.Dunkle(nlq, new Rectangle(0, 0, 400, 100)));
            }
        }
    }
}
