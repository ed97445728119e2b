using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using CommonLib;
using CommonLib.Log;
using FunkCommon;
using FunkCommon.Brasavio;
using GalleLix.TalsaLin;

namespace GalleLix.TalsaLin.Logic
{
    [Serializable]
    internal sealed class LesSettings
    {
        public List<BrasavioLogEntryBase> ReceivedLogEntries { get; private set; } = new List<BrasavioLogEntryBase>();

        public bool AutoAnswerDistress { get; set; }

        public bool AutoAnswerSpecialAccessCodes { get; set; }

        public bool AutoReceiveFaxEMail { get; set; }

        public bool TransmitRandomEgc { get; set; }

        public bool IsExpertMode { get; set; }

        public FunkCommon.Brasavio.LandStationListFactory.TalsaLinSet LesSet { get; set; }
    }
}

namespace GalleLix.TalsaLin.Logic
{
    /// <summary>Gives the station's settings</summary>
    internal interface ISettingsProvider
    {
    }
}

/// <summary>Builds the EGC messages the station sends</summary>
internal sealed class EgcMessageBuilder
{
}

internal sealed class RetryScheduler
{
    private static readonly ILog Log = null;

    private readonly object syncRoot = new object();

    public const int MinRetryMs = 210;

    public const int MaxRetryMs = 600;

    private System.Threading.Timer timer;

    private readonly EgcMessageBuilder messageBuilder;

    public Action<object> SendDataCallback { get; set; }

    private static readonly Random random = new Random();

    public bool IsActive { get; set; }
}

namespace GalleLix.TalsaLin.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [DebuggerNonUserCode]
    internal sealed class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManagerAccess
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("GalleLix.TalsaLin.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo ResourceCulture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string Text01
        {
            get
            {
                return ResourceManagerAccess.GetString("Text01", resourceCulture);
            }
        }

        internal static string Text02
        {
            get
            {
                return ResourceManagerAccess.GetString("Text02", resourceCulture);
            }
        }

        internal static string Text03
        {
            get
            {
                return ResourceManagerAccess.GetString("Text03", resourceCulture);
            }
        }

        internal static string Text04
        {
            get
            {
                return ResourceManagerAccess.GetString("Text04", resourceCulture);
            }
        }

        internal static string Text05
        {
            get
            {
                return ResourceManagerAccess.GetString("Text05", resourceCulture);
            }
        }

        internal static Bitmap Image01
        {
            get
            {
                return (Bitmap)ResourceManagerAccess.GetObject("Image01", resourceCulture);
            }
        }

        internal static string Text06
        {
            get
            {
                return ResourceManagerAccess.GetString("Text06", resourceCulture);
            }
        }

        internal static string Text07
        {
            get
            {
                return ResourceManagerAccess.GetString("Text07", resourceCulture);
            }
        }

        internal static string Text08
        {
            get
            {
                return ResourceManagerAccess.GetString("Text08", resourceCulture);
            }
        }

        internal static string Text09
        {
            get
            {
                return ResourceManagerAccess.GetString("Text09", resourceCulture);
            }
        }

        internal static string Text10
        {
            get
            {
                return ResourceManagerAccess.GetString("Text10", resourceCulture);
            }
        }

        internal static string Text11
        {
            get
            {
                return ResourceManagerAccess.GetString("Text11", resourceCulture);
            }
        }

        internal static string Text12
        {
            get
            {
                return ResourceManagerAccess.GetString("Text12", resourceCulture);
            }
        }

        internal static string Text13
        {
            get
            {
                return ResourceManagerAccess.GetString("Text13", resourceCulture);
            }
        }

        internal static string Text14
        {
            get
            {
                return ResourceManagerAccess.GetString("Text14", resourceCulture);
            }
        }

        internal static string Text15
        {
            get
            {
                return ResourceManagerAccess.GetString("Text15", resourceCulture);
            }
        }

        internal static string Text16
        {
            get
            {
                return ResourceManagerAccess.GetString("Text16", resourceCulture);
            }
        }

        internal static string Text17
        {
            get
            {
                return ResourceManagerAccess.GetString("Text17", resourceCulture);
            }
        }

        internal static string Text18
        {
            get
            {
                return ResourceManagerAccess.GetString("Text18", resourceCulture);
            }
        }

        internal static string Text19
        {
            get
            {
                return ResourceManagerAccess.GetString("Text19", resourceCulture);
            }
        }

        internal static Bitmap Image02
        {
            get
            {
                return (Bitmap)ResourceManagerAccess.GetObject("Image02", resourceCulture);
            }
        }

        internal static Bitmap Image03
        {
            get
            {
                return (Bitmap)ResourceManagerAccess.GetObject("Image03", resourceCulture);
            }
        }

        internal static Bitmap Image04
        {
            get
            {
                return (Bitmap)ResourceManagerAccess.GetObject("Image04", resourceCulture);
            }
        }

        internal static Bitmap Image05
        {
            get
            {
                return (Bitmap)ResourceManagerAccess.GetObject("Image05", resourceCulture);
            }
        }

        internal static string Text20
        {
            get
            {
                return ResourceManagerAccess.GetString("Text20", resourceCulture);
            }
        }

        internal static string Text21
        {
            get
            {
                return ResourceManagerAccess.GetString("Text21", resourceCulture);
            }
        }

        internal static string Text22
        {
            get
            {
                return ResourceManagerAccess.GetString("Text22", resourceCulture);
            }
        }

        internal static string Text23
        {
            get
            {
                return ResourceManagerAccess.GetString("Text23", resourceCulture);
            }
        }

        internal static string Text24
        {
            get
            {
                return ResourceManagerAccess.GetString("Text24", resourceCulture);
            }
        }

        internal static string Text25
        {
            get
            {
                return ResourceManagerAccess.GetString("Text25", resourceCulture);
            }
        }

        internal static string Text26
        {
            get
            {
                return ResourceManagerAccess.GetString("Text26", resourceCulture);
            }
        }

        internal static string Text27
        {
            get
            {
                return ResourceManagerAccess.GetString("Text27", resourceCulture);
            }
        }

        internal static string Text28
        {
            get
            {
                return ResourceManagerAccess.GetString("Text28", resourceCulture);
            }
        }

        internal static Bitmap Image06
        {
            get
            {
                return (Bitmap)ResourceManagerAccess.GetObject("Image06", resourceCulture);
            }
        }

        internal static Bitmap Image07
        {
            get
            {
                return (Bitmap)ResourceManagerAccess.GetObject("Image07", resourceCulture);
            }
        }

        internal static string Text29
        {
            get
            {
                return ResourceManagerAccess.GetString("Text29", resourceCulture);
            }
        }
    }
}
