using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonLib.Attributes;
using M423.Gui;
using Xunit;

namespace SrcTutor.Tests.M423
{
    public class M423Tests
    {
        private static readonly Assembly SrcTutor = typeof(NewFunkM423).Assembly;

        /// <summary>wie die Geräteliste des Hauptprogramms: den Typ über sein [FunkModel] finden und erzeugen</summary>
        private static NewFunkM423 Create() =>
            (NewFunkM423)Activator.CreateInstance(SrcTutor.GetTypes().Single(t => t.GetCustomAttribute<FunkModel>()?.ModelName == "M423"));

        private static bool AnyPixel(global::M423.M423Display display)
        {
            for (int y = 0; y < global::M423.M423Display.Hoehe; y++)
                for (int x = 0; x < global::M423.M423Display.Breite; x++)
                    if (display[x, y])
                        return true;
            return false;
        }

        private static void Drücke(Control knopf, int ms)
        {
            var e = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(knopf, new object[] { e });
            System.Threading.Thread.Sleep(ms);
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(knopf, new object[] { e });
        }

        [Fact]
        public void M423WindowOpensByItsModelWithPanelAndDisplayAndPowersOnAndOff()
        {
            Assert.Equal("M423 UKW-Seefunkanlage", typeof(NewFunkM423).GetCustomAttribute<FunkModel>().FullModelName);
            using (var m423 = Create())
            {
                var ereignisse = new List<global::Aufgaben.AufgabenEreignisEventArgs>();
                m423.AufgabenEreignis += (s, e) => ereignisse.Add(e);
                m423.Show();
                var panel = m423.Controls.Cast<Control>().Single(c => c.GetType().Name == "TurnKnobPanel");
                var display = panel.Controls.OfType<global::M423.M423Display>().Single();
                Assert.True(display.Visible && panel.Visible);

                Assert.False(m423.IsPowerOn);
                Assert.Null(m423.CurrentPage);
                m423.SetIsPowerOn(true);
                Assert.True(m423.IsPowerOn && display.IsPowerOn);
                Assert.IsType<global::M423.Views.MainPage>(m423.CurrentPage);
                Assert.True(AnyPixel(display));
                m423.SetIsPowerOn(false);
                Assert.False(m423.IsPowerOn || display.IsPowerOn);
                Assert.Null(m423.CurrentPage);
                Assert.Equal(new object[] { true, false }, ereignisse.Select(e => e.Daten));
                ereignisse.Clear();

                // am Drehknopf: 1 s gedrückt schaltet ein (den Aufgaben gemeldet), kurz gedrückt nicht
                var knopf = ((global::M423.TurnKnobPanel)panel).IconButton;
                Drücke(knopf, 0);
                Assert.False(m423.IsPowerOn);
                Drücke(knopf, 1000);
                Assert.True(m423.IsPowerOn);
                Assert.Equal(global::Aufgaben.AufgabenEreignisEventArgs.AufgabenEreignisInfoTyp.PowerChanged, ereignisse.Single().InfoTyp);
                Assert.Equal(true, ereignisse.Single().Daten);
                m423.Close();
            }
        }

        private static IEnumerable<Control> Alle(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Alle(k)));

        /// <summary>Mono schickt das Mausrad (WM_MOUSEWHEEL) an das Steuerelement, das den Fokus hat, sobald der Zeiger den Drehknopf betreten hat</summary>
        [Fact]
        public void WheelOverTheKnobTurnsTheChannelAsMonoDeliversIt()
        {
            using (var m423 = Create())
            {
                m423.Show();
                m423.SetIsPowerOn(true);
                m423.ActualChannel = 16;
                var knopf = m423.Controls.OfType<global::M423.TurnKnobPanel>().Single().IconButton;
                typeof(Control).GetMethod("OnMouseEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(knopf, new object[] { EventArgs.Empty });
                var fokus = Alle(m423).Single(c => c.Focused);
                var rad = Message.Create(fokus.Handle, 0x020A, (IntPtr)(120 << 16), (IntPtr)(24 << 16 | 24));
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fokus, new object[] { rad });
                Assert.Equal(17, m423.ActualChannel);
                m423.Close();
            }
        }

