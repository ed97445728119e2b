using System;
using System.Drawing;

namespace FunkCommon.Sprechfunk
{ 
    /// <summary>
    /// Enthält den aufgenommenen Ton sobald die Aufnahme endet.
    /// </summary>
    /// <param name="sender">Die aufrufende Klasse</param>
    /// <param name="typ">Die Art der Daten.</param>
    /// <param name="daten">Daten entsprechend des Types. Dazu Infos:<see cref="FunkCommon.Sprechfunk.AusgabeType"/> </param>
    public delegate void SprechfunkEingegebenEventHandler(object sender, AusgabeType typ, Object daten);

	public interface ISprechfunkEingabe : ISprechfunkControl
	{
        bool IstSprechtastenFunktionEnabled { get; }
		bool IsAufnahme { get; }

        bool Starten(Rectangle maxRectangle);

        /// <summary>
        /// Bricht die Aufnahme bzw die Wiedergabe ab.
        /// </summary>
		bool Abbrechen();
		
		AusgabeType Typ { get; }

        DateTime StartSendTime { get; }

		/// <summary>
		/// Carries a type plus untyped data, so receivers must interpret daten according to typ.
		/// </summary>
		event SprechfunkEingegebenEventHandler SprechfunkEingegeben;
    }
}
