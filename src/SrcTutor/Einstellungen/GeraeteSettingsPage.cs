/*
 * Tab page that holds two device settings controls, one bound to the primary session and one to
 * the secondary session. The page is dirty whenever either control is. Saving runs the primary
 * control first, then the secondary, then persists the models through the device manager. Each
 * control is re-initialized right after its own save so it reflects the session it just changed.
 */
using System;
using CommonLib;
using CommonLib.Interfaces;
using Src_Tutor.Properties;

namespace Src_Tutor.Einstellungen {
    internal partial class GeraeteSettingsPage : SettingsPageBase {
        private readonly SettingsContext _context;

        #region Init
        public GeraeteSettingsPage() {
            InitializeComponent();
        }

        public GeraeteSettingsPage(SettingsContext context)
            : this() {
            _context = context;
            Benutzer = context.UserData;
            primarySettingsControl.InitControl(context.UserData, DeviceSession.GetPrimary(context));
            secondarySettingsControl.InitControl(context.UserData, DeviceSession.GetSecondary(context));
            try {
                if (ProductCodes.IsLoggingEnabled) {
                    // With logging enabled, the second device tab is removed. Any exception raised
                    // by this check is ignored.
                    tcGeraete.TabPages.Remove(tpFunkII);
                }
            }
            catch (Exception) {
            }

            // These two tabs are always removed, so at most the first two device tabs remain.
            tcGeraete.TabPages.Remove(tpEasyFunk);
            tcGeraete.TabPages.Remove(tpKuestenFunkStelle);
        }

        #endregion Init

        public override Boolean Save() {
            if (IsDirty) {
                if (!primarySettingsControl.Save()) {
                    // On failure the failing tab is selected and nothing after it runs, so the
                    // secondary control is not saved and the models are not persisted.
                    tcGeraete.SelectedTab = tpFunkI;
                    return false;
                }
                primarySettingsControl.InitControl(Benutzer, DeviceSession.GetPrimary(_context));
                if (!secondarySettingsControl.Save()) {
                    tcGeraete.SelectedTab = tpFunkII;
                    return false;
                }
                secondarySettingsControl.InitControl(Benutzer, DeviceSession.GetSecondary(_context));
                _context.Settings.SaveModels();
                IsDirty = false;
            }
            return true;
        }

        private void ControlsDirtyChanged(ISettingsPage obj) {
            CheckDirtyState();
        }

        private void CheckDirtyState() {
            Boolean isDirtyPrim = primarySettingsControl.IsDirty;
            Boolean isDirtySekunda = secondarySettingsControl.IsDirty;
            // The flag is recomputed from both controls on every notification, so one control
            // turning clean leaves the page dirty while the other is still dirty.
            IsDirty = isDirtyPrim || isDirtySekunda;
        }
    }
}
