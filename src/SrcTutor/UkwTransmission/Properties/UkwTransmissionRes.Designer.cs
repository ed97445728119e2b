namespace UkwTransmission.Properties {
	using System.Diagnostics.CodeAnalysis;
	using System.Reflection;
	using System.Resources;
	using System.Windows.Forms;

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal sealed class UkwTransmissionRes {
		private static global::System.Resources.ResourceManager resourceMan;
		private static global::System.Globalization.CultureInfo resourceCulture;

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("UkwTransmission.Properties.UkwTransmissionRes", typeof(UkwTransmissionRes).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture {
			get => resourceCulture;
			set => resourceCulture = value;
		}

		internal static global::System.Drawing.Bitmap BitmapResource01 {
			get => (global::System.Drawing.Bitmap)ResourceManager.GetObject("BitmapResource01", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap BitmapResource02 {
			get => (global::System.Drawing.Bitmap)ResourceManager.GetObject("BitmapResource02", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap BitmapResource03 {
			get => (global::System.Drawing.Bitmap)ResourceManager.GetObject("BitmapResource03", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap BitmapResource04 {
			get => (global::System.Drawing.Bitmap)ResourceManager.GetObject("BitmapResource04", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap BitmapResource05 {
			get => (global::System.Drawing.Bitmap)ResourceManager.GetObject("BitmapResource05", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap BitmapResource06 {
			get => (global::System.Drawing.Bitmap)ResourceManager.GetObject("BitmapResource06", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap BitmapResource07 {
			get => (global::System.Drawing.Bitmap)ResourceManager.GetObject("BitmapResource07", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap BitmapResource08 {
			get => (global::System.Drawing.Bitmap)ResourceManager.GetObject("BitmapResource08", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap BitmapResource09 {
			get => (global::System.Drawing.Bitmap)ResourceManager.GetObject("BitmapResource09", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap BitmapResource10 {
			get => (global::System.Drawing.Bitmap)ResourceManager.GetObject("BitmapResource10", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap BitmapResource11 {
			get => (global::System.Drawing.Bitmap)ResourceManager.GetObject("BitmapResource11", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap BitmapResource12 {
			get => (global::System.Drawing.Bitmap)ResourceManager.GetObject("BitmapResource12", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap BitmapResource13 {
			get => (global::System.Drawing.Bitmap)ResourceManager.GetObject("BitmapResource13", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap BitmapResource14 {
			get => (global::System.Drawing.Bitmap)ResourceManager.GetObject("BitmapResource14", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap BitmapResource15 {
			get => (global::System.Drawing.Bitmap)ResourceManager.GetObject("BitmapResource15", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap BitmapResource16 {
			get => (global::System.Drawing.Bitmap)ResourceManager.GetObject("BitmapResource16", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap BitmapResource17 {
			get => (global::System.Drawing.Bitmap)ResourceManager.GetObject("BitmapResource17", resourceCulture);
		}

		internal static string StringResource01 {
			get => ResourceManager.GetString("StringResource01", resourceCulture);
		}

		internal static string StringResource02 {
			get => ResourceManager.GetString("StringResource02", resourceCulture);
		}

		internal static string StringResource03 {
			get => ResourceManager.GetString("StringResource03", resourceCulture);
		}

		internal static string StringResource04 {
			get => ResourceManager.GetString("StringResource04", resourceCulture);
		}

		internal static string StringResource05 {
			get => ResourceManager.GetString("StringResource05", resourceCulture);
		}

		internal static string StringResource06 {
			get => ResourceManager.GetString("StringResource06", resourceCulture);
		}

		internal static string StringResource07 {
			get => ResourceManager.GetString("StringResource07", resourceCulture);
		}

		internal static string StringResource08 {
			get => ResourceManager.GetString("StringResource08", resourceCulture);
		}

		internal static string StringResource09 {
			get => ResourceManager.GetString("StringResource09", resourceCulture);
		}

		internal static string StringResource10 {
			get => ResourceManager.GetString("StringResource10", resourceCulture);
		}

		internal static string StringResource11 {
			get => ResourceManager.GetString("StringResource11", resourceCulture);
		}

		internal static string StringResource12 {
			get => ResourceManager.GetString("StringResource12", resourceCulture);
		}

		internal static string StringResource13 {
			get => ResourceManager.GetString("StringResource13", resourceCulture);
		}

		internal static string StringResource14 {
			get => ResourceManager.GetString("StringResource14", resourceCulture);
		}

		internal static string StringResource15 {
			get => ResourceManager.GetString("StringResource15", resourceCulture);
		}

		internal static string StringResource16 {
			get => ResourceManager.GetString("StringResource16", resourceCulture);
		}

		internal static string StringResource17 {
			get => ResourceManager.GetString("StringResource17", resourceCulture);
		}

		internal static string StringResource18 {
			get => ResourceManager.GetString("StringResource18", resourceCulture);
		}

		internal static string StringResource19 {
			get => ResourceManager.GetString("StringResource19", resourceCulture);
		}

		internal static string StringResource20 {
			get => ResourceManager.GetString("StringResource20", resourceCulture);
		}

		internal static string StringResource21 {
			get => ResourceManager.GetString("StringResource21", resourceCulture);
		}

		internal static string StringResource22 {
			get => ResourceManager.GetString("StringResource22", resourceCulture);
		}

		internal static string StringResource23 {
			get => ResourceManager.GetString("StringResource23", resourceCulture);
		}

		internal static string StringResource24 {
			get => ResourceManager.GetString("StringResource24", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap BitmapResource18 {
			get => (global::System.Drawing.Bitmap)ResourceManager.GetObject("BitmapResource18", resourceCulture);
		}

		internal static global::System.Drawing.Bitmap BitmapResource19 {
			get => (global::System.Drawing.Bitmap)ResourceManager.GetObject("BitmapResource19", resourceCulture);
		}
	}
}
