using System;
using System.IO;

namespace CommonLib
{
	/// <summary>
	/// Pfade der Funkausbildungs-Anwendungen
	/// </summary>
	public static class FunkAusbildungHelper
	{
		public static readonly AnwendungDatenPfad AnwendungDatenPfadSolritra = new AnwendungDatenPfad("Solritra");

		/// <summary>
		/// Datenordner einer Anwendungsfamilie (unter den lokalen Anwendungsdaten des Benutzers)
		/// </summary>
		public class AnwendungDatenPfad
		{
			public AnwendungDatenPfad(string firma)
			{
				BaseFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), firma);
			}

			public string BaseFolder { get; }

			public string DataBaseFolderSrcTutor => Path.Combine(BaseFolder, "SrcTutor");

			public string DataBaseFolderAufenthaltsende => Path.Combine(DataBaseFolderSrcTutor, "Aufenthaltsende");

			public string DataBaseFolderSchulPool => Path.Combine(DataBaseFolderSrcTutor, "SchulPool");

			public string DataBaseFolderAerzteKrankenhaus => Path.Combine(DataBaseFolderSrcTutor, "AerzteKrankenhaus");
		}
	}
}
