using System;
using System.Linq;
using System.Windows.Forms;
using CommonLib.Attributes;
using FunkCommon;
using GalleLix.TalsaLin;
using Src_Tutor;
using Src_Tutor.Einstellungen;
using SrcTutor.Tests.Handsets;
using UkwTransmission;
using Xunit;
using static SrcTutor.Tests.Main.MainUi;

namespace SrcTutor.Tests.Main
{
    public class FormMainTests
    {
        /// <summary>FormMain as Main creates it after the gate (the start hint already seen).</summary>
        internal static FormMain OpenMain()
        {
            Variable.SetValue("Hinweis1.1ok", true);
            var main = new FormMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>FormMain opens with menu and tool bar; each menu entry opens its part.</summary>
        [Fact]
        public void MenusOpenTheirParts()
        {
            FormMain main = OpenMain();
            try
            {
                Assert.Equal(5, Field<MenuStrip>(main, "menuStrip1").Items.Count);
                Assert.True(Field<ToolStrip>(main, "toolStrip1").Items.Count >= 10);
                Assert.True(Application.OpenForms.OfType<FormStart>().All(f => !f.Visible));

                Field<ToolStripMenuItem>(main, "menuItem14").PerformClick();
                Assert.True(Field<UkwTransmitter>(main, "_ukwTransmitter").Visible);
                Field<ToolStripMenuItem>(main, "menuItem15").PerformClick();
                Assert.True(Field<TalsaLinForm>(main, "_brasavioForm").Visible);
                if (main.Devices.DeviceList.Count > 0)
                {
                    Field<ToolStripMenuItem>(main, "menuItem12").PerformClick();
                    Assert.True(main.Devices.Primary.IsShown);
                }
                Field<ToolStripMenuItem>(main, "menuItem9").PerformClick();
                Assert.Equal("Tasks", main.Mode.ToString());

                string[] seen = new string[3];
                WhileModal(() => Field<ToolStripMenuItem>(main, "menuItem21").PerformClick(), f => { if (!(f is AboutForm)) return false; seen[0] = f.GetType().Name; f.Close(); return true; });
                WhileModal(() => Field<ToolStripMenuItem>(main, "menuItem20").PerformClick(), f => { if (!(f is FormStartHinweis)) return false; seen[1] = f.GetType().Name; f.Close(); return true; });
                WhileModal(() => Field<ToolStripMenuItem>(main, "menuItem6").PerformClick(), f => { if (!(f is SettingsDialog)) return false; seen[2] = f.GetType().Name; f.Close(); return true; });
                Assert.Equal(new[] { "AboutForm", "FormStartHinweis", "SettingsDialog" }, seen);
            }
            finally
            {
                main.Close();
                main.Dispose();
            }
        }

        /// <summary>A handset's key reaches radio I chosen from the tool bar: the radio is FormMain's MDI child and
        /// registers itself with the handset manager when it gets its parent.</summary>
        [Fact]
        public void HandsetKeyReachesRadioIOpenedFromFormMain()
        {
            HandsetBench.OnUiThread(() =>
            {
                var manager = RadioHandsetCheck.WinFormsHandsetClientManager.Instance;
                FormMain main = OpenMain();
                HandsetBench.InstallUiContext();
                try
                {
                    using (HandsetBench.ChooseHandset(RadioHandsetCheck.HandsetType.DailySprechstelle, null))
                    {
                        Field<ToolStripSplitButton>(main, "splitButton1").DropDownItems.Cast<ToolStripItem>()
                            .Single(i => ((ModelInfo)i.Tag).Name == "M505").PerformClick();
                        var radio = (global::M505.NewFunkM505)main.Devices.Primary.ActiveDevice;
                        Assert.Same(main, radio.MdiParent);
                        radio.Frontplatte.DrueckeTaste(global::M505.eM505Ereignis.Power_1s);
                        Assert.True(HandsetBench.WaitUntil(() => manager.IsConnected && radio.Context.CurrentPage == radio.Context.Home, 10000));
                        int channel = radio.Context.ChannelNumber;

                        HandsetBench.Iow.SetKey(0, 1, true);
                        Assert.True(HandsetBench.WaitUntil(() => radio.Context.ChannelNumber == channel + 1));
                        HandsetBench.Iow.SetKey(0, 1, false);
                    }
                }
                finally
                {
                    main.Close();
                    main.Dispose();
                    manager.Dispose();
                }
            });
        }

        /// <summary>The about box shows product, version and copyright from the assembly.</summary>
        [Fact]
        public void AboutShowsProductVersionCopyright()
        {
            using (var about = new AboutForm())
            {
                about.Show();
                var assembly = typeof(FormMain).Assembly;
                Assert.Equal(about.ProductName, Field<Label>(about, "lblProduct").Text);
                Assert.Contains(about.ProductVersion, Field<Label>(about, "lblVersion").Text);
                Assert.Equal(((System.Reflection.AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(System.Reflection.AssemblyCopyrightAttribute))).Copyright,
                    Field<Label>(about, "lblCopyright").Text);
                Assert.Equal("Copyright © Elsarix Software", Field<Label>(about, "lblCopyright").Text);
                about.Close();
            }
        }

        /// <summary>The start hint comes once (the flag is set as it shows); its checkbox asks for it again
        /// and OK stores "Hinweis1.1ok".</summary>
        [Fact]
        public void StartHintShowsOnceAndCheckboxStoresFlag()
        {
            Variable.SetValue("Hinweis1.1ok", false);
            bool flagWhileShown = false;
            string question = null;
            var main = new FormMain();
            try
            {
                WhileModal(() =>
                    {
                        main.Show();
                        for (int i = 0; i < 100 && question == null; i++)
                        {
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(10);
                        }
                    },
                    hint =>
                    {
                        if (!(hint is FormStartHinweis)) return false;
                        flagWhileShown = Variable.GetValue("Hinweis1.1ok", false);
                        hint.BeginInvoke(new Action(() => Field<CheckBox>(hint, "checkBoxHinweis").Checked = true));
                        return true;
                    },
                    box =>
                    {
                        if (box is FormStartHinweis || box.GetType().Assembly != typeof(Form).Assembly) return false;
                        question = box.Text + "|" + Texts(box);
                        box.DialogResult = DialogResult.OK;
                        return true;
                    },
                    hint =>
                    {
                        if (!(hint is FormStartHinweis)) return false;
                        Field<Button>(hint, "buttonOk").PerformClick();
                        return true;
                    });
                main.Close();
            }
            finally
            {
                main.Dispose();
            }

            Assert.True(flagWhileShown);
            Assert.NotNull(question);
            Assert.False(Variable.GetValue("Hinweis1.1ok", true));
        }
    }
}
