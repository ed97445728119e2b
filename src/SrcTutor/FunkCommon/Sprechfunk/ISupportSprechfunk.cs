namespace FunkCommon.Sprechfunk {

	public interface ISupportSprechfunk {
		
		/// <summary>
		/// Das Control um die Sprechfunkeingabe zu realisieren.
		/// </summary>
		void SetSprechfunkEingabeControl(ISprechfunkEingabe value);

		/// <summary>
		/// Gibt das Control zurück um eine Sprechfunkeingabe zu realisieren
		/// </summary>
		ISprechfunkEingabe GetSprechfunkEingabeControl();

        /// <summary>
        /// Outputs are added rather than set, so several can be registered, while the input is a
        /// single control.
        /// </summary>
        void AddSprechfunkAusgabenControl(ISprechfunkAusgabe value);
    }
}
