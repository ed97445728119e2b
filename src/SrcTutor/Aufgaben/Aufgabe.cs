using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Xml;
using Aufgaben.Ausfueherung;
using CommonLib.Telegram;
using Src_Tutor.Aufgaben;

namespace Aufgaben
{
	/// <summary>
	/// Eine Aufgabe, wie die Aufgabenverwaltung sie startet und stoppt.
	/// </summary>
	public interface IAufgabe
	{
		string ID { get; }

		bool ResetValuesOnAufgabenStart { get; set; }

		AppAusfuehrungAuthentifizierung AuthentifizierungResult { get; set; }

		IFunkGeraetAufgaben Geraet { get; set; }

		event Action<AusfuehrungArgs> Beendet;

		event Action<AufgabeMessage> MeldungAngefordert;

		Task<AppAusfuehrungAuthentifizierung> StarteAufgabeAsync(bool resetValueOnStart, bool showResultOnClose);

		void StopAufgabe(TelegramStatus status);
	}

	/// <summary>
	/// Eine Aufgabe einer Aufgabensammlung: eine Folge von Teilaufgaben, die auf einem Funkgeraet abgearbeitet werden.
	/// </summary>
	[DataContract]
	[Serializable]
	public class Aufgabe : IAufgabe
	{
		[DataMember]
		public string m_aufgabenID;

		[DataMember]
		public string m_titel;

		[DataMember]
		public string m_beschreibung;

		[DataMember]
		public List<TeilAufgabe> m_teilAufgaben = new List<TeilAufgabe>();

		[Browsable(false)]
		public string ID => m_aufgabenID;

		[Browsable(false)]
		public int TestItemCount { get; set; }

		[Browsable(false)]
		public bool ResetValuesOnAufgabenStart { get; set; }

		[Browsable(false)]
		public AppAusfuehrungAuthentifizierung AuthentifizierungResult { get; set; }

		/// <summary>Das Funkgeraet, auf dem die Aufgabe ausgefuehrt wird.</summary>
		[Browsable(false)]
		public IFunkGeraetAufgaben Geraet { get; set; }

		/// <summary>Die laufende bzw. letzte Ausfuehrung</summary>
		[Browsable(false)]
		public IAufgabenAusfuehrung Ausfuehrung { get; private set; }

		/// <summary>Wie die Aufgabe zuletzt beendet wurde</summary>
		[Browsable(false)]
		public TelegramStatus Status { get; private set; }

		/// <summary>Wird ausgeloest, wenn die Ausfuehrung endet; liefert die Ergebnisse der Teilaufgaben.</summary>
		public event Action<AusfuehrungArgs> Beendet;

		/// <summary>Eine Teilaufgabe will eine Meldung anzeigen.</summary>
		public event Action<AufgabeMessage> MeldungAngefordert;

		/// <summary>
		/// Startet die Aufgabe auf dem Funkgeraet <see cref="Geraet"/>.
		/// </summary>
		public Task<AppAusfuehrungAuthentifizierung> StarteAufgabeAsync(bool resetValueOnStart, bool showResultOnClose)
		{
			if (Geraet == null)
				return Task.FromResult(AppAusfuehrungAuthentifizierung.KeinGeraet);
			ResetValuesOnAufgabenStart = resetValueOnStart;
			Status = TelegramStatus.Running;
			var ausfuehrung = new AufgabenAusfuehrung(this, Geraet);
			ausfuehrung.Completed += args =>
			{
				if (Status == TelegramStatus.Running)
					Status = TelegramStatus.Finished;
				Beendet?.Invoke(args);
			};
			ausfuehrung.AufgabeMeldungRequested += message => MeldungAngefordert?.Invoke(message);
			Ausfuehrung = ausfuehrung;
			return Task.FromResult(ausfuehrung.Start() ? AppAusfuehrungAuthentifizierung.Erlaubt : AppAusfuehrungAuthentifizierung.AufgabeNichtGefunden);
		}

		/// <summary>
		/// Beendet die laufende Aufgabe (z.B. bei Zeitueberschreitung).
		/// </summary>
		public void StopAufgabe(TelegramStatus status)
		{
			if (Ausfuehrung == null || !Ausfuehrung.IsRunning)
				return;
			Status = status;
			Ausfuehrung.Abbrechen();
		}

		/// <summary>
		/// Tiefe Kopie ueber den DataContract-Serializer (die Datei-Aufgabe bleibt unveraendert).
		/// </summary>
		public Aufgabe DeepCopy()
		{
			var serializer = new DataContractSerializer(typeof(Aufgabe), AufgabenCollection.KnownTypes());
			using (var stream = new MemoryStream())
			{
				serializer.WriteObject(stream, this);
				stream.Position = 0;
				var copy = (Aufgabe)serializer.ReadObject(stream);
				copy.TestItemCount = TestItemCount;
				copy.Geraet = Geraet;
				return copy;
			}
		}

		public override string ToString()
		{
			return m_titel ?? m_aufgabenID;
		}
	}

	/// <summary>
	/// Id einer Aufgabe in einer Aufgabendatei. Eine lokalisierte Id endet auf "_" + Sprachkuerzel (z.B. "UKW01_en").
	/// </summary>
	public sealed class AufgabenId : IEquatable<AufgabenId>
	{
		public AufgabenId(string id)
		{
			Id = id ?? string.Empty;
		}

		public string Id { get; }

		/// <summary>Sprachkuerzel der Id oder null</summary>
		public string Culture
		{
			get
			{
				int i = Id.LastIndexOf('_');
				return i > 0 && Id.Length - i == 3 && char.IsLetter(Id[i + 1]) && char.IsLetter(Id[i + 2]) ? Id.Substring(i + 1).ToLowerInvariant() : null;
			}
		}

		public bool IsLocalized => Culture != null;

		/// <summary>Dieselbe Id fuer eine andere Sprache</summary>
		public AufgabenId Change(string culture)
		{
			return IsLocalized ? new AufgabenId(Id.Substring(0, Id.Length - 2) + culture) : this;
		}

		public bool Equals(AufgabenId other) => !ReferenceEquals(other, null) && string.Equals(Id, other.Id, StringComparison.OrdinalIgnoreCase);

		public override bool Equals(object obj) => Equals(obj as AufgabenId);

		public override int GetHashCode() => StringComparer.OrdinalIgnoreCase.GetHashCode(Id);

		public override string ToString() => Id;

		public static implicit operator AufgabenId(string id) => id == null ? null : new AufgabenId(id);

		public static bool operator ==(AufgabenId a, AufgabenId b) => ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);

		public static bool operator !=(AufgabenId a, AufgabenId b) => !(a == b);
	}
}
