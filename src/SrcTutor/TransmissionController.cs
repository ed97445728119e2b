/*
 * Holds the state for sending messages: the working project, a list view row, a deadline timer, a
 * lock object, send and microphone timestamps, a hold time, and lists of pending messages and MP3
 * transmitters. Five events expose private delegate fields through explicit add and remove
 * accessors. Handlers are combined into those fields, so raising an event means invoking its
 * field.
 */
#region

using System;
using System.Collections.Generic;
using System.Timers;
using System.Windows.Forms;
using Alvas.Audio;
using CommonLib.Log;
using CommonLib.Shared;
using FunkCommon;
using FunkCommon.Datenträger;
using FunkCommon.Renbelix;
using FunkCommon.Sprechfunk;
using SprechfunkAudioControls;
using UkwTransmission;

#endregion

internal sealed class TransmissionController {
	private RadioTalkProject _workFolder;
	private ListViewItem? _listViewItem;
	/// <summary>
	/// Written as System.Timers.Timer because both System.Timers and System.Windows.Forms are
	/// imported and each defines a Timer.
	/// </summary>
	private readonly System.Timers.Timer _deadLine;
	private TransmissionState _transmissionState;
	private readonly object _queueLock;
	private DateTime _sendTime;
	private DateTime _microPhoneOnTime;
	private TimeSpan _holdTime;
	private readonly List<MessageBase> _messageStack;
	private readonly List<Mp3Transmitter> _mp3TransmitterStack;
	private Action<TransmissionController>? _startTransmit;
	private Action<TransmissionController>? _endTransmit;
	private Action<TransmissionController>? _endAllTransmit;
	private Action<SprechfunkDaten>? _readSprechfunkData;
	private Action<RenbelixCall>? _readRenbelixData;
	public RadioTalkProject Store { get; private set; }
	public TransmissionState TransmissionState { get; private set; }

	public event Action<TransmissionController>? Started {
		add => _startTransmit += value;
		remove => _startTransmit -= value;
	}

	public event Action<TransmissionController>? Stopped {
		add => _endTransmit += value;
		remove => _endTransmit -= value;
	}

	/// <summary>
	/// Updated keeps its handlers in _endAllTransmit, so that field is the one to invoke to raise
	/// it.
	/// </summary>
	public event Action<TransmissionController>? Updated {
		add => _endAllTransmit += value;
		remove => _endAllTransmit -= value;
	}

	public event Action<SprechfunkDaten>? SprechfunkDataReceived {
		add => _readSprechfunkData += value;
		remove => _readSprechfunkData -= value;
	}

	public event Action<RenbelixCall>? RenbelixCallReceived {
		add => _readRenbelixData += value;
		remove => _readRenbelixData -= value;
	}

	public delegate void StateChangedHandler(bool isPowerOn, bool onAir, bool startup);
}
