using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Aufgaben.Einstellungen;
using CommonLib.Shared;
using Xunit;

namespace SrcTutor.Tests.Aufgaben
{
	[Collection(WinFormsCollection.Name)]
	public class AufgabenSettingsPageTests
	{
		private sealed class Benutzer : IBenutzerdaten
		{
			public readonly Dictionary<string, object> Daten = new Dictionary<string, object>();
			public int Gespeichert;

			public T GetDaten<T>(string keyName, T defaultWert) => Daten.TryGetValue(keyName, out var wert) ? (T)wert : defaultWert;

			public void SaveDaten(string keyName, object daten) => Daten[keyName] = daten;

			public bool Speichern() => ++Gespeichert > 0;
		}

		[Fact]
		public void Einstellungsseite_SpeichertGeaenderteEinstellungen()
		{
			var benutzer = new Benutzer();
			benutzer.Daten["Aufgaben.TextMessageLanguage"] = "en";
			using (var page = new AufgabenSettingsPage(benutzer))
			{
				var sprache = page.Controls.OfType<GroupBox>().SelectMany(g => g.Controls.OfType<ComboBox>()).First();
				Assert.Equal("en", sprache.SelectedItem);
				Assert.False(page.IsDirty);

				page.Controls.OfType<GroupBox>().SelectMany(g => g.Controls.OfType<CheckBox>()).Single().Checked = true;
				Assert.True(page.IsDirty);
				Assert.True(page.Save());

				Assert.Equal(SprachAusgabe.Audio, benutzer.Daten["Aufgaben.SprachAusgabe"]);
				Assert.Equal(1, benutzer.Gespeichert);
				Assert.False(page.IsDirty);
			}
		}
	}
}
