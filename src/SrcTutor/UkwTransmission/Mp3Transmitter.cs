/*
 * Sends an MP3 message through a radio device and holds a BackgroundWorker, the source stream,
 * read positions, a stop flag, a total time and a player. Data hands out audio objects for a
 * message, and Done reports the transmitter and the message.
 */
#region

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using Alvas.Audio;
using FunkCommon;
using SprechfunkAudioControls;

#endregion

namespace UkwTransmission {
	[SuppressMessage("Style", "VSTHRD200")]
	[SuppressMessage("Style", "IDE1006")]
	public class Mp3Transmitter {
		private const int MESSAGE_LENGTH = 1000;
		public event Action<MessageUkw, AudioObject> Data;
		public event Action<Mp3Transmitter, MessageUkw> Done;
		private BackgroundWorker? _backgroundWorker;
		private BasisFunkGeraet _geraet;
		private MessageUkw? _message;
		private AudioObject? _nextdata;
		private Stream? _stream;
		private int _messagePos;
		private int _mp3Pos;
		private IntPtr _mp3Format;
		private BackgroundSoundData? _soundData;
		private bool _stop;
		private int _totalTime;
		private PlayerEx? _player;
		/// <summary>
		/// True only while a worker exists and is busy; with no worker this is false.
		/// </summary>
		public bool IsTransmitting => _backgroundWorker?.IsBusy == true;
	}
}
