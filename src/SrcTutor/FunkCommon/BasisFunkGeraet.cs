/*
 * Base radio device that can attach one GPS device and pass its data to subclasses. Setting
 * GPSGeraet unhooks the previous device's NewGPSData and PowerChanged events, hooks the new
 * device, and then calls OnGPSGeraetChanged. That hook, a power change and every new GPS event all
 * end in OnNewGPSData, which subclasses override. Each handler goes through Invoke when
 * InvokeRequired, inherited from BasisGeraet, is true. Subclasses raise DataSended through
 * OnDataSended to hand on outgoing data.
 */
using System;
using System.Windows.Forms;
using FunkCommon.GPS;

namespace FunkCommon
{
    public class BasisFunkGeraet : BasisGeraet
    {
        private IGPSGeraet _myGpsGeraet;

        public virtual object Einstellungen { get; set; }

        public virtual void ReceiveData(object data) { }

        /// <summary>
        /// Gibt die Ressourcen des Geräts frei (die Geräte überschreiben es; die Basis hält keine).
        /// </summary>
        public virtual void Release() { }

        /// <summary>
        /// Wird ausgelöst, wenn Daten zum Versenden anliegen
        /// </summary>
        public event SendDataEventHandler DataSended;

        protected void OnDataSended(object data)
        {
            // The null-conditional call skips raising the event when nobody has subscribed.
            DataSended?.Invoke(this, data);
        }

        public IGPSGeraet GPSGeraet
        {
            get { return _myGpsGeraet; }
            set
            {
                // Unsubscribing first stops the old device from calling into this object after it
                // is replaced. Assigning the same device again does not double its handlers.
                if (value == null)
                {
                    if (_myGpsGeraet != null)
                    {
                        _myGpsGeraet.NewGPSData -= myGPSGeraet_NewGPSData;
                        _myGpsGeraet.PowerChanged -= myGPSGeraet_PowerChanged;
                    }
                    _myGpsGeraet = null;
                    // Removal also notifies subclasses. With no device attached, the base hook
                    // does nothing.
                    OnGPSGeraetChangedSend();
                }
                else
                {
                    if (_myGpsGeraet != null)
                    {
                        _myGpsGeraet.NewGPSData -= myGPSGeraet_NewGPSData;
                        _myGpsGeraet.PowerChanged -= myGPSGeraet_PowerChanged;
                    }
                    _myGpsGeraet = null;
                    _myGpsGeraet = value;
                    _myGpsGeraet.NewGPSData += myGPSGeraet_NewGPSData;
                    _myGpsGeraet.PowerChanged += myGPSGeraet_PowerChanged;
                    OnGPSGeraetChangedSend();
                }
            }
        }

        void myGPSGeraet_PowerChanged(object sender)
        {

            if (this.InvokeRequired)
            {
                var d = new Action(OnGpsGeraetPowerChanged);
                this.Invoke(d, null);
            }
            else
            {
                this.OnGpsGeraetPowerChanged();
            }
        }

        /// <summary>
        /// Pushes the current GPS data only when the device reports power, so switching it off
        /// produces no call.
        /// </summary>
        protected virtual void OnGpsGeraetPowerChanged()
        {
            IGPSGeraet gps = GPSGeraet;
            if (gps != null && gps.IsPower)
            {
                OnNewGPSData(gps.GPSData);
            }
        }

        private void OnGPSGeraetChangedSend()
        {
            if (this.InvokeRequired)
            {
                var d = new Action(OnGPSGeraetChanged);
                this.Invoke(d, null);
            }
            else
            {
                this.OnGPSGeraetChanged();
            }
        }

        protected virtual void OnGPSGeraetChanged()
        {
            IGPSGeraet gps = GPSGeraet;
            if (gps != null && gps.IsPower)
            {
                OnNewGPSData(gps.GPSData);
            }
        }

        void myGPSGeraet_NewGPSData(object sender, FunkCommon.GPS.GPSData data)
        {
            if (this.InvokeRequired)
            {
                var d = new Action<GPSData>(OnNewGPSData);
                this.Invoke(d, new object[] { data });
            }
            else
            {
                OnNewGPSData(data);
            }
        }

        protected virtual void OnNewGPSData(GPSData data)
        {

        }

        /// <summary>
        /// True only when a device is attached and reports power.
        /// </summary>
        public bool IsGPSConnected()
        {
            return (GPSGeraet != null && GPSGeraet.IsPower);
        }

        /// <summary>
        /// Supplies a default settings page that device classes can override.
        /// </summary>
        public virtual RadioSettingsControl GetSettingsPage()
        {
            return new RadioSettingsControl();
        }
    }
}
