namespace M505.Properties
{
    /// <summary>Zeichenketten und Bilder des M505 (M505Res.resx)</summary>
    public class M505Res
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal M505Res()
        {
        }

        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("M505.Properties.M505Res", typeof(M505Res).Assembly);
                }
                return resourceMan;
            }
        }

        public static global::System.Globalization.CultureInfo Culture { get; set; }

        /// <summary>Vollständiger Name des Geräts</summary>
        public static string STR_FullRadioNameM505 => ResourceManager.GetString("STR_FullRadioNameM505", Culture);

        /// <summary>Frontplatte (Platzhalter)</summary>
        public static System.Drawing.Bitmap M505Front => (System.Drawing.Bitmap)ResourceManager.GetObject("M505Front", Culture);
    }
}
