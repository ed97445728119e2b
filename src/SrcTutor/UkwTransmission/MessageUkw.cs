/*
 * Message backed by an audio file. It is available while that file exists, and its sound type
 * follows the file extension.
 */
#region

using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using FunkCommon.Datenträger;
using SprechfunkAudioControls;

#endregion

namespace UkwTransmission {
	public sealed class MessageUkw : MessageBase {
		private FileInfo? _audioFile;
		private ImpulsQuality _quality;
		private SoundType _type;

		public FileInfo AudioFile { get; private set; }
		public ImpulsQuality Quality { get; private set; }
		public SoundType Type { get; private set; }
		/// <summary>
		/// FileInfo caches Exists after the first read, so a file deleted or created later is only
		/// seen after Refresh.
		/// </summary>
		public override bool IsAvailable => AudioFile.Exists;

		/// <summary>Eine Meldung aus ihrer Audiodatei; das Format folgt der Dateiendung.</summary>
		public MessageUkw(FileInfo audioFile, ImpulsQuality quality) {
			AudioFile = audioFile;
			Quality = quality;
			// Lowercasing first makes "Talk.MP3" map to Mp3, while ".ogg" or a name with no
			// extension, whose Extension is empty, gives Unbekannt.
			string extension = audioFile.Extension.ToLowerInvariant();
			Type = extension == ".mp3" ? SoundType.Mp3 : extension == ".wav" ? SoundType.Wave : SoundType.Unbekannt;
		}
	}
}
