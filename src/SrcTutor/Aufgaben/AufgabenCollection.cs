/*
 * Describes a serializable set of exercises: the exercise list m_liste plus collection-wide data
 * such as title, author, description, passwords, device types, text modules and target devices.
 * Both the data-contract serializer and XmlSerializer can write it, and the attributes decide
 * which members each one sees. Title, author, description and text modules are read and written
 * through the multi-language and global localization helpers of the partial class. Device types
 * and target devices raise change notification on assignment. ExtensionData keeps data-contract
 * members this type does not know across a load and save.
 */
using Aufgaben;
using Aufgaben.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Src_Tutor.Aufgaben
{
    [DataContract]
    [KnownType("KnownTypes")]
    public partial class AufgabenCollection : IExtensibleDataObject
    {
        const string PropTitel = "Titel";
        const string PropBeschreibung = "Beschreibung";

        public const string DefaultFileExtension = "SrcTutor-Aufgaben";
        public const string DefaultFileExtensionNew = "RadioQuestion";
        public const string DefaultFileExtensionXml = "RadioExercise";

        /// <summary>
        /// Being a data member, the custom texts and text modules travel with the collection.
        /// CustomLocalization hands out this same instance, which stays null until something
        /// assigns it.
        /// </summary>
        [DataMember]
        private LocalizationDictionaryWithTextModules _localizationDictionary;

        public LocalizationDictionaryWithTextModules CustomLocalization
        {
            get => _localizationDictionary;
            set => _localizationDictionary = value;
        }

        /// <summary>
        /// Two-letter ISO code of the current UI culture, for example de for a German UI.
        /// StarteAufgabenSync uses it to adapt localized exercise IDs. It is computed on each read
        /// and is not persisted.
        /// </summary>
        [XmlIgnore]
        public string CurrentCulture
        {
            get => CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
        }

        /// <summary>
        /// Written by the data-contract serializer and, as the Exercises element, by XmlSerializer,
        /// but hidden from the property grid. Count reads it directly.
        /// </summary>
        [Browsable(false)]
        [DataMember]
        [System.Xml.Serialization.XmlArray(ElementName = "Exercises")]
        public List<Aufgabe> m_liste;

        private string myTitel;

        /// <summary>
        /// Neither serializer writes this property itself; reads and writes go through the
        /// multi-language helpers with the key m_titel.
        /// </summary>
        [Description("Titel der Aufgabe. Der Titel der dem Benutzer in der Auswahl angezeigt wird.")]
        [Category("Common")]
        [XmlIgnore]
        public string Titel
        {
            get
            {
                return GetMultiLanguageProperty(myTitel, "m_titel", "m_titel");
            }
            set
            {
                SetMultiLanguageProperty(ref myTitel, value, "m_titel");
            }
        }

        private string myAutor;

        /// <summary>
        /// Unlike Titel and Beschreibung, this is a data member and visible to XmlSerializer, so
        /// its value is serialized as well as passing through the multi-language helpers under
        /// m_autor.
        /// </summary>
        [Description("Autorin/Autor der Aufgabensammlung")]
        [Category("Common")]
        [DataMember]
        public string Autor
        {
            get
            {
                return GetMultiLanguageProperty(myAutor, "m_autor");
            }
            set
            {
                SetMultiLanguageProperty(ref myAutor, value, "m_autor");
            }
        }


        private string myBeschreibung;

        /// <summary>
        /// Like Titel, this is excluded from XmlSerializer and is no data member; it is routed
        /// through the multi-language helpers under the key m_summary.
        /// </summary>
        [Description("Beschreibung. Um welche Art von Aufgaben geht es hier.")]
        [Category("Common")]
        [XmlIgnore]
        public string Beschreibung
        {
            get
            {
                return GetMultiLanguageProperty(myBeschreibung, "m_summary", "m_summary");
            }
            set
            {
                SetMultiLanguageProperty(ref myBeschreibung, value, "m_summary");
            }
        }


        /// <summary>
        /// Serialized with the collection exactly as entered; this class does not check it.
        /// </summary>
        [Description("Schreibpasswort. Geben Sie hier das Passwort ein, wenn die Aufgabensammlung von anderen nicht verändert werden darf.")]
        [Category("Common")]
        [DataMember]
        public string SchreibPasswort
        {
            get;
            set;
        }

        [Description("NurLesePasswort. Geben Sie hier das Passwort ein, wenn die Aufgabensammlung nur von Personen, die das Passwort kennen, bearbeitet werden darf.")]
        [Category("Common")]
        [DataMember]
        public string NurLesePasswort
        {
            get;
            set;
        }

        /// <summary>
        /// After deserialization this holds the data-contract members unknown to this type, so they
        /// are written back on save. It is exposed through ExtensionData for IExtensibleDataObject.
        /// </summary>
        private ExtensionDataObject myExtensionData;

        private AufgabenGerateTyp myAufgabenGeraeteType;

        /// <summary>
        /// The setter does no comparison, so every assignment notifies, even one with an unchanged
        /// value.
        /// </summary>
        [Description("Aufgaben Gerätetyp")]
        [Category("Common")]
        [DataMember]
        public AufgabenGerateTyp AufgabenGeraeteType
        {
            get => myAufgabenGeraeteType;
            set
            {
                myAufgabenGeraeteType = value;
                NotifyPropertyChanged();
            }
        }

        private ExerciseDeviceType myExerciseDeviceType;

        /// <summary>
        /// Aufgaben Gerätetyp als Flags (Nachfolger von <see cref="AufgabenGeraeteType"/>).
        /// Wird beim Speichern aus <see cref="AufgabenGeraeteType"/> übernommen,
        /// falls leer.
        /// </summary>
        [DisplayName("Gerätetyp (Flags)")]
        [Description("Aufgaben Gerätetyp als Flags (Nachfolger von AufgabenGeraeteType). Wird beim Speichern aus AufgabenGeraeteType übernommen, falls leer.")]
        [Category("Common")]
        [DefaultValue(ExerciseDeviceType.None)]
        [DataMember(EmitDefaultValue = false)]
        public ExerciseDeviceType ExerciseDeviceType
        {
            get => myExerciseDeviceType;
            set
            {
                myExerciseDeviceType = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// There is no backing field: reads and writes go through the global localization helpers
        /// under the key m_textModules.
        /// </summary>
        [DisplayName("Textbausteine")]
        [Description("Verwenden Sie Textbausteine, um häufig wiederkehrenden Text in Aufgaben / Beschreibungen / Erklärungen nur einmal zu definieren")]
        [Category("Textbausteine")]
        [XmlIgnore]
        public TextModule[] TextModules
        {
            get
            {
                return GetGlobalLocalizationProperty<TextModule[]>("m_textModules");
            }
            set
            {
                SetGlobalLocalizationProperty("m_textModules", value);
            }
        }

        private string[] myDestinationDevices;
        /// <summary>
        /// Has no DataMember, so the data-contract serializer skips it, while XmlSerializer,
        /// finding no XmlIgnore here, includes it.
        /// </summary>
        [DisplayName("Zielgeräte")]
        [Description("Die Liste der Geräte für die diese Aufgabensammlung geeignet ist: (BrasavioC, UKW, GW/KW)")]
        public string[] DestinationDevices
        {
            get => myDestinationDevices;
            set
            {
                myDestinationDevices = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Requires m_liste to be set; with a null list, reading Count throws.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public int Count { get => m_liste.Count; }

        /// <summary>
        /// Always false: the collection is never reported as read-only, whatever the passwords
        /// hold.
        /// </summary>
        [Browsable(false)]
        public bool IsReadOnly { get => false; }

        /// <summary>
        /// Every read creates the Backup/Aufgaben folder under the tutor data folder if it is
        /// missing, so callers get a path that exists. CreateDirectory also builds any missing
        /// parent folders.
        /// </summary>
        public static string BackupFolder
        {
            get
            {
                var backupFolder = Path.Combine(CommonLib.FunkAusbildungHelper.AnwendungDatenPfadSolritra.DataBaseFolderSrcTutor, "Backup", "Aufgaben");
                if (!Directory.Exists(backupFolder))
                    Directory.CreateDirectory(backupFolder);
                return backupFolder;
            }
        }

        public ExtensionDataObject ExtensionData
        {
            get => myExtensionData;
            set => myExtensionData = value;
        }
    }
}
