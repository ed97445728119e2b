/*
 * Modal settings dialog. Four tool-strip buttons act as a radio group, and each is mapped to a
 * settings page that is docked into the stage panel when its button is checked. Pages are built up
 * front according to feature flags and the access level, and buttons without a page are hidden or
 * disabled. Every page's DirtyChanged recomputes whether Save is enabled. Save and OK save the
 * pages in dictionary order, stopping at and showing the first page that fails. Once a save button
 * has been pressed, closing yields OK, and in RealerAblauf mode the device manager's ShowDevices
 * runs first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Aufgaben.Einstellungen;
using CommonLib.Interfaces;
using SprechfunkAudioControls;
using static Src_Tutor.FormMain;
using Src_Tutor.Properties;

namespace Src_Tutor.Einstellungen
{
    public partial class SettingsDialog : Form
    {
        readonly SettingsContext Context;
        /// <summary>
        /// Maps each tool-strip button to its page. A button missing from this map shows an empty
        /// stage.
        /// </summary>
        private readonly Dictionary<ToolStripButton, ISettingsPage> SettingPages;

        #region Init
        internal static DialogResult Show(SettingsContext context)
        {
            var dialog = new SettingsDialog(context);
            return dialog.ShowDialog();
        }

        private SettingsDialog(SettingsContext context)
        {
            InitializeComponent();
            Context = context;
            // Capacity four, one entry per tool-strip button.
            SettingPages = new Dictionary<ToolStripButton, ISettingsPage>(4);

            InitSettingsDialog(context);

            // The common page is checked and shown first. Save then starts disabled, whatever the
            // pages reported while they were being built.
            OneSettingButtonClicked(tsbCommonSettings, null);
            btnSave.Enabled = false;
            context.Settings.SaveModels();
            // Above 96 DPI the strip switches to 48-pixel icons. At exactly 96 DPI it keeps the
            // 32-pixel images set in InitializeComponent.
            if (DeviceDpi > 96)
            {
                tsBtnLeiste.ImageScalingSize = new Size(48, 48);
                tsbSprechFunkSettings.Image = SrcTutorRes.MicrophoneHd;
                tsbAufgabenSettings.Image = SrcTutorRes.IconAufgabenSettingsHd;
                tsbCommonSettings.Image = SrcTutorRes.settings_48;
                tsbGeraeteSettings.Image = SrcTutorRes.IconGeraeteSettingsHd;
            }
        }

        private void InitSettingsDialog(SettingsContext context)
        {
            SettingPages.Clear();

            var common = new AllgemeinSettingsPage(context.UserData);
            var sprechfunk = new SprechFunkSettingsPage(context.UserData);

            SettingPages.Add(tsbCommonSettings, common);
            SettingPages.Add(tsbSprechFunkSettings, sprechfunk);

            CreateAufgabenPage(context);
            CreateFunkGeraetePage(context);

            // Subscribing after all pages exist means every page present, the optional ones
            // included, feeds the Save button.
            foreach (var _ in SettingPages.Values)
            {
                _.DirtyChanged += PageDirtyChanged;
            }
        }

        private void CreateAufgabenPage(SettingsContext context)
        {
            if (ProductCodes.IsFeatureEnabled(ProductCodes.Capability.AufrufVomMenue))
            {
                // In StaendigeFunkstelle mode the button stays visible but is disabled and given
                // an explanatory tooltip. Without the capability the button is hidden altogether.
                if (context.PageAccessLevel == AppMode.StaendigeFunkstelle)
                {
                    tsbAufgabenSettings.Enabled = false;
                    tsbAufgabenSettings.ToolTipText = SrcTutorRes.STR_KeineAufgabenSettings;
                }
                else
                {
                    var AufgabenSettings = new AufgabenSettingsPage(context.UserData);
                    SettingPages.Add(tsbAufgabenSettings, AufgabenSettings);
                }
            }
            else
            {
                tsbAufgabenSettings.Visible = false;
            }
        }

        private void CreateFunkGeraetePage(SettingsContext context)
        {
            // Only RealerAblauf gets a device page. Every other mode disables the button and adds
            // no page.
            switch (context.PageAccessLevel)
            {
                case AppMode.RealerAblauf:
                    {
                        GeraeteSettingsPage GeraetSettings = new GeraeteSettingsPage(context);
                        SettingPages.Add(tsbGeraeteSettings, GeraetSettings);
                    }
                    break;

                default:
                    string _no_device_tooltip = SrcTutorRes.STR_KeineGeraeteSettings;
                    tsbGeraeteSettings.ToolTipText = _no_device_tooltip;
                    tsbGeraeteSettings.Enabled = false;
                    break;
            }
        }
        #endregion Init

        private ISettingsPage CurrentPage => SettingPages.ContainsKey(CheckedButton) ? SettingPages[CheckedButton] : null;

        private void OneSettingButtonClicked(object sender, EventArgs e)
        {
            // Clicking the already checked button does nothing, so its page is not re-added to the
            // stage.
            if (sender is ToolStripButton buttonPressed && buttonPressed.Checked == false)
            {
                RadioCheckButton(buttonPressed);
                ShowSettingpage(buttonPressed);
            }
        }

        /// <summary>
        /// Every button is unchecked before one is checked, which gives radio-group behaviour. A
        /// null argument leaves no button checked.
        /// </summary>
        private void RadioCheckButton(ToolStripButton btnToCheck)
        {
            foreach (var _ in tsBtnLeiste.Items)
            {
                if (_ is ToolStripButton _button)
                {
                    _button.Checked = false;
                }
            }

            if (btnToCheck != null)
            {
                btnToCheck.Checked = true;
            }
        }

        private ToolStripButton CheckedButton
        {
            get
            {
                foreach (var _ in tsBtnLeiste.Items)
                {
                    if (_ is ToolStripButton _button && _button.Checked)
                    {
                        return _button;
                    }
                }

                // When no button is checked, this falls back to the common button, so callers
                // always receive a button.
                return tsbCommonSettings;
            }
        }

        private void ShowSettingpage(ToolStripButton btnOfPage)
        {
            // The stage is cleared first, so a button without a page leaves it empty. Pages stay
            // in the dictionary rather than being rebuilt, so their edits survive switching
            // between pages.
            pStage.Controls.Clear();
            if (SettingPages.ContainsKey(btnOfPage))
            {
                // Gives the strip focus, so its KeyDown handler can receive the Ctrl+E shortcut.
                tsBtnLeiste.Select();
                var ctrl = SettingPages[btnOfPage] as Control;
                if (ctrl != null)
                {
                    ctrl.Dock = DockStyle.Fill;
                    pStage.Controls.Add(ctrl);
                }
            }
        }

        private void PageDirtyChanged(ISettingsPage current)
        {
            var Save = false;
            foreach (var _ in SettingPages.Values)
            {
                // The flags of all pages are ORed together, so Save stays enabled while any page
                // is dirty, regardless of which page raised the event.
                Save |= _.IsDirty;
            }

            btnSave.Enabled = Save;
        }
        
        private bool SaveSettingsForAllPages()
        {
            // On the first page whose Save returns false, that page is shown and its button
            // checked, and the later pages are left unsaved.
            foreach (var _ in SettingPages)
            {
                if (!_.Value.Save())
                {
                    ShowSettingpage(_.Key);
                    RadioCheckButton(_.Key);
                    return false;
                }
            }
            return true;
        }
        
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (SaveSettingsForAllPages())
            {
                btnSave.Enabled = false;
            }
            SaveButtonKlicked = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (SaveSettingsForAllPages())
            {
                SaveButtonKlicked = true;
                // Close raises FormClosing, which reads the flag set just before this call.
                Close();
            }
        }
        /// <summary>
        /// Read only by FormClosing, where it turns the closing result into OK.
        /// </summary>
        private bool SaveButtonKlicked = false;

        private void SettingsDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (SaveButtonKlicked)
            {
                // Once Save or OK has been pressed, any way of closing, Cancel included, ends with
                // OK.
                if (Context.PageAccessLevel == AppMode.RealerAblauf) Context.Settings.ShowDevices();
                DialogResult = DialogResult.OK;
            }
        }

        private void tsBtnLeiste_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.E)
            {
                // Ctrl+E asks the current page to show its logging setting. When that page is not
                // an AllgemeinSettingsPage, the cast gives null and nothing happens.
                var _current_page = SettingPages[CheckedButton] as AllgemeinSettingsPage;
                _current_page?.ShowLoggingSetting(true);
            }
        }
        
        private void SettingsDialog_HelpButtonClicked(object sender, CancelEventArgs e)
        {
        }
    }
}
