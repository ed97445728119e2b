using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonLib.Controls;
using CommonLib.Design;
using CommonLib.Log;
using Aufgaben;
using FunkCommon;
using FunkCommon.Benutzer;
using GalleLix.TalsaLin;
using Src_Tutor.Aufgaben;
using Src_Tutor.Einstellungen;
using Src_Tutor.Properties;
using UkwTransmission;

namespace Src_Tutor
{
    /// <summary>
    /// Das Hauptfenster: Menü und Symbolleiste öffnen die Teile des Programms.
    /// </summary>
    public partial class FormMain
    {
        private const string StartHinweisOk = "Hinweis1.1ok";

        /// <summary>Hält das Funkgerät I, auf dem die Aufgaben laufen.</summary>
        private readonly AufgabenForm _aufgabenForm;

        static FormMain()
        {
            _log = LogManager.GetLogger(typeof(FormMain));
        }

        public FormMain()
        {
            _splash = new FormStart();
            _splash.Show();
            _splash.Refresh();

            Benutzerdaten userData = Benutzerdaten.Get();
            UserSettingsStore.UserData = userData;
            UserSettingsStore.MainForm = this;
            UserSettingsStore.Load();
            _options = new OptionFlags();

            InitializeComponent();

            _deviceManager = new DeviceManager(this, userData);
            _deviceManager.RadioModelChanged += DeviceManager_RadioModelChanged;
            _aufgabenForm = new AufgabenForm();
            _taskManager = new AufgabenVerwaltung(this, _aufgabenForm, () => SetMode(AppMode.Tasks), () => SetMode(AppMode.Free), userData, new VideoTaskView(this));
            _taskManager.Initialize();

            FillModelMenu(splitButton1, _deviceManager.Primary);
            FillModelMenu(splitButton2, _deviceManager.Secondary);
            SetMode(AppMode.Free);
            UpdateStatus();
            _isInitialized = true;
        }

        /// <summary>Der Betriebsmodus des Programms.</summary>
        internal AppMode Mode => _appMode;

        internal DeviceManager Devices => _deviceManager;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            toolTip1 = new ToolTip(components);
            helpProvider1 = new HelpProvider();
            timer1 = new System.Windows.Forms.Timer(components) { Interval = 1000 };
            timer1.Tick += (s, e) => UpdateStatus();

            // Menü
            menuItem6 = Item("menuItem6", "&Einstellungen…", SrcTutorRes.settings_32, OpenSettings);
            separator1 = new ToolStripSeparator { Name = "separator1" };
            menuItem7 = Item("menuItem7", "&Beenden", null, (s, e) => Close());
            menuItem1 = Menu("menuItem1", "&Datei", menuItem6, separator1, menuItem7);

            menuItem8 = Item("menuItem8", SrcTutorRes.STR_ModeFree, SrcTutorRes.M505FreeWork, (s, e) => SetMode(AppMode.Free));
            menuItem9 = Item("menuItem9", SrcTutorRes.STR_ModeTasks, SrcTutorRes.M505Aufgaben, (s, e) => SetMode(AppMode.Tasks));
            menuItem10 = Item("menuItem10", SrcTutorRes.STR_ModeNetwork, SrcTutorRes.Network, null);
            menuItem10.Enabled = false;
            separator2 = new ToolStripSeparator { Name = "separator2" };
            menuItem11 = Item("menuItem11", "Aufgabe &zeigen…", SrcTutorRes.IconAufgabenSettings, ShowTask);
            menuItem2 = Menu("menuItem2", "&Modus", menuItem8, menuItem9, menuItem10, separator2, menuItem11);

