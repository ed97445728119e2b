using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonLib.Attributes;
using CommonLib.Log;
using CommonLib.Shared;
using FunkCommon;

namespace Src_Tutor
{
    /// <summary>
    /// Die Funkgeräte des Programms: die Liste der Modelle (alle Geräteklassen mit <see cref="FunkModel"/>) und
    /// die beiden Funkgeräte I und II, deren Modell in den Benutzerdaten steht.
    /// </summary>
    internal sealed class DeviceManager
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(DeviceManager));

        private const string KeyFunkgeraetI = "FUNKGERAET_I";
        private const string KeyFunkgeraetII = "FUNKGERAET_II";

        private readonly IBenutzerdaten _userData;

        public DeviceManager(Form owner, IBenutzerdaten userData)
        {
            Owner = owner;
            _userData = userData;
            DeviceList = BuildDeviceList(typeof(DeviceManager).Assembly);
            string first = DeviceList.Count > 0 ? DeviceList[0].Name : string.Empty;
            Primary = new DeviceSession(this, false) { Device = Find(userData.GetDaten(KeyFunkgeraetI, first)) ?? Find(first) };
            Secondary = new DeviceSession(this, true) { Device = Find(userData.GetDaten(KeyFunkgeraetII, string.Empty)) };
        }

        /// <summary>Wird gerufen, wenn ein Funkgerät sein Modell wechselt.</summary>
        public event EventHandler<RadioModelChangedArgs> RadioModelChanged;

        /// <summary>Das Fenster, dem die Funkgeräte gehören.</summary>
        public Form Owner { get; }

        /// <summary>Alle Funkgerätemodelle.</summary>
        public List<ModelInfo> DeviceList { get; }

        /// <summary>Funkgerät I.</summary>
        public DeviceSession Primary { get; }

        /// <summary>Funkgerät II.</summary>
        public DeviceSession Secondary { get; }

        /// <summary>Die Modelle aus den Geräteklassen, die <see cref="FunkModel"/> tragen.</summary>
        internal static List<ModelInfo> BuildDeviceList(Assembly assembly)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                types = ex.Types.Where(t => t != null).ToArray();
            }

            return types
                .Where(t => typeof(BasisFunkGeraet).IsAssignableFrom(t) && !t.IsAbstract)
                .Select(t => new { Type = t, Model = (FunkModel)Attribute.GetCustomAttribute(t, typeof(FunkModel), false) })
                .Where(x => x.Model != null)
                .Select(x => new ModelInfo(x.Model, x.Type))
                .OrderBy(m => m.Name)
                .ToList();
        }

        /// <summary>Das Modell mit dem Namen (null, wenn es keins gibt).</summary>
        public ModelInfo Find(string name)
        {
            return DeviceList.FirstOrDefault(m => m.Name == name);
        }

        /// <summary>Speichert die Modelle von Funkgerät I und II in den Benutzerdaten.</summary>
        public void SaveModels()
        {
            _userData.SaveDaten(KeyFunkgeraetI, Primary.Device?.Name ?? string.Empty);
            _userData.SaveDaten(KeyFunkgeraetII, Secondary.Device?.Name ?? string.Empty);
            _userData.Speichern();
        }

        /// <summary>Zeigt die eingestellten Funkgeräte.</summary>
        public void ShowDevices()
        {
            if (Primary.Device != null)
                Primary.Show();
            if (Secondary.Device != null)
                Secondary.Show();
        }

        internal void OnRadioModelChanged(RadioModelChangedArgs args)
        {
            _log.Info("Modellwechsel: " + args.Model.Name);
            RadioModelChanged?.Invoke(this, args);
        }
    }
}
