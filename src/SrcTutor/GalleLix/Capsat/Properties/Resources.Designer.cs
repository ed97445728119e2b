using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace GalleLix.Capsat.Properties {
  [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
  [DebuggerNonUserCode]
  internal sealed class Resources {
    private static ResourceManager resourceMan;
    private static CultureInfo resourceCulture;

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static ResourceManager ResourceManagerInstance { get; }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static CultureInfo ResourceCulture { get; set; }

    internal static byte[] Data01 { get; }

    internal static Bitmap Icon01 { get; }

    internal static Bitmap Icon02 { get; }

    internal static Bitmap Icon03 { get; }

    internal static Bitmap Icon04 { get; }

    internal static Bitmap Icon05 { get; }

    internal static Bitmap Icon06 { get; }

    internal static Bitmap Icon07 { get; }

    internal static Bitmap Icon08 { get; }

    internal static Bitmap Icon09 { get; }

    internal static string Text01 { get; }

    internal static Bitmap Icon10 { get; }

    internal static string Text02 { get; }

    internal static string Text03 { get; }

    internal static Bitmap Icon11 { get; }

    internal static byte[] Data02 { get; }

    internal static Bitmap Icon12 { get; }

    internal static Bitmap Icon13 { get; }

    internal static Bitmap Icon14 { get; }

    internal static Bitmap Icon15 { get; }

    internal static Bitmap Icon16 { get; }

    internal static Bitmap Icon17 { get; }

    internal static Bitmap Icon18 { get; }

    internal static Bitmap Icon19 { get; }

    internal static Bitmap Icon20 { get; }

    internal static Bitmap Icon21 { get; }

    internal static Bitmap Icon22 { get; }

    internal static Bitmap Icon23 { get; }

    internal static Bitmap Icon24 { get; }

    internal static Bitmap Icon25 { get; }

    internal static Bitmap Icon26 { get; }

    internal static byte[] Data03 { get; }

    internal static Bitmap Icon27 { get; }

    internal static Bitmap Icon28 { get; }

    internal static Bitmap Icon29 { get; }

    internal static Bitmap Icon30 { get; }

    internal static byte[] Data04 { get; }

    internal static byte[] Data05 { get; }

    internal static string Text04 { get; }

    internal static string Text05 { get; }

    internal static string Text06 { get; }

    internal static string Text07 { get; }

    internal static string Text08 { get; }

    internal static string Text09 { get; }
  }
}