            menuItem12 = Item("menuItem12", "Funkgerät &I", SrcTutorRes.funkgeraetI, (s, e) => ToggleRadio(_deviceManager.Primary));
            menuItem13 = Item("menuItem13", "Funkgerät I&I", SrcTutorRes.funkgeraetII, (s, e) => ToggleRadio(_deviceManager.Secondary));
            separator3 = new ToolStripSeparator { Name = "separator3" };
            menuItem14 = Item("menuItem14", "&UKW-Sender", SrcTutorRes.IconPhoneOver, OpenUkwTransmitter);
            menuItem15 = Item("menuItem15", "&Küstenfunkstelle", SrcTutorRes.sateliteIcon, OpenLandStation);
            menuItem3 = Menu("menuItem3", "&Funkgeräte", menuItem12, menuItem13, separator3, menuItem14, menuItem15);

            menuItem16 = Item("menuItem16", "&Symbolleiste", null, (s, e) => toolStrip1.Visible = menuItem16.Checked);
            menuItem16.CheckOnClick = true;
            menuItem16.Checked = !UserSettingsStore.SymbolBarHidden;
            menuItem17 = Item("menuItem17", "S&tatusleiste", null, (s, e) => statusStrip1.Visible = menuItem17.Checked);
            menuItem17.CheckOnClick = true;
            menuItem17.Checked = true;
            separator4 = new ToolStripSeparator { Name = "separator4" };
            menuItem18 = Item("menuItem18", "Funkgeräte &zeigen", null, (s, e) => _deviceManager.ShowDevices());
            menuItem19 = Item("menuItem19", "Funkgeräte &verbergen", null, (s, e) => { _deviceManager.Primary.Hide(); _deviceManager.Secondary.Hide(); });
            menuItem4 = Menu("menuItem4", "&Ansicht", menuItem16, menuItem17, separator4, menuItem18, menuItem19);

            menuItem20 = Item("menuItem20", "&Starthinweis…", SrcTutorRes.info, ShowStartHint);
            separator5 = new ToolStripSeparator { Name = "separator5" };
            menuItem21 = Item("menuItem21", "&Info über " + Application.ProductName + "…", SrcTutorRes.IconHelp, ShowAbout);
            menuItem5 = Menu("menuItem5", "&Hilfe", menuItem20, separator5, menuItem21);

            menuStrip1 = new MenuStrip { Name = "menuStrip1" };
            menuStrip1.Items.AddRange(new ToolStripItem[] { menuItem1, menuItem2, menuItem3, menuItem4, menuItem5 });

            // Kontextmenü des Fensters
            menuItem22 = Item("menuItem22", "Einstellungen…", SrcTutorRes.settings_32, OpenSettings);
            separator6 = new ToolStripSeparator { Name = "separator6" };
            menuItem23 = Item("menuItem23", "Funkgerät I", SrcTutorRes.funkgeraetI, (s, e) => ToggleRadio(_deviceManager.Primary));
            menuItem24 = Item("menuItem24", "Funkgerät II", SrcTutorRes.funkgeraetII, (s, e) => ToggleRadio(_deviceManager.Secondary));
            menuItem25 = Item("menuItem25", "UKW-Sender", SrcTutorRes.IconPhoneOver, OpenUkwTransmitter);
            menuItem26 = Item("menuItem26", "Küstenfunkstelle", SrcTutorRes.sateliteIcon, OpenLandStation);
            separator7 = new ToolStripSeparator { Name = "separator7" };
            menuItem27 = Item("menuItem27", "Starthinweis…", SrcTutorRes.info, ShowStartHint);
            separator8 = new ToolStripSeparator { Name = "separator8" };
            menuItem28 = Item("menuItem28", "Info…", SrcTutorRes.IconHelp, ShowAbout);
            contextMenu1 = new ContextMenuStrip(components) { Name = "contextMenu1" };
            contextMenu1.Items.AddRange(new ToolStripItem[] { menuItem22, separator6, menuItem23, menuItem24, menuItem25, menuItem26, separator7, menuItem27, separator8, menuItem28 });

