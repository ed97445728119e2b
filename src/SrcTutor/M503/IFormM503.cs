namespace M503
{
    using Aufgaben;
    /// <summary>
    /// Ermöglicht Zugriff auf das Formular ohne von dieser Klasse abhängig zu sein.
    /// </summary>
    public interface IFormM503
    {
        bool IsGPSConnected();

        void WerfeAufgabenEreignis(AufgabenEreignisEventArgs args);
        void WerfeAufgabenWarteEreignis(AufgabenWarteEreignisEventArgs args);
        /// <summary>
        /// Passed by ref, so the callee may replace the caller's ClRenbelixCall reference.
        /// </summary>
        void WerfeRenbelixCall(ref ClRenbelixCall ruf);
    }
}
