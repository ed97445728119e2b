namespace M423.Properties {
    /// <summary>
    ///   Texte des M423 (M423Res.resx), gelesen über den ResourceManager.
    /// </summary>
    internal class M423Res {

        private static global::System.Resources.ResourceManager resourceMan;

        internal M423Res() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("M423.Properties.M423Res", typeof(M423Res).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Voller Name des Geräts (liest das [FunkModel]-Attribut).
        /// </summary>
        internal static string STR_FullRadioNameM423 {
            get {
                return ResourceManager.GetString("STR_FullRadioNameM423");
            }
        }
    }
}
