/*
 * Describes one recorded transmission with an id, a start offset, a channel number, an
 * ImpulsQuality value and an optional wave reader.
 */
using System;
using Alvas.Audio;
using SprechfunkAudioControls;

internal sealed class TransmissionRecord {
	private Guid _guid;
	private TimeSpan _holdTime;
	private int _channel;
	private ImpulsQuality _quality;
	private readonly WaveReadWriter? _currentReader;
	private Guid Guid { get; set; }
	public TimeSpan StartOffset { get; private set; }
	public int ChannelNumber { get; private set; }
	public ImpulsQuality Quality { get; private set; }
	/// <summary>
	/// Gives an empty string when no reader is held.
	/// </summary>
	private string AudioFilePath => _currentReader?.Filename ?? string.Empty;
}
