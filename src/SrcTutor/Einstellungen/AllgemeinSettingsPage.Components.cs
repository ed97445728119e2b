using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ALRATO.AutoUpdate.Shared;
using CommonLib.Log;
using CommonLib.Others;
using CommonLib.Shared;
using Src_Tutor.Properties;

namespace Src_Tutor.Einstellungen
{
    /// <summary>
    /// Die allgemeinen Einstellungen: hohe DPI, Ton, Sprache, automatische Updates und (Servicefunktion, Strg+E) die Protokollierung.
    /// </summary>
    public partial class AllgemeinSettingsPage
    {
        internal const string KeyHighDpi = "Allgemein.HighDpi";
        internal const string KeySound = "Allgemein.Sound";
        internal const string KeyLogging = "Allgemein.Logging";
        internal const string KeyLanguage = "Allgemein.Language";
        internal const string KeyAutoUpdate = "Allgemein.AutoUpdate";

        public AllgemeinSettingsPage(IBenutzerdaten benutzer)
        {
            Benutzer = benutzer;
            InitializeComponent();
            IsHighDpiSetting = benutzer.GetDaten(KeyHighDpi, false);
            IsSoundAllowed = benutzer.GetDaten(KeySound, true);
            IsLoggingActive = benutzer.GetDaten(KeyLogging, LogSettings.Enabled);
            IsAutoUpdate = benutzer.GetDaten(KeyAutoUpdate, true);
            cmbLanguage.SelectedIndex = Math.Max(0, cmbLanguage.Items.IndexOf(benutzer.GetDaten(KeyLanguage, SrcTutorRes.STR_Language_Deutsch)));
            ShowLoggingSetting(false);
            IsDirty = false;
            EventHandler changed = (s, e) => IsDirty = true;
            chkbHighDpi.CheckedChanged += changed;
            chkSound.CheckedChanged += changed;
            chkbLogging.CheckedChanged += changed;
            chkbAutomaticUpdate.CheckedChanged += changed;
            cmbLanguage.SelectedIndexChanged += changed;
            chkbHighDpi.CheckedChanged += (s, e) => btRestartNow.Visible = true;
            cmbLanguage.SelectedIndexChanged += (s, e) => btRestartNow.Visible = true;
        }

        /// <summary>Zeigt die Einstellungen der Protokollierung (Servicefunktion).</summary>
        public void ShowLoggingSetting(bool show)
        {
            grpLoggingConfiguration.Visible = show;
            grpLoggingDirectory.Visible = show;
            lblserviceFunction.Visible = show;
        }

        public override bool Save()
        {
            Benutzer.SaveDaten(KeyHighDpi, IsHighDpiSetting);
            Benutzer.SaveDaten(KeySound, IsSoundAllowed);
            Benutzer.SaveDaten(KeyLogging, IsLoggingActive);
            Benutzer.SaveDaten(KeyAutoUpdate, IsAutoUpdate);
            Benutzer.SaveDaten(KeyLanguage, cmbLanguage.SelectedItem);
            LogSettings.Enabled = IsLoggingActive;
            return Benutzer.Speichern() && base.Save();
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            grpHighDpiSetting = new GroupBox { Text = "Darstellung", Location = new Point(8, 8), Size = new Size(400, 48) };
            chkbHighDpi = new CheckBox { Name = "chkbHighDpi", Text = "Darstellung für hohe DPI-Werte", Location = new Point(12, 20), AutoSize = true };
            btRestartNow = new Button { Name = "btRestartNow", Text = "Jetzt neu starten", Location = new Point(270, 16), Width = 120, Visible = false };
            btRestartNow.Click += (s, e) => Application.Restart();
            grpHighDpiSetting.Controls.AddRange(new Control[] { chkbHighDpi, btRestartNow });

            grpSoundSettings = new GroupBox { Text = "Ton", Location = new Point(8, 60), Size = new Size(400, 48) };
            chkSound = new CheckBox { Name = "chkSound", Text = "Ton ausgeben", Location = new Point(12, 20), AutoSize = true };
            grpSoundSettings.Controls.Add(chkSound);

            grpLanguageSettings = new GroupBox { Text = "Sprache", Location = new Point(8, 112), Size = new Size(400, 52) };
            cmbLanguage = new ComboBox { Name = "cmbLanguage", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 20), Width = 160 };
            cmbLanguage.Items.AddRange(new object[] { SrcTutorRes.STR_Language_Deutsch, SrcTutorRes.STR_Language_Englisch, SrcTutorRes.STR_Language_French });
            grpLanguageSettings.Controls.Add(cmbLanguage);

            grpAutomaticUpdate = new GroupBox { Text = "Aktualisierung", Location = new Point(8, 168), Size = new Size(400, 52) };
            chkbAutomaticUpdate = new CheckBox { Name = "chkbAutomaticUpdate", Text = "Automatisch nach Updates suchen", Location = new Point(12, 22), AutoSize = true };
            btnCheckForUpdates = new Button { Name = "btnCheckForUpdates", Text = "Jetzt suchen", Location = new Point(270, 18), Width = 120 };
            btnCheckForUpdates.Click += btnCheckForUpdates_Click;
            grpAutomaticUpdate.Controls.AddRange(new Control[] { chkbAutomaticUpdate, btnCheckForUpdates });

            lblserviceFunction = new Label { Text = "Servicefunktion", Location = new Point(8, 226), AutoSize = true, ForeColor = Color.DarkRed };
            grpLoggingConfiguration = new GroupBox { Text = "Protokollierung", Location = new Point(8, 244), Size = new Size(196, 48) };
            chkbLogging = new CheckBox { Name = "chkbLogging", Text = "Protokollierung aktiv", Location = new Point(12, 20), AutoSize = true };
            grpLoggingConfiguration.Controls.Add(chkbLogging);
            grpLoggingDirectory = new GroupBox { Text = "Protokollordner", Location = new Point(212, 244), Size = new Size(196, 48) };
            btLoggingDir = new Button { Name = "btLoggingDir", Text = "Öffnen…", Location = new Point(12, 16), Width = 100 };
            btLoggingDir.Click += btLoggingDir_Click;
            grpLoggingDirectory.Controls.Add(btLoggingDir);

            Controls.AddRange(new Control[] { grpHighDpiSetting, grpSoundSettings, grpLanguageSettings, grpAutomaticUpdate, lblserviceFunction, grpLoggingConfiguration, grpLoggingDirectory });
            Size = new Size(420, 300);
        }

        private void btLoggingDir_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(Path.GetDirectoryName(Logger.LogFilePath));
            }
            catch (Exception ex)
            {
                LogManager.Main.Warn("Protokollordner", ex);
            }
        }

        /// <summary>Startet die Suche nach Updates (AutoUpdate.exe neben dem Programm).</summary>
        private void btnCheckForUpdates_Click(object sender, EventArgs e)
        {
            string updater = Path.Combine(Directories.CurrentDirectoryFolder, AutoUpdateDefines.Filename);
            if (!File.Exists(updater))
            {
                MessageDisplay.Show(SrcTutorRes.STR_LoadError + Environment.NewLine + updater);
                return;
            }
            Process.Start(updater, string.Format(AutoUpdateDefines.Args.Template, string.Empty, Application.ProductName, Application.ProductVersion));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                components?.Dispose();
            base.Dispose(disposing);
        }
    }
}
