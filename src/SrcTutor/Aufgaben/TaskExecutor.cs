using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;

namespace Src_Tutor.Aufgaben
{
	/// <summary>
	/// Liest und schreibt Aufgabendateien (.RadioQuestion, .RadioExercise und das alte .SrcTutor-Aufgaben).
	/// Eine Datei haelt eine Aufgabensammlung oder eine Liste davon.
	/// </summary>
	public class TaskExecutor
	{
		private static DataContractSerializer CreateSerializer(Type type)
		{
			return new DataContractSerializer(type, AufgabenCollection.KnownTypes());
		}

		/// <summary>Die Endungen, die als Aufgabendatei gelesen werden</summary>
		public static readonly string[] FileExtensions =
		{
			"." + AufgabenCollection.DefaultFileExtensionNew,
			"." + AufgabenCollection.DefaultFileExtensionXml,
			"." + AufgabenCollection.DefaultFileExtension,
		};

		/// <summary>Liest alle Aufgabensammlungen einer Datei; leer, wenn es sie nicht gibt.</summary>
		public IEnumerable<AufgabenCollection> ReadCollectionsFrom(string fileName)
		{
			if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
				return Enumerable.Empty<AufgabenCollection>();
			using (var reader = XmlReader.Create(fileName))
			{
				reader.MoveToContent();
				var type = reader.LocalName.StartsWith("ArrayOf", StringComparison.Ordinal) ? typeof(List<AufgabenCollection>) : typeof(AufgabenCollection);
				var content = CreateSerializer(type).ReadObject(reader);
				return content as List<AufgabenCollection> ?? new List<AufgabenCollection> { (AufgabenCollection)content };
			}
		}

		/// <summary>Schreibt eine Aufgabensammlung in eine Datei.</summary>
		public void Write(string fileName, AufgabenCollection collection)
		{
			// der Geraetetyp als Flags wird beim Speichern aus AufgabenGeraeteType uebernommen, falls leer
			global::Aufgaben.Interface.ExerciseDeviceType deviceType;
			if (collection.ExerciseDeviceType == global::Aufgaben.Interface.ExerciseDeviceType.None && Enum.TryParse(collection.AufgabenGeraeteType.ToString(), out deviceType))
				collection.ExerciseDeviceType = deviceType;
			using (var writer = XmlWriter.Create(fileName, new XmlWriterSettings { Indent = true }))
			{
				CreateSerializer(typeof(AufgabenCollection)).WriteObject(writer, collection);
			}
		}

		public long GetFileSize(string fileName)
		{
			return File.Exists(fileName) ? new FileInfo(fileName).Length : 0;
		}

		/// <summary>Alle Aufgabendateien eines Ordners (mit Unterordnern) einer Dateigruppe (Ordner)</summary>
		public IEnumerable<string> CalculateAufgabenDateiGruppe(string folder)
		{
			if (!Directory.Exists(folder))
				return Enumerable.Empty<string>();
			return Directory.EnumerateFiles(folder, "*.*", SearchOption.AllDirectories)
				.Where(f => FileExtensions.Contains(Path.GetExtension(f), StringComparer.OrdinalIgnoreCase))
				.ToList();
		}
	}
}
