/*
 * Filters incoming data for VHF devices: ReceiveData hands RenbelixCall or SprechfunkDaten objects
 * to overridable Receive methods, but only while the device is visible and IsPowerOn is true. The
 * device holds an Mmsi and an Atis with preset defaults, and the Mmsi serves as its individual
 * number. When a parent is set or removed, a primary device that implements
 * ISupportSprechfunkHardware registers or unregisters with the handset client manager.
 */
using System;
using CommonLib.Log;
using FunkCommon.Renbelix;
using FunkCommon.Sprechfunk;
using Jalrotor.Framework.Devices;
using Jalrotor.Framework.Devices.Funk;

namespace FunkCommon
{
    /// <summary>
    /// Basisklasse für alle UKW-Geräte
    /// </summary>
    public class BasisUkwFunkGeraet : BasisFunkGeraet
    {
        private static readonly ILog Log = LogManager.GetLogger("FunkCommon.BasisUkwFunkGeraet");

        /// <summary>
        /// Gerät eingeschaltet
        /// </summary>
        public virtual bool IsPowerOn
        {
            get
            {
                // The base reports off, so ReceiveData discards all data unless a derived device
                // overrides this.
                return false;
            }
        }

        public virtual Mmsi Mmsi { get; set; } = new Mmsi("211000000");

        public virtual Atis Atis { get; set; } = new Atis("9211000000");

        /// <summary>
        /// Jede Antenne hat eine eigene MMSI und damit eine eigene Renbelix-Anlage und dreimal eine eigene Sprechfunkanlage
        /// </summary>
        /// <returns></returns>
        public override string GetIndividualNumber()
        {
            return Mmsi.ToString();
        }

        public override void ReceiveData(object data)
        {
            if (Visible && IsPowerOn)
            {
                // RenbelixCall is checked first and returns, so an object is handled by at most
                // one Receive overload; other types are ignored.
                if (data is RenbelixCall)
                {
                    Receive((RenbelixCall)data);
                    return;
                }

                if (data is SprechfunkDaten)
                {
                    Receive((SprechfunkDaten)data);
                }
            }
        }

        protected virtual void Receive(RenbelixCall ruf)
        {
        }

        protected virtual void Receive(SprechfunkDaten meldung)
        {
        }

        /// <summary>
        /// Lösche die Einstellungen aus dem Dictionary. Erstmal nur hierüber zu erreichen. Testweise.
        /// </summary>
        public void ResetEinstellungen()
        {
            // Mmsi is read before Einstellungen is cleared and assigned back afterwards.
            Mmsi mm = Mmsi;
            Einstellungen = null;
            Mmsi = mm;
        }

        /// <summary>
        /// Gibt das Einstellungsfenster zurück.
        /// </summary>
        /// <returns></returns>
        public override RadioSettingsControl GetSettingsPage()
        {
            return new RadioSettingsUkwControl(this);
        }

        private void RegisterToSprechfunkHardware(bool register)
        {
            // Secondary windows never register or unregister.
            if (!IsSecondary)
            {
                try
                {
                    // The as cast yields null for devices without handset support, which then skip
                    // registration.
                    var device = this as ISupportSprechfunkHardware;

                    if (device != null)
                    {
                        if (register)
                            RadioHandsetCheck.WinFormsHandsetClientManager.Instance.Register(device);
                        else
                            RadioHandsetCheck.WinFormsHandsetClientManager.Instance.UnRegister(device);
                    }
                }
                catch (Exception e)
                {
                    // Registration failures are only logged, so attaching or detaching the device
                    // does not fail.
                    Log.Warn("Fehler bei Handset - Device: ", e);
                }
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);

            // A non-null parent means the window was attached and registers; losing its parent
            // unregisters it.
            bool register = Parent != null;

            RegisterToSprechfunkHardware(register);
        }
    }
}
