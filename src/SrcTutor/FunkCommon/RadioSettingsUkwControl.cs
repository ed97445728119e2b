namespace FunkCommon
{
    /// <summary>
    /// Einstellungsseite eines UKW-Funkgeräts; die Seiten der Geräte leiten davon ab und lesen dessen Einstellungen.
    /// </summary>
    public class RadioSettingsUkwControl : RadioSettingsControl
    {
        public RadioSettingsUkwControl()
        {
        }

        public RadioSettingsUkwControl(BasisUkwFunkGeraet geraet)
        {
            Geraet = geraet;
        }

        public BasisUkwFunkGeraet Geraet { get; set; }

        public object Einstellungen
        {
            get { return Geraet?.Einstellungen; }
        }
    }
}
