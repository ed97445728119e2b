/*
 * Keeps transmission records in a dictionary keyed by Guid and enumerates its values. The Added
 * and Removed events store their handlers in private delegate fields through explicit accessors,
 * and IsEmpty reads the dictionary count directly.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using Alvas.Audio;

#endregion

internal sealed class TransmissionCollection : IEnumerable<TransmissionRecord> {
	private Action<TransmissionCollection>? _added;
	private Action<TransmissionCollection>? _removed;
	private readonly Dictionary<Guid, TransmissionRecord> _powerParameterDic;
	private DateTime _lastUpdated;
	private bool _isLoaded;

	public event Action<TransmissionCollection>? Added {
		add => _added += value;
		remove => _added -= value;
	}

	public event Action<TransmissionCollection>? Removed {
		add => _removed += value;
		remove => _removed -= value;
	}

	public DateTime LastUpdated { get; private set; }
	public bool IsEmpty => _powerParameterDic.Count == 0;
	public bool IsLoaded { get; private set; }

	/// <summary>
	/// Enumerates the live dictionary values, so changing the dictionary during a foreach throws
	/// InvalidOperationException.
	/// </summary>
	public IEnumerator<TransmissionRecord> GetEnumerator() => _powerParameterDic.Values.GetEnumerator();

	IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
