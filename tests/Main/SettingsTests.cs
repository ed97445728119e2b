using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonLib.Attributes;
using CommonLib.Shared;
using FunkCommon;
using FunkCommon.Benutzer;
using Src_Tutor;
using Src_Tutor.Einstellungen;
using Xunit;
using static SrcTutor.Tests.Main.MainUi;

namespace SrcTutor.Tests.Main
{
    public class SettingsTests
    {
        /// <summary>User data whose n-th save fails.</summary>
        private sealed class UserData : IBenutzerdaten
        {
            private readonly Dictionary<string, object> _daten = new Dictionary<string, object>();
            public int FailingSave;
            public int Saves;
            public T GetDaten<T>(string keyName, T defaultWert) => _daten.TryGetValue(keyName, out object v) ? (T)v : defaultWert;
            public void SaveDaten(string keyName, object daten) => _daten[keyName] = daten;
            public bool Speichern() => ++Saves != FailingSave;
        }

        /// <summary>The device list holds each [FunkModel] radio once (a subclass doesn't inherit the entry); choosing one on the devices page of the
        /// settings dialog creates it and shows it as radio I (or II).</summary>
        [Theory]
        [InlineData("primarySettingsControl", false)]
        [InlineData("secondarySettingsControl", true)]
        public void ChosenModelBecomesRadio(string control, bool secondary)
        {
            Type[] radios = typeof(FormMain).Assembly.GetTypes()
                .Where(t => typeof(BasisFunkGeraet).IsAssignableFrom(t) && Attribute.IsDefined(t, typeof(FunkModel), false)).ToArray();
            FormMain main = FormMainTests.OpenMain();
            try
            {
                DeviceManager devices = main.Devices;
                Assert.Equal(radios.OrderBy(t => t.FullName), devices.DeviceList.Select(m => m.ModelType).OrderBy(t => t.FullName));
                Assert.Equal(devices.DeviceList.Count, devices.DeviceList.Select(m => m.Name).Distinct().Count());
                ModelInfo model = devices.DeviceList.Last();
                DeviceSession session = secondary ? devices.Secondary : devices.Primary;

                WhileModal(() => SettingsDialog.Show(new SettingsContext(Benutzerdaten.Get(), FormMain.AppMode.Free, devices)),
                    dialog =>
                    {
                        if (!(dialog is SettingsDialog)) return false;
                        Field<ToolStripButton>(dialog, "tsbGeraeteSettings").PerformClick();
                        var page = Field<Panel>(dialog, "pStage").Controls.OfType<GeraeteSettingsPage>().Single();
                        var settings = Field<GeraetSettings>(page, control);
                        Field<ComboBox>(settings, "cbRadioType").SelectedItem = model;
                        Field<Button>(dialog, "btnOK").PerformClick();
                        return true;
                    });

                Assert.Same(model, session.Device);
                Assert.True(session.IsShown);
                Assert.IsType(model.ModelType, session.ActiveDevice);
                Assert.Equal(secondary, session.ActiveDevice.IsSecondary);
            }
            finally
            {
                main.Close();
                main.Dispose();
            }
        }

        /// <summary>A changed page enables Save; Save saves every page and stops at the first that fails,
        /// showing it.</summary>
        [Theory]
        [InlineData(0, "tsbCommonSettings", true)]
        [InlineData(1, "tsbCommonSettings", false)]
        [InlineData(2, "tsbSprechFunkSettings", false)]
        public void SaveEnablesAndStopsAtFailingPage(int failingSave, string shownPage, bool saved)
        {
            var userData = new UserData { FailingSave = failingSave };
            var devices = new DeviceManager(null, new UserData());
            bool enabledAfterChange = false, enabledBefore = true, enabledAfterSave = true;
            ToolStripButton checkedPage = null;
            WhileModal(() => SettingsDialog.Show(new SettingsContext(userData, FormMain.AppMode.Tasks, devices)),
                dialog =>
                {
                    if (!(dialog is SettingsDialog)) return false;
                    var save = Field<Button>(dialog, "btnSave");
                    enabledBefore = save.Enabled;
                    var common = Field<Panel>(dialog, "pStage").Controls.OfType<AllgemeinSettingsPage>().Single();
                    common.IsSoundAllowed = !common.IsSoundAllowed;
                    enabledAfterChange = save.Enabled;
                    Field<ToolStripButton>(dialog, "tsbSprechFunkSettings").PerformClick();
                    Field<Panel>(dialog, "pStage").Controls.OfType<SprechFunkSettingsPage>().Single().Eingabe = SprechfunkAudioControls.eSprechfunkEingabe.SprachEingabe;
                    save.PerformClick();
                    enabledAfterSave = save.Enabled;
                    checkedPage = Field<ToolStrip>(dialog, "tsBtnLeiste").Items.OfType<ToolStripButton>().Single(b => b.Checked);
                    dialog.Close();
                    return true;
                });

            Assert.False(enabledBefore);
            Assert.True(enabledAfterChange);
            Assert.Equal(!saved, enabledAfterSave);
            Assert.Equal(saved ? "tsbSprechFunkSettings" : shownPage, checkedPage.Name);
            Assert.Equal(saved ? 2 : failingSave, userData.Saves);
        }
    }
}
