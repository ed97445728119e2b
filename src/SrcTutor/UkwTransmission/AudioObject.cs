/*
 * Carries one block of audio: a native format handle, raw bytes and a duration in milliseconds.
 */
#region

using System;

#endregion

namespace UkwTransmission {
	public class AudioObject {
		private IntPtr _formatInfo;
		private byte[]? _data;
		private int _durationInMS;

		public IntPtr Format { get; private set; }
		public byte[] Data { get; private set; }
		public int DurationInMS { get; private set; }
	}
}