        /// <summary>Ein Klick auf den Knopf, der das M423 erst zum aktiven Funkgerät in FormMain macht: Mono aktiviert es über
        /// WM_PARENTNOTIFY, gibt dabei den Fokus weiter und schickt danach WM_LBUTTONDOWN an den Knopf; das Rad dreht danach den Kanal</summary>
        [Fact]
        public void WheelTurnsTheChannelAfterTheClickThatActivatesTheM423()
        {
            Src_Tutor.FormMain main = Main.FormMainTests.OpenMain();
            try
            {
                foreach (var (button, model) in new[] { ("splitButton1", "M505"), ("splitButton2", "M423") })
                    Main.MainUi.Field<ToolStripSplitButton>(main, button).DropDownItems.Cast<ToolStripItem>()
                        .Single(i => ((global::ModelInfo)i.Tag).Name == model).PerformClick();
                var m423 = (NewFunkM423)main.Devices.Secondary.ActiveDevice;
                main.Devices.Primary.ActiveDevice.Activate();
                Assert.Same(main.Devices.Primary.ActiveDevice, main.ActiveMdiChild);
                m423.SetIsPowerOn(true);
                m423.ActualChannel = 16;
                var knopf = m423.Controls.OfType<global::M423.TurnKnobPanel>().Single().IconButton;
                var wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
                typeof(Control).GetMethod("OnMouseEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(knopf, new object[] { EventArgs.Empty });
                wndProc.Invoke(m423, new object[] { Message.Create(m423.Handle, 0x0210, (IntPtr)0x0201, IntPtr.Zero) });
                Assert.Same(m423, main.ActiveMdiChild);
                foreach (int msg in new[] { 0x0201, 0x0202 })
                    wndProc.Invoke(knopf, new object[] { Message.Create(knopf.Handle, msg, IntPtr.Zero, (IntPtr)(5 << 16 | 5)) });
                var fokus = Alle(m423).Single(c => c.Focused);
                wndProc.Invoke(fokus, new object[] { Message.Create(fokus.Handle, 0x020A, (IntPtr)(120 << 16), (IntPtr)(24 << 16 | 24)) });
                Assert.Equal(17, m423.ActualChannel);
            }
            finally
            {
                main.Close();
                main.Dispose();
            }
        }

        /// <summary>eine Taste am Bedienfeld, wie sie das Fenster an die Logik weiterreicht</summary>
        private static void Taste(NewFunkM423 m423, ActionM423 action)
        {
            var panel = m423.Controls.OfType<global::M423.TurnKnobPanel>().Single();
            ((Action<ActionM423>)typeof(global::M423.TurnKnobPanel).GetField("ActionRaised", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(panel))(action);
        }

        [Fact]
        public void OwnNumberShowsUnderTheDisplayWhileVisible()
        {
            using (var m423 = Create())
            {
                m423.Show();
                var label = m423.Controls.OfType<global::M423.TurnKnobPanel>().Single().Controls.OfType<global::M423.MmsiDisplayLabel>().Single();
                m423.Mmsi = new global::FunkCommon.Renbelix.Mmsi("211234560");
                Assert.False(label.Visible);
                m423.IsOwnNumberVisible = true;
                Assert.True(label.Visible);
                Assert.Equal("211234560", label.Text);
                m423.Mmsi = new global::FunkCommon.Renbelix.Mmsi("211999990");
                Assert.Equal("211999990", label.Text);
                m423.IsOwnNumberVisible = false;
                Assert.False(label.Visible);
                m423.Close();
            }
        }

        [Theory]
        [InlineData(16, ActionM423.TurnRight, 17)]
        [InlineData(28, ActionM423.ChUp, 60)]
        [InlineData(88, ActionM423.TurnRight, 1)]
        [InlineData(1, ActionM423.TurnLeft, 88)]
        [InlineData(60, ActionM423.MicChDown, 28)]
        [InlineData(72, ActionM423.C16, 16)]
        public void KeysStepThroughTheVhfChannelList(int kanal, ActionM423 taste, int erwartet)
        {
            using (var m423 = Create())
            {
                m423.SetIsPowerOn(true);
                m423.ActualChannel = kanal;
                Taste(m423, taste);
                Assert.Equal(erwartet, m423.ActualChannel);
                Assert.Equal(erwartet, ((global::M423.Views.MainPage)m423.CurrentPage).Channel);
            }
        }

        [Fact]
        public void OnlyAllowedKeysActAndNoneWhileOff()
        {
            using (var m423 = Create())
            {
                m423.ActualChannel = 20;
                Taste(m423, ActionM423.C16);
                Assert.Equal(20, m423.ActualChannel);

                m423.SetIsPowerOn(true);
                m423.ErlaubteTasten = new[] { (int)ActionM423.C16 };
                Taste(m423, ActionM423.TurnRight);
                Taste(m423, ActionM423.TurnEnter_1s);
                Assert.True(m423.IsPowerOn);
                Assert.Equal(20, m423.ActualChannel);
                Taste(m423, ActionM423.C16);
                Assert.Equal(16, m423.ActualChannel);

                m423.AlleTastenErlauben();
                Taste(m423, ActionM423.TurnRight);
                Assert.Equal(17, m423.ActualChannel);
            }
        }
    }
}
