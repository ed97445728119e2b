#region

using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using FunkCommon.Datenträger;
using SprechfunkAudioControls;
using static CommonLib.Shared.Extensions;

#endregion

namespace UkwTransmission {
	public sealed class MessageUkw : MessageBase {
		private FileInfo? _audioFile;
		private ImpulsQuality _quality;
		private SoundType _type;

		public FileInfo AudioFile { get; private set; }
		public ImpulsQuality Quality { get; private set; }
		public SoundType Type { get; private set; }
		public override bool IsAvailable => AudioFile.Exists;
	}
}
