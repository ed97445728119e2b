using System.Xml.Serialization;
using Aufgaben.Ausfueherung;
using FunkCommon;
using Src_Tutor.Aufgaben;

namespace Aufgaben
{
	/// <summary>
	/// Schnittstelle, ueber die Aufgaben die Ukw-Ressource (sprich FunkGeraet) steuern
	/// </summary>
	public interface IUkwFunkGeraetAufgaben : IFunkGeraetAufgaben
	{
		#region properties

		/// <summary>
		/// Ueber diese Eigenschaft kann der Lautsprecher der aktuellen Ressource aktiviert oder
		/// deaktiviert werden.
		/// </summary>
		bool SpeakerVisible { get; set; }

		/// <summary>
		/// Einstellung der Kanalnummer.
		/// </summary>
		int ActualChannel { get; set; }

		#endregion

		#region methods

		/// <summary>
		/// Einstellen der Kanalgruppe.
		/// </summary>
		void SetChannelGroup(eKanalgruppe channelGroup);

		#endregion

	}
}
