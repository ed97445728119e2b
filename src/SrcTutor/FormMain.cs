/*
 * Declares the state of the main window: the current application mode, task and device managers,
 * the UKW transmitter, the network link, and server and client communication managers with their
 * configurations, next to the designer-created menus, tool buttons and status labels. A nested
 * static store holds the user data, a reference to the main form and the window layout values,
 * shared by everything that reads it.
 */
using CommonLib.Controls;
using CommonLib.Log;
using FunkCommon.Benutzer;
using Src_Tutor.Aufgaben;
using GalleLix.TalsaLin;
using System.Drawing;
using System.Windows.Forms;
using UkwTransmission;

namespace Src_Tutor
{
    /// <summary>
    /// Hauptform der Anwendung
    /// </summary>
    public partial class FormMain : Form
    {
        #region Member

        /// <summary>
        /// Static and readonly, so one logger is shared by every FormMain instance and can be set
        /// only by a static initializer or static constructor.
        /// </summary>
        private static readonly ILog _log;

        /// <summary>
        /// Holds one of the AppMode values below and, unlike the readonly managers next to it, may
        /// change while the form lives.
        /// </summary>
        private AppMode _appMode;
        /// <summary>
        /// Readonly, so the task and device managers can only be assigned during construction and
        /// stay the same object for the form's lifetime.
        /// </summary>
        private readonly AufgabenVerwaltung _taskManager;
        private readonly DeviceManager _deviceManager;
        private UkwTransmitter _ukwTransmitter;
        private NetworkLink _networkLink;
        private bool _isInitialized;
        private readonly OptionFlags _options;
        private TalsaLinForm _brasavioForm;
        private bool _isClosing;

        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem menuItem1;
        private ToolStripMenuItem menuItem2;
        private ToolStripMenuItem menuItem3;
        private ToolStripMenuItem menuItem4;
        private ToolStripMenuItem menuItem5;
        private ToolStrip toolStrip1;
        private StatusStrip statusStrip1;
        private ToolStripButton toolButton1;
        private ToolStripButton toolButton2;
        private ToolStripButton toolButton3;
        private ToolStripMenuItem menuItem6;
        private ToolStripMenuItem menuItem7;
        private ToolStripMenuItem menuItem8;
        private ToolStripMenuItem menuItem9;
        private ToolStripMenuItem menuItem10;
        private ToolStripSeparator separator1;
        private ToolStripMenuItem menuItem11;
        private ToolStripSeparator separator2;
        private ToolStripMenuItem menuItem12;
        private ToolStripMenuItem menuItem13;
        private ToolStripMenuItem menuItem14;
        private ToolStripButton toolButton4;
        private ToolStripMenuItem menuItem15;
        private ToolStripStatusLabel statusLabel1;
        private ToolTip toolTip1;
        private ToolStripMenuItem menuItem16;
        private ToolStripMenuItem menuItem17;
        private ToolStripButton toolButton5;
        private HelpProvider helpProvider1;
        private ToolStripStatusLabel statusLabel2;
        private ToolStripStatusLabel statusLabel3;
        private ToolStripLabel toolLabel1;
        private ToolStripMenuItem menuItem18;
        private ToolStripSeparator separator3;
        private ToolStripSeparator separator4;
        private ToolStripMenuItem menuItem19;
        private ToolStripMenuItem menuItem20;
        private ToolStripSeparator separator5;
        private ToolStripButton toolButton6;
        private ToolStripMenuItem menuItem21;
        private ToolStripMenuItem menuItem22;
        private System.Windows.Forms.Timer timer1;
        private ToolStripSeparator separator6;
        private ToolStripSeparator separator7;
        private ToolStripSplitButtonCheckable splitButton1;
        private ToolStripSplitButtonCheckable splitButton2;
        private ToolStripButton toolButton7;
        private ToolStripButton toolButton8;
        private ToolStripMenuItem menuItem23;
        private ContextMenuStrip contextMenu1;
        private ToolStripButton toolButton9;
        private ToolStripMenuItem menuItem24;
        private ToolStripStatusLabel statusLabel4;
        private ToolStripMenuItem menuItem25;
        private ToolStripMenuItem menuItem26;
        private ToolStripMenuItem menuItem27;
        private ToolStripMenuItem menuItem28;
        private ToolStripSeparator separator8;

        /// <summary>
        /// Static, so a single splash reference is shared by all FormMain instances, while
        /// _splashClosed is kept per instance.
        /// </summary>
        private static CommonLib.Design.SplashBase _splash;
        private bool _splashClosed;
        private Network.IServerConfiguration _serverConfiguration;
        private Network.IClientConfiguration _clientConfiguration;
        /// <summary>
        /// Separate managers for the server and the client role, each paired with its own
        /// configuration field above.
        /// </summary>
        private Network.KommManager _serverKommManager;
        private Network.KommManager _clientKommManager;

        #endregion

        #region Constants, Delegates, Enums

        /// <summary>
        /// RealerAblauf is an alias sharing the value 0 with Free, so a switch cannot list both as
        /// case labels and a stored 0 cannot tell them apart.
        /// </summary>
        internal enum AppMode
        {
            Free = 0,
            Tasks = 1,
            Network = 2,
            RealerAblauf = Free,
            /// <summary>
            /// Set to 3 explicitly because an implicit value after the alias would be 1 and collide
            /// with Tasks.
            /// </summary>
            StaendigeFunkstelle = 3
        }

        #endregion

        #region Properties

        /// <summary>
        /// Statische Eigenschaften für save und restore
        /// </summary>
        private partial class UserSettingsStore
        {
            /// <summary>
            /// Key strings matching the window size, window state, start hint flag and hidden
            /// symbol bar flag below.
            /// </summary>
            private const string CdMainWinStartSize = "MAINWINSTARTSIZE";
            private const string CdMainWinStartState = "MAINWINSTARTSTATE";
            private const string CdStartHinweisAktiv = "STARTHINWEISACTIVE";
            private const string CdMainSymbolLeisteHidden = "MAINSYMBOLLEISTEHIDDEN";


            /// <summary>
            /// Static backing fields: every reader of UserSettingsStore sees the same user data and
            /// main form reference, and the last assignment wins.
            /// </summary>
            private static Benutzerdaten _savedUserdata;

            private static FormMain _mainForm;

            public static Benutzerdaten UserData
            {
                get
                {
                    return _savedUserdata;
                }

                set
                {
                    _savedUserdata = value;
                }
            }

            public static FormMain MainForm
            {
                get { return _mainForm; }

                set
                {
                    _mainForm = value;
                }
            }


            /// <summary>
            /// Static auto-properties that read false, an empty Size and FormWindowState.Normal
            /// until something assigns them.
            /// </summary>
            public static bool StartHintActive { get; set; }

            public static Size MainWindowSize { get; set; }

            public static FormWindowState MainWindowState { get; set; }

            public static bool SymbolBarHidden { get; set; }
        }

        #endregion
    }
}
