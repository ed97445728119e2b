using System.Drawing;
using System.Windows.Forms;
using CommonLib.Interfaces;
using CommonLib.Shared;
using SprechfunkAudioControls;

namespace Src_Tutor.Einstellungen
{
    /// <summary>
    /// Einstellungsseite für den Sprechfunk: wie der Benutzer seine Meldungen eingibt.
    /// </summary>
    public class SprechFunkSettingsPage : SettingsPageBase
    {
        internal const string KeySprechfunkEingabe = "Sprechfunk.Eingabe";

        private GroupBox grpEingabe;
        private RadioButton rbTastatur;
        private RadioButton rbSprache;

        public SprechFunkSettingsPage(IBenutzerdaten benutzer)
        {
            Benutzer = benutzer;
            InitializeComponent();
            Eingabe = benutzer.GetDaten(KeySprechfunkEingabe, eSprechfunkEingabe.TastaturEingabe);
            IsDirty = false;
            rbTastatur.CheckedChanged += (s, e) => IsDirty = true;
        }

        /// <summary>Die eingestellte Art der Eingabe.</summary>
        public eSprechfunkEingabe Eingabe
        {
            get => rbSprache.Checked ? eSprechfunkEingabe.SprachEingabe : eSprechfunkEingabe.TastaturEingabe;
            set
            {
                rbSprache.Checked = value == eSprechfunkEingabe.SprachEingabe;
                rbTastatur.Checked = !rbSprache.Checked;
            }
        }

        public override bool Save()
        {
            Benutzer.SaveDaten(KeySprechfunkEingabe, Eingabe);
            return Benutzer.Speichern() && base.Save();
        }

        private void InitializeComponent()
        {
            grpEingabe = new GroupBox { Text = "Eingabe der Sprechfunkmeldungen", Location = new Point(8, 8), Size = new Size(400, 76) };
            rbTastatur = new RadioButton { Name = "rbTastatur", Text = "Über die Tastatur", Location = new Point(12, 22), AutoSize = true };
            rbSprache = new RadioButton { Name = "rbSprache", Text = "Über das Mikrofon (Spracheingabe)", Location = new Point(12, 46), AutoSize = true };
            grpEingabe.Controls.AddRange(new Control[] { rbTastatur, rbSprache });
            Controls.Add(grpEingabe);
            Size = new Size(420, 250);
        }
    }
}
