namespace Aufgaben.Ausfueherung
{
	public enum MessageIcon
	{
		Anchor = 0,
		Info = 1,
		Compass = 2,
		Support = 3,
	}
}

namespace Aufgaben.Ausfueherung
{
	/// <summary>
	/// Meldung, die eine Teilaufgabe waehrend der Aufgabe anzeigen laesst
	/// </summary>
	public class AufgabeMessage
	{
		public AufgabeMessage(string titel, string text, MessageIcon icon = MessageIcon.Info)
		{
			Titel = titel;
			Text = text;
			Icon = icon;
		}

		public string Titel { get; }

		public string Text { get; }

		public MessageIcon Icon { get; }

		public string LinkText { get; set; }

		public string LinkUrl { get; set; }

		public string Color { get; set; }
	}
}