            // Symbolleiste
            toolButton1 = Button("toolButton1", SrcTutorRes.STR_ModeFree, SrcTutorRes.M505FreeWork, SrcTutorRes.STR_HelpBtnFreiesUeben, (s, e) => SetMode(AppMode.Free));
            toolButton2 = Button("toolButton2", SrcTutorRes.STR_ModeTasks, SrcTutorRes.M505Aufgaben, SrcTutorRes.STR_HelpBtnAufgaben, (s, e) => SetMode(AppMode.Tasks));
            toolButton3 = Button("toolButton3", SrcTutorRes.STR_ModeNetwork, SrcTutorRes.Network, SrcTutorRes.STR_HelpBtnServer, null);
            toolButton3.Enabled = false;
            splitButton1 = new ToolStripSplitButtonCheckable { Name = "splitButton1", Text = "Funkgerät I", Image = SrcTutorRes.funkgeraetI, ToolTipText = SrcTutorRes.STR_HelpBtnPrimary };
            splitButton1.ButtonClick += (s, e) => ToggleRadio(_deviceManager.Primary);
            splitButton2 = new ToolStripSplitButtonCheckable { Name = "splitButton2", Text = "Funkgerät II", Image = SrcTutorRes.funkgeraetII, ToolTipText = SrcTutorRes.STR_HelpBtnSecondary };
            splitButton2.ButtonClick += (s, e) => ToggleRadio(_deviceManager.Secondary);
            toolButton4 = Button("toolButton4", "UKW-Sender", SrcTutorRes.IconPhoneOver, SrcTutorRes.STR_HelpBtnUkwTransmission, OpenUkwTransmitter);
            toolButton5 = Button("toolButton5", "Küstenfunkstelle", SrcTutorRes.sateliteIcon, SrcTutorRes.STR_HelpBtnEasyFunk, OpenLandStation);
            toolButton6 = Button("toolButton6", "Einstellungen", SrcTutorRes.settings_32, null, OpenSettings);
            toolButton7 = Button("toolButton7", "Aufgabe zeigen", SrcTutorRes.IconAufgabenSettings, SrcTutorRes.STR_HelpBtnAufgaben, ShowTask);
            toolButton8 = Button("toolButton8", SrcTutorRes.STR_Hint, SrcTutorRes.info, null, ShowStartHint);
            toolButton9 = Button("toolButton9", "Info", SrcTutorRes.IconHelp, SrcTutorRes.STR_HelpBtnContextHelp, ShowAbout);
            toolLabel1 = new ToolStripLabel { Name = "toolLabel1", Alignment = ToolStripItemAlignment.Right };
            toolStrip1 = new ToolStrip { Name = "toolStrip1", ImageScalingSize = new Size(32, 32), GripStyle = ToolStripGripStyle.Hidden, ContextMenuStrip = contextMenu1, Visible = !UserSettingsStore.SymbolBarHidden };
            toolStrip1.Items.AddRange(new ToolStripItem[] {
                toolButton1, toolButton2, toolButton3, new ToolStripSeparator(), splitButton1, splitButton2, toolButton4, toolButton5,
                new ToolStripSeparator(), toolButton7, toolButton6, toolButton8, toolButton9, toolLabel1 });

            // Statusleiste
            statusLabel1 = new ToolStripStatusLabel { Name = "statusLabel1" };
            statusLabel2 = new ToolStripStatusLabel { Name = "statusLabel2", BorderSides = ToolStripStatusLabelBorderSides.Left };
            statusLabel3 = new ToolStripStatusLabel { Name = "statusLabel3", BorderSides = ToolStripStatusLabelBorderSides.Left };
            statusLabel4 = new ToolStripStatusLabel { Name = "statusLabel4", Spring = true, TextAlign = ContentAlignment.MiddleRight };
            statusStrip1 = new StatusStrip { Name = "statusStrip1" };
            statusStrip1.Items.AddRange(new ToolStripItem[] { statusLabel1, statusLabel2, statusLabel3, statusLabel4 });

