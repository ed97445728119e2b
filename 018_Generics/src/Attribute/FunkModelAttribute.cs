using System;

namespace CommonLib.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class FunkModel : Attribute
    {
        static readonly CommonLib.Log.ILog _log = CommonLib.Log.LogManager.MakeLogger();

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
