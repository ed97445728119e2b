/*
 * Carries the elapsed hold time and a flag to stop the hold timer.
 */
using System;

namespace MisaTor.PaintControls
{
	public class PushTimerEventArgs : EventArgs
	{
		private int timeMs;
		private bool cancel;
		public int TimeMS { get; set; }
		public bool Cancel { get; set; }
	}
}
