namespace FunkCommon.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class FunkCommonRes {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal FunkCommonRes() {
        }
        
		/// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FunkCommon.Properties.FunkCommonRes", typeof(FunkCommonRes).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
		/// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
		/// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap crossBlack {
            get {
                object obj = ResourceManager.GetObject("crossBlack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
		/// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap crossBlackHd {
            get {
                object obj = ResourceManager.GetObject("crossBlackHd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
		/// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap crossRed {
            get {
                object obj = ResourceManager.GetObject("crossRed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
		/// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap crossRedHd {
            get {
                object obj = ResourceManager.GetObject("crossRedHd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
		/// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap funkgeraetI {
            get {
                object obj = ResourceManager.GetObject("funkgeraetI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
		/// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap funkgeraetII {
            get {
                object obj = ResourceManager.GetObject("funkgeraetII", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
		/// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap GripSizer {
            get {
                object obj = ResourceManager.GetObject("GripSizer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
		/// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap GripSizerHd {
            get {
                object obj = ResourceManager.GetObject("GripSizerHd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
		/// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Ids_Gut {
            get {
                return ResourceManager.GetString("Ids_Gut", resourceCulture);
            }
        }
        
		/// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Ids_Mittelmaessig {
            get {
                return ResourceManager.GetString("Ids_Mittelmaessig", resourceCulture);
            }
        }
        
		/// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Ids_Unbekannt {
            get {
                return ResourceManager.GetString("Ids_Unbekannt", resourceCulture);
            }
        }
        
		/// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Ids_UnbekannteMID {
            get {
                return ResourceManager.GetString("Ids_UnbekannteMID", resourceCulture);
            }
        }
        
		/// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Ids_Ungenugend {
            get {
                return ResourceManager.GetString("Ids_Ungenugend", resourceCulture);
            }
        }
        
		/// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap M505Aufgaben {
            get {
                object obj = ResourceManager.GetObject("M505Aufgaben", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
		/// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap M505FreeWork {
            get {
                object obj = ResourceManager.GetObject("M505FreeWork", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
		/// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap pinOff {
            get {
                object obj = ResourceManager.GetObject("pinOff", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
		/// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap pinOffHd {
            get {
                object obj = ResourceManager.GetObject("pinOffHd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
		/// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap pinOffHdOver {
            get {
                object obj = ResourceManager.GetObject("pinOffHdOver", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
		/// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap pinOffOver {
            get {
                object obj = ResourceManager.GetObject("pinOffOver", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
		/// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap pinOn {
            get {
                object obj = ResourceManager.GetObject("pinOn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
		/// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap pinOnHd {
            get {
                object obj = ResourceManager.GetObject("pinOnHd", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
		/// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string STR_Device {
            get {
                return ResourceManager.GetString("STR_Device", resourceCulture);
            }
        }
        
		/// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string STR_HelpPinNadel {
            get {
                return ResourceManager.GetString("STR_HelpPinNadel", resourceCulture);
            }
        }
        
		/// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string STR_ResetGeraeteSettingsCaption {
            get {
                return ResourceManager.GetString("STR_ResetGeraeteSettingsCaption", resourceCulture);
            }
        }
        
		/// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string STR_ResetGeraeteSettingsText {
            get {
                return ResourceManager.GetString("STR_ResetGeraeteSettingsText", resourceCulture);
            }
        }
        
		/// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string STR_SettingsFor {
            get {
                return ResourceManager.GetString("STR_SettingsFor", resourceCulture);
            }
        }
        
		/// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string STR_ThePrimary {
            get {
                return ResourceManager.GetString("STR_ThePrimary", resourceCulture);
            }
        }
        
		/// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string STR_TheSecondary {
            get {
                return ResourceManager.GetString("STR_TheSecondary", resourceCulture);
            }
        }
        
		/// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string STR_WrongAtis {
            get {
                return ResourceManager.GetString("STR_WrongAtis", resourceCulture);
            }
        }
        
		/// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string STR_WrongMmsi {
            get {
                return ResourceManager.GetString("STR_WrongMmsi", resourceCulture);
            }
        }
    }
}
