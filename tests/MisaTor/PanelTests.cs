using System.Collections.Generic;
using System.Windows.Forms;
using MisaTor;
using MisaTor.M503DS100;
using Xunit;

namespace SrcTutor.Tests.MisaTor
{
    [Collection("MisaTor WinForms")]
    public class PanelTests
    {
        [Fact]
        public void M503UndDS100_TastenLoesenIhreEreignisseAusUndAnzeigenZeigenGeschriebenes()
        {
            using (var form = new Form())
            using (var beide = new CtrlM503DS100())
            {
                form.Controls.Add(beide);
                form.ClientSize = beide.Size;
                form.Show();
                Application.DoEvents();
                var ereignisse = new List<string>();
                beide.M503.PushedPower += (s, e) => ereignisse.Add("Power");
                beide.M503.PushedSixteen += (s, e) => ereignisse.Add("16");
                beide.DS100.Pushed_5 += (s, e) => ereignisse.Add("5");
                beide.DS100.PushedCALL += (s, e) => ereignisse.Add("CALL");

                Maus.Klick(beide.M503, 25, 105);
                Maus.Klick(beide.M503, 333, 105);
                Maus.Klick(beide.DS100, 69, 139);
                Maus.Klick(beide.DS100, 165, 139);
                Assert.Equal(new[] { "Power", "16", "5", "CALL" }, ereignisse);

                foreach (IDisplay anzeige in new[] { beide.M503.Display, beide.DS100.Display })
                {
                    var lcd = (global::MisaTor.PaintControls.Display.LcdDisplay)anzeige;
                    var bereich = new System.Drawing.Rectangle(lcd.Location, lcd.Size);
                    using (var leer = Maus.Zeichne(lcd.OnPaint, 400, 300))
                    {
                        anzeige.WriteData(new[] { "CH 16" });
                        using (var voll = Maus.Zeichne(lcd.OnPaint, 400, 300))
                            Assert.True(Maus.Dunkle(voll, bereich) > Maus.Dunkle(leer, bereich));
                    }
                }
                Application.DoEvents();
                form.Close();
            }
        }
    }
}
