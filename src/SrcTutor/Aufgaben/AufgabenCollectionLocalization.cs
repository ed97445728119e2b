using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Aufgaben;
using FunkCommon.Renbelix;

namespace Src_Tutor.Aufgaben
{
	/// <summary>
	/// Mehrsprachige Eigenschaften und bekannte Typen der Aufgabensammlung
	/// </summary>
	public partial class AufgabenCollection : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		public AufgabenCollection()
		{
			m_liste = new List<Aufgabe>();
		}

		/// <summary>
		/// Alle Teilaufgaben-Typen (und deren Hilfstypen), die in einer Aufgabendatei stehen koennen.
		/// </summary>
		public static IEnumerable<Type> KnownTypes()
		{
			return typeof(TeilAufgabe).Assembly.GetTypes()
				.Where(t => !t.IsAbstract && !t.IsGenericTypeDefinition && typeof(TeilAufgabe).IsAssignableFrom(t) && t.IsDefined(typeof(DataContractAttribute), false))
				.Concat(RenbelixCall.GetAllRenbelixCallTypes());
		}

		private LocalizationDictionaryWithTextModules Localization => _localizationDictionary ?? (_localizationDictionary = new LocalizationDictionaryWithTextModules());

		/// <summary>Wert in der aktuellen Sprache, sonst in der Standardsprache, sonst der Feldwert</summary>
		private string GetMultiLanguageProperty(string value, string key, string alternativeKey = null)
		{
			foreach (var culture in new[] { CurrentCulture, LocalizationDictionary.DefaultCulture })
			{
				var text = Localization.Get(culture, key) ?? (alternativeKey != null ? Localization.Get(culture, alternativeKey) : null);
				if (text != null)
					return text;
			}
			return value;
		}

		private void SetMultiLanguageProperty(ref string field, string value, string key, [CallerMemberName] string propertyName = null)
		{
			field = value;
			Localization.Set(CurrentCulture, key, value);
			NotifyPropertyChanged(propertyName);
		}

		private T GetGlobalLocalizationProperty<T>(string key) where T : class
		{
			return Localization.GetTextModules(key) as T;
		}

		private void SetGlobalLocalizationProperty(string key, TextModule[] value, [CallerMemberName] string propertyName = null)
		{
			Localization.SetTextModules(key, value);
			NotifyPropertyChanged(propertyName);
		}

		private void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}

		public override string ToString()
		{
			return Titel;
		}
	}
}