            IsMdiContainer = true;
            Controls.Add(toolStrip1);
            Controls.Add(menuStrip1);
            Controls.Add(statusStrip1);
            MainMenuStrip = menuStrip1;
            ContextMenuStrip = contextMenu1;
            helpProvider1.SetHelpString(this, SrcTutorRes.STR_HelpFormMain);
            Icon = SrcTutorRes.SrcTutorIIb;
            Name = "FormMain";
            Text = Application.ProductName;
            ClientSize = UserSettingsStore.MainWindowSize.IsEmpty ? new Size(1260, 380) : UserSettingsStore.MainWindowSize;
            WindowState = UserSettingsStore.MainWindowState == FormWindowState.Minimized ? FormWindowState.Normal : UserSettingsStore.MainWindowState;
            StartPosition = FormStartPosition.Manual;
            Location = new Point(0, 0);
        }

        private static ToolStripMenuItem Item(string name, string text, Image image, EventHandler click)
        {
            var item = new ToolStripMenuItem(text, image) { Name = name };
            if (click != null)
                item.Click += click;
            return item;
        }

        private static ToolStripMenuItem Menu(string name, string text, params ToolStripItem[] items)
        {
            var menu = new ToolStripMenuItem(text) { Name = name };
            menu.DropDownItems.AddRange(items);
            return menu;
        }

        private static ToolStripButton Button(string name, string text, Image image, string toolTip, EventHandler click)
        {
            var button = new ToolStripButton(text, image) { Name = name, DisplayStyle = ToolStripItemDisplayStyle.Image, ToolTipText = toolTip ?? text };
            if (click != null)
                button.Click += click;
            return button;
        }

        /// <summary>Die Modelle im Menü des Knopfs: ein Klick macht das Modell zum Gerät des Knopfs.</summary>
        private void FillModelMenu(ToolStripSplitButton button, DeviceSession session)
        {
            button.DropDownItems.Clear();
            foreach (ModelInfo model in _deviceManager.DeviceList)
            {
                var item = new ToolStripMenuItem(model.Description) { Tag = model, Checked = model == session.Device };
                item.Click += (s, e) => ChooseModel(session, model);
                button.DropDownItems.Add(item);
            }
        }

        private void ChooseModel(DeviceSession session, ModelInfo model)
        {
            if (model != session.Device)
            {
                session.TypeHandler(model.ModelType);
                _deviceManager.SaveModels();
            }
            session.Show();
            _aufgabenForm.Geraet = _deviceManager.Primary.IsShown ? _deviceManager.Primary.ActiveDevice as IFunkGeraetAufgaben : null;
            UpdateStatus();
        }

        private void DeviceManager_RadioModelChanged(object sender, RadioModelChangedArgs e)
        {
            FillModelMenu(splitButton1, _deviceManager.Primary);
            FillModelMenu(splitButton2, _deviceManager.Secondary);
            UpdateStatus();
        }

        private void ToggleRadio(DeviceSession session)
        {
            BasisFunkGeraet geraet = session.ActiveDevice;
            if (geraet == null)
            {
                MessageDisplay.Show(SrcTutorRes.STR_GeraeteNotFoundText);
                return;
            }
            if (geraet.Visible)
                session.Hide();
            else
                session.Show();
            _aufgabenForm.Geraet = _deviceManager.Primary.IsShown ? _deviceManager.Primary.ActiveDevice as IFunkGeraetAufgaben : null;
            UpdateStatus();
        }

        private void SetMode(AppMode mode)
        {
            _appMode = mode;
            menuItem8.Checked = toolButton1.Checked = mode == AppMode.Free;
            menuItem9.Checked = toolButton2.Checked = mode == AppMode.Tasks;
            menuItem10.Checked = toolButton3.Checked = mode == AppMode.Network;
            UpdateStatus();
        }

