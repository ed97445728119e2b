using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Aufgaben.Interface;
using FunkCommon;
using Src_Tutor.Aufgaben;

namespace Aufgaben
{
	/// <summary>
	/// Schnittstelle, ueber die Aufgaben die Ressource (sprich FunkGeraet) steuern.
	/// </summary>
	public interface IFunkGeraetAufgaben
	{
		#region properties

		string Kennung { get; }
// ReSharper disable once ReturnTypeCanBeEnumerable.Global
		AufgabenGerateTyp AufgabenGerateTyp { get; }

		#endregion

		#region Events

		event EventHandler<AufgabenEreignisEventArgs> AufgabenEreignis;

		event EventHandler<AufgabenWarteEreignisEventArgs> AufgabenWarteEreignis;

		#endregion

		#region methods

		void WerfeAlleAufgabenWarteEreignisse();

		/// <summary>
		/// Set-only, so callers cannot read the current key list back through this interface.
		/// </summary>
		int[] ErlaubteTasten { set; }

		void AlleTastenErlauben();

		/// <summary>
		/// ICollection exposes Add and Remove to callers.
		/// </summary>
		ICollection<AufgabenCollection> GetAufgabenCollectionList();

		/// <summary>
		/// Takes object, so the compiler does not check the settings type.
		/// </summary>
		void SetOnlyInternalEinstellungen(object einstellungen);

// ReSharper disable once InconsistentNaming
        void SetIsPowerOn(bool isPowerOn);

		void Highlite(string data);
		#endregion
	}
}
