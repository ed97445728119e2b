using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace HC4500.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [DebuggerNonUserCode]
    internal sealed class Resources
    {
        private static ResourceManager _manager;
        private static CultureInfo _culture;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager Manager
        {
            get
            {
                if (_manager == null)
                {
                    _manager = new ResourceManager("HC4500.Properties.Resources", typeof(Resources).Assembly);
                }
                return _manager;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get { return _culture; }
            set { _culture = value; }
        }

        internal static string STR_FullRadioNameHC4500B => Manager.GetString("STR_FullRadioNameHC4500B", _culture);

        internal static string Text01 => Manager.GetString("Text01", _culture);

        internal static Bitmap Image01 => (Bitmap)Manager.GetObject("Image01", _culture);
        internal static Bitmap Image02 => (Bitmap)Manager.GetObject("Image02", _culture);
        internal static Bitmap Image03 => (Bitmap)Manager.GetObject("Image03", _culture);
        internal static Bitmap Image04 => (Bitmap)Manager.GetObject("Image04", _culture);
        internal static Bitmap Image05 => (Bitmap)Manager.GetObject("Image05", _culture);
        internal static Bitmap Image06 => (Bitmap)Manager.GetObject("Image06", _culture);
        internal static Bitmap Image07 => (Bitmap)Manager.GetObject("Image07", _culture);
        internal static Bitmap Image08 => (Bitmap)Manager.GetObject("Image08", _culture);
        internal static Bitmap Image09 => (Bitmap)Manager.GetObject("Image09", _culture);
        internal static Bitmap Image10 => (Bitmap)Manager.GetObject("Image10", _culture);
        internal static Bitmap Image11 => (Bitmap)Manager.GetObject("Image11", _culture);
        internal static Bitmap Image12 => (Bitmap)Manager.GetObject("Image12", _culture);
        internal static Bitmap Image13 => (Bitmap)Manager.GetObject("Image13", _culture);
        internal static Bitmap Image14 => (Bitmap)Manager.GetObject("Image14", _culture);
        internal static Bitmap Image15 => (Bitmap)Manager.GetObject("Image15", _culture);
        internal static Bitmap Image16 => (Bitmap)Manager.GetObject("Image16", _culture);
        internal static Bitmap Image17 => (Bitmap)Manager.GetObject("Image17", _culture);
        internal static Bitmap Image18 => (Bitmap)Manager.GetObject("Image18", _culture);
        internal static Bitmap Image19 => (Bitmap)Manager.GetObject("Image19", _culture);
        internal static Bitmap Image20 => (Bitmap)Manager.GetObject("Image20", _culture);
        internal static Bitmap Image21 => (Bitmap)Manager.GetObject("Image21", _culture);
        internal static Bitmap Image22 => (Bitmap)Manager.GetObject("Image22", _culture);
        internal static Bitmap Image23 => (Bitmap)Manager.GetObject("Image23", _culture);
        internal static Bitmap Image24 => (Bitmap)Manager.GetObject("Image24", _culture);
        internal static Bitmap Image25 => (Bitmap)Manager.GetObject("Image25", _culture);
        internal static Bitmap Image26 => (Bitmap)Manager.GetObject("Image26", _culture);
        internal static Bitmap Image27 => (Bitmap)Manager.GetObject("Image27", _culture);
        internal static Bitmap Image28 => (Bitmap)Manager.GetObject("Image28", _culture);
        internal static Bitmap Image29 => (Bitmap)Manager.GetObject("Image29", _culture);
        internal static Bitmap Image30 => (Bitmap)Manager.GetObject("Image30", _culture);
        internal static Bitmap Image31 => (Bitmap)Manager.GetObject("Image31", _culture);
        internal static Bitmap Image32 => (Bitmap)Manager.GetObject("Image32", _culture);
        internal static Bitmap Image33 => (Bitmap)Manager.GetObject("Image33", _culture);
        internal static Bitmap Image34 => (Bitmap)Manager.GetObject("Image34", _culture);
        internal static Bitmap Image35 => (Bitmap)Manager.GetObject("Image35", _culture);
        internal static Bitmap Image36 => (Bitmap)Manager.GetObject("Image36", _culture);
        internal static Bitmap Image37 => (Bitmap)Manager.GetObject("Image37", _culture);
        internal static Bitmap Image38 => (Bitmap)Manager.GetObject("Image38", _culture);
        internal static Bitmap Image39 => (Bitmap)Manager.GetObject("Image39", _culture);
        internal static Bitmap Image40 => (Bitmap)Manager.GetObject("Image40", _culture);
        internal static Bitmap Image41 => (Bitmap)Manager.GetObject("Image41", _culture);
        internal static Bitmap Image42 => (Bitmap)Manager.GetObject("Image42", _culture);
        internal static Bitmap Image43 => (Bitmap)Manager.GetObject("Image43", _culture);
        internal static Bitmap Image44 => (Bitmap)Manager.GetObject("Image44", _culture);
        internal static Bitmap Image45 => (Bitmap)Manager.GetObject("Image45", _culture);
        internal static Bitmap Image46 => (Bitmap)Manager.GetObject("Image46", _culture);
        internal static Bitmap Image47 => (Bitmap)Manager.GetObject("Image47", _culture);
        internal static Bitmap Image48 => (Bitmap)Manager.GetObject("Image48", _culture);

        internal static string Text02 => Manager.GetString("Text02", _culture);
        internal static string Text03 => Manager.GetString("Text03", _culture);
        internal static string Text04 => Manager.GetString("Text04", _culture);
        internal static string Text05 => Manager.GetString("Text05", _culture);
        internal static string Text06 => Manager.GetString("Text06", _culture);
    }
}
