using System;
using System.Collections.Generic;
using Aufgaben.Ausfueherung;

namespace Aufgaben
{
	/// <summary>
	/// Fuehrt eine Aufgabe auf einem Funkgeraet aus: startet die Teilaufgaben der Reihe nach, reicht jeder
	/// die Ereignisse des Geraets weiter und sammelt ihre Ergebnisse.
	/// </summary>
	public class AufgabenAusfuehrung : IAufgabenAusfuehrung
	{
		private readonly List<AufgabenResultat> _resultate = new List<AufgabenResultat>();
		private int _index;
		private bool _imStart;
		private AufgabenResultat _ausstehend;

		public AufgabenAusfuehrung(Aufgabe aufgabe, IFunkGeraetAufgaben geraet)
		{
			ActualAufgabe = aufgabe;
			Geraet = geraet;
		}

		public event Action<AusfuehrungArgs> HinweisUpdated;

		public event Action<AufgabeMessage> AufgabeMeldungRequested;

		public event Action<AusfuehrungArgs> Completed;

		public IFunkGeraetAufgaben Geraet { get; }

		/// <summary>Aufgabenkontext: Werte, die eine Teilaufgabe fuer die folgenden setzt (z.B. den Anrufkanal)</summary>
		internal IDeviceSettings Kontext { get; } = new AufgabenKontext();

		public bool IsRunning { get; private set; }

		public Aufgabe ActualAufgabe { get; }

		/// <summary>Die gerade laufende Teilaufgabe</summary>
		public TeilAufgabe AktuelleTeilaufgabe => IsRunning && _index < ActualAufgabe.m_teilAufgaben.Count ? ActualAufgabe.m_teilAufgaben[_index] : null;

		public bool IsLetzteTeilaufgabe => _index >= ActualAufgabe.m_teilAufgaben.Count - 1;

		/// <summary>Ergebnisse der bisher abgearbeiteten Teilaufgaben</summary>
		public IReadOnlyList<AufgabenResultat> Resultate => _resultate;

		public bool Start()
		{
			if (IsRunning || ActualAufgabe == null || Geraet == null)
				return false;
			_resultate.Clear();
			_index = 0;
			IsRunning = true;
			Geraet.AufgabenEreignis += OnAufgabenEreignis;
			StarteTeilaufgaben();
			return true;
		}

		public void Abbrechen()
		{
			if (!IsRunning)
				return;
			AktuelleTeilaufgabe?.Abbrechen();
			Beenden(true);
		}

		public void VerarbeiteTeilaufgabenErgebnis(AufgabenResultat res)
		{
			if (!IsRunning || res == null)
				return;
			if (_imStart)
			{
				// Ergebnis kam waehrend des Starts der Teilaufgabe: die Schleife in StarteTeilaufgaben macht weiter
				_ausstehend = res;
				return;
			}
			if (Weiterschalten(res))
				StarteTeilaufgaben();
		}

		public void UpdateHinweis(TeilAufgabe teilaufgabe)
		{
			HinweisUpdated?.Invoke(new AusfuehrungArgs(ActualAufgabe, teilaufgabe, _resultate, false));
		}

		public void ShowAufgabeMeldung(AufgabeMessage message)
		{
			AufgabeMeldungRequested?.Invoke(message);
		}

		private void OnAufgabenEreignis(object sender, AufgabenEreignisEventArgs e)
		{
			var teilaufgabe = AktuelleTeilaufgabe;
			if (teilaufgabe == null || _imStart)
				return;
			VerarbeiteTeilaufgabenErgebnis(teilaufgabe.HandleEvent(e));
		}

		/// <summary>Startet ab _index jede Teilaufgabe, bis eine auf Ereignisse wartet oder keine mehr da ist.</summary>
		private void StarteTeilaufgaben()
		{
			while (IsRunning)
			{
				if (_index >= ActualAufgabe.m_teilAufgaben.Count)
				{
					Beenden(false);
					return;
				}
				var teilaufgabe = ActualAufgabe.m_teilAufgaben[_index];
				(teilaufgabe as TeilAufgabeGerateAccess)?.InitGeraete(Geraet);
				UpdateHinweis(teilaufgabe);
				_imStart = true;
				_ausstehend = null;
				AufgabenResultat res;
				try
				{
					res = teilaufgabe.Start(this) ?? _ausstehend;
				}
				finally
				{
					_imStart = false;
				}
				if (res == null || !Weiterschalten(res))
					return;
			}
		}

		/// <summary>Nimmt das Ergebnis der aktuellen Teilaufgabe auf; true, wenn die naechste zu starten ist.</summary>
		private bool Weiterschalten(AufgabenResultat res)
		{
			switch (res.Result)
			{
				case eTeilaufgabenResult.WiederholungErwuenscht:
					return true;
				case eTeilaufgabenResult.Beenden:
					_resultate.Add(res);
					Beenden(true);
					return false;
				default:
					_resultate.Add(res);
					_index++;
					return true;
			}
		}

		private void Beenden(bool abgebrochen)
		{
			if (!IsRunning)
				return;
			var teilaufgabe = AktuelleTeilaufgabe;
			IsRunning = false;
			Geraet.AufgabenEreignis -= OnAufgabenEreignis;
			Geraet.AlleTastenErlauben();
			Completed?.Invoke(new AusfuehrungArgs(ActualAufgabe, teilaufgabe, _resultate, abgebrochen));
		}
	}

	/// <summary>
	/// Aufgabenkontext einer Ausfuehrung
	/// </summary>
	internal class AufgabenKontext : IDeviceSettings
	{
		private readonly Dictionary<string, object> _content = new Dictionary<string, object>();

		public CommonLib.Shared.IBenutzerdaten UserData { get; set; }

		public string Title { get; set; }

		public int Index { get; set; }

		public bool IsEnabled { get; set; }

		public FunkCommon.BasisFunkGeraet Device { get; set; }

		public T GetFromContent<T>(T value, string key)
		{
			object content;
			return _content.TryGetValue(key, out content) && content is T ? (T)content : value;
		}

		public void SetContent(string key, object value)
		{
			_content[key] = value;
		}
	}
}
