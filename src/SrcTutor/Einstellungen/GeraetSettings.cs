/*
 * Settings page for one radio device. A combo box lists the models from the session's device
 * manager, and the panel below it hosts the settings control of the chosen model's device.
 * Choosing another model swaps that control, but first asks whether unsaved changes may be
 * dropped. The page counts as dirty when the chosen model differs from the session's model or when
 * the hosted control is dirty. InitControl must run first, because the model list and every getter
 * read Context.
 */
using System;
using System.Windows.Forms;
using CommonLib;
using CommonLib.Generics;
using CommonLib.Interfaces;
using CommonLib.Shared;
using FunkCommon;
using Src_Tutor.Properties;

namespace Src_Tutor.Einstellungen {
    /// <summary>
    /// Einstellungsseite für ein Funkgerät
    /// </summary>
    internal partial class GeraetSettings : SettingsPageBase {
        /// <summary>
        /// Set only by InitControl. Device is compared with ModelInfo values, and ActiveDevice
        /// supplies the instance used while the accepted choice still equals that model.
        /// </summary>
        private DeviceSession Context;

        /// <summary>
        /// Das Modell, dessen Einstellungen geändert werden
        /// </summary>
        private ModelInfo ChangedModel;

        /// <summary>
        /// Das aktuelle Funkgerät, das für die Einstellungen verwendet wird.
        /// Dabei wird das am Anfang verwendete Funkgerät aus dem Context geholt
        /// oder eine neue Instanz für das aktuell ausgewählte verwendet
        /// (je nachdem, ob sich das Funkgerät dadurch ändert)
        /// </summary>
        private BasisFunkGeraet SelectedRadioInstance {
            get {
                // This compares against ChangedModel, the last accepted choice, not the raw combo
                // selection. Any other model gets a freshly created device, marked secondary once
                // the session is initialized.
                if (Context.Device == ChangedModel) {
                    return Context.ActiveDevice; // am Anfang den Context Wert verwenden
                }
                else {
                    BasisFunkGeraet _ret = SelectedModel.CreateDevice();
                    _ret.IsSecondary = Context.IsInitialized;
                    return _ret;
                }
            }
        }

        public Boolean IsDirty {
            // Adds the hosted model control's own flag, so a change inside that control counts
            // even while the base flag is false. The setter writes only the base flag.
            get => base.IsDirty || (ModelSettingsPage?.IsDirty ?? false);
            set => base.IsDirty = value;
        }

        #region Init
        public GeraetSettings() {
            InitializeComponent();
            this.DoubleBuffered = true;
        }

        public void InitControl(IBenutzerdaten benutzer, DeviceSession context) {
            Benutzer = benutzer;
            Context = context;
            InitModellAuswahl();
            if (ProductCodes.IsFeatureEnabled(ProductCodes.Capability.ImSimulatorEinpflegenOhneAnruf)) {
                // With this capability on, the hint label is shown only while the session is not
                // yet initialized. Otherwise it keeps the visibility set in InitializeComponent.
                labelZusatzInfo.Visible = !Context.IsInitialized;
            }
        }

        private void InitModellAuswahl() {
            cbRadioType.Items.Clear();
            foreach (ModelInfo _ in Context.Manager.DeviceList) {
                cbRadioType.Items.Add(_);
            }

            // When this changes the index, SelectedIndexChanged runs RadioModelChanged, which
            // loads the first settings control. On the first call ChangedModel is null and no
            // control is hosted yet, so no prompt appears.
            cbRadioType.SelectedItem = Context.Device;
        }
        #endregion Init

        private ModelInfo SelectedModel {
            get => (ModelInfo) cbRadioType.SelectedItem;
            set => cbRadioType.SelectedItem = value;
        }

        private void RadioModelChanged(object sender, EventArgs e) {
            // When the selection is reset below, this handler is raised again. ChangedModel then
            // already equals the selection, so that second call does nothing.
            if (ChangedModel != SelectedModel) { // Instanz umschalten
                Boolean isDirty = ModelSettingsPage?.IsDirty ?? false;
                // The prompt appears only when the hosted control holds unsaved changes. Any
                // answer other than Yes, whether No or Cancel, restores the previous model and
                // keeps the old control.
                if (isDirty &&
                    NewMessageBox.Show(String.Format(SrcTutorRes.STR_AskRadioSettings, ChangedModel.Name), string.Empty,
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, null) != DialogResult.Yes) {
                    SelectedModel = ChangedModel;
                    return;
                }
                ChangedModel = SelectedModel;
                // The setter moves the DirtyChanged subscription from the old control to the new
                // one, so dirty notifications always come from the visible control.
                ModelSettingsPage = SelectedRadioInstance.GetSettingsPage();
                CheckDirtyState();
            }
        }

        private RadioSettingsControl ModelSettingsPage {
            get {
                // The panel hosts at most one control, set through this property. The getter
                // yields null when the panel is empty or its control is not a
                // RadioSettingsControl.
                if (panelSettings.Controls.Count > 0) {
                    return panelSettings.Controls[0] as RadioSettingsControl;
                }
                return null;
            }
            set {
                if (ModelSettingsPage != null) {
                    ModelSettingsPage.DirtyChanged -= base.OnDirtyChanged;
                }

                // Layout is suspended around the swap so the panel lays out once, after the old
                // control is removed and the new one added.
                panelSettings.SuspendLayout();
                panelSettings.Controls.Clear();
                if (value != null) {
                    value.DirtyChanged += base.OnDirtyChanged;
                    panelSettings.Controls.Add(value);
                }

                panelSettings.ResumeLayout();
            }
        }

        public override Boolean Save() {
            if (IsDirty) {
                // A missing model control counts as failure, because null != true holds. On
                // failure the session is left untouched and false is returned.
                if (ModelSettingsPage?.Save() != true) {
                    return false;
                }
                // The model switch is applied only after the model's settings saved. TypeHandler
                // receives the new type before Device is updated.
                ChangeModelIfNecessary();
                CheckDirtyState();
            }
            return true;
        }

        private void ChangeModelIfNecessary() {
            if (ChangedModel != Context.Device) {
                Context.TypeHandler(ChangedModel.ModelType);
                Context.Device = ChangedModel;
            }
        }

        private void CheckDirtyState() {
            // Compared by reference, so the page is dirty as soon as the combo shows any model
            // other than the session's.
            Boolean modelIsDirty = cbRadioType.SelectedItem != Context.Device;
            Boolean innerIsDirty = ModelSettingsPage?.IsDirty ?? false;
            IsDirty = modelIsDirty || innerIsDirty;
        }
    }
}
