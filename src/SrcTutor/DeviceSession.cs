using System;
using System.Linq;
using CommonLib.Log;
using FunkCommon;

namespace Src_Tutor
{
    /// <summary>
    /// Ein Funkgerät des Programms (I oder II): sein Modell und das Gerätefenster dazu.
    /// </summary>
    internal sealed class DeviceSession
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(DeviceSession));

        private BasisFunkGeraet _activeDevice;

        public DeviceSession(DeviceManager manager, bool secondary)
        {
            Manager = manager;
            IsInitialized = secondary;
        }

        /// <summary>Funkgerät I der Einstellungen.</summary>
        public static DeviceSession GetPrimary(SettingsContext context) => context.Settings.Primary;

        /// <summary>Funkgerät II der Einstellungen.</summary>
        public static DeviceSession GetSecondary(SettingsContext context) => context.Settings.Secondary;

        public DeviceManager Manager { get; }

        /// <summary>Funkgerät II: seine Geräte sind <see cref="BasisGeraet.IsSecondary"/>.</summary>
        public bool IsInitialized { get; }

        /// <summary>Das Modell des Funkgeräts.</summary>
        public ModelInfo Device { get; set; }

        /// <summary>Das Gerät des Modells (wird beim ersten Zugriff erzeugt).</summary>
        public BasisFunkGeraet ActiveDevice
        {
            get
            {
                if (_activeDevice == null && Device != null)
                {
                    _activeDevice = Device.CreateDevice();
                    _activeDevice.IsSecondary = IsInitialized;
                }
                return _activeDevice;
            }
        }

        /// <summary>Das Gerät ist erzeugt und sichtbar.</summary>
        public bool IsShown => _activeDevice != null && !_activeDevice.IsDisposed && _activeDevice.Visible;

        /// <summary>Wechselt das Gerät auf das Modell der Klasse; ein sichtbares Gerät wird durch das neue ersetzt.</summary>
        public void TypeHandler(Type modelType)
        {
            ModelInfo model = Manager.DeviceList.First(m => m.ModelType == modelType);
            BasisFunkGeraet previous = _activeDevice;
            bool wasVisible = previous != null && previous.Visible;
            _activeDevice = model.CreateDevice();
            _activeDevice.IsSecondary = IsInitialized;
            Device = model;
            if (previous != null)
            {
                previous.Close();
                previous.Dispose();
            }
            Manager.OnRadioModelChanged(new RadioModelChangedArgs(model, previous, _activeDevice));
            if (wasVisible)
                Show();
        }

        /// <summary>Zeigt das Gerät (im Hauptfenster).</summary>
        public BasisFunkGeraet Show()
        {
            BasisFunkGeraet geraet = ActiveDevice;
            if (geraet == null)
                return null;
            if (geraet.IsDisposed)
            {
                _activeDevice = null;
                geraet = ActiveDevice;
            }
            if (!geraet.Visible)
            {
                if (geraet.MdiParent == null && Manager.Owner != null)
                    geraet.MdiParent = Manager.Owner;
                geraet.Show();
            }
            geraet.BringToFront();
            return geraet;
        }

        /// <summary>Verbirgt das Gerät.</summary>
        public void Hide()
        {
            _activeDevice?.Hide();
        }
    }
}