        private void UpdateStatus()
        {
            statusLabel1.Text = _appMode == AppMode.Tasks ? SrcTutorRes.STR_ModeTasks : _appMode == AppMode.Network ? SrcTutorRes.STR_ModeNetwork : SrcTutorRes.STR_ModeFree;
            toolLabel1.Text = statusLabel1.Text;
            if (_deviceManager == null)
                return;
            statusLabel2.Text = "I: " + (_deviceManager.Primary.Device?.Name ?? "–");
            statusLabel3.Text = "II: " + (_deviceManager.Secondary.Device?.Name ?? "–");
            statusLabel4.Text = LicenseRadioMode.ApplicationDescription;
            splitButton1.Checked = _deviceManager.Primary.IsShown;
            splitButton2.Checked = _deviceManager.Secondary.IsShown;
        }

        private void OpenSettings(object sender, EventArgs e)
        {
            var context = new SettingsContext(UserSettingsStore.UserData, _appMode, _deviceManager);
            SettingsDialog.Show(context);
            UpdateStatus();
        }

        private void ShowTask(object sender, EventArgs e)
        {
            _taskManager.ZeigeAufgabe(sender, e);
        }

        private void OpenUkwTransmitter(object sender, EventArgs e)
        {
            if (_ukwTransmitter == null || _ukwTransmitter.IsDisposed)
                _ukwTransmitter = new UkwTransmitter { Owner = this };
            _ukwTransmitter.Show();
            _ukwTransmitter.BringToFront();
        }

        private void OpenLandStation(object sender, EventArgs e)
        {
            if (_brasavioForm == null || _brasavioForm.IsDisposed)
                _brasavioForm = new TalsaLinForm { Owner = this };
            _brasavioForm.Show();
            _brasavioForm.BringToFront();
        }

        private void ShowAbout(object sender, EventArgs e)
        {
            using (var about = new AboutForm())
                about.ShowDialog(this);
        }

        private void ShowStartHint(object sender, EventArgs e)
        {
            using (var hint = new FormStartHinweis())
                hint.ShowDialog(this);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            CloseSplash();
            timer1.Start();
            if (!Variable.GetValue(StartHinweisOk, false))
            {
                Variable.SetValue(StartHinweisOk, true);
                BeginInvoke(new Action(() => ShowStartHint(this, EventArgs.Empty)));
            }
        }

        private void CloseSplash()
        {
            if (!_splashClosed && _splash != null)
            {
                _splash.Close();
                _splash.Dispose();
                _splash = null;
                _splashClosed = true;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.Cancel)
                return;
            _isClosing = true;
            timer1.Stop();
            CloseSplash();
            UserSettingsStore.MainWindowState = WindowState;
            if (WindowState == FormWindowState.Normal)
                UserSettingsStore.MainWindowSize = ClientSize;
            UserSettingsStore.SymbolBarHidden = !toolStrip1.Visible;
            if (!UserSettingsStore.Save())
                _log.Warn(SrcTutorRes.FormMain_CouldNotSaveUserSettings);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                components?.Dispose();
            base.Dispose(disposing);
        }

        private partial class UserSettingsStore
        {
            /// <summary>Liest die Werte aus den Benutzerdaten.</summary>
            public static void Load()
            {
                StartHintActive = UserData.GetDaten(CdStartHinweisAktiv, true);
                MainWindowSize = UserData.GetDaten(CdMainWinStartSize, Size.Empty);
                MainWindowState = UserData.GetDaten(CdMainWinStartState, FormWindowState.Normal);
                SymbolBarHidden = UserData.GetDaten(CdMainSymbolLeisteHidden, false);
            }

            /// <summary>Schreibt die Werte in die Benutzerdaten.</summary>
            public static bool Save()
            {
                UserData.SaveDaten(CdStartHinweisAktiv, StartHintActive);
                UserData.SaveDaten(CdMainWinStartSize, MainWindowSize);
                UserData.SaveDaten(CdMainWinStartState, MainWindowState);
                UserData.SaveDaten(CdMainSymbolLeisteHidden, SymbolBarHidden);
                return UserData.Speichern();
            }
        }
    }
}
