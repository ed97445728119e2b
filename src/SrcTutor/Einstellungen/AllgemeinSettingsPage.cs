using System.Windows.Forms;

namespace Src_Tutor.Einstellungen
{
    /// <summary>
    /// Diese Form enthält alle einstellbaren Parameter für die Hauptform.
    /// </summary>
    public partial class AllgemeinSettingsPage : CommonLib.Interfaces.SettingsPageBase
    {
        #region Vom Designer generierter Code

        /// <summary>
        /// Required designer variable.
        /// </summary>

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox grpHighDpiSetting;
        private System.Windows.Forms.GroupBox grpSoundSettings;
        private System.Windows.Forms.CheckBox chkSound;
        private System.Windows.Forms.GroupBox grpLoggingConfiguration;
        private System.Windows.Forms.CheckBox chkbLogging;
        private System.Windows.Forms.Button btLoggingDir;
        private System.Windows.Forms.GroupBox grpLoggingDirectory;
        private System.Windows.Forms.CheckBox chkbHighDpi;
        private System.Windows.Forms.Button btRestartNow;
        private System.Windows.Forms.GroupBox grpLanguageSettings;
        private System.Windows.Forms.ComboBox cmbLanguage;
        private System.Windows.Forms.GroupBox grpAutomaticUpdate;
        private System.Windows.Forms.CheckBox chkbAutomaticUpdate;
        private System.Windows.Forms.Button btnCheckForUpdates;
        private System.Windows.Forms.Label lblserviceFunction;

        #endregion

        #region Properties

        /// <summary>
        /// Dient zur Anzeige und dem Setzen der Darstellung für hohe DPI-Werte.
        /// </summary>
        public bool IsHighDpiSetting
        {
            get { return chkbHighDpi.Checked; }
            set { chkbHighDpi.Checked = value; }
        }

        /// <summary>
        /// Dient zur Anzeige und dem Setzen, ob Ton ausgegeben werden darf.
        /// </summary>
        public bool IsSoundAllowed
        {
            get { return chkSound.Checked; }
            set { chkSound.Checked = value; }
        }


        /// <summary>
        /// Dient zur Anzeige und dem Setzen, ob die Protokollierung aktiv ist.
        /// </summary>
        public bool IsLoggingActive
        {
            get { return chkbLogging.Checked; }
            set { chkbLogging.Checked = value; }
        }

        /// <summary>
        /// Das Programm prüft automatisch, ob ein neues Update entwickelt worden ist.
        /// </summary>
        public bool IsAutoUpdate
        {
            get { return chkbAutomaticUpdate.Checked; }
            set { chkbAutomaticUpdate.Checked = value; }
        }

        #endregion
    }
}
