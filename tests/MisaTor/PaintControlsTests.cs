using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MisaTor;
using MisaTor.Advanced;
using MisaTor.PaintControls;
using MisaTor.PaintControls.Basics;
using Xunit;

namespace SrcTutor.Tests.MisaTor
{
    [Collection("MisaTor WinForms")]
    public class PaintControlsTests
    {
        class Geraet : PaintDeviceBase
        {
            public Geraet() { Rect = new Rectangle(0, 0, 200, 100); }
        }

        class Tafel : PaintUserControl
        {
            public Tafel(PaintDeviceBase geraet) { Size = new Size(200, 100); PaintGeraet = geraet; }
        }

        [Fact]
        public void PaintUserControl_ZeichnetSichtbareControlsUndLeitetMausAnDasControlUnterDemZeiger()
        {
            var geraet = new Geraet();
            var taste = new PaintButton(Maus.Bild(Color.Red), Maus.Bild(Color.Blue), new Point(10, 10));
            var bild = new PaintImage(Maus.Bild(Color.Lime), new Point(100, 10));
            geraet.Controls.Add(bild);
            geraet.Controls.Add(taste);
            var ereignisse = new List<string>();
            taste.MouseDown += b => ereignisse.Add("down");
            taste.MouseUp += b => ereignisse.Add("up");
            using (var tafel = new Tafel(geraet))
            {
                Maus.Klick(tafel, 120, 20);
                Assert.Empty(ereignisse);
                Maus.Klick(tafel, 20, 20);
                Assert.Equal(new[] { "down", "up" }, ereignisse);

                bild.Visible = false;
                using (var bmp = Maus.Zeichne(tafel))
                {
                    Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(15, 15).ToArgb());
                    Assert.NotEqual(Color.Lime.ToArgb(), bmp.GetPixel(110, 15).ToArgb());
                }
            }
        }

        class Untergeraet : PaintDeviceBase
        {
            public Untergeraet(Rectangle rect) { Rect = rect; }
        }

        [Theory]
        [InlineData(65, 35, "innen")]
        [InlineData(15, 15, "oben")]
        [InlineData(25, 25, "oben")]
        [InlineData(5, 5, "")]
        public void PaintDeviceBase_TrifftDasObersteControlAuchInVerschachteltenGeraeten(int x, int y, string getroffen)
        {
            var geraet = new Geraet();
            var innen = new Untergeraet(new Rectangle(50, 20, 60, 40));
            innen.Controls.Add(new PaintButton(Maus.Bild(Color.Red), null, new Point(10, 10)) { Tag = "innen" });
            geraet.Controls.Add(new PaintButton(Maus.Bild(Color.Red), null, new Point(20, 20)) { Tag = "unten" });
            geraet.Controls.Add(new PaintButton(Maus.Bild(Color.Red), null, new Point(10, 10)) { Tag = "oben" });
            geraet.Controls.Add(innen);
            string treffer = "";
            foreach (PaintButtonBase b in geraet.RecursiveControls)
                b.MouseUp += t => treffer += t.Tag;
            geraet.OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            geraet.OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            Assert.Equal(getroffen, treffer);
        }

        [Fact]
        public void PaintButton_ZeigtGedruecktesBildUndSchaltetAuswaehlbareUm()
        {
            var taste = new PaintButton(Maus.Bild(Color.Red), Maus.Bild(Color.Blue), new Point(0, 0)) { IsSelectable = true };
            int gewaehlt = 0;
            taste.Selected += b => gewaehlt++;
            taste.OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            using (var bmp = Maus.Zeichne(taste.OnPaint, 40, 30))
                Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(5, 5).ToArgb());
            taste.OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.True(taste.IsSelected);
            taste.OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            taste.OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.False(taste.IsSelected);
            Assert.Equal(2, gewaehlt);
        }

        [Fact]
        public void PaintDistressButton_LoestNachDerHaltezeitPushedAus()
        {
            var notruf = new PaintDistressButton(Maus.Bild(Color.Red), Maus.Bild(Color.Blue), new Point(0, 0));
            int gehalten = 0;
            notruf.Pushed += ms => gehalten = ms;
            notruf.OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.False(Maus.Warte(() => gehalten > 0, 1000));
            Assert.True(Maus.Warte(() => gehalten > 0, 6000));
            Assert.Equal(5000, gehalten);
            notruf.OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        public static IEnumerable<object[]> Knoepfe()
        {
            yield return new object[] { new PaintTurnButtonSimple(Maus.Bild(Color.Gray, 40, 40), null, new Point(0, 0)) };
            yield return new object[] { new PaintTurnButtonPictured(new List<Image> { Maus.Bild(Color.Gray, 40, 40), Maus.Bild(Color.Black, 40, 40) }, null, new Point(0, 0)) };
        }

        [Theory]
        [MemberData(nameof(Knoepfe))]
        public void Drehknopf_MeldetDieDrehrichtung(PaintTurnButtonBase knopf)
        {
            var richtungen = new List<Turn>();
            knopf.Turned += e => richtungen.Add(e.Turn);
            knopf.OnMouseWheal(new MouseEventArgs(MouseButtons.None, 0, 20, 20, 120));
            knopf.OnMouseWheal(new MouseEventArgs(MouseButtons.None, 0, 20, 20, -120));
            // ziehen: von rechts der Mitte nach unten ist im Uhrzeigersinn (rechts), zurück links
            knopf.OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 39, 20, 0));
            knopf.OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, 20, 39, 0));
            knopf.OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, 39, 20, 0));
            knopf.OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 39, 20, 0));
            Assert.Equal(new[] { Turn.Right, Turn.Left, Turn.Right, Turn.Left }, richtungen.ToArray());
        }

        [Fact]
        public void CommonButton_ZeigtBilderUndSchaltetAuswaehlbareUm()
        {
            using (var knopf = new CommonButton { CommonPicture = Maus.Bild(Color.Red), DownPicture = Maus.Bild(Color.Blue), IsSelectable = true })
            {
                var bild = (PictureBox)knopf.Controls[0];
                int klicks = 0;
                knopf.MyMouseClickedEvent += (s, e) => klicks++;
                Maus.Ruf(knopf, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
                Assert.Same(knopf.DownPicture, bild.Image);
                Maus.Ruf(knopf, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
                Assert.True(knopf.ShownAsPushed);
                Assert.Same(knopf.DownPicture, bild.Image);
                Maus.Klick(knopf, 1, 1);
                Assert.False(knopf.ShownAsPushed);
                Assert.Same(knopf.CommonPicture, bild.Image);
                Assert.Equal(2, klicks);

                knopf.IsEnabled = false;
                Maus.Klick(knopf, 1, 1);
                Assert.Equal(2, klicks);
            }
        }

        [Fact]
        public void IconicButton_ZeigtObenUeberUndGedruecktBild()
        {
            using (var knopf = new IconicButton { ImageUp = Maus.Bild(Color.Red), ImageOver = Maus.Bild(Color.Lime), ImageDown = Maus.Bild(Color.Blue) })
            {
                Assert.Same(knopf.ImageUp, knopf.Image);
                Maus.Ruf(knopf, "OnMouseEnter", System.EventArgs.Empty);
                Assert.Same(knopf.ImageOver, knopf.Image);
                Maus.Ruf(knopf, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
                Assert.Same(knopf.ImageDown, knopf.Image);
                Maus.Ruf(knopf, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
                Assert.Same(knopf.ImageOver, knopf.Image);
                Maus.Ruf(knopf, "OnMouseLeave", System.EventArgs.Empty);
                Assert.Same(knopf.ImageUp, knopf.Image);
            }
        }
    }
}
