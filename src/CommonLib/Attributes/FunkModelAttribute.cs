/*
 * Describes a device model on a class: its model name, wave type, licence bits and a display name.
 * The display name can come from a static string property of a resource class found by reflection.
 * The shorter constructor passes nulls for the resource class and key, so the display name stays
 * the model name.
 */
using System;
using System.Reflection;

namespace CommonLib.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class FunkModel : Attribute
    {
        static readonly CommonLib.Log.ILog _log = CommonLib.Log.LogManager.MakeLogger();

        public FunkModel(string modelName, Wave waveType, ModelLicence licence)
            : this(modelName, waveType, licence, null, null)
        {
        }

        /// <param name="resxType">Die Ressourcenklasse, die den vollen Namen des Geräts hält.</param>
        /// <param name="fullNameKey">Der Name der Zeichenkette darin.</param>
        public FunkModel(string modelName, Wave waveType, ModelLicence licence, Type resxType, string fullNameKey)
        {
            ModelName = modelName;
            WaveType = waveType;
            LicenceMask = (byte)licence;
            FullModelName = modelName;
            if (resxType != null && fullNameKey != null)
            {
                try
                {
                    // Looks up a static property of either visibility named by the key; if it is
                    // missing or not a string, the model name stays in place.
                    var property = resxType.GetProperty(fullNameKey, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                    if (property?.GetValue(null) is string fullName)
                        FullModelName = fullName;
                }
                catch (Exception ex)
                {
                    // A failed lookup is only logged, so the attribute still builds with the plain
                    // model name.
                    _log.Warn("FullModelName " + modelName, ex);
                }
            }
        }

        //  Parameter Name

        string _modelName;

        public string ModelName { get; private set; }

        byte _licenceMask;

        public byte LicenceMask { get; private set; }

        string _fullModelName;
        public string FullModelName { get; private set; }

        Wave _waveType;
        public Wave WaveType { get; private set; }
    }
}
