using System;
using System.IO;

namespace CommonLib
{
    public static class FunkAusbildungHelper
    {
        /// <summary>Die Datenordner der Anwendung.</summary>
        public static AnwendungDatenPfad AnwendungDatenPfadSolritra { get; } = new AnwendungDatenPfad(
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "SrcTutor"));
    }

    /// <summary>
    /// Die Ordner, in denen die Anwendung ihre Daten (Aufgaben, Sicherungen) hält.
    /// </summary>
    public class AnwendungDatenPfad
    {
        readonly string _basis;

        public AnwendungDatenPfad(string basis)
        {
            _basis = basis;
        }

        public string DataBaseFolderSrcTutor => _basis;
        public string DataBaseFolderAufenthaltsende => Path.Combine(_basis, "Aufenthaltsende");
        public string DataBaseFolderSchulPool => Path.Combine(_basis, "SchulPool");
        public string DataBaseFolderAerzteKrankenhaus => Path.Combine(_basis, "AerzteKrankenhaus");
    }
}
