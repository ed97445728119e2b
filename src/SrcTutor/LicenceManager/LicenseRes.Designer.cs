using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace LicenceManager
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[DebuggerNonUserCode]
	internal sealed class LicenseRes
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					ResourceManager resourceManager = (resourceMan = new ResourceManager("LicenceManager.LicenseRes", typeof(LicenseRes).Assembly));
				}
				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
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

		internal static string ResourceText1 => ResourceManager.GetString("License_Activated", resourceCulture);

		internal static string ResourceText2 => ResourceManager.GetString("License_An_Error_occured_while_communicating_with_licence_server", resourceCulture);

		internal static string ResourceText3 => ResourceManager.GetString("License_Activating", resourceCulture);

		internal static string ResourceText4 => ResourceManager.GetString("License_Unable_to_save_activation", resourceCulture);

		internal static string ResourceText5 => ResourceManager.GetString("License_Activation_cannot_be_removed_set_license_active_first", resourceCulture);

		internal static string ResourceText6 => ResourceManager.GetString("License_Invalid_license_key", resourceCulture);

		internal static string ResourceText7 => ResourceManager.GetString("License_Need_internet_connection_for_instant_activation", resourceCulture);

		internal static string ResourceText8 => ResourceManager.GetString("License_No_activation_for_offline_stored_key", resourceCulture);
	}
}
