/*
 * Abstract base for messages with a channel and a start time, where each subclass decides how
 * IsAvailable is answered.
 */
using System;

namespace UkwTransmission {
	public abstract class MessageBase {
		private int _hashCode;
		private readonly int _number;
		private TimeSpan _startTime;
		public abstract bool IsAvailable { get; }

		public int Channel { get; private set; }
		public TimeSpan StartTime { get; private set; }
		public bool IsTimeSet { get; }

	}
}
